/*
 * Tracks whether a fish is visible. The fish must be active, meaning its lock is open, and either
 * its lure is owned or the fish has been caught. Owned and caught are only ever set, never
 * cleared, and the lure's update event is watched only while the lure's amount is 0.
 */
using Assets.Code.Model.Item;

namespace Assets.Code.Model.Player
{
    class SingleFishVisibilityModel : BaseUpdatableModel
    {
        private LureModel lureModel;
        private bool isVisible;
        private bool isActive;
        private bool isOwned;
        private bool isCaught;
        private LockModel fishLock;

        public SingleFishVisibilityModel(LureModel lureModel)
        {
            this.lureModel = lureModel;
            lureModel.SetVisibility(this);

            if (lureModel.Amount == 0)
            {
                lureModel.update += OnLureUpdate;
            }
            else
            {
                SetOwned();
            }
        }

        private void OnLureUpdate()
        {
            if (lureModel.Amount > 0)
            {
                // Unsubscribed once the amount rises, since ownership is never reset.
                lureModel.update -= OnLureUpdate;
                SetOwned();
            }
        }

        private void SetOwned()
        {
            isOwned = true;
            SetVisible();
        }

        /// <summary>
        /// Called by VisibleFishModel for each caught fish id.
        /// </summary>
        internal void SetCaught()
        {
            isCaught = true;
            SetVisible();
        }

        private void SetActive(bool v)
        {
            isActive = v;
            SetVisible();
        }

        private void SetVisible()
        {
            UpdateValue(ref isVisible, isActive && (isOwned || isCaught));
        }

        public bool IsVisible
        {
            get { return isVisible; }
        }

        public bool IsActive
        {
            get { return isActive; }
        }

        public LockModel FishLock
        {
            get
            {
                return fishLock;
            }
            set
            {
                fishLock = value;
                // The fish is active exactly when the new lock is not locked.
                SetActive(!value.Locked);
            }
        }
    }
}
