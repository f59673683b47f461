/*
 * Shows a lock badge with the unlock level and, on tap or request, a hint bubble whose text names
 * that level. Setup must run before ShowBubble, since the bubble reads the stored model.
 * ShowUnlockAnimation triggers the animator and deactivates the object after two seconds through a
 * timer task that is removed when the object is destroyed.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Utils;
using Assets.Code.View.Tutorial;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.Gui
{
    using State = HintBubbleStateSwitch.State;

    public class LockerFeatureElement : MonoBehaviour
    {
        private LockFeatureModel model;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private TextContent levelText;

        [SerializeField]
        private TooltipElementInjector hintBubble;

        private int timerTaskId;

        public void Setup(LockFeatureModel lockFeatureModel)
        {
            model = lockFeatureModel;
            levelText.Text = lockFeatureModel.UnlockLevel.ToString();
        }

        public void ShowBubble()
        {
            // The hint's lockit text is used as a format string with the unlock level as its first
            // argument; the bubble side comes from the automatically chosen position.
            hintBubble.Component.SetupModels(new object[]
                {
                   String.Format(model.Hint.GetLockit(), model.UnlockLevel.ToString()),
                   Convert(TutorialElementHelper.AutoChoosePosition(gameObject))
                    
                });
            hintBubble.Component.Show();
            Sound.PlaySoundEffect(SoundName.PRESS_BUTTON_2, false);
        }

        public void ShowUnlockAnimation()
        {
            animator.SetTrigger("unlock");
            // Deactivation waits two seconds so the unlock animation can play first.
            timerTaskId = Timer.AddTask(() => { gameObject.SetActive(false); }, 2f, false);
        }

        private void Awake()
        {
            Util.GetGestureHandlers(gameObject).tap.Add(Show);
        }

        void OnDestroy()
        {
            // Removing the task keeps the timer from deactivating a destroyed object.
            Timer.RemoveTask(timerTaskId);
        }

        private bool Show(global::Dallato.Input.Events.TapInfo ti)
        {
            ShowBubble();
            return true;
        }

        /// <summary>
        /// Turns the chosen screen position into the bubble state, mostly the opposite corner or
        /// side, so LeftBottom gives RIGHT_TOP; unknown modes throw ArgumentException.
        /// </summary>
        private static State Convert(PositionMode mode)
        {
            switch (mode)
            {
                case PositionMode.LeftBottom:
                    return State.RIGHT_TOP;
                case PositionMode.RightBottom:
                    return State.LEFT_TOP;
                case PositionMode.LeftTop:
                    return State.RIGHT_BOTTOM;
                case PositionMode.RightTop:
                    return State.LEFT_BOTTOM;
                case PositionMode.MiddleTop:
                    return State.BOTTOM;
                case PositionMode.MiddleBottom:
                    return State.TOP;
                case PositionMode.MiddleLeft:
                    return State.RIGHT;
                case PositionMode.MiddleRight:
                    return State.LEFT;
                case PositionMode.LeftBottomSide:
                    return State.LEFT;
                case PositionMode.RightBottomSide:
                    return State.LEFT;
                case PositionMode.LeftTopSide:
                    return State.RIGHT;
                case PositionMode.RightTopSide:
                    return State.RIGHT;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
