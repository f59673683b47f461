/*
 * Sets up a BoosterCardInsideElement for one rarity chosen in the Inspector. Both Setup overloads
 * ask their model for GetAtLeastLureCardsAmountByRarity of that rarity and pass the rarity and the
 * amount to the element.
 */
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class BoosterCardInsideElementInjector : TemplatedInjector<BoosterCardInsideElement>
    {
        [SerializeField]
        private Enums.RarityEnum rarity;

        public void Setup(BoosterModel model)
        {
            var amount = model.GetAtLeastLureCardsAmountByRarity(rarity);
            Component.Setup(rarity, amount);
            // The object is shown only when the amount is positive, so a rarity with zero or a
            // negative count is hidden entirely.
            gameObject.SetActive(amount > 0);
        }

        public void Setup(BoosterParamsContentModel model)
        {
            var amount = model.GetAtLeastLureCardsAmountByRarity(rarity);
            Component.Setup(rarity, amount);
            gameObject.SetActive(amount > 0);
        }
    }
}
