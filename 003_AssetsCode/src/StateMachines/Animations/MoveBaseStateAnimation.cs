/*
 * Slides a window by a fixed offset as its state is added or removed, creating one PositionTween
 * per run with the configured position mode, duration and curve. For example, with the window at
 * (0,0,0) and delta (0,-500,0), Remove moves it toward (0,-500,0). Other types start it at
 * (0,-500,0) and bring it back to (0,0,0).
 */
using Assets.Code.Utils;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public class MoveBaseStateAnimation : SingleTweenBaseStateAnimation
    {
        [SerializeField]
        private AnimationType animationType;
        [SerializeField]
        private Vector3 delta;

        private int tweenId;

        [SerializeField]
        private float time = 1;
        [SerializeField]
        private TweenPositionMode positionMode = TweenPositionMode.DallatoLocal;
        [SerializeField]
        private AnimationCurve animationDynamic = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

        protected override Tween CreateTween(Window window)
        {
            // The position is read when the tween is created, so the offset is relative to
            // wherever the window is at the start of this run.
            Vector3 original = TweenValue.GetPositionGetter(positionMode)(window);

            if (animationType == AnimationType.Remove)
            {
                return new PositionTween(positionMode, original + delta, time, true, animationDynamic.Evaluate);
            }
            else
            {
                return new PositionTween(positionMode, original + delta, original, time, true, animationDynamic.Evaluate);
            }
        }
    }
}
