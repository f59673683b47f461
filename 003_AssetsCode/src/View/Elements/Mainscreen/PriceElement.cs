/*
 * Shows a price, either from a content price model or from an in-app purchase price that can
 * change later. OnModelChanged handles content prices, showing "forFree" for a zero price and
 * otherwise the resource state and amount. Setup(InAppPriceModel) subscribes to the in-app price's
 * update event and shows its localized price. Both paths first release any earlier in-app
 * subscription, and OnDestroy releases it too, so at most one in-app price is followed at a time.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Clans;

namespace Assets.Code.View.Elements.Mainscreen
{
    using global::Dallato;

    public class PriceElement : SetupableElement<SinglePriceContentModel>
    {
        [UnityEngine.SerializeField] private TextContent amount;
        [UnityEngine.SerializeField] private PriceElementStateSwitch priceStateSwitch;

        private InAppPriceModel inAppPrice;

        /// <summary>
        /// Optional Lockit key used to format a non-zero content price; when empty, the raw number
        /// is shown.
        /// </summary>
        public string TranslationId { get; set; }

        protected override void OnModelChanged()
        {
            ReleaseInAppPrice();

            if (model == null)
                return;

            // A price of zero shows the FREE state whatever its resource type.
            if (model.Price == 0)
            {
                priceStateSwitch.Switch(PriceElementStateSwitch.State.FREE);
                amount.Text = Lockit.GetLockit("forFree");
            }
            else
            {
                // The resource type is cast straight to the switch state, so both enums must keep
                // matching numeric values.
                priceStateSwitch.Switch((PriceElementStateSwitch.State) model.ResourceType);
                amount.Text = string.IsNullOrEmpty(TranslationId) ? model.Price.ToString() : Lockit.GetLockit(TranslationId, model.Price.ToString());
            }
        }

        /// <summary>
        /// The price must not be null because update is subscribed at once. The handler is called
        /// right away, so the current localized price shows without waiting for an update.
        /// </summary>
        public void Setup(InAppPriceModel price)
        {
            ReleaseInAppPrice();

            inAppPrice = price;
            price.update += OnInAppPriceChanged;
            amount.Text = "";
            OnInAppPriceChanged();
        }

        private void OnInAppPriceChanged()
        {
            priceStateSwitch.Switch(PriceElementStateSwitch.State.IN_APP);
      
            // Drops the content model while an in-app price is shown.
            model = null;
            amount.Text = inAppPrice.LocalizedPrice;
        }

        private void ReleaseInAppPrice()
        {
            if (inAppPrice != null)
            {
                inAppPrice.update -= OnInAppPriceChanged;
                inAppPrice = null;
            }
        }

        /// <summary>
        /// Unsubscribing here stops the in-app price from calling back into a destroyed element.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            ReleaseInAppPrice();
        }
    }
}
