/*
 * Sets up every perk effect display, both injected and direct, from one perk model. It then
 * revalidates the shared layout once all of them have updated their visibility.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerkEffectsElement : MonoBehaviour, ISetupable<BasePerkModel>
    {
        [SerializeField]
        private ExtendedGearPerkEffectElementInjector[] effectInjectors;

        [SerializeField]
        private ExtendedGearPerkEffectElement[] effects;

        [SerializeField]
        private PackLayout effectPackLayout;


        public void Setup(BasePerkModel model)
        {
            // Injected effects come first and the direct ones second. Both receive the same model,
            // which may be null.
            foreach (var effectInjector in this.effectInjectors)
            {
                effectInjector.Component.Setup(model);
            }

            foreach (var effect in this.effects)
            {
                effect.Setup(model);
            }

            // Done once after every effect has set its visibility, so the layout packs only the
            // final set.
            this.effectPackLayout.Revalidate();
        }
    }
}
