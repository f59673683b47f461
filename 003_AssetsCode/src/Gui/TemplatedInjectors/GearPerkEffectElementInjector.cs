/*
 * Injector for gear perk effect elements. After the base InitInstance has run, it sets the
 * instance's effect type from the value chosen in the inspector, so each placed injector can show
 * a different effect.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.Enums;
    using Assets.Code.View.Elements;
    using UnityEngine;

    class GearPerkEffectElementInjector : TemplatedInjector<GearPerkEffectElement> {
        #region Exposed to inspector

        [SerializeField]
        private GearPerkEffectType effectType;

        #endregion

        protected override void InitInstance() {
              base.InitInstance();
              Component.SetupEffectType(effectType);
        }
    }
}
