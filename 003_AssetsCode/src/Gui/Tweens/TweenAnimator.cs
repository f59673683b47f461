/*
 * Drives a Unity Animator by name. DoRun looks up a configured entry, sets its triggers and
 * parameters on the target's Animator, and schedules the finish after a fixed time. When no entry
 * has that name, or the object has no Animator, it finishes immediately.
 */
using Assets.Code.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class TweenAnimator : AdvancedAnimator
    {

        [Serializable]
        public class TweenData
        {
            public string Name;
            /// <summary>
            /// Seconds, default 20, passed with onFinish to Timer.AddTask.
            /// </summary>
            public float DestroyTime = 20;
            public List<string> Triggers;
            public SerializableDictionary<string, bool> Bools;
            public SerializableDictionary<string, int> Ints;
            public SerializableDictionary<string, float> Floats;
        }

        [SerializeField]
        List<TweenData> tweenAnimations;


        protected override void DoRun(GameObject go, string animationName, Hashtable parameters, Action onFinish)
        {
            // List.Find returns the first entry with that name.
            var trans = tweenAnimations.Find(t => t.Name == animationName);

            if(trans == null)
            {
                if(onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            var animator = go.GetComponent<Animator>();

            if(animator == null)
            {
                if(onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            SetupParameters(trans, animator);
            // Completion is not read from the Animator; onFinish is handed to Timer.AddTask with
            // DestroyTime.
            Timer.AddTask(onFinish, trans.DestroyTime, false);
        }

        /// <summary>
        /// Null collections are skipped. Triggers are set first, then bools, ints and floats, all
        /// within this one call.
        /// </summary>
        void SetupParameters(TweenData data, Animator animator)
        {
            if(data.Triggers != null)
            {
                foreach(var t in data.Triggers)
                {
                    animator.SetTrigger(t);
                }
            }

            if(data.Bools != null)
            {
                foreach(var p in data.Bools)
                {
                    animator.SetBool(p.Key, p.Value);
                }
            }
            if(data.Ints != null)
            {
                foreach(var p in data.Ints)
                {
                    animator.SetInteger(p.Key, p.Value);
                }
            }
            if(data.Floats != null)
            {
                foreach(var p in data.Floats)
                {
                    animator.SetFloat(p.Key, p.Value);
                }
            }
        }
    }
}
