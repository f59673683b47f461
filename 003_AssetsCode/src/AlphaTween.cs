/// <summary>
/// Fades the target's colour to an alpha.
/// </summary>
public class AlphaTween : SingleParameterTween<float>
{
    /// <summary>
    /// Passes no start value to the base, only the target value; the base still receives GetAlpha,
    /// which can read the target's current alpha.
    /// </summary>
    public AlphaTween(TweenColorMode mode, float targetValue, float time, bool allowOutOfBounds = false, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(GetAlpha, SetAlpha, TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
    }

    /// <summary>
    /// Same setup as the other constructor, plus an explicit start value.
    /// </summary>
    public AlphaTween(TweenColorMode mode, float initValue, float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(GetAlpha, SetAlpha, TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
    }

    /// <summary>
    /// Static because a constructor initializer cannot refer to instance members; it is passed to
    /// the base as the getter delegate.
    /// </summary>
    private static float GetAlpha(object target)
    {
        return TweenValue.GetDallatoWidgetAlpha(target);
    }

    /// <summary>
    /// Static for the same reason, passed as the setter delegate; the write goes through
    /// TweenValue.
    /// </summary>
    private static void SetAlpha(object target, float alpha)
    {
        TweenValue.SetDallatoWidgetAlpha(target, alpha);
    }
}
