using UnityEngine;

/// <summary>
/// One step of an animation run by TweenManager on a target object: OnStarted when the step
/// begins, then DoAction every frame with the frame's time until it returns true.
/// </summary>
public abstract class Tween
{
    protected GameObject gameObject;

    internal void Start(GameObject target)
    {
        gameObject = target;
        OnStarted();
    }

    public virtual void OnStarted()
    {
    }

    /// <summary>
    /// Advances the step by dt seconds; returns true once it is finished.
    /// </summary>
    public abstract bool DoAction(float dt);

    protected T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }
}
