/*
 * An offered bundle for offer packs that adds popup texts, a main-screen icon and the window
 * prefab path, all read from the content item.
 */
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class OfferPackModel : BaseOfferedModel<OfferPackContentModel>
    {
        public OfferPackModel(OfferPackContentModel contentItem) : base(contentItem)
        {
            // Offers without an in-app price skip the subscription; otherwise each price update
            // re-signals this model so that views refresh.
            if (contentItem.InAppPrice != null)
            {
                contentItem.InAppPrice.update += SignalUpdate;
            }
        }

        public string PopupTitleTranslationId
        {
            get { return contentItem.PopupTitleTranslationId; }
        }

        public string PopupDescriptionTranslationId
        {
            get { return contentItem.PopupDescriptionTranslationId; }
        }

        public AssetBundleEntryModel MainscreenIcon
        {
            get { return contentItem.MainscreenIcon; }
        }

        public string OfferPackWindowPrefabPath
        {
            get { return contentItem.OfferPackWindowPrefabPath; }
        }
    }
}
