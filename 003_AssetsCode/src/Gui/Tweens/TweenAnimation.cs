/*
 * Base for UI animations. Subclasses implement DoRun and call the given callback when done, while
 * Run guards against overlapping and repeated runs and forwards completion to the caller. A
 * subclass can also run another animation several times: in sequence, all at once, or staggered.
 * Those runs can use instantiated copies that are destroyed afterwards, with hooks around each
 * run. Waiting is done by adding a WaitTween to the tween manager.
 */
using Assets.Code.Gui.Tweens;
using Dallato;
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// Options for RunOtherAnimationMultipleTimes. SetParameters fills a fresh Hashtable for each
    /// run. BeforeAnimation and AfterAnimation get the run index, from 0 to Count-1, and the
    /// animation instance actually used.
    /// </summary>
    public class RunAnimationMultipleTimesOptions
    {
        
        public enum CreationMode
        {
            UseOriginal,
            Instantiate,
        }

        public enum OrderMode
        {
            Sequential,
            Consurrent,
            FixedTimeSteps,
        }

        public CreationMode Creation;
        public TweenAnimation TargetAnimation;
        public int Count = 1;
        public OrderMode Order;
        public float TimeBetweenAnimations;
        public Action<int,TweenAnimation, Hashtable> SetParameters;
        public Action<int, TweenAnimation> BeforeAnimation;
        public Action<int, TweenAnimation> AfterAnimation;
    }
    /// <summary>
    /// base class for an animation concerning the UnityGui element
    /// </summary>
    public abstract class TweenAnimation : MonoBehaviour
    {
        /// <summary>
        /// When true, the animation runs at most once per component instance.
        /// </summary>
        [SerializeField]
        private bool onlyOnce = true;
        /// <summary>
        /// Inspector flags: when one is set to true, Update acts on it on the next frame and clears
        /// it.
        /// </summary>
        [SerializeField]
        private bool run = false;
        [SerializeField]
        private bool runAll = false;

        private bool wasRun = false;
        private bool isRunning = false;
        private Action onFinish;



        /// <summary>
        /// runAll runs every TweenAnimation on this object, this one included, and each is subject
        /// to its own guards.
        /// </summary>
        void Update()
        {
            if(run)
            {
                run = false;
                Run();
            }
            if(runAll)
            {
                runAll = false;
                foreach(var a in gameObject.GetComponents<TweenAnimation>())
                {
                    a.Run();
                }
            }
        }


        [StubEditorMethod]
        public void Run()
        {
            Run(new Hashtable(), null);
        }

        public void Run(Hashtable parameters)
        {
            Run(parameters, null);
        }

        public void Run(Action onFinish)
        {
            Run(new Hashtable(), onFinish);
        }

        /// <summary>
        /// Ignored while a run is in progress, and after the first run when onlyOnce is set. wasRun
        /// is set before DoRun, so even a run that never finishes counts.
        /// </summary>
        public void Run(Hashtable parameters, Action onFinish)
        {
            if(!isRunning)
            {
                if(!wasRun || !onlyOnce)
                {
                    wasRun = true;
                    isRunning = true;
                    this.onFinish = onFinish;
                    // DoRun gets OnAnimationFinished rather than the caller's callback. That way
                    // isRunning is cleared first, and the callback may start this animation again.
                    DoRun(parameters, OnAnimationFinished);
                }
            }
        }

        void OnAnimationFinished()
        {
            isRunning = false;
            if(onFinish != null)
            {
                onFinish();
            }
        }

        /// <summary>
        /// Finishes after time seconds, through a WaitTween on this object.
        /// </summary>
        protected void Wait(float time, Action onFinish)
        {
            WaitTween tween = new WaitTween(time);
            TweenManager.Main.Add(gameObject, onFinish, tween);
        }

        /// <summary>
        /// Starts an other tween animation multiple times. THe other animation can be:
        ///  - run sequential
        ///  - run concurrent
        ///  - started at a fixed time step   
        /// 
        /// </summary>
        /// <param name="options"></param>
        /// <param name="onFinish"></param>
        /// <returns></returns>
        protected void RunOtherAnimationMultipleTimes(RunAnimationMultipleTimesOptions options, Action onFinish)
        {
            switch(options.Order)
            {
                case RunAnimationMultipleTimesOptions.OrderMode.Sequential:
                    RunOtherAnimationMultipleTimesSequentional(options, onFinish);
                    break;
                // Concurrent and FixedTimeSteps share one path and differ only in the start delay.
                case RunAnimationMultipleTimesOptions.OrderMode.Consurrent:
                case RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps:
                    RunOtherAnimationMultipleTimesConcurrent(options, onFinish);
                    break;
            }


        }

        void RunOtherAnimationMultipleTimesSequentional(RunAnimationMultipleTimesOptions options, Action onFinish)
        {
            // Counts the started runs. The closure reads it on each call, so for Count 3 the runs
            // go 0, 1, 2 and onFinish follows the third.
            int counter = 0;

            Action runNextIfNeeded = null;
            runNextIfNeeded = () =>
            {
                if(counter >= options.Count)
                {
                    onFinish();
                    return;
                }
                Debug.LogError("RUN NEXT " + counter);
                var index = counter++;
                var otherAnimation = GetTweenAnimaiton(options);
                Hashtable parameters;
                BeforeAnimation(options, index, otherAnimation, out parameters);

                otherAnimation.Run(parameters, () =>
                {
                    AfterAnimation(options, index, otherAnimation);
                    // After each run completes, the code waits TimeBetweenAnimations before the
                    // next check. That gap also follows the last run, before onFinish.
                    Wait(options.TimeBetweenAnimations, runNextIfNeeded);
                });
            };
            runNextIfNeeded();
        }

        void RunOtherAnimationMultipleTimesConcurrent(RunAnimationMultipleTimesOptions options, Action onFinish)
        {
            Semaphore sem = new Semaphore(0);
            for(int i = 0;i < options.Count;i++)
            {
                sem.Increament();

                // FixedTimeSteps staggers the starts: with 0.5 s, runs start at 0, 0.5 and 1.0 s.
                // Concurrent starts all of them after 0 s. Starts are not chained to finishes.
                var time = (options.Order == RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps) ? i * options.TimeBetweenAnimations : 0;
                // Copied because the for-loop variable is shared by all iterations; the lambdas
                // run later and would otherwise see its final value.
                int index = i;
                Wait(time, () =>
                {
                    var otherAnimation = GetTweenAnimaiton(options);
                    Hashtable parameters = null;
                    BeforeAnimation(options, index, otherAnimation, out parameters);

                    otherAnimation.Run(parameters, () =>
                    {
                        AfterAnimation(options, index, otherAnimation);
                        sem.Decreament();
                    });
                });
            }

            sem.OnRelease(true, onFinish);
        }

        TweenAnimation GetTweenAnimaiton(RunAnimationMultipleTimesOptions options)
        {
            if(options.Creation == RunAnimationMultipleTimesOptions.CreationMode.UseOriginal)
            {
                return options.TargetAnimation;
            }

            // The copy is parented here, then its local scale, rotation and position are set to
            // the template's, so it sits at the template's local pose under this object. SetActive
            // lets an inactive template be used.
            var newAnimationObject = Instantiate(options.TargetAnimation.gameObject, transform, true);
            newAnimationObject.transform.localScale = options.TargetAnimation.transform.localScale;
            newAnimationObject.transform.localRotation = options.TargetAnimation.transform.localRotation;
            newAnimationObject.transform.localPosition = options.TargetAnimation.transform.localPosition;
            newAnimationObject.SetActive(true);


            return newAnimationObject.GetComponent<TweenAnimation>();
        }

        void BeforeAnimation(RunAnimationMultipleTimesOptions options, int index, TweenAnimation animation, out Hashtable parameters)
        {
            // Stays null when no SetParameters is given, and Run then passes null on to DoRun.
            parameters = null;
            if(options.SetParameters != null)
            {
                parameters = new Hashtable();
                options.SetParameters(index, animation, parameters);
            }
            if(options.BeforeAnimation != null)
            {
                options.BeforeAnimation(index, animation);
            }
        }

        void AfterAnimation(RunAnimationMultipleTimesOptions options, int index, TweenAnimation animation)
        {
            if(options.AfterAnimation != null)
            {
                options.AfterAnimation(index, animation);
            }

            // Instances are destroyed after the AfterAnimation hook, so the hook still sees a live
            // object.
            if(options.Creation == RunAnimationMultipleTimesOptions.CreationMode.Instantiate)
            {
                Destroy(animation.gameObject);
            }
        }



        protected abstract void DoRun(Hashtable parameters, Action onFinish);
    }
}
