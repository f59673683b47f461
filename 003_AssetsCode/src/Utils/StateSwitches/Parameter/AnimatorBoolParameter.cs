/*
 * A parameter that cannot be blended. It writes a named animator bool when the transition ends,
 * and its snapshot copies the bool the animator holds now.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// Sets the animator's bool of the given name.
    /// </summary>
    [System.Serializable]
    public class AnimatorBoolParameter : NonLerpableParameter<Animator, bool> {
        /// <summary>
        /// Holds the animator parameter's name, which param does not hold because param is only the
        /// bool.
        /// </summary>
        [SerializeField]
        private string name;

        public AnimatorBoolParameter(Animator target, string name, bool param) : base(target, param) {
            this.name = name;
        }

        public override void EndApply() {
            target.SetBool(name, param);
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new AnimatorBoolParameter(target, name, target.GetBool(name));
        }
    }
}
