/*
 * Shows a single perk effect of a fixed effect type as a percentage, and hides itself when the
 * perk has no effect of that type. Setup returns whether anything is shown, so a caller can tell
 * which effects are visible.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;
using Assets.Code.Utils;

public class ExtendedGearPerkEffectElement : MonoBehaviour
{
	[SerializeField]
	private TextContent valueText;

	[SerializeField]
	private ExtendedGearPerkEffectType effectType;

	[SerializeField]
	private ElementVisibilityStateSwitch effectSet;

	[SerializeField]
	private PackLayout packLayout;

	public void SetupEffectType(ExtendedGearPerkEffectType effectType)
	{
		this.effectType = effectType;
	}

	public bool Setup(BasePerkModel model)
	{
		// A null model gives a null effect, which takes the same hidden path as a perk lacking
		// this effect.
		var effectModel = model?.GetEffect(this.effectType);
		if (effectModel != null)
		{
			// The value is formatted to one decimal before it goes into the percent text, so 12.34
			// becomes "12.3".
			valueText.Text = Lockit.Values.GetPercentText(effectModel.Value.ToString("F1"));
		}
		effectSet.Visible = effectModel != null;
		// The layout is optional, and it is revalidated after the visibility change so it can
		// account for the hidden or shown effect.
		packLayout?.Revalidate();
		return effectModel != null;
	}
}
