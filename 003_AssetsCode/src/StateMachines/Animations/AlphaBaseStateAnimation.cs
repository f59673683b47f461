/*
 * Fades a window's widget in or out as its state is added or removed, building one AlphaTween per
 * run for the single-tween base to play. Once every animation has finished, it puts the widget
 * back at full opacity.
 */
using Assets.Code.Utils;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public class AlphaBaseStateAnimation : SingleTweenBaseStateAnimation
    {
        [SerializeField]
        private AnimationType animationType;
        [SerializeField]
        private float time = 1;
        [SerializeField]
        private AnimationCurve animationDynamic = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

        protected override Tween CreateTween(Gui.Window window)
        {
            // Remove passes only a target alpha of 0. Every other type passes both a start of 0
            // and an end of 1, so the window fades in.
            if(animationType == AnimationType.Remove)
            {
                return new AlphaTween(TweenColorMode.DallatoWidget, 0, time, true, animationDynamic.Evaluate);
            }
            else
            {
                return new AlphaTween(TweenColorMode.DallatoWidget, 0, 1, time, true, animationDynamic.Evaluate);
            }
        }

        public override void AfterAllAnimationFinished(WindowState windowState)
        {
            base.AfterFinish(windowState);
            // The widget keeps its current color with alpha forced to 1, so a window faded to 0 by
            // Remove is visible again if it is shown later.
            TweenValue.GetColorSetter(TweenColorMode.DallatoWidget)(windowState.Window, windowState.Window.Widget.Color.GetWithAlpha(1));
        }
    }
}
