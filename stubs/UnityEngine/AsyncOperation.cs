// Stand-in for UnityEngine.AsyncOperation: an operation that completes on a later frame.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        private Action<AsyncOperation> onCompleted;
        private bool done;

        public bool isDone => done;

        public event Action<AsyncOperation> completed
        {
            add
            {
                onCompleted += value;
                if (done) value(this);
            }
            remove => onCompleted -= value;
        }

        /// <summary>Marks the operation done and calls its completed listeners.</summary>
        protected internal void Complete()
        {
            if (done) return;
            done = true;
            onCompleted?.Invoke(this);
        }

        /// <summary>Completes the operation at the start of the next frame.</summary>
        internal void CompleteNextFrame() => EngineLoop.CompleteNextFrame(this);
    }
}
