/*
 * Relays Unity animation events to one-shot callbacks. The parameterless methods named like the
 * constants can be targets of animation events, and each passes its name to OnEvent. OnEvent runs
 * every handler registered for that name and then drops them. Register adds a handler and
 * schedules its removal after the timeout through Timer, so a handler not triggered in time is
 * discarded.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Utils;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class AnimatorEvents : MonoBehaviour
    {
        public const string CustomEvent1 = "AnimatorEvents_CustomEvent1";
        public const string CustomEvent2 = "AnimatorEvents_CustomEvent2";
        public const string CustomEvent3 = "AnimatorEvents_CustomEvent3";
        public const string StartEvent = "AnimatorEvents_OnStart";
        public const string FinishedEvent = "AnimatorEvents_OnFinish";
        private List<Data> data = new List<Data>();

        private void AnimatorEvents_CustomEvent1()
        {
            this.OnEvent("AnimatorEvents_CustomEvent1");
        }

        private void AnimatorEvents_CustomEvent2()
        {
            this.OnEvent("AnimatorEvents_CustomEvent2");
        }

        private void AnimatorEvents_CustomEvent3()
        {
            this.OnEvent("AnimatorEvents_CustomEvent3");
        }

        private void AnimatorEvents_OnFinish()
        {
            this.OnEvent("AnimatorEvents_OnFinish");
        }

        private void AnimatorEvents_OnStart()
        {
            this.OnEvent("AnimatorEvents_OnStart");
        }

        protected void OnEvent(string methodName)
        {
            // Handlers run in registration order before any are removed, so each matching one
            // fires once.
            this.data.ForEach(d => { if (d.methodName == methodName) { d.handler(); } });
            this.data.RemoveAll(d => d.methodName == methodName);
        }

        public void Register(string methodName, float timeout, Action onEvent)
        {
            if (onEvent != null)
            {
                Data _item = new Data {
                    methodName = methodName,
                    timeout = timeout,
                    handler = onEvent
                };
                this.data.Add(_item);
                // The closure removes this exact entry. If the event already removed it, Remove
                // finds nothing.
                Timer.AddTask(() => {
                    this.data.Remove(_item);
                }, timeout, false);
            }
        }

        private class Data
        {
            public string methodName;
            public Action handler;
            public float timeout = -1f;
        }
    }
}
