/*
 * Fills a row of rarity elements from a booster content model. It collects every rarity except
 * SPECIAL and LEGENDARY that has a positive card amount, in enum declaration order. It then shows
 * that many elements in order, hides the rest, and reflows the layout; the whole panel is hidden
 * when no rarity qualifies.
 */
using UnityEngine;
using System.Collections.Generic;
using Dallato;
using System.Linq;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.Model;
using Assets.Code.Enums;
using System;
using Assets.Code.Model.Content.Item.Booster;

namespace Assets.Code.View.Panels
{
	public class BoosterRarityPanel : MonoBehaviour, ISetupable<BoosterParamsContentModel>
	{
		[SerializeField]
		private BoosterCardInsideElement[] boosterRarityElements;
		[SerializeField]
		private PackLayout packLayout;

		public void Setup(BoosterParamsContentModel model)
		{
			SetupRarityElements(model);
		}

		private void SetupRarityElements(BoosterParamsContentModel model)
		{
			List<RarityAmountModel> models = GetRarityModels(model);
			// When no rarity qualifies, the element loop and layout pass are skipped entirely.
			if (models.Count > 0) {
				gameObject.SetActive(true);
				// With 2 qualifying rarities and 4 elements, elements 0 and 1 are set up and 2 and
				// 3 are hidden; rarities beyond the element count are dropped.
				for (int i = 0; i < boosterRarityElements.Length; i++) {
					if (i < models.Count) {
						boosterRarityElements[i].gameObject.SetActive(true);
						boosterRarityElements[i].Setup(models[i].Rarity, models[i].Amount);
					} else {
						boosterRarityElements[i].gameObject.SetActive(false);
					}
				}
				// The layout is revalidated after visibility changes, so hidden elements do not
				// take up space.
				packLayout.Revalidate();
			} else {
				gameObject.SetActive(false);
			}
		}

		private List<RarityAmountModel> GetRarityModels(BoosterParamsContentModel model)
		{
			List<RarityAmountModel> rarityAmountList = new List<RarityAmountModel>();
			// Enum.GetValues returns values in ascending numeric order, which sets the display
			// order.
			foreach (RarityEnum value in Enum.GetValues(typeof(RarityEnum))) {
				int amount = model.GetAtLeastLureCardsAmountByRarity(value);
				if (!RarityFilter(value) || amount <= 0) {
					continue;
				}
				rarityAmountList.Add(new RarityAmountModel(value, amount));
			}
			return rarityAmountList;
		}

		private bool RarityFilter(RarityEnum rarity)
		{
			return rarity != RarityEnum.SPECIAL && rarity != RarityEnum.LEGENDARY;
		}
	}
}
