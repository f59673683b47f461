/*
 * Shows a price from one of two sources. A SinglePriceContentModel shows the free label at zero;
 * otherwise it shows the amount, optionally through a localized TranslationId template, with the
 * state chosen from the resource type. An InAppPriceModel's localized string is followed through
 * its update event. The sources exclude each other: a content model change releases any in-app
 * subscription, and an in-app update clears the model.
 */
using UnityEngine;
using UnityEngine.Events;
using Dallato;
using Dallato.Input.Events;

using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Price;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class PriceElement : SetupableElement<SinglePriceContentModel>
    {
        [SerializeField] TextContent amount;
        [SerializeField] PriceElementStateSwitch priceStateSwitch;
        [SerializeField] SpriteQuadContent icon;

		public string TranslationId {
			get;
			set;
		}

        InAppPriceModel inAppPrice;

        protected override void OnModelChanged()
        {
            // Release comes before the null check, so setting a null model still drops an in-app
            // subscription.
            ReleaseInAppPrice();

            if (model == null)
            {
                return;
            }

            if (model.Price == 0)
            {
                priceStateSwitch.Switch(PriceElementStateSwitch.State.FREE);
                amount.Text = Lockit.GetLockit("forFree");
            }
            else
            {
                // The resource type is cast straight to the state enum, so their numeric values
                // must line up.
                priceStateSwitch.Switch((PriceElementStateSwitch.State)model.ResourceType);
				// A price of 250 with no TranslationId shows "250"; with one, 250 is passed into
				// that localized text.
				amount.Text = string.IsNullOrEmpty(TranslationId)? model.Price.ToString() : Lockit.GetLockit(TranslationId, model.Price.ToString());
            }
        }

        public void Setup(InAppPriceModel price)
        {
            ReleaseInAppPrice();

            inAppPrice = price;
            // This subscription is removed by ReleaseInAppPrice, which runs on the next setup and
            // on destroy.
            price.update += OnInAppPriceChanged;

            amount.Text = string.Empty;

            OnInAppPriceChanged();
        }

        void OnInAppPriceChanged()
        {
            priceStateSwitch.Switch(PriceElementStateSwitch.State.IN_APP);
            // Drops the content model so only the in-app source drives this element.
            model = null;

            amount.Text = inAppPrice.LocalizedPrice;
        }

        void ReleaseInAppPrice()
        {
            if (inAppPrice != null)
            {
                inAppPrice.update -= OnInAppPriceChanged;
                inAppPrice = null;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ReleaseInAppPrice();
        }

    }
}
