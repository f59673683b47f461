/*
 * Fills a discount badge from an offer multiplier. Percent shows a minus sign before the value and
 * switches the percent state on. MultiplyValue uses localized multiply text and switches that
 * state off. Other types leave the badge unchanged.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;
using Values = Assets.Code.Utils.Lockit.Values;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class OfferedBundleMultiplierValueBadge : MonoBehaviour
	{
		[SerializeField] private TextContent valueText;
		[SerializeField] private ToggleStateSwitch percentStateSwitch;

		public void Setup(OfferValueMultiplier multiplier)
		{
			switch(multiplier.Type)
			{
				case OfferValueMultiplierType.Percent:
					// Example: a value of 20 shows "-20".
					valueText.Text = "-"+multiplier.Value;
					percentStateSwitch?.Switch(true);
					break;
				case OfferValueMultiplierType.MultiplyValue:
					valueText.Text = Values.GetMultiplyText(multiplier.Value);
					percentStateSwitch?.Switch(false);
					break;
			}
		}
	}
}
