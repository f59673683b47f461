/*
 * Shown while the player waits for a catch. Setup picks the static or the dynamic effect panel
 * from Model.UseStaticEffectPanel, and other methods switch the boss-fight state, drive the sonar
 * element, toggle the duel chat and play a timed critical-strike animation. Chat clicks on the
 * shared duel window are forwarded to chatItemClicked, because GetSharedWindow is given the Attach
 * and Detach pair that adds and removes that forwarding. Start records the sonar's original parent
 * so that ReloadOnPop can move it back, activate it and reload it.
 */
using Assets.Code.Model;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Minigame;
using Assets.Code.View.Elements.Minigame;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class MinigameWaitForCatchWindow : Window, ISetupable<MinigameWaitForCatchWindow.Model>
    {
        /// <summary>
        /// Seconds after which the critical-strike object is deactivated again.
        /// </summary>
        private const float CRITICAL_STRIKE_ANIMATION_DURATION = 2f;

        [SerializeField]
        private MinigameEffectUsePanel dynamicEffectUsePanel;
        [SerializeField]
        private MinigameStaticEffectUsePanel staticEffectUsePanel;
        [SerializeField]
        private ToggleStateSwitch useStaticEffectPanelSwitch;
        [SerializeField]
        private BossFightMinigameAnimationStateSwitch bossStateSwitch;
        [SerializeField]
        private SonarElementInjector sonarElementInjector;
        [SerializeField]
        private Animator criticalStrikeAnimator;

        public OrderedDelegate<DuelChatItemContentModel> chatItemClicked = new OrderedDelegate<DuelChatItemContentModel>();

        public OrderedDelegate cancelButtonClicked = new OrderedDelegate();

        /// <summary>
        /// Captured in Start. While it is still null, ReloadOnPop skips the sonar reset.
        /// </summary>
        private Transform initialSonarParent;

        /// <summary>
        /// Calls GetSharedWindow on every access and passes Attach and Detach so it can add and
        /// remove the chat forwarding.
        /// </summary>
        private DuelSharedWindow sharedWindow => GetSharedWindow<DuelSharedWindow>(Attach, Detach);

        protected override void Awake()
        {
            base.Awake();

            dynamicEffectUsePanel.Preload();
        }

        protected override void Start()
        {
            base.Start();
            initialSonarParent = sonarElementInjector.transform.parent;
        }

        public void Setup(Model model)
        {
            // Only the chosen panel receives Setup, and the static one also gets all buffs and the
            // championship fishes. The toggle switch then shows the chosen panel.
            if (model.UseStaticEffectPanel)
            {
                staticEffectUsePanel.Setup(model.AllBuffs, model.ActiveBuffs, model.Equipment,
                    model.Duel, model.ChampionshipFishes);
            }
            else
            {
                dynamicEffectUsePanel.Setup(model.ActiveBuffs, model.Equipment, model.Duel);
            }

            useStaticEffectPanelSwitch.Switch(model.UseStaticEffectPanel);
        }

        public void SetupBossFight(bool boss)
        {
            bossStateSwitch.Switch(boss ? BossFightMinigameAnimationStateSwitch.State.BOSS_FIGHT : BossFightMinigameAnimationStateSwitch.State.BASIC);
        }

        public void SetupSonar(SonarModel model)
        {
            sonarElementInjector.Component.Setup(model);
        }

        public void HideSonar()
        {
            sonarElementInjector.gameObject.SetActive(false);
        }

        public void ShowSonarReleaseButton()
        {
            // The release button appears only while the sonar is active and the current minigame
            // has no critical strike.
            if (!sonarElementInjector.Component.IsActive())
            {
                return;
            }
            
            if (!Game.Instance.FishingManager.Minigame.CriticalStrike)
            {
                sonarElementInjector.Component.SetCancelButtonVisibility(true);
            }
        }

        public void SetActiveChat(bool isActive)
        {
            // Without a shared duel window, the chat request is ignored.
            if (sharedWindow == null)
            {
                return;
            }

            if (isActive)
            {
                sharedWindow.ShowChat();
            }
            else
            {
                sharedWindow.HideChat();
            }
        }

        public void ShowCriticalStrike()
        {
            criticalStrikeAnimator.gameObject.SetActive(true);
            criticalStrikeAnimator.SetTrigger("CriticalStrike");

            // Hides the critical-strike object once CRITICAL_STRIKE_ANIMATION_DURATION has passed.
            Timer.AddTask(() =>
            {
                criticalStrikeAnimator.gameObject.SetActive(false);
            }, CRITICAL_STRIKE_ANIMATION_DURATION);
        }

        public override void ReloadOnPop()
        {
            base.ReloadOnPop();

            if (initialSonarParent == null)
            {
                return;
            }

            // Returns the sonar to the parent recorded in Start, reactivates it after HideSonar,
            // and lets it reset itself.
            sonarElementInjector.transform.SetParent(initialSonarParent);
            sonarElementInjector.gameObject.SetActive(true);
            sonarElementInjector.Component.ReloadOnPop();
        }

        private void Attach(DuelSharedWindow window)
        {
            window.chatClicked += chatItemClicked;
        }

        private void Detach(DuelSharedWindow window)
        {
            window.chatClicked -= chatItemClicked;
        }

        public class Model
        {
            public ICollection<BuffModel> AllBuffs;
            public ICollection<BuffModel> ActiveBuffs;
            public EquipmentModel Equipment;
            public DuelModel Duel;
            public bool IsInTutorial;
            public List<string> ChampionshipFishes;
            public bool UseStaticEffectPanel;
        }
    }
}
