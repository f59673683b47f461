using Assets.Code.Model.Content.Price;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Button for small presentation of a price.
    /// </summary>
    [ExecuteInEditMode]
    public class PriceButton : Button, ISetupable<SinglePriceContentModel>
    {
        /// <summary>
        /// Must be assigned in the prefab, because every setup is forwarded to it.
        /// </summary>
        [SerializeField] private PriceElement price;

        /// <summary>
        /// Sets up the displayed price.
        /// </summary>
        /// <param name="price">Price to display.</param>
        public void Setup(SinglePriceContentModel price)
        {
            this.price.Setup(price);
        }

        /// <summary>
        /// Sets up the displayed in-app price.
        /// </summary>
        /// <param name="price">Price to display.</param>
        public void Setup(InAppPriceModel price)
        {
            this.price.Setup(price);
        }

        /// <summary>
        /// translation id
        /// </summary>
        public string PriceTranslationId
        {
            set
            {
                // Write-only, and passed straight to the price element.
                price.TranslationId = value;
            }
        }
    }
}
