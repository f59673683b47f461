/*
 * Builds a story character's id and its small and large picture entries from the characters-assets
 * proto, each picture through AssetBundleEntryModel.Create; all three are set only here and then
 * read-only.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Tutor
{
    /// <summary>A character who gives story quests, in its small and large pictures.</summary>
    public class TutorAssetBundleContentModel
    {
        public TutorAssetBundleContentModel(CharactersAssetsProto msg)
        {
            Id = msg.id;
            SmallVersion = AssetBundleEntryModel.Create(msg.smallVersionAssetBundleEntry);
            LargeVersion = AssetBundleEntryModel.Create(msg.largeVersionAssetBundleEntry);
        }

        public string Id { get; private set; }
        public AssetBundleEntryModel SmallVersion { get; private set; }
        public AssetBundleEntryModel LargeVersion { get; private set; }
    }
}
