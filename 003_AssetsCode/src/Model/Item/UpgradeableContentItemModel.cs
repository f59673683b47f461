/*
 * Gives content items with a model asset a level next to their amount, where subclasses supply the
 * maximum level and can call Update to set both values together.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Item
{
    public abstract class UpgradeableContentItemModel<T> : ModelContentItemModel<T> where T : ModelItemContentModel
    {
        private int level = 0;

        public UpgradeableContentItemModel(T contentModel) : base(contentModel) { }

        /// <summary>
        /// Level is assigned before Amount, and both assignments run between Lock and Unlock on the
        /// base model.
        /// </summary>
        protected virtual void Update(int amount, int level)
        {
            this.Lock();
            this.Level = level;
            this.Amount = amount;
            this.Unlock();
        }

        public abstract int MaxLevel { get; }

        public int Level
        {
            get { return level; }
            protected set { UpdateValue(ref this.level, value); }
        }

        public bool IsUpgradeable
        {
            get { return this.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE; }
        }

        public virtual UpgradeableStatus UpgradeableStatus
        {
            get
            {
                // Only a level strictly below the maximum is upgradeable, so with MaxLevel 5
                // levels 0 to 4 give UPGRADEABLE, and level 5 or above gives NOT_UPGRADEABLE.
                if (this.Level < this.MaxLevel)
                {
                    return UpgradeableStatus.UPGRADEABLE;
                }

                return UpgradeableStatus.NOT_UPGRADEABLE;
            }
        }
    }
}
