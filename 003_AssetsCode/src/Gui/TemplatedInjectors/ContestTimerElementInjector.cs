/*
 * Injector for the contest timer element. On Awake, after the base setup, it passes the
 * inspector's warning flag to the component; the flag is true unless changed in the inspector.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;
    using UnityEngine;

    class ContestTimerElementInjector : TemplatedInjector<ContestTimerElement> {
        #region Exposed to inspector

        [SerializeField]
        private bool useWarning = true;
        
        #endregion

        protected override void Awake() {
            base.Awake();
            Component.SetUseWarning(useWarning);
        }
    }
}
