using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// Shows or hides an object. An object being shown appears when the transition begins, so it
    /// is seen during the blend; one being hidden goes when it ends.
    /// </summary>
    [System.Serializable]
    public class GameObjectVisibilityParameter : InStateParameter<GameObject, bool> {
        public GameObjectVisibilityParameter(GameObject target, bool param) : base(target, param) { }

        public override void BeginApply() {
            if (param) {
                target.SetActive(true);
            }
        }

        public override void LerpApply(float ratio) {
        }

        public override void EndApply() {
            target.SetActive(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new GameObjectVisibilityParameter(target, target.activeSelf);
        }
    }
}
