/*
 * Defines how an offer's value boost is expressed, and an offer pack that wraps a shop bundle. The
 * pack picks a popup model from a template by matching the bundle's element count. It uses that
 * model's shop and popup prefab paths, and forwards reward, price and multiplier queries to the
 * wrapped ShopBundleContentModel.
 */
using System;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code.Model.Content
{
    public enum OfferValueMultiplierType
    {
        None,
        MultiplyValue,
        Percent
    }

    public class OfferValueMultiplier
    {
        public OfferValueMultiplierType Type { get; private set; }
        public float Value { get; private set; }

        /// <summary>
        /// Each value counts as set only if it is exactly zero or not, and the multiplier wins over
        /// the percent. For example, (0, 0) gives None with Value 0, (0, 20) gives Percent 20, and
        /// (1.5, 20) gives MultiplyValue 1.5 with the percent dropped.
        /// </summary>
        public OfferValueMultiplier(float multiplierValue, float percentValue)
        {
            var isMul0 = multiplierValue.Equals(0);
            var isPercent0 = percentValue.Equals(0);
            if (isMul0 && isPercent0)
            {
                Type = OfferValueMultiplierType.None;
            }
            else if (isMul0)
            {
                Type = OfferValueMultiplierType.Percent;
                Value = percentValue;
            }
            else
            {
                Type = OfferValueMultiplierType.MultiplyValue;
                Value = multiplierValue;
            }
        }
    }

    public class OfferPackContentModel : BaseOfferContentModel
    {
        private ShopBundleContentModel bundle;
        private readonly string shopTitle;

        public OfferPackContentModel(OfferPackProto msg)
        {
            var manager = Game.Instance.PaymentManager;
            var modelTemplate = LiveContent.GetPopupModelTemplate(msg.popupModel.templateId);
            // Find returns the first template model whose count equals the number of pack
            // elements. If none matches, model is null and the Setup call below throws on
            // model.shopModel.
            var model = modelTemplate.models.Find(
                m=>m.count == msg.shopBundle.packElements.Count);
            Debug.Log("Count: " + msg.shopBundle.packElements.Count);
            Setup(msg.id, model.shopModel);

            MainscreenIcon = AssetBundleEntryModel.Create(msg.mainscreenIconAssetBundleEntry);
            // The bundle gets the template's shop prefab path instead of the one in
            // msg.shopBundle, so the pack and its bundle share the same ShopPrefabPath. The bundle
            // keeps the bundle id, not the pack id.
            bundle = new ShopBundleContentModel(msg.shopBundle, model.shopModel, manager);
            OfferPackWindowPrefabPath = model.popupModel;

            PopupDescriptionTranslationId = msg.shopBundle.contentTranslationId;
            PopupTitleTranslationId = msg.shopBundle.titleTranslationId;
            // The shop title and the popup title both use the bundle's title translation id.
            shopTitle = msg.shopBundle.titleTranslationId;
        }
        
        public string PopupTitleTranslationId { get; private set; }
        public string PopupDescriptionTranslationId { get; private set; }
        public AssetBundleEntryModel MainscreenIcon { get; private set; }
        public string OfferPackWindowPrefabPath { get; private set; }
        /// <summary>
        /// The reward, value multiplier, both prices and the in-app flag are all read from the
        /// wrapped bundle on each access.
        /// </summary>
        public override RewardContentModel Reward { get { return bundle.Reward; } }

        public override OfferValueMultiplier ValueMultiplier
        {
            get { return bundle.ValueMultiplier; }
        }
        public override InAppPriceModel InAppPrice
        {
            get { return bundle.InAppPrice; }
        }

        public override bool UseInAppPrice
        {
            get { return bundle.UseInAppPrice; }
        }

        public override PriceContentModel Price
        {
            get { return bundle.Price; }
        }

        public override string ShopTitle
        {
            get { return shopTitle; }
        }
    }
}
