using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs tweens on objects over the frames. Add takes one sequence of tweens, run one after the
/// other, or several sequences run side by side; onFinish is called once all of them are done.
/// An animation whose object is destroyed, or that is cancelled, ends without onFinish.
/// </summary>
public class TweenManager : MonoBehaviour
{
    private static TweenManager main;

    private readonly List<Animation> animations = new List<Animation>();
    private int lastId;

    public static TweenManager Main
    {
        get
        {
            if (main == null)
            {
                var gameObject = new GameObject("TweenManager");
                DontDestroyOnLoad(gameObject);
                main = gameObject.AddComponent<TweenManager>();
            }
            return main;
        }
    }

    public int Add(GameObject target, params Tween[] tweens)
    {
        return Add(target, null, new[] { tweens }, null);
    }

    public int Add(GameObject target, Action onFinish, params Tween[] tweens)
    {
        return Add(target, onFinish, new[] { tweens }, null);
    }

    public int Add(Component target, params Tween[] tweens)
    {
        return Add(target.gameObject, tweens);
    }

    public int Add(Component target, Action onFinish, params Tween[] tweens)
    {
        return Add(target.gameObject, onFinish, tweens);
    }

    /// <summary>
    /// onEvent hears each step start and finish.
    /// </summary>
    public int Add(GameObject target, Action onFinish, Tween[][] streams, Action<TweenEvent> onEvent)
    {
        var animation = new Animation(++lastId, target, onFinish, onEvent, streams);
        animations.Add(animation);
        return animation.Id;
    }

    public void Cancel(int id)
    {
        animations.RemoveAll(a => a.Id == id);
    }

    private void Update()
    {
        foreach (var animation in animations.ToArray())
        {
            if (!animations.Contains(animation))
            {
                continue;
            }

            if (animation.Target == null)
            {
                animations.Remove(animation);
                continue;
            }

            if (animation.Step(Time.deltaTime))
            {
                animations.Remove(animation);
                if (animation.OnFinish != null)
                {
                    animation.OnFinish();
                }
            }
        }
    }

    private class Animation
    {
        private readonly Tween[][] streams;
        private readonly int[] current;
        private readonly bool[] started;
        private readonly Action<TweenEvent> onEvent;

        public Animation(int id, GameObject target, Action onFinish, Action<TweenEvent> onEvent, Tween[][] streams)
        {
            Id = id;
            Target = target;
            OnFinish = onFinish;
            this.onEvent = onEvent;
            this.streams = streams;
            current = new int[streams.Length];
            started = new bool[streams.Length];
        }

        public int Id { get; private set; }
        public GameObject Target { get; private set; }
        public Action OnFinish { get; private set; }

        /// <summary>
        /// Advances every sequence by dt; a step that finishes hands over to the next one, which
        /// starts at once and acts from the next frame. Returns true when all are done.
        /// </summary>
        public bool Step(float dt)
        {
            bool finished = true;
            for (int i = 0; i < streams.Length; i++)
            {
                var stream = streams[i];
                while (current[i] < stream.Length)
                {
                    var tween = stream[current[i]];
                    if (!started[i])
                    {
                        started[i] = true;
                        tween.Start(Target);
                        Notify(TweenEventType.TweenStarted, tween);
                        continue;
                    }

                    if (!tween.DoAction(dt))
                    {
                        break;
                    }

                    Notify(TweenEventType.TweenFinished, tween);
                    current[i]++;
                    started[i] = false;
                    dt = 0f;
                }
                finished &= current[i] >= stream.Length;
            }
            return finished;
        }

        private void Notify(TweenEventType type, Tween tween)
        {
            if (onEvent != null)
            {
                onEvent(new TweenEvent(type, tween));
            }
        }
    }
}
