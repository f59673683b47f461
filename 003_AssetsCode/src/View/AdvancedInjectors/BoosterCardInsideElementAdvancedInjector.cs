/*
 * Configures one rarity row of a booster card display. Both Setup overloads read
 * GetAtLeastLureCardsAmountByRarity for the serialized rarity, pass the rarity and the count to
 * the component, and hide the row when the count is zero or less.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class BoosterCardInsideElementAdvancedInjector : TemplatedAdvancedInjector<BoosterCardInsideElement>
	{
		[SerializeField]
		private RarityEnum rarity;

		public void Setup(BoosterModel model)
		{
			int amount = model.GetAtLeastLureCardsAmountByRarity(rarity);
			Component.Setup(rarity, amount);
			gameObject.SetActive(amount > 0);
		}

		public void Setup(BoosterParamsContentModel model)
		{
			int amount = model.GetAtLeastLureCardsAmountByRarity(rarity);
			Component.Setup(rarity, amount);
			gameObject.SetActive(amount > 0);
		}
	}
}
