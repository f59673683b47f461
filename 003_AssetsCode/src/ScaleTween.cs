/*
 * Vector3 scale tween; TweenValue supplies the scale getter and setter for the given mode.
 */
using UnityEngine;

/// <summary>
/// Scales the target to a scale.
/// </summary>
public class ScaleTween : SingleParameterTween<Vector3>
{
    /// <summary>
    /// LerpUnclamped lets the scale overshoot when allowOutOfBounds leaves the ratio unclamped.
    /// </summary>
    public ScaleTween(TweenScaleMode mode, Vector3 targetValue, float time, bool allowOutOfBounds = false, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(TweenValue.GetScaleGetter(mode), TweenValue.GetScaleSetter(mode), Vector3.LerpUnclamped, Vector3.Distance, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
    }
}
