// Stand-in for UnityEngine.Behaviour: a component that can be enabled and disabled; enabling
// and disabling call OnEnable and OnDisable while its object is active.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        private bool enabledValue = true;
        internal bool awoken;
        internal bool enableCalled;
        internal bool started;

        public bool enabled
        {
            get => enabledValue;
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                EngineLoop.EnabledChanged(this);
            }
        }

        internal void SetEnabledSilently(bool value) => enabledValue = value;

        public bool isActiveAndEnabled => enabledValue && gameObject != null && gameObject.activeInHierarchy;
    }
}
