using UnityEngine;

/// <summary>
/// Shakes the target around its position (the given one, or where it is at the start) by up
/// to power on each axis, weaker as the time runs out, and puts it back at that position.
/// </summary>
public class ShakeTween : Tween
{
    private readonly TweenDelegates.GetValueDelegate<Vector3> getter;
    private readonly TweenDelegates.SetValueDelegate<Vector3> setter;
    private readonly bool hasInitPosition;
    private readonly Vector3 power;
    private readonly float time;
    private Vector3 initPosition;
    private float elapsed;

    public ShakeTween(TweenPositionMode mode, Vector3 power, float time)
    {
        getter = TweenValue.GetPositionGetter(mode);
        setter = TweenValue.GetPositionSetter(mode);
        this.power = power;
        this.time = time;
    }

    public ShakeTween(TweenPositionMode mode, Vector3 initPosition, Vector3 power, float time) : this(mode, power, time)
    {
        this.initPosition = initPosition;
        hasInitPosition = true;
    }

    public override void OnStarted()
    {
        if (!hasInitPosition)
        {
            initPosition = getter(gameObject);
        }
        elapsed = 0f;
    }

    public override bool DoAction(float dt)
    {
        elapsed += dt;
        if (elapsed >= time)
        {
            setter(gameObject, initPosition);
            return true;
        }

        float strength = 1f - elapsed / time;
        var offset = new Vector3(Random.Range(-power.x, power.x), Random.Range(-power.y, power.y), Random.Range(-power.z, power.z));
        setter(gameObject, initPosition + offset * strength);
        return false;
    }
}
