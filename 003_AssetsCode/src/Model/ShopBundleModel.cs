/*
 * A shop bundle offer that also keeps the instance id from each server update, separate from the
 * content Id.
 */
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class ShopBundleModel : BaseOfferedModel<ShopBundleContentModel>
    {
        private string id;

        public ShopBundleModel(ShopBundleContentModel contentItem) : base(contentItem) { }

        protected override bool DoUpdate(Proto.OfferedBundle offeredBundle)
        {
            id = offeredBundle.id;

            return base.DoUpdate(offeredBundle);
        }

        /// <summary>
        /// Stays null until the first Update.
        /// </summary>
        public string InstanceId
        {
            get { return id; }
        }
    }
}
