/*
 * Injector for gear perk icon elements. After the base InitInstance, it tells the instance whether
 * to show its fish icon; this is off unless enabled in the inspector.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;
    using UnityEngine;

    class GearPerkIconElementInjector : TemplatedInjector<GearPerkIconElement> {
        #region Exposed to inspector

        [SerializeField]
        private bool showFishIcon;
        
        #endregion

        protected override void InitInstance() {
            base.InitInstance();
            Component.SetupShowFishIcon(showFishIcon);
        }
    }
}
