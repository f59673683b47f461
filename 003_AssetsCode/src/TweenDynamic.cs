using UnityEngine;

/// <summary>
/// Common tween dynamics (elapsed part to part of the way done, both 0 to 1).
/// </summary>
public static class TweenDynamic
{
    public static float Linear(float ratio)
    {
        return ratio;
    }

    /// <summary>
    /// Starts slowly and speeds up.
    /// </summary>
    public static float LinearAccelerate(float ratio)
    {
        return ratio * ratio;
    }

    /// <summary>
    /// Starts fast and slows down to the end.
    /// </summary>
    public static float SoftExpire(float ratio)
    {
        return 1f - (1f - ratio) * (1f - ratio);
    }

    /// <summary>
    /// A curve through the dynamic's values at every step from 0 to 1, scaled from from to to.
    /// </summary>
    public static AnimationCurve GenerateCurve(TweenDelegates.TweenDynamicDelegate dynamic, float step, float from, float to)
    {
        var curve = new AnimationCurve();
        int count = Mathf.Max(1, Mathf.CeilToInt(1f / step));
        for (int i = 0; i <= count; i++)
        {
            float t = Mathf.Min(1f, i * step);
            curve.AddKey(t, from + (to - from) * dynamic(t));
        }
        return curve;
    }
}
