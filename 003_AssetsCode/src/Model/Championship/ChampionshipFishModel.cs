/*
 * Pairs a fish's content data with one player's championship result for that fish: its score,
 * whether it is visible, its size category, and the lure the backpack returns for the fish's lure
 * id. Only the lure is looked up when there is no championship entry.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;


namespace Assets.Code.Model.Championship {
    public class ChampionshipFishModel {
        private FishContentModel contentModel;
        
        public ChampionshipFishModel(
            FishContentModel fishModel,
            ChampionshipFish championshipFish,
            VisibleFishModel visibleFish,
            BackpackModel backpack) {

            this.contentModel = fishModel;
            
            // With no championship entry, Score, Visible and SizeCategory keep their defaults (0,
            // false, null), and visibleFish is never read.
            if(championshipFish != null) {
                this.Score = championshipFish.score;
                this.Visible = visibleFish.IsFishVisible(championshipFish.id);
                this.SizeCategory = LiveContent.GetFishSizeCategory(championshipFish.fishSizeId);
            }
            
            this.Lure = backpack.GetLure(fishModel.Lure.Id);
        }

        public FishContentModel ContentModel {
            get { return this.contentModel; }
        }

        public string Id {
            get { return this.contentModel.Id; }
        }

        public string TranslationId {
            get { return this.contentModel.TranslationId; }
        }

        public AssetBundleEntryModel IconAssetBundleEntry {
            get { return this.contentModel.LargeIcon; }
        }

        public float Score { get; }
        public bool Visible { get; }
        public FishSizeCategoryContentModel SizeCategory { get; }
        public LureModel Lure { get; }
        /// <summary>
        /// A score of 0.1 or less counts as not caught, so the default score of 0 for a fish with
        /// no entry gives false.
        /// </summary>
        public bool WasCatch => Score > 0.1f;
    }
}
