/*
 * Holds one fish collection's claimable progress and one entry per fish, keyed by fish id. The
 * entries are built from content at construction, and their updates bubble up as this model's
 * update. Update runs between Lock() and Unlock(). It applies level and status through the base
 * class, sets the size category for each fish in the message, and then sets a count model to 1
 * when the collection is ready to claim, otherwise 0.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FishCollectionModel : ClaimableModel
    {
        private FishCollectionContentModel contentModel;

        private readonly Dictionary<string, FishInCollectionModel> fish =
            new Dictionary<string, FishInCollectionModel>();

        private GameObjectModel singleClaimableCollectionCountModel = new GameObjectModel("singleCollectionCountModel");

        public FishCollectionModel(FishCollectionContentModel contentModel, VisibleFishModel visibleFishModel)
        {
            this.contentModel = contentModel;

            foreach (var fishContent in contentModel.Fish)
            {
                var f = new FishInCollectionModel(fishContent, visibleFishModel);
                f.update += SignalUpdate;
                // Keyed by content id; a later content entry with the same id replaces the earlier
                // one.
                this.fish[fishContent.Id] = f;
            }
        }

        public void Update(Proto.FishCollection msg, VisibleFishModel visibleFish)
        {
            Lock();
            // The base update of level and status has to run first, because the count below reads
            // State.
            Update(msg.level, msg.status.ToContentModel());
            // Each fishId in the message has to be a key built from content, since the dictionary
            // indexer throws on an unknown key.
            msg.fish.ForEach(fishInCollectionMsg => fish[fishInCollectionMsg.fishId].Update(
                LiveContent.GetFishSizeCategory(fishInCollectionMsg.fishSizeId),
                visibleFish));
            // A single collection contributes at most 1, which lets the fishery sum these values
            // into a count of claimable collections.
            singleClaimableCollectionCountModel.SetAmount(State == ClaimableModelState.READY_TO_CLAIM ? 1 : 0);
            Unlock();
        }

        public string TranslationId
        {
            get { return contentModel.TranslationId; }
        }

        public string Id
        {
            get { return contentModel.Id; }
        }

        public ICollection<FishInCollectionModel> Fish
        {
            get { return fish.Values; }
        }

        public PackContentModel Reward
        {
            get { return CurrentLevelModel.Reward.CurrentPack; }
        }

        public FishSizeCategoryContentModel RequiredFishSize
        {
            get { return CurrentLevelModel.Size; }
        }

        FishCollectionLevelContentModel CurrentLevelModel
        {
            // Reward and RequiredFishSize both resolve through this, so they follow CurrentLevel
            // as it changes.
            get { return contentModel.Levels[CurrentLevel]; }
        }

        public GameObjectModel SingleClaimableCollectionCountModel
        {
            get { return singleClaimableCollectionCountModel; }
        }

        public int SingleClaimableCollectionCount
        {
            get { return SingleClaimableCollectionCountModel.Amount; }
        }
    }
}
