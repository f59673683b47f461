/*
 * Switches a panel between named property groups with a hide, init and show cycle. Setup is the
 * entry point. The first call places every target directly. Later calls tween the current group's
 * targets away, run that group's registered init delegate with the new model, then tween the
 * targets back in. The state and the current and pending group and model are shared across these
 * steps, and tween ids are kept so a later Setup can cancel a running cycle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Dallato;
using Dallato.Options;

namespace Assets.Code.Gui
{
    public class StateAnimation : MonoBehaviour
    {
        public enum AnimationType { Move, Color, Code }

        [Serializable]
        public class AnimatedProperty
        {
            public AnimationType Type = AnimationType.Move;
            public Widget Target;
            public Vector3Option MoveDirection = new Vector3Option();
            public FloatOption MoveDistance = new FloatOption();
            public string CustomName = "";
            public CustomData Custom = new CustomData();

            /// <summary>
            /// Code-type hooks: Init places the widget shown or hidden without animation, while
            /// Show and Hide return the tweens to run.
            /// </summary>
            public class CustomData
            {
                public CustomInitDelegate Init;
                public GenerateTweenDelegate Show, Hide;
            }
        }

        [Serializable]
        public class PropertyGroup
        {
            public string Name = "";
            public List<AnimatedProperty> Properties;
        }

        public delegate bool CompareDelegate<T>(T o1, T o2);
        private delegate bool CompareDelegate(object o1, object o2);

        public delegate void InitDelegate<T>(T model, Action onFinish);
        private delegate void InitDelegate(object model, Action onFinish);

        public delegate List<Tween> GenerateTweenDelegate(Widget widget);
        public delegate void CustomInitDelegate(Widget widget, bool visible);

        enum State { Idle, Hiding, Init, Showing }

        public OrderedDelegate<StateAnimation> Shown = new OrderedDelegate<StateAnimation>();
        public OrderedDelegate<StateAnimation> StopBeShown = new OrderedDelegate<StateAnimation>();
        [SerializeField]
        private List<PropertyGroup> propertyGroups;

        [SerializeField]
        private Vector3 moveDirection = new Vector2(-1, 0);
        [SerializeField]
        private float moveDistance = 1;
        [SerializeField]
        private AnimationCurve hideDynamic;
        [SerializeField]
        private AnimationCurve showDynamic;
        [SerializeField]
        private float hideTime = 1;
        [SerializeField]
        private float showTime = 1;
        [SerializeField]
        private bool canInterruptHide = true;

        private string currentGroup = "";
        private string nextGroup = "";
        private bool wasInitialized = false;

        /// <summary>
        /// The default is reference equality, since both operands are typed object;
        /// SetupComparasion replaces it.
        /// </summary>
        private CompareDelegate comparasion = (o1, o2) => o1 == o2;

        private Dictionary<string, InitDelegate> init = new Dictionary<string, InitDelegate>();

        /// <summary>
        /// Filled once in Initialize from each target's starting world position; these are the
        /// shown and hidden ends of Move tweens.
        /// </summary>
        private Dictionary<Widget, Vector3> initPositions = new Dictionary<Widget, Vector3>();
        private Dictionary<Widget, Vector3> invisiblePositions = new Dictionary<Widget, Vector3>();

        private object currentModel;
        private object nextModel;
        private State state;

        /// <summary>
        /// Ids of the current hide or show entries in TweenManager, kept so CancelAllTweens can
        /// stop them.
        /// </summary>
        private List<int> runningTweens = new List<int>();

        /// <summary>
        /// Takes the first Code property in each group, so a match in a later group replaces an
        /// earlier one; a null name matches any Code property, and null is returned when nothing
        /// matches.
        /// </summary>
        public AnimatedProperty.CustomData GetCustomProperty(string customName = null)
        {
            AnimatedProperty.CustomData result = null;

            propertyGroups.ForEach(g => {
                AnimatedProperty p = g.Properties.Find(property => property.Type == AnimationType.Code && (customName == null || property.CustomName == customName));

                if (p != null)
                {
                    result = p.Custom;
                }
            });

            return result;
        }
        
        public void Setup<T>(string groupName, T model, bool forceAnimation = false) where T : class
        {
            // The first call only places targets and runs init, with no tweens.
            if (!wasInitialized)
            {
                Initialize(groupName, model);
                return;
            }

            // Same group and equal model: nothing to do while idle or showing; during init, or
            // during a hide that may be interrupted, the running tweens are dropped and the same
            // content is shown again.
            if (!ShouldChangeContent(groupName, model) && !forceAnimation)
            {
                if (state == State.Idle || state == State.Showing)
                {
                    return;
                }

                if (canInterruptHide || state != State.Hiding)
                {
                    CancelAllTweens();
                    Show();
                    return;
                }
            }

            // Reached on a change, a forced run or an uninterruptible hide; if a hide is already
            // running, OnHidden picks up this newer group and model.
            nextGroup = groupName;
            nextModel = model;

            if (state != State.Hiding)
            {
                CancelAllTweens();
                StopBeShown.Invoke(this);
                Hide();
            }

        }

        private void Initialize<T>(string groupName, T model) where T : class
        {
            PropertyGroup currentPropertyGroup = propertyGroups.Find(g => g.Name == groupName);

            // The positions targets have at this moment become their shown positions; targets
            // listed in the requested group start shown, all others hidden.
            propertyGroups.ForEach(g => {
                g.Properties.ForEach(p =>
                {
                    p.Target.Revalidate();
                    initPositions[p.Target] = p.Target.transform.position;
                    // Example: a MoveDirection of (-2, 0, 0) normalizes to (-1, 0, 0), so with a
                    // distance of 3, a target at (5, 1, 0) gets a hidden position of (2, 1, 0).
                    invisiblePositions[p.Target] = p.Target.transform.position + p.MoveDirection.GetValue(moveDirection).normalized * p.MoveDistance.GetValue(moveDistance);

                    bool visible = currentPropertyGroup.Properties.Find(_p => _p.Target == p.Target) != null;
                    InitProperty(p, visible);
                });
            });

            wasInitialized = true;

            Init(groupName, model);
        }

        public void SetupComparasion<T>(CompareDelegate<T> comparasion) where T : class
        {
            // Arguments are cast to T, so every non-null model passed to Setup must be a T.
            this.comparasion = (o1, o2) => comparasion((T)o1, (T)o2);
        }

        public void SetupInitDelegate<T>(string groupName, InitDelegate<T> init) where T : class
        {
            this.init[groupName] = (m, a) => init((T)m, a);
        }

        /// <summary>
        /// Overload for synchronous init: the finish callback runs right after init returns.
        /// </summary>
        public void SetupInitDelegate<T>(string groupName, Action<T> init) where T : class
        {
            this.init[groupName] = (m, a) =>
            {
                init((T)m);
                a();
            };
        }

        private bool ShouldChangeContent<T>(string groupName, T model)
        {
            if (!wasInitialized)
            {
                return false;
            }

            if (groupName != currentGroup)
            {
                return true;
            }

            // A null model on either side always counts as a change.
            return currentModel == null || model == null || !comparasion(currentModel, model);
        }

        private void CancelAllTweens()
        {
            runningTweens.ForEach(id => TweenManager.Main.Cancel(id));
            runningTweens.Clear();
        }

        private void Hide()
        {
            state = State.Hiding;

            // Hides the group still on screen, not the requested one, and passes OnHidden on as
            // the finish action.
            RunTweenForEarchProperty(propertyGroups.Find(_g => _g.Name == currentGroup), p =>
            {
                return GenerateHideTween(p);
            },
            OnHidden);
        }

        private void OnHidden()
        {
            Init(nextGroup, nextModel, true);
        }

        private void Init(string groupName, object model, bool playShowAnimation = false)
        {
            // Current content switches before any init delegate finishes, so later comparisons use
            // the new model.
            currentGroup = groupName;
            currentModel = model;
            state = State.Init;

            InitDelegate initDelegate;
            init.TryGetValue(groupName, out initDelegate);

            if (initDelegate == null)
            {
                if (playShowAnimation)
                {
                    Show();
                }
            }
            else
            {
                // Without animation, finishing init just returns to Idle; with animation, it
                // starts Show.
                Action callback = () => state = State.Idle;

                if(playShowAnimation)
                {
                    callback = Show;
                }

                initDelegate(model, callback);
            }
        }

        private void Show()
        {
            state = State.Showing;

            RunTweenForEarchProperty(propertyGroups.Find(_g => _g.Name == currentGroup), p =>
            {
                return GenerateShowTween(p);
            },
            () =>
            {
                // Idle is set before Shown fires, so a listener calling Setup sees the cycle as
                // finished.
                state = State.Idle;
                Shown.Invoke(this);
            });
        }

        private void RunTweenForEarchProperty(PropertyGroup g, Func<AnimatedProperty, List<Tween>> createTween, Action onFinish)
        {
            // The counter is raised by the property count, and each entry gets sem.Decreament as
            // its completion callback, so onFinish, registered through OnRelease, is tied to all
            // of the group's entries completing.
            Semaphore sem = new Semaphore(0);
            sem.Increament(g.Properties.Count);
            
            g.Properties.ForEach(p =>
            {
                // All tweens of one property run as one TweenManager entry on its target widget.
                int id = TweenManager.Main.Add(p.Target, sem.Decreament, createTween(p).ToArray());
                runningTweens.Add(id);
            });

            sem.OnRelease(true, onFinish);
        }

        private void InitProperty(AnimatedProperty property, bool visible)
        {
            switch(property.Type)
            {
                case AnimationType.Move:
                    property.Target.SetWorldPosition(visible ? initPositions[property.Target] : invisiblePositions[property.Target]);
                    property.Target.Revalidate();
                    break;
                case AnimationType.Color:
                    property.Target.Color = visible ? Color.white : new Color(1, 1, 1, 0);
                    break;
                case AnimationType.Code:
                    property.Custom.Init(property.Target, visible);
                    break;
            }
        }

        private List<Tween> GenerateHideTween(AnimatedProperty property)
        {
            List<Tween> tween = new List<Tween>();

            // Move goes to the hidden position and Color fades alpha to 0, both over hideTime;
            // Code adds whatever its Hide delegate returns.
            switch(property.Type)
            {
                case AnimationType.Move:
                    tween.Add(new PositionTween(TweenPositionMode.DallatoGlobal, invisiblePositions[property.Target], hideTime, true, showDynamic.Evaluate));
                    break;
                case AnimationType.Color:
                    tween.Add(new AlphaTween(TweenColorMode.DallatoWidget, 0, hideTime, true, hideDynamic.Evaluate));
                    break;
                case AnimationType.Code:
                    tween.AddRange(property.Custom.Hide(property.Target));
                    break;
            }

            return tween;
        }

        private List<Tween> GenerateShowTween(AnimatedProperty property)
        {
            List<Tween> tween = new List<Tween>();

            // Mirror of the hide case: back to the stored start position, to alpha 1, or to the
            // Show delegate's tweens, over showTime.
            switch (property.Type)
            {
                case AnimationType.Move:
                    tween.Add(new PositionTween(TweenPositionMode.DallatoGlobal, initPositions[property.Target], showTime, true, showDynamic.Evaluate));
                    break;
                case AnimationType.Color:
                    tween.Add(new AlphaTween(TweenColorMode.DallatoWidget, 1, showTime, true, showDynamic.Evaluate));
                    break;
                case AnimationType.Code:
                    tween.AddRange(property.Custom.Show(property.Target));
                    break;
            }

            return tween;
        }
    }
}
