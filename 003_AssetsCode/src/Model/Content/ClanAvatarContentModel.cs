/*
 * Reads a clan badge from its content message: the numeric id a clan refers to, and the icon entry
 * made by AssetBundleEntryModel.Create.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>A badge a clan can choose.</summary>
    public class ClanAvatarContentModel
    {
        public ClanAvatarContentModel(ClanAvatarProto msg)
        {
            Id = msg.id;
            Icon = AssetBundleEntryModel.Create(msg.icon);
        }

        public int Id { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
    }
}
