/*
 * Runs the fish pull-out sequence of the fishery scene and exposes the scene's reference
 * transforms and cameras, which it reads from FisheryElements. StartFishPullOutAnimation parents
 * the fish to the pull-out transform, stores a one-shot callback and fires the PullOut trigger.
 * The callback runs once, either when FisheryEvents raises its event or when the pull-out Animator
 * exits the reel-in or hanged state, and wasPullOutEnd guards against a second run. Awake adds a
 * CameraMinigameControler to the fishery camera, which later receives the minigame model, the fish
 * and the slow-motion flag. Enabling and disabling the component set the ambient volume and attach
 * or detach the handler for the animator's state exits.
 */
using Assets.Code.Utils;
using System;
using System.Linq;
using Assets.Code.Controllers.Animators;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    [RequireComponent(typeof(FisheryElements), typeof(FisheryEvents))]
    public class FisheryAnimationController : MonoBehaviour
    {
        #region Elements

        private FisheryElements elements;
        /// <summary>
        /// Fetched on first use and cached; RequireComponent keeps a FisheryElements on this
        /// object.
        /// </summary>
        public FisheryElements Elements => elements ?? (elements = GetComponent<FisheryElements>());

        private FisheryEvents events;
        private FisheryEvents Events => events ?? (events = GetComponent<FisheryEvents>());

        #endregion Elements

        #region Objects

        private GameObject fish;                        // current fish gameobject
        private GameObject line;                        // current fish line gameobject

        private bool IsFishCameraEnabled => Elements.FishCamera.gameObject.activeSelf;

        #endregion Objects

        #region Animation parameters

        private readonly int PULL_OUT_TRIGGER = Animator.StringToHash("PullOut");
        private readonly int FISH_REEL_IN_ANIM_STATE_NAME = Animator.StringToHash("Fish_ReelIn_anim");
        private readonly int FISH_HANGED_STATE_NAME = Animator.StringToHash("FishHanged");
        private readonly float NORMAL_SPEED = 1f;

        #endregion Animation parameters

        private event Action onFishPulledOutOfTheWaterEvent;

        public void SetMinigameModel(Model.Minigame.MinigameModel minigame)
        {
            cameraMinigameController.SetMinigameModel(minigame);
            cameraMinigameController.SlowMotionAllowed = true;
        }

        public void RegisterFish(GameObject fish)
        {
            cameraMinigameController.RegisterFish(fish);
        }

        public void StartFishPullOutAnimation(GameObject fish, GameObject line, Action onFishPulledOutOfTheWater)
        {
            this.fish = fish;
            this.line = line;
            wasPullOutEnd = false;

            // Re-applies the current camera state so the newly stored fish and line get the
            // matching layer: FISH while the fish camera is active, DEFAULT otherwise.
            SetFishCameraEnabled(IsFishCameraEnabled);

            fish.transform.SetParent(Elements.FishPullOutTransform, false);
            fish.transform.localPosition = Vector3.zero;
            fish.transform.localRotation = Quaternion.Euler(0, 180, 0);
            // The caller's callback is held until OnFishPulledOutOfTheWater runs it and then
            // cleared. Events is subscribed again here because FisheryEvents drops all its
            // handlers after raising; if the handler ends up attached twice, the second run
            // returns early on wasPullOutEnd.
            onFishPulledOutOfTheWaterEvent += onFishPulledOutOfTheWater;
            Events.fishPulledOutOfTheWaterEvent += OnFishPulledOutOfTheWater;
            Elements.FishPullOutAnimator.speed = NORMAL_SPEED;
            Elements.FishPullOutAnimator.SetTrigger(PULL_OUT_TRIGGER);
        }

        private void OnCameraPullEnd(int hash)
        {
            if (hash == Animator.StringToHash("Cam_Pull"))
            {
                cameraEndStateBehaviour.onStateExitEvent -= OnCameraPullEnd;
            }
        }

        public void OnPullOutAnimationCompleted(int stateNameHash)
        {
            // Only the exit of the reel-in or the hanged state ends the pull-out; exits of any
            // other state are ignored.
            if (stateNameHash == FISH_REEL_IN_ANIM_STATE_NAME || stateNameHash == FISH_HANGED_STATE_NAME)
            {
                OnFishPulledOutOfTheWater();
                // odpoj primarni fish gameObject z hierarchie
                if (fish != null)
                {
                    // Unparented with its world pose kept, so the fish stays where it is. Setting
                    // fish to null also means later camera toggles no longer change its layer.
                    fish.transform.SetParent(null, true);
                    fish = null;
                }
            }
        }

        public void OnFishPulledOutOfTheWater()
        {
            Debug.Log($"FisheryAnimationController::OnFishPulledOutOfTheWater, wasPullOutEnd = {wasPullOutEnd}");
            // wasPullOutEnd makes this run once per StartFishPullOutAnimation, whichever comes
            // first: the animator state exit or the FisheryEvents call.
            if (wasPullOutEnd)
            {
                return;
            }
            wasPullOutEnd = true;
            Events.fishPulledOutOfTheWaterEvent -= OnFishPulledOutOfTheWater;
            if (onFishPulledOutOfTheWaterEvent != null)
            {
                onFishPulledOutOfTheWaterEvent();
                // Cleared after invoking, so each callback fires only once.
                onFishPulledOutOfTheWaterEvent = null;
            }
        }

        public void ResetAnimations()
        {

        }

        public void EnableFishCamera()
        {
            SetFishCameraEnabled(true);
        }

        public void DisableFishCamera()
        {
            SetFishCameraEnabled(false);
        }

        /// <summary>
        /// A new array of world positions is built on every read.
        /// </summary>
        public Vector3[] FishSwimConstraints => Elements.FishSwimConstraints.Select(t => t.transform.position).ToArray();
        public Transform FishCatchTransform => Elements.FishCatchTransform;
        public Transform FishClosestFightingTransform => Elements.FishClosestFightingTransform;
        public Transform FishReelInTransform => Elements.FishReelInTransform;
        public Transform FishPulledOutTransform => Elements.FishPulledOutTransform;

        public Camera FisheryCamera => Elements.FisheryCamera;
        public Camera FishCamera => Elements.FishCamera;

        private GameObject waterSplashes;
        public GameObject WaterSplashes
        {
            get
            {
                if (waterSplashes == null)
                {
                    // Created on first access under this object with its world position kept, then
                    // reused.
                    waterSplashes = Instantiate(Elements.WaterSplashesPrefab, transform, true);
                }
                return waterSplashes;
            }
        }    

        //zoomovani minihry
        private CameraMinigameControler cameraMinigameController;
        private bool wasPullOutEnd;

        private void Awake()
        {
            Sound.AmbientVolumeChange(0);
            Events.fishPulledOutOfTheWaterEvent += OnFishPulledOutOfTheWater;
            // Added at runtime to the fishery camera and set up with the rotation limits, speed
            // and reduction from FisheryElements. SetMinigameModel, RegisterFish and SpeedUp
            // forward to it, so they need Awake to have run.
            cameraMinigameController = FisheryCamera.gameObject.AddComponent<CameraMinigameControler>();
            cameraMinigameController.SetUp(Elements.CameraMinYRotation, Elements.CameraMaxYRotation, Elements.CameraSpeed, Elements.CameraRotationAngelReduction);
        }

        private OnStateExitEventAnimatorBehaviour onStateExitAnimatorBehaviour;
        private OnStateExitEventAnimatorBehaviour cameraEndStateBehaviour;
        private void OnEnable()
        {
            Sound.AmbientVolumeChange(1);
            // Fetched on every enable and released on disable, so OnPullOutAnimationCompleted only
            // listens while this component is enabled.
            onStateExitAnimatorBehaviour = Elements.FishPullOutAnimator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();
            onStateExitAnimatorBehaviour.onStateExitEvent += OnPullOutAnimationCompleted;
        }

        private void OnDisable()
        {
            Sound.AmbientVolumeChange(0);
            if (onStateExitAnimatorBehaviour != null)
            {
                onStateExitAnimatorBehaviour.onStateExitEvent -= OnPullOutAnimationCompleted;
                onStateExitAnimatorBehaviour = null;
            }
        }

        private void SetFishCameraEnabled(bool enabled)
        {
            Elements.FishCamera.gameObject.SetActive(enabled);
            // The fish and line are moved to the chosen layer together with all their children.
            int layer = enabled ? Enums.Layers.FISH : Enums.Layers.DEFAULT;
            if (fish != null)
            {
                fish.SetLayerRecursively(layer);
            }
            if (line != null)
            {
                line.SetLayerRecursively(layer);
            }
        }

        // speed up
        public void SpeedUp()
        {
            // Only turns off slow motion in the camera controller; DisableSpeedUp is what sets
            // Time.timeScale back to 1.
            cameraMinigameController.SlowMotionAllowed = false;
        }
        public void DisableSpeedUp()
        {
            Time.timeScale = 1f;
        }
        public void SetBlur(bool enabled)
        {
            // Reads the elements field directly instead of Elements, so the field must already be
            // filled; Awake fills it.
            elements.FisheryCameraAnimator.SetTrigger(enabled ? "Blur_trg" : "EndBlur_trg");
        }
    }
}
