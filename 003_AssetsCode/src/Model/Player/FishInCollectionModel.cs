/*
 * Represents one fish within a collection: its content, the best size category caught (null until
 * caught), and a visibility check delegated to the shared visible-fish model.
 */
using Assets.Code.Model.Content.Fish;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FishInCollectionModel : BaseUpdatableModel
    {
        private FishSizeCategoryContentModel fishSizeCategory;
        private VisibleFishModel visibleFish;

        public FishInCollectionModel(FishContentModel fish, VisibleFishModel visibleFish)
        {
            Fish = fish;
            this.visibleFish = visibleFish;
        }

        public void Update(FishSizeCategoryContentModel fishSizeCategory, VisibleFishModel visibleFish)
        {
            FishSizeCategory = fishSizeCategory;
            // Replaced by plain assignment, unlike the size category, which goes through
            // UpdateValue.
            this.visibleFish = visibleFish;
        }

        public FishContentModel Fish { get; private set; }

        public FishSizeCategoryContentModel FishSizeCategory
        {
            get { return fishSizeCategory; }
            private set { UpdateValue(ref fishSizeCategory, value); }
        }

        public int FishSizeIntValue
        {
            // Shifts the size enum by one so that 0 means not caught, e.g. enum value 0 gives 1
            // and a null category gives 0.
            get { return FishSizeCategory == null ? 0 : (int) FishSizeCategory.FishSize + 1; }
        }

        public bool IsCaught
        {
            get { return FishSizeCategory != null; }
        }

        public bool IsVisible
        {
            get { return visibleFish.IsFishVisible(Fish.Id); }
        }
    }
}
