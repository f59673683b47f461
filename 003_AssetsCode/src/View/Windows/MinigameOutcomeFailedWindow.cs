/*
 * Shows the failed-catch outcome: the caught fish object is placed in the window for display,
 * alongside its info, the restart price and what is known of its size. The OK and restart buttons
 * are forwarded to the window's public delegates in Start. When no failure details are given,
 * Setup raises the OK delegate itself.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Minigame;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows {
    public class MinigameOutcomeFailedWindow : Window {
        public OrderedDelegate buttonOkClickedEvent = new OrderedDelegate();
        public OrderedDelegate buttonRestartFishingClickedEvent = new OrderedDelegate();

        [SerializeField] private FishInfoElement fishInfoElement;
        [SerializeField] private ButtonInjector buttonOkInjector;
        [SerializeField] private PriceButtonInjector buttonRestartFishingInjector;
        [SerializeField] private PrefabContent fishPrefabContent;
        [SerializeField] private Material fishMaterial;
        [SerializeField] private FishAtLeastSizeInfoStateSwitch sizeStateSwitch;

        public void Setup(GameObject fish, FishAnimationController fishAnimationController, FishContentModel fishModel, FailureFishInfoModel failureModel, SinglePriceContentModel restartFishingPrice) {
            // The fish is prepared for display by resetting its animation, renderer, material,
            // layer and transform before it is handed to fishPrefabContent. The -90 degree turn
            // about Y sets its facing in the window.
            fishAnimationController.Idle();
            var fishRenderer = fish.GetComponentInChildren<Renderer>();
            fishRenderer.enabled = true;
            fishRenderer.material = fishMaterial;
            fish.SetLayerRecursively(Layers.UI);
            fish.transform.localPosition = Vector3.zero;
            fish.transform.localScale = Vector3.one;
            fish.transform.localRotation = Quaternion.Euler(0, -90, 0);
            fishPrefabContent.SetPrefabInstance(fish);
            fishInfoElement.Setup(fishModel);
            buttonRestartFishingInjector.Setup(restartFishingPrice);
            SetupSizeInfo(failureModel);
        }

        private void SetupSizeInfo(FailureFishInfoModel failureModel) {
            if (failureModel != null) {
                // A non-negative AtLeastSize counts as a known size, so 0 shows SIZE_KNOWN and -1
                // shows SIZE_UNKNOWN.
                sizeStateSwitch.Switch(failureModel.AtLeastSize >= 0
                    ? FishAtLeastSizeInfoStateSwitch.State.SIZE_KNOWN
                    : FishAtLeastSizeInfoStateSwitch.State.SIZE_UNKNOWN);
            } else {
                // With no failure details, the window raises its OK delegate directly, as if OK
                // had been pressed.
                buttonOkClickedEvent.Invoke();
            }
        }

        protected override void Start() {
            Sound.PlaySoundEffect(SoundName.FAIL_WINDOW, false);
            base.Start();
            buttonOkInjector.clicked += buttonOkClickedEvent;
            buttonRestartFishingInjector.clicked += buttonRestartFishingClickedEvent;
        }
    }
}
