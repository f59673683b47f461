using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// What the opponent does during the duel: whether a cast is under way, and the casts that
    /// ended and wait to be shown, oldest first.
    /// </summary>
    public class DuelOpponentActionModel
    {
        private readonly Queue<OpponentFishingAction> actions = new Queue<OpponentFishingAction>();

        public event Action opponetFishingAction;

        public bool IsOpponentFishing { get; private set; }

        /// <summary>Next cast to show, or null when none waits.</summary>
        public OpponentFishingAction PopOpponentFishingAction()
        {
            return actions.Count > 0 ? actions.Dequeue() : null;
        }

        public void Update(bool isOpponentFishing, IEnumerable<OpponentFishingAction> newActions)
        {
            bool changed = IsOpponentFishing != isOpponentFishing;
            IsOpponentFishing = isOpponentFishing;
            foreach (OpponentFishingAction action in newActions)
            {
                actions.Enqueue(action);
                changed = true;
            }
            if (changed && opponetFishingAction != null)
            {
                opponetFishingAction();
            }
        }
    }
}
