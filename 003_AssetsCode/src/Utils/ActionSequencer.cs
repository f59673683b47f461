/*
 * Runs a list of ActionSequence objects one after another by chaining them through their events.
 * Every sequence except the last starts the next one when it raises moveToNext. Only the last
 * sequence's finished event triggers the onFinish callback. Sequences must be added before Run,
 * and Run always restarts from the first sequence.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public class ActionSequencer
    {
        private List<ActionSequence> sequences = new List<ActionSequence>();
        private Action onFinish;
        private int currentSequenceIndex = -1;
        
        public void Add<T>(IEnumerable<T> sequences) where T : ActionSequence
        {
            foreach (var sequence in sequences)
            {
                this.sequences.Add(sequence);
            }
        }

        public void Run(Action onFinish)
        {
            this.onFinish = onFinish;

            currentSequenceIndex = -1;
            RunNextSequence();
        }

        private void RunNextSequence()
        {
            // Unsubscribes from the sequence just left, so a repeated moveToNext from it cannot
            // advance the chain a second time.
            if(currentSequenceIndex >= 0)
            {
                sequences[currentSequenceIndex].moveToNext -= RunNextSequence;
            }

            currentSequenceIndex++;

            // The last sequence is watched for finished instead of moveToNext, which ends the
            // chain.
            if(currentSequenceIndex == sequences.Count - 1)
            {
                sequences[currentSequenceIndex].finished += OnFinished;
            }
            else
            {
                sequences[currentSequenceIndex].moveToNext += RunNextSequence;
            }

            sequences[currentSequenceIndex].Run();
        }

        private void OnFinished()
        {
            sequences[currentSequenceIndex].finished -= OnFinished;

            if (this.onFinish != null)
            {
                this.onFinish();
            }
        }
    }
}
