using System;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    [Serializable]
    /// <summary>
    /// Picks an position, either directly specified or using the position of an object
    /// </summary>
    public class PositionPicker : Picker<Vector3>
    {
        public enum PickMode
        {
            Value,
            ObjectPosition,
        }

        [SerializeField]
        private PickMode mode = PickMode.Value;
        [SerializeField]
        Vector3 value = Vector3.zero;
        [SerializeField]
        ObjectPicker picker;
        /// <summary>
        /// PositionAnimation overwrites this before each pick.
        /// </summary>
        [SerializeField]
        TweenPositionMode positionMode = TweenPositionMode.Global;

        [SerializeField]
        private Vector3 delta = Vector3.zero;

        /// <summary>
        /// Sets an explicit postion value
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(Vector3 value)
        {
            this.mode = PickMode.Value;
            this.value = value;
        }

        /// <summary>
        /// Sets an picker, allowing to direct to another object
        /// </summary>
        /// <param name="picker"></param>
        public void SetPicker(ObjectPicker picker)
        {
            this.mode = PickMode.ObjectPosition;
            this.picker = picker;
        }

        public void SetDelta(Vector3 delta)
        {
            this.delta = delta;
        }

        public void SetPostionMode(TweenPositionMode positionMode)
        {
            this.positionMode = positionMode;
        }

        protected override Vector3 DoPick(GameObject root)
        {
            // Value mode ignores both delta and positionMode.
            if(mode == PickMode.Value)
            {
                return value;
            }

            var go = picker.Pick(root);
            if(go != null)
            {
                // delta is added in the space chosen by positionMode: position (1,2,0) plus delta
                // (0,0.5,0) gives (1,2.5,0).
                return TweenValue.GetPositionGetter(positionMode)(go) + delta;
            }

            // A missing object gives Vector3.zero, without delta.
            return Vector3.zero;
        }
    }
}
