using UnityEngine;

/// <summary>
/// Takes one value of the target from its start to targetValue in time seconds. The start is
/// the given initValue, or the value the target has when the tween starts. The dynamic shapes
/// the way; unless allowOutOfBounds is set, its result is kept within 0 to 1, so the value never
/// overshoots. At the end the value is exactly targetValue.
/// </summary>
public class SingleParameterTween<T> : WaitTween
{
    private readonly TweenDelegates.GetValueDelegate<T> getter;
    private readonly TweenDelegates.SetValueDelegate<T> setter;
    private readonly TweenDelegates.LerpDelegate<T> lerp;
    private readonly TweenDelegates.DistanceDelegate<T> distance;
    private readonly bool hasInitValue;
    private readonly bool allowOutOfBounds;
    private readonly TweenDelegates.TweenDynamicDelegate tweenDynamic;

    private T initValue;
    private T targetValue;

    public SingleParameterTween(TweenDelegates.GetValueDelegate<T> getter, TweenDelegates.SetValueDelegate<T> setter,
        TweenDelegates.LerpDelegate<T> lerp, TweenDelegates.DistanceDelegate<T> distance,
        T initValue, T targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : this(getter, setter, lerp, distance, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
        this.initValue = initValue;
        hasInitValue = true;
    }

    public SingleParameterTween(TweenDelegates.GetValueDelegate<T> getter, TweenDelegates.SetValueDelegate<T> setter,
        TweenDelegates.LerpDelegate<T> lerp, TweenDelegates.DistanceDelegate<T> distance,
        T targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(time)
    {
        this.getter = getter;
        this.setter = setter;
        this.lerp = lerp;
        this.distance = distance;
        this.targetValue = targetValue;
        this.allowOutOfBounds = allowOutOfBounds;
        this.tweenDynamic = tweenDynamic;
    }

    public override void OnStarted()
    {
        base.OnStarted();
        if (!hasInitValue)
        {
            initValue = getter(gameObject);
        }
    }

    public override bool DoAction(float dt)
    {
        if (base.DoAction(dt) || distance(initValue, targetValue) == 0f)
        {
            setter(gameObject, targetValue);
            return true;
        }

        float ratio = elapsed / time;
        if (tweenDynamic != null)
        {
            ratio = tweenDynamic(ratio);
        }
        if (!allowOutOfBounds)
        {
            ratio = Mathf.Clamp01(ratio);
        }
        setter(gameObject, lerp(initValue, targetValue, ratio));
        return false;
    }
}
