using System.Collections.Generic;
using Assets.Code.View.Injectors;
using UnityEngine;

namespace Assets.Code.Gui.TabLayouts
{
    /// <summary>
    /// Radio buttons with transitions
    /// </summary>
    /// <typeparam name="TButton"></typeparam>
    /// <typeparam name="TButtonInjector"></typeparam>
    public class TabLayoutWithTransition<TButton, TButtonInjector> : DynamicRadioButtons<TButton, TButtonInjector> where TButton : Button where TButtonInjector : TemplatedButtonInjector<TButton>
    {
        /// <summary>
        /// Transition from one to another
        /// </summary>
        /// <param name="previous"></param>
        /// <param name="next"></param>
        /// <param name="percent"></param>
        public delegate void OnTransition(object previous, object next, float percent);

        /// <summary>
        /// Called on when tansition starts
        /// </summary>
        protected OnTransition onStartTransition;

        /// <summary>
        /// Called on when tansition continues
        /// </summary>
        protected OnTransition onContinueTransition;

        /// <summary>
        /// Called on when tansition finishes
        /// </summary>
        protected OnTransition onFinishTransition;

        /// <summary>
        /// Time in seconds it takes to transit from one item to another
        /// </summary>
        protected float transitionDuration = 0.2f;

        /// <summary>
        /// Transition speed mapping. If it's linear, then it's done with constant speed.
        /// If it's not linear transition function starts with 0 "velocity", then accelerates and finally decelerates such that the "velocity" is 0 at the end. Like easeInOut basically.
        /// </summary>
        protected bool linearTransition = true;

        /// <summary>
        /// True if we're currently in transition
        /// </summary>
        private bool transitionActive = false;

        /// <summary>
        /// Time in seconds when the transition started
        /// </summary>
        private float transitionStart;

        /// <summary>
        /// Queued up commands
        /// </summary>
        private Queue<object> commands = new Queue<object>();

        /// <summary>
        /// Previously selected item
        /// </summary>
        private object previousTab;

        /// <summary>
        /// Currently selected item
        /// </summary>
        private object currentTab;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TabLayoutWithTransition()
        {
            //Add basic transition events
            OnSetup.Add(1, (btns) =>
            {
                // Setup resets state so the next selection applies immediately, unless commands
                // are still queued.
                currentTab = null;
                previousTab = null;
                transitionActive = false;
            });
            OnImmediateSelection.Add(1, (btns, obj) =>
            {
                // Immediate selections skip the queue. Changed selections animate unless this is
                // the first selection with nothing pending. Reselecting the current tab is
                // ignored.
                addTransition(obj, true);
            });
            OnSelectionChanged.Add(1, (btns, obj) =>
            {
                addTransition(obj, false);
            });
        }
        #endregion

        #region Transition methods
        /// <summary>
        /// Adds transition methods
        /// </summary>
        /// <param name="data">Data about what object to select after transition</param>
        public void addTransition(object data, bool noTransition)
        {
            //Check whether the transition is valid
            if (currentTab == null || !currentTab.Equals(data))
            {
                //Start transition or instant change
                if (noTransition || (currentTab == null && !transitionActive && commands.Count == 0))
                    immediateTransition(data);
                else
                    commands.Enqueue(data);
            }
        }

        /// <summary>
        /// Use only when instantiating elements
        /// </summary>
        /// <param name="data"></param>
        private void immediateTransition(object data)
        {
            // Cancel transition and clear queue
            if (transitionActive)
            {
                // Ends a running transition first, so listeners see its finish before the new
                // start.
                transitionActive = false;
                if (onFinishTransition != null)
                    onFinishTransition(previousTab, currentTab, 100);
            }
            // Pending commands are dropped; the immediate target wins.
            commands.Clear();

            previousTab = currentTab;
            currentTab = data;

            // Instant changes report 100 to both start and finish; percentages run from 0 to 100,
            // not from 0 to 1.
            if (onStartTransition != null)
                onStartTransition(previousTab, currentTab, 100);

            if (onFinishTransition != null)
                onFinishTransition(previousTab, currentTab, 100);
        }

        /// <summary>
        /// Called to disable unused stuff
        /// </summary>
        /// <param name="data"></param>
        /// <param name="visible"></param>
        protected override void SetPrefabVisible(object data, bool visible)
        {

        }

        private float calculateTransitionPercent(float duration, float desiredDuration, bool linear)
        {
            // Example with 0.2 s: at 0.05 s this gives 25 linear or 6.25 eased; at 0.15 s it gives
            // 75 linear or 93.75 eased.
            if (duration >= desiredDuration)
            {
                return 100;
            }
            else
            {
                var percent = duration / desiredDuration;
                if (!linear)
                {
                    // Cubic ease-in-out: the two halves meet at 0.5 and have zero slope at 0 and
                    // at 1.
                    percent = percent < 0.5 ? 4f * percent * percent * percent : (percent - 1) * (2 * percent - 2) * (2 * percent - 2) + 1;
                }
                // Clamps the result into 0 to 100.
                return Mathf.Min(100,Mathf.Max(0,percent * 100));
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Called on update
        /// </summary>
        protected virtual void Update()
        {
            // Update currently playing transition
            if (transitionActive)
            {
                // Uses real time, so Time.timeScale neither slows nor pauses transitions.
                var duration = Time.realtimeSinceStartup - transitionStart;
                if (duration >= transitionDuration)
                {
                    // The last frame calls only onFinishTransition with 100, never
                    // onContinueTransition.
                    transitionActive = false;
                    if (onFinishTransition != null)
                        onFinishTransition(previousTab, currentTab, 100);
                }
                else if (onContinueTransition != null)
                {
                    var percentage = calculateTransitionPercent(duration, transitionDuration, linearTransition);
                    onContinueTransition(previousTab, currentTab, percentage);
                }
            }
            else if(commands.Count > 0) //Start new transition if possible
            {
                // At most one queued command starts per frame, and only on a frame after the
                // previous transition finished, so queued tabs play in order.
                previousTab = currentTab;
                currentTab = commands.Dequeue();

                // Start reports 0; the clock starts after the start callback returns.
                if (onStartTransition != null)
                    onStartTransition(previousTab, currentTab, 0);

                transitionActive = true;
                transitionStart = Time.realtimeSinceStartup;
            }
        }
        #endregion
    }
}
