/*
 * Two constructors for a Vector3 position tween. Both get and set the value through accessors
 * chosen by mode, blend with Vector3.LerpUnclamped and measure with Vector3.Distance; the second
 * also passes a start value.
 */
using UnityEngine;

/// <summary>
/// Moves the target to a position, in the given position mode.
/// </summary>
public class PositionTween : SingleParameterTween<Vector3>
{
    public PositionTween(TweenPositionMode mode, Vector3 targetValue, float time, bool allowOutOfBounds = false, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(TweenValue.GetPositionGetter(mode), TweenValue.GetPositionSetter(mode), Vector3.LerpUnclamped, Vector3.Distance, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
    }

    public PositionTween(TweenPositionMode mode, Vector3 initValue, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(TweenValue.GetPositionGetter(mode), TweenValue.GetPositionSetter(mode), Vector3.LerpUnclamped, Vector3.Distance, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
    }
}
