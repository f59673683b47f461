/*
 * Wraps one icon message in a model at construction, keeping the message's id and turning its icon
 * entry into an AssetBundleEntryModel.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>The icon of a kind of rod property.</summary>
    public class RodModificatorIconContentModel
    {
        public RodModificatorIconContentModel(RodModificatorIconProto msg)
        {
            Id = msg.id;
            Icon = AssetBundleEntryModel.Create(msg.modificatorIcon);
        }

        public string Id { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
    }
}
