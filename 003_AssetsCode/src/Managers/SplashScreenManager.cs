/*
 * Drives the loading splash screen: it counts eight loading steps, shows progress and a text per
 * step, and notifies listeners once all are done. OnGameStarted finds the controller by tag.
 * OnConfigChosen creates the counter and subscribes seven load callbacks, and OnGameModelAvailable
 * supplies the eighth count, so the counter must exist before the model arrives. Listeners
 * registered after completion are called at once.
 */
using System;
using Assets.Code.Controllers.Game;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

namespace Assets.Code.Managers
{
    public class SplashScreenManager : AbstractGameManager
    {
        /// <summary>
        /// Must match the number of OnElementLoaded sources: seven subscriptions in StartLoading
        /// plus OnGameModelAvailable.
        /// </summary>
        private const int ELEMENTS_TO_LOAD = 8;

        private Counter counter;
        private bool loaded;

        private SplashScreenController splashScreenController;

        /// <summary>
        /// Lockit id of the hint shown when the splash screen waits for a tap.
        /// </summary>
        public readonly string TAP_TO_CONTINUE_TEXT = "loadingScreen_tapToContinue";

        public SplashScreenController Controller => splashScreenController;

        private event Action loadingComplete;

        /// <summary>
        /// Looks up the controller through the tagged scene object's injector; every later splash
        /// call depends on it.
        /// </summary>
        public override void OnGameStarted()
        {
            base.OnGameStarted();
            splashScreenController = GameObject.FindGameObjectWithTag("SplashScreenController")
                .GetComponent<SplashScreenControllerInjector>().Component;
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            OnElementLoaded();
        }

        /// <summary>
        /// Destroys the splash screen for good; the null check makes repeat calls harmless.
        /// </summary>
        public void RemoveSplashScreen()
        {
            if (splashScreenController != null)
            {
                Destroy(splashScreenController.gameObject);
                splashScreenController = null;
                Game.WindowManager.Throbber.SetThrobberPartVisible(true);
            }
        }

        /// <summary>
        /// These calls need the controller, so they only work between OnGameStarted and
        /// RemoveSplashScreen.
        /// </summary>
        public void HideSplashScreen()
        {
            splashScreenController.Disable();
            Game.WindowManager.Throbber.SetThrobberPartVisible(true);
        }

        public void ShowSplashScreen()
        {
            splashScreenController.Enable();
            Game.WindowManager.Throbber.SetThrobberPartVisible(false);
        }

        public void SetActiveProgress(bool active)
        {
            splashScreenController.SetActiveProgress(active);
        }

        public void SetActiveHint(bool active)
        {
            splashScreenController.SetActiveHint(active);
        }

        public void SetHint(string lockitId)
        {
            splashScreenController.SetHint(lockitId);
        }

        /// <summary>
        /// Queues the callback, or runs it immediately if loading already finished.
        /// </summary>
        public void RegisterOnLoadingComplete(Action onLoadingComplete)
        {
            if (loaded)
            {
                onLoadingComplete();
            }
            else
            {
                loadingComplete += onLoadingComplete;
            }
        }

        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            StartLoading();
        }

        private void StartLoading()
        {
            counter = new Counter(ELEMENTS_TO_LOAD);
            counter.counterCompletedEvent += OnAllElementsLoaded;

            Game.EquipmentManager.RegisterForExtendedGearLoaded(OnElementLoaded);
            Game.EquipmentManager.RegisterForLineLoaded(OnElementLoaded);
            Game.EquipmentManager.RegisterForLureLoaded(OnElementLoaded);
            Game.FisheryManager.RegisterForFisheryLoaded(OnElementLoaded);
            Game.GameStateMachine.initialized += OnElementLoaded;
            Game.LockitManager.lockitLoadedEvent += OnElementLoaded;
            Game.PlayerManager.initialized += OnElementLoaded;

            UpdateProgress();
        }

        /// <summary>
        /// Lets callbacks that pass a MyProfileReply count as one loaded element; the reply is
        /// ignored.
        /// </summary>
        private void OnElementLoaded(MyProfileReply reply)
        {
            OnElementLoaded();
        }

        private void OnElementLoaded()
        {
            counter.Count();
            UpdateProgress();
        }

        private void UpdateProgress()
        {
            if (splashScreenController != null)
            {
                // Treats CurrentCount as elements still pending. After three loads CurrentCount is
                // 5, so the bar shows 4/8 = 0.5 and the text key ends in "3".
                int loaded = ELEMENTS_TO_LOAD - counter.CurrentCount;
                splashScreenController.SetupProgress((loaded + 1) / (float)ELEMENTS_TO_LOAD);
                splashScreenController.SetupText("loadingScreen_progressInfo" + loaded);
            }
        }

        private void OnAllElementsLoaded()
        {
            loaded = true;

            // Clearing after invoking ensures each queued callback runs once.
            if (loadingComplete != null)
            {
                loadingComplete();
                loadingComplete = null;
            }
        }
    }
}
