/*
 * A float tween over the CurrentValue of a ProgressBar component, built on SingleParameterTween
 * with the float lerp and distance helpers.
 */
using Assets.Code.Gui.Tweens;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.Gui.Tweens
{
    public class ProgressBarTween : SingleParameterTween<float>
    {
        /// <summary>
        /// Same as the other constructor, but it passes an explicit start value to the base.
        /// </summary>
        public ProgressBarTween(float initValue, float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
           : base(GetValue, SetValue, TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
        {
        }

        public ProgressBarTween( float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
           : base(GetValue, SetValue, TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, targetValue, time, allowOutOfBounds, tweenDynamic)
        {
        }

        /// <summary>
        /// The tweened object is cast with `as` to GameObject and read through its ProgressBar
        /// component. GetValue and SetValue are the only link between the generic tween and the
        /// bar.
        /// </summary>
        private static float GetValue(object obj)
        {
            return (obj as GameObject).GetComponent<ProgressBar>().CurrentValue;
        }

        private static void SetValue(object obj, float v)
        {
            (obj as GameObject).GetComponent<ProgressBar>().CurrentValue = v;
        }




    }
}
