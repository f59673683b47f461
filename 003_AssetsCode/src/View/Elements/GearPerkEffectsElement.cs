/*
 * Passes one perk model to every injected and directly referenced effect element, ignoring their
 * results. It then revalidates the pack layout so the shown and hidden effects are laid out again.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class GearPerkEffectsElement : MonoBehaviour, ISetupable<BasePerkModel> {

        [SerializeField] private GearPerkEffectElementInjector[] effectInjectors;
        [SerializeField] private GearPerkEffectElement[] effects;
        [SerializeField] private PackLayout effectPackLayout;

        public void Setup(BasePerkModel model) {
            foreach (var effectInjector in effectInjectors) {
                effectInjector.Component.Setup(model);
            }
            foreach (var effect in effects) {
                effect.Setup(model);
            }
            effectPackLayout.Revalidate();
        }
    }
}
