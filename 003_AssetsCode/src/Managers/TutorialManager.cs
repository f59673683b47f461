/*
 * Tracks the player's tutorial state and drives tutorial requests and lure hints. Player info from
 * the server or from the profile reply goes through OnPlayerInfo into OnTutorialInfo. Lure
 * upgrade, lure equip and lure selection events call NotifyChanged on the held TutorialModel so
 * watchers re-read it. Ministep claims, difficulty choice and skip go through SendGeneralRequest,
 * and each reply handler runs OnGeneralReply before any caller callback. The lure properties build
 * on each other: NextFishToCatch finds the lure the current objective needs, FishToUpgrade and
 * FishToEquip filter it by status, and FishToSelect picks between them while ignoring the already
 * selected lure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.CommonUtils.Rest;
using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Popups;

namespace Assets.Code.Managers
{
    public class TutorialManager : AbstractRequestGameManager
    {
        private const string TAG = "TutorialManager";

        /// <summary>
        /// Null until a tutorial is set; the event handlers below only notify it when present.
        /// </summary>
        private TutorialModel tutorial;

        /// <summary>
        /// Only one pending ministep callback is kept, so a second claim before the first reply
        /// replaces it.
        /// </summary>
        private Action onFrontendMinistepFinished;
        private Action onSkipFinished;

        /// <summary>
        /// Cache for LureToUpgrade, filled by the lureUpgraded handler added in OnCreated or lazily
        /// from the backpack, and reset by ClearLureToUpgrade.
        /// </summary>
        private LureModel lureToUpgrade;

        /// <summary>
        /// Lure the player picked; FishToSelect returns null when its candidate is this same lure.
        /// </summary>
        private LureModel selectedLure;

        public override void OnGameStarted() {
            base.OnGameStarted();

            // Both listeners end in OnTutorialInfo, since OnPlayerInfo forwards an embedded
            // tutorial there.
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<Tutorial>.ResponseAfterPlayerInit(OnTutorialInfo, Game.PlayerManager, Game.ConnectionManager);

            Game.PlayerManager.initData += InitData;

            Game.PlayerManager.initialized += OnTutorialUpdated;

            Game.LureManager.lureUpgraded += OnLureUpgraded;
            Game.LureManager.lureEquiped += OnLureEquiped;
        }

        public TutorialModel Tutorial
        {
            get { return tutorial; }
        }

        /// <summary>
        /// Null when IsTutorialAvailable is false, so callers must null-check before reading Id.
        /// </summary>
        public TutorialStepModel CurrentTutorialStep
        {
            get
            {
                if (!IsTutorialAvailable)
                {
                    return null;
                }
                return Tutorial.CurrentStep;
            }
        }

        public TutorialMiniStepModel CurrentTutorialMiniStep
        {
            get
            {
                if (!IsTutorialAvailable || Tutorial == null)
                {
                    return null;
                }
                return Tutorial.CurrentMiniStep;
            }
        }

        private Model.Content.Tutorial.TutorialContentModel DefaultTutorialContentModel
        {
            get { return null; }
        }

        public override void OnCreated()
        {
            base.OnCreated();
            Game.LureManager.lureUpgraded += l => lureToUpgrade = l;
        }

        private void OnLureEquiped(LureModel lureModel)
        {
            if (tutorial != null)
            {
                tutorial.NotifyChanged();
            }
        }

        private void OnLureUpgraded(LureModel lureModel)
        {
            if (tutorial != null)
            {
                tutorial.NotifyChanged();
            }
        }

        public bool IsTutorialAvailable
        {
            get { return DefaultTutorialContentModel != null; }
        }

        private void InitData(MyProfileReply myProfileReply)
        {
            OnPlayerInfo(myProfileReply.playerInfo);
        }


        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            if (playerInfo.tutorial != null)
                OnTutorialInfo(playerInfo.tutorial);
        }

        private void OnTutorialInfo(Tutorial msg)
        {
        }

        /// <summary>
        /// Claims the current ministep by its Id; with no current ministep the callback still runs
        /// at once, so callers can chain on it either way.
        /// </summary>
        public void ClaimFrontendMinistep(Action onFinish = null)
        {
            TutorialMiniStepModel miniStep = CurrentTutorialMiniStep;
            if (miniStep == null)
            {
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }
            ClaimFrontendMinistep(miniStep.Id, onFinish);
        }
        
        public void ChooseDifficulty(bool hard, Action onFinish)
        {
            // Tutorial must be non-null here, because its Id is read while the request is built.
            SendGeneralRequest<SetDifficultyRequest, SetDifficultyReply>(new SetDifficultyRequest {id = Tutorial.Id, hard = hard}, reply =>
            {
                OnGeneralReply<SetDifficultyReply>();
                if (onFinish != null)
                {
                    onFinish();
                }
            });
            
        }

        public void ClaimFrontendMinistep(string id, Action onFinish = null)
        {
            // Stored before sending so OnClaimReply can run it when the server replies.
            onFrontendMinistepFinished = onFinish;
            SendGeneralRequest<ClaimFrontendTutorialMinistepRequest, ClaimFrontendTutorialMinistepReply>(new ClaimFrontendTutorialMinistepRequest {ministepId = id},
                OnClaimReply);
        }

        /// <summary>
        /// Runs OnGeneralReply with the result first, then the stored callback whatever that result
        /// was.
        /// </summary>
        private void OnClaimReply(ClaimFrontendTutorialMinistepReply reply)
        {
            OnGeneralReply<ClaimFrontendTutorialMinistepReply>(reply.result);
            if (onFrontendMinistepFinished != null)
            {
                onFrontendMinistepFinished();
            }
        }


        private void OnOnCallback()
        {
        }

        private void OnFailCallback()
        {
        }

        private void OnTutorialUpdated()
        {
        }

        private IEnumerator WaitForMain()
        {
            yield return null;
        }

        public bool IsInTutorial
        {
            get
            {
                return Tutorial != null && Tutorial.IsActive;
            }
        }

        /// <summary>
        /// True when there is no tutorial, when it is inactive, or when the current step is the
        /// tutorial's SkipStep.
        /// </summary>
        public bool FirstPartFinished
        {
            get
            {
                return Tutorial == null || !Tutorial.IsActive || CurrentTutorialStep.Id == Tutorial.SkipStep;
            }
        }

        public bool HasChampionship
        {
            get
            {
                return Tutorial != null && Tutorial.HasChampionship;
            }
        }

        public void Skip()
        {
            SkipTutorialRequest skipRequest = new SkipTutorialRequest();
            skipRequest.id = Tutorial.Id;
            SendGeneralRequest<SkipTutorialRequest, SkipTutorialReply>(skipRequest, OnSkipFinished);
        }

        private void OnSkipFinished(SkipTutorialReply reply)
        {
            OnGeneralReply<SkipTutorialReply>(reply.result);
            // Only a successful skip closes the duel through SilentCloseDuel and returns to the
            // main screen, with false passed to BackToMainscreen.
            if (reply.result)
            {
                Game.DuelsManager.SilentCloseDuel();
                Game.GameStateMachine.BackToMainscreen(false);
            }
        }

        /// <summary>
        /// Returns the cached lure if set; otherwise takes the first UPGRADEABLE lure in the
        /// backpack. A null result is stored as null, so the next read scans again.
        /// </summary>
        public LureModel LureToUpgrade
        {
            get
            {
                if (lureToUpgrade == null)
                {
                    lureToUpgrade =
                        Game.PlayerManager.Player.Backpack.Lures.FirstOrDefault(
                            l => l.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);
                }

                return lureToUpgrade;
            }
        }

        /// <summary>
        /// Makes the next LureToUpgrade read rescan the backpack.
        /// </summary>
        public void ClearLureToUpgrade()
        {
            lureToUpgrade = null;
        }

        public void UpdateLocalStep(string step)
        {
            // Does nothing when there is no current ministep.
            if (CurrentTutorialMiniStep != null)
            {
                CurrentTutorialMiniStep.UpdateLocalStep(step);
            }
        }

        public LureModel NextFishToCatch
        {
            get
            {
                // No hint outside the tutorial or during the two steps named here.
                if (!IsInTutorial || CurrentTutorialStep.Id == "ftue_step_1" || CurrentTutorialStep.Id == "ftue_free_booster")
                {
                    return null;
                }

                // An active championship takes priority: the result is the lure of the first fish
                // in MyFish not yet caught, or null once all are caught.
                if (Game.ChampionshipManager.CurrentChampionship != null && Game.ChampionshipManager.CurrentChampionship.CurrentStatus == ChampionshipStatus.ACTIVE)
                {
                    ChampionshipFishModel fish = Game.ChampionshipManager.CurrentChampionship.MyFish.FirstOrDefault(f => !f.WasCatch);

                    if (fish == null)
                    {
                        return null;
                    }
                    
                    return fish.Lure;
                }

                // Otherwise the first fish of the current story quest's fish condition decides,
                // and its lure is looked up in the player's backpack by the lure's Id.
                FishQuestConditionContentModel fishCondition = Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.FishCondition;

                if (fishCondition != null && fishCondition.Fish.Length > 0)
                {
                    return Game.PlayerManager.Player.Backpack.GetLure(fishCondition.Fish.First().Lure.Id);
                }

                return null;

            }
        }

        /// <summary>
        /// NextFishToCatch, but only if it can be upgraded now.
        /// </summary>
        public LureModel FishToUpgrade
        {
            get
            {
                LureModel fish = NextFishToCatch;
                if (fish == null || fish.UpgradeableStatus != UpgradeableStatus.UPGRADEABLE)
                {
                    return null;
                }

                return fish;
            }
        }

        /// <summary>
        /// NextFishToCatch, but only if it is NOT_UPGRADEABLE and not yet equipped; an upgradeable
        /// lure is left to FishToUpgrade.
        /// </summary>
        public LureModel FishToEquip
        {
            get
            {
                LureModel fish = NextFishToCatch;
                if (fish == null || fish.UpgradeableStatus != UpgradeableStatus.NOT_UPGRADEABLE || fish.IsEquipped)
                {
                    return null;
                }

                return fish;
            }
        }

        public LureModel FishToSelect
        {
            get
            {
                // Upgrade wins over equip. For example, if the next lure is NOT_UPGRADEABLE and
                // unequipped, FishToUpgrade gives null and FishToEquip returns it.
                LureModel fish = FishToUpgrade ?? FishToEquip;

                // Once the player has selected the suggested lure, no further selection hint is
                // given.
                if (fish == selectedLure)
                {
                    return null;
                }

                return fish;
            }
        }

        public LureModel SelectedLure
        {
            get { return selectedLure; }
        }

        /// <summary>
        /// Notifies the tutorial so views re-read FishToSelect against the new selection.
        /// </summary>
        public void SetupSelectedLure(LureModel lureModel)
        {
            selectedLure = lureModel;

            if (tutorial != null)
            {
                tutorial.NotifyChanged();
            }
        }
    }
}
