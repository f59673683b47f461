/*
 * Defines the common shape of a claimable reward entry: an amount, icons, a translation id and a
 * draft id. Subclasses override the virtual flags and typed accessors to say what kind of reward
 * they hold. The generic subclass stores the wrapped item, and derived types such as lure or buff
 * entries choose which flag or accessor exposes it.
 */
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.ClaimableRewards {
    public abstract class ClaimableRewardItemModel {
        public ClaimableRewardItemModel(int amount, PackElementContentModel packElement) {
            Amount = amount;
            // With a null pack element the icons and translation id stay null until a subclass
            // sets them through the protected setters.
            if (packElement != null) {
                LargeIcon = packElement.LargeIcon;
                SmallIcon = packElement.SmallIcon;
                TranslationId = packElement.TranslationId;
            }
        }

        public int Amount { get; }
        public AssetBundleEntryModel LargeIcon { get; protected set; }
        public AssetBundleEntryModel SmallIcon { get; protected set; }
        public string TranslationId { get; protected set; }
        public int DraftId { get; protected set; }

        public virtual bool IsDraftItem { get { return false; } }
        public virtual bool IsSC { get { return false; } }
        public virtual bool IsHC { get { return false; } }
        public virtual bool IsBuff { get { return false; } }
        public virtual LureModel Lure { get { return null; } }
        public virtual BoosterContentModel Booster { get { return null; } }
        public virtual RodModel Rod { get { return null; } }
        public virtual bool IsNormalExtendedGear { get { return false; } }
        public virtual bool IsPremiumExtendedGear { get { return false; } }
        /// <summary>
        /// True when either gear flag is overridden to true; both default to false here.
        /// </summary>
        public bool IsExtendedGear { get { return IsNormalExtendedGear || IsPremiumExtendedGear; } }
        public virtual ExtendedGearModel ExtendedGear { get { return null; } }
    }

    public class ClaimableRewardItemModel<T> : ClaimableRewardItemModel {
        public ClaimableRewardItemModel(T item, int amount, PackElementContentModel packElement) : base(amount, packElement) {
            Item = item;
        }

        public T Item { get; private set; }
    }
}
