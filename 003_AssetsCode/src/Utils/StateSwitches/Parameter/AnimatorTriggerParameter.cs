using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// Fires the named trigger when the state is reached. A trigger holds no value, so the copy of
    /// the current value fires the same trigger.
    /// </summary>
    [System.Serializable]
    public class AnimatorTriggerParameter : NonLerpableParameter<Animator, string> {
        public AnimatorTriggerParameter(Animator target, string param) : base(target, param) { }

        public override void EndApply() {
            if (target.isActiveAndEnabled) {
                target.SetTrigger(param);
            }
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new AnimatorTriggerParameter(target, param);
        }
    }
}
