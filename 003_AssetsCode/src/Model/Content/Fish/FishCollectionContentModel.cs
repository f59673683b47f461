/*
 * Reads a fish collection from content. It turns each level message into a level model at once but
 * keeps the fish only as ids.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Fish
{
    /// <summary>A group of fish of a fishery to collect, level by level.</summary>
    public class FishCollectionContentModel
    {
        /// <summary>
        /// Ids rather than models, so the fish are looked up through LiveContent each time Fish is
        /// read.
        /// </summary>
        private readonly List<string> fishIds;

        public FishCollectionContentModel(FishCollectionProto msg)
        {
            Id = msg.id;
            TranslationId = msg.translationId;
            fishIds = msg.fishIds;
            Levels = msg.levels.ConvertAll(l => new FishCollectionLevelContentModel(l));
        }

        public string Id { get; private set; }
        public string TranslationId { get; private set; }
        public List<FishCollectionLevelContentModel> Levels { get; private set; }

        /// <summary>
        /// Builds a new list on every read; each id gives whatever LiveContent.GetFish returns for
        /// it, in the same position.
        /// </summary>
        public List<FishContentModel> Fish { get { return fishIds.ConvertAll(LiveContent.GetFish); } }
    }
}
