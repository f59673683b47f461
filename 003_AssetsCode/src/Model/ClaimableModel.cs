using Assets.Code.Enums;

namespace Assets.Code.Model
{
    /// <summary>
    /// Something worked through level by level whose reward the player claims (a fish collection,
    /// an achievement): the current level and whether it is in progress, ready to claim or done.
    /// </summary>
    public abstract class ClaimableModel : BaseUpdatableModel
    {
        private int currentLevel;
        private ClaimableModelState state;

        public int CurrentLevel { get { return currentLevel; } }
        public ClaimableModelState State { get { return state; } }
        public bool IsCompleted { get { return state == ClaimableModelState.COMPLETED; } }

        /// <summary>Stores both; listeners hear one update if either changed.</summary>
        protected void Update(int level, ClaimableModelState state)
        {
            Lock();
            UpdateValue(ref currentLevel, level);
            UpdateValue(ref this.state, state);
            Unlock();
        }
    }
}
