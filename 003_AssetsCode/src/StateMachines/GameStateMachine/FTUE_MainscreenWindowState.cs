/*
 * Tutorial version of the main screen; starting it removes the splash screen. Each resume hooks
 * the window buttons and equipment updates and refreshes the lure and story quest. If the first
 * tutorial part is done it opens the regular mainscreen; otherwise it handles the offer pack,
 * marking the 'offer_pack' local step when there is no offer, or opening the best offer once.
 * Casting goes to lure choice during a CHANGE_LURE step, starts fishing at once when equipment and
 * fishery are loaded, or else waits for the lure-loaded event.
 */
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_MainscreenWindowState : WindowState<FTUE_MainscreenWindowState, FTUE_MainscreenWindow>
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            Game.SplashScreenManager.RemoveSplashScreen();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onCastButtonClicked += OnCastButtonClicked;
            window.onCardAlbumClicked += OnCardAlbumClicked;
            window.howToPlayClicked += OnHowToPlayClicked;
            window.championshipClicked += OnChampionshipClicked;
            window.offerPackClicked += OnOfferPackClicked;
            // Lets the lure display follow equipment changes; removed again on pause.
            Game.PlayerManager.Player.Equipment.update += SetupLure;
            // Called directly as well, so the current lure shows without waiting for an equipment
            // update.
            SetupLure();
            SetupStoryQuest();

            if (Game.TutorialManager.FirstPartFinished)
            {
                Game.GameStateMachine.OpenMainscreen();
            }
            else
            {
                if (Game.OfferPackManager.BestOfferPack == null)
                {
                    NotifyOfferPackLocalState();
                }
                else if (!Game.OfferPackManager.OfferPackShown)
                {
                    // Set before opening, so coming back to this screen does not open the offer
                    // again.
                    Game.OfferPackManager.OfferPackShown = true;
                    OnOfferPackClicked(Game.OfferPackManager.BestOfferPack);
                }
                // Runs in every branch, so the window also gets null when there is no offer.
                window.SetupOfferPack(Game.OfferPackManager.BestOfferPack);
            }
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onCastButtonClicked -= OnCastButtonClicked;
            window.onCardAlbumClicked -= OnCardAlbumClicked;
            window.howToPlayClicked -= OnHowToPlayClicked;
            window.championshipClicked -= OnChampionshipClicked;
            Game.PlayerManager.Player.Equipment.update -= SetupLure;
            window.offerPackClicked -= OnOfferPackClicked;
        }

		private void OnOfferPackClicked(Model.OfferPackModel model)
		{	
			var state = ChangeState<OfferPackPopupState> ();
            state.Setup(model);
            // Closing the popup marks the offer-pack local step.
            state.stateClosed += NotifyOfferPackLocalState;
		}

        private void NotifyOfferPackLocalState()
        {
            Game.TutorialManager.CurrentTutorialMiniStep.UpdateLocalStep("offer_pack");
        }

        private void OnCardAlbumClicked()
        {
            ChangeState<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                Lures = Game.PlayerManager.Player.Backpack.Lures,
				VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = null
            });
        }

        public void OpenNormalMainscreen()
        {
            Game.GameStateMachine.OpenMainscreen();
        }

        /// <summary>
        /// Public so the lure chooser can start a cast after it closes.
        /// </summary>
        public void OnCastButtonClicked()
        {
            // Checked first: a lure-change step always opens the lure chooser, whatever is loaded.
            if (Game.TutorialManager.CurrentTutorialMiniStep.StepType == "CHANGE_LURE")
            {
                ChangeState<FTUE_ChooseFishWindowState>().Setup(Game.TutorialManager.Tutorial.CurrentMiniStep);
            }
            else if (Game.EquipmentManager.IsEquipmentLoaded && Game.FisheryManager.IsFisheryLoaded)
            {
                StartFishing();
            }
            else
            {
                // OnLureLoaded removes itself before starting, so each subscription starts fishing
                // once.
                Game.EquipmentManager.lureLoadedEvent += OnLureLoaded;
            }
        }

        private void OnLureLoaded()
        {
            Game.EquipmentManager.lureLoadedEvent -= OnLureLoaded;
            StartFishing();
        }

        private void StartFishing() {
			// Starts a normal minigame with the player's current equipment; the other arguments
			// are null.
			ChangeState<MinigameWaitForCatchState> ().Setup (Enums.MinigameType.NORMAL, null, Game.PlayerManager.Player.Equipment, null);
        }

        private void OnHowToPlayClicked()
        {
            ChangeState<HowToPlayWindowState>();
        }

        private void SetupLure()
        {
            window.SetupLure(Game.PlayerManager.Player.Equipment.LureModel);
        }

        private void SetupStoryQuest()
        {
            window.SetupStoryQuest(Game.FisheryManager.CurrentFisheryModel);
        }

        private void OnChampionshipClicked()
        {
            ChangeState<FTUE_ChampionshipWindowState>();
        }
    }
}
