/*
 * Shows a booster's rod details: the reward amount, and one rod thumbnail for each consecutive
 * level from Level.Min that has a positive guaranteed amount. The rod row and the guaranteed label
 * appear only if at least one rod qualifies.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
	public class RodAdditionalInfoPanel : SetupableElement<BoosterParamsRodInfoContentModel>
	{
		[SerializeField]
		private RewardAmountTextContent amountText;
		[SerializeField]
		private RodSilhouetteThumbnailInjector[] rods;
		[SerializeField]
		private PackLayout rodsPackLayout;
		[SerializeField]
		private GameObject guaranteedText;
		[SerializeField]
		private PackLayout contentPackLayout;

		protected override void OnModelChanged()
		{
			amountText.SetAmount(model.Amount);

			bool hasGuaranteed = false;
			for (int i = 0; i < rods.Length; i++) {
				// Button i maps to level Min + i. With Min 3 and four thumbnails, levels 3 to 6
				// are checked.
				int level = (int)model.Level.Min + i;
				// A missing RodGroup counts as zero guaranteed, so that thumbnail is hidden.
				int guaranteedAmount = model.RodGroup != null ? model.RodGroup.GetGuaranteedAmountForLevel(level) : 0;
				if (guaranteedAmount > 0) {
					rods[i].Component.Setup(level, guaranteedAmount);
					rods[i].gameObject.SetActive(true);
					hasGuaranteed = true;
				} else {
					rods[i].gameObject.SetActive(false);
				}
			}

			// The rod row is reflowed before the outer content layout, so the content sees its
			// final size.
			rodsPackLayout.Revalidate();
			rodsPackLayout.gameObject.SetActive(hasGuaranteed);
			guaranteedText.SetActive(hasGuaranteed);

			contentPackLayout.Revalidate();
		}
	}
}
