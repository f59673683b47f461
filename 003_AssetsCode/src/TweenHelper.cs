using System;
using UnityEngine;

public static class TweenHelper
{
    /// <summary>
    /// Runs the sequences side by side on the target; onEvent hears each step start and finish,
    /// onFinish is called when all sequences are done.
    /// </summary>
    public static int RunConcurrent(GameObject target, Tween[][] streams, Action<TweenEvent> onEvent, Action onFinish)
    {
        return TweenManager.Main.Add(target, onFinish, streams, onEvent);
    }
}
