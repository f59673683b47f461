/*
 * Plays the level-up animation with the new level and up to one reward per slot, then closes.
 * Closing goes through a counter created with 2 whose release callback closes the window. One
 * decrement comes from NotifyRewardClaimed, and the other from a delayed task after the animator
 * enters its finished state. Clicking the blende cancels that task and closes at once.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using System;
using Assets.Code.Controllers.Animators;
using UnityEngine;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Utils;
using Assets.Code.Enums;

namespace Assets.Code.View.Windows
{
    public class LevelUpAnimationWindow : Window, ISetupable<LevelUpModel>
    {
        [SerializeField] private Animator animator;
        [SerializeField] private TextContent levelText;
        [SerializeField] private ElementVisibilityStateSwitch visibilityStateSwitch;
        [SerializeField] private ButtonInjector blende;
        [SerializeField] private IconPackElementInjector[] rewards;
        [SerializeField] private PackLayout rewardPackLayout;

        private int timerTaskId;
        private Semaphore sem;

        protected override void Awake()
        {
            base.Awake();
            blende.clicked += OnBlendeClicked;
            sem = new Semaphore(2);
            sem.OnRelease(OnCloseButtonClicked);
        }

        public void Setup(LevelUpModel model)
        {
            levelText.Text = model.Level.ToString();

            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnStateEnter;

            Timer.AddTask(() => {
                if(visibilityStateSwitch != null) {
                    visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
                }
            }, 0.1f);

            for(int i = 0; i < rewards.Length; i++)
            {
                // Slots beyond the reward count are hidden. With three slots and two items, slots
                // 0 and 1 are filled and slot 2 is deactivated.
                if(i < model.Reward.Summary.Items.Count)
                {
                    rewards[i].gameObject.SetActive(true);
                    rewards[i].Component.Setup(model.Reward.Summary.Items[i]);
                }
                else
                {
                    rewards[i].gameObject.SetActive(false);
                }
            }

            // Runs after the loop so the layout is recomputed with the final set of active slots.
            rewardPackLayout.Revalidate();
        }

        public void NotifyRewardClaimed()
        {
            sem.Decreament();
        }

        private void OnStateEnter(int hash)
        {
            if(hash == Animator.StringToHash("FinishedState"))
            {
                visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
                // The task id is kept so a blende click can cancel the pending decrement before
                // closing directly.
                timerTaskId = Timer.AddTask(sem.Decreament, 0.35f);
            }
        }

        public void OnBlendeClicked()
        {
            Timer.RemoveTask(timerTaskId);
            OnCloseButtonClicked();
        }
    }
}
