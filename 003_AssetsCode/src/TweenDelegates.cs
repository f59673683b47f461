/// <summary>
/// The delegate types tweens are built from.
/// </summary>
public static class TweenDelegates
{
    /// <summary>
    /// Maps the elapsed part of a tween (0 to 1) to the part of the way done.
    /// </summary>
    public delegate float TweenDynamicDelegate(float ratio);

    public delegate T GetValueDelegate<T>(object target);

    public delegate void SetValueDelegate<T>(object target, T value);

    public delegate T LerpDelegate<T>(T from, T to, float ratio);

    public delegate float DistanceDelegate<T>(T from, T to);
}
