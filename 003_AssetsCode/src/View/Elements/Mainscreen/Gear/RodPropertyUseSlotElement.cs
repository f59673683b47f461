/*
 * Fills a rod-property slot. With a model, it shows the value text and the icon when there is one,
 * and turns the show-more switch off. With null, it turns that switch on instead. In both cases
 * the effect switch is set to ROD_PROPERTY.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodPropertyUseSlotElement : SetupableElement<RodPropertyModel>
    {
        [SerializeField]
        private TextContent modifierText;
        [SerializeField]
        private AssetBundleSpriteQuadContent propertyIcon;
        [SerializeField]
        private ToggleStateSwitch showMorePropertiesStateSwitch;
        [SerializeField]
        private TextContent remainingAmountText;
        [SerializeField]
        private ActiveEffectStateSwitch effectStateSwitch;

        public override void Setup(RodPropertyModel model)
        {
            base.Setup(model);

            if (model != null)
            {
                if (model.Icon == null)
                    propertyIcon.gameObject.SetActive(false);
                else
                {
                    propertyIcon.AssetBundleEntryModel = model.Icon;
                    propertyIcon.gameObject.SetActive(true);
                }

                modifierText.gameObject.SetActive(true);
                modifierText.Text = model.ValueText;
                showMorePropertiesStateSwitch.Switch(false);
            }
            else
                showMorePropertiesStateSwitch.Switch(true);

            effectStateSwitch.Switch(ActiveEffectStateSwitch.State.ROD_PROPERTY);
        }

        /// <summary>
        /// Hides the modifier text and writes the count with a plus sign, so 3 becomes "+3". A
        /// later Setup with a model shows the modifier text again.
        /// </summary>
        public void SetRemainingAmount(int remainingAmount)
        {
            modifierText.gameObject.SetActive(false);
            remainingAmountText.Text = string.Concat("+", remainingAmount);
        }
    }
}
