/*
 * Tweens the target object's local Euler angles, reading and writing them through
 * TweenValue.ToGameObject.
 */
using UnityEngine;

/// <summary>
/// Turns the target to local Euler angles, angle by angle.
/// </summary>
public class EulerRotationTween : SingleParameterTween<Vector3>
{
    /// <summary>
    /// Angles blend per axis with LerpUnclamped, without wrapping: from 350 to 10 an axis sweeps
    /// back 340 degrees through 180, not forward 20.
    /// </summary>
    public EulerRotationTween(RotationMode mode, Vector3 targetValue, float time, bool allowOutOfBounds = false, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
        : base(GetAngles, SetAngles, Vector3.LerpUnclamped, Vector3.Distance, targetValue, time, allowOutOfBounds, tweenDynamic)
    {
    }

    private static Vector3 GetAngles(object target)
    {
        return TweenValue.ToGameObject(target).transform.localEulerAngles;
    }

    private static void SetAngles(object target, Vector3 angles)
    {
        TweenValue.ToGameObject(target).transform.localEulerAngles = angles;
    }
}
