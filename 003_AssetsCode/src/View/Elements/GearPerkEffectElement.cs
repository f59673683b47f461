/*
 * Shows one perk effect of the configured type. The type comes from the inspector or from
 * SetupEffectType, which must be called before Setup. Setup writes the value as "+x.x%" with one
 * decimal (12.34 gives "+12.3%"). It hides the element when the model or the effect is absent and
 * returns whether it is shown.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class GearPerkEffectElement : MonoBehaviour {

        [SerializeField] private TextContent valueText;
        [SerializeField] private GearPerkEffectType effectType;

        [SerializeField] private ElementVisibilityStateSwitch effectSet;

        public void SetupEffectType(GearPerkEffectType effectType) {
            this.effectType = effectType;
        }

        public bool Setup(BasePerkModel model) {
            GearPerkEffectModel effect = model != null ? model.GetEffect(effectType) : null;
            if (effect != null) {
                valueText.Text = "+" + effect.Value.ToString("F1") + "%";
            }
            effectSet.Visible = effect != null;
            
            return effect != null;
        }
    } 
}
