using System;

/// <summary>
/// Counts a number from one value to another over the time and hands each step to a callback,
/// e.g. for a counting label.
/// </summary>
public class UserParameterTween : SingleParameterTween<float>
{
    public UserParameterTween(float initValue, float targetValue, float time, Action<float> update, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(o => initValue, (o, v) => update(v), TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, initValue, targetValue, time, true, tweenDynamic)
    {
    }
}
