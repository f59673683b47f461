/*
 * Shows a fish model in a card album through a state animation whose state is picked from the
 * lure's rarity. In the "normal" state the fish asset is loaded, and the animation resumes only
 * after a FishAnimationController has been attached. The "basic" state clears that controller.
 * Custom show and hide tweens slide the model between a stored centre position and side positions
 * worked out in InitFishModel. The visibility flag set in Setup later decides whether the loaded
 * model gets the invisible material.
 */
namespace Assets.Code.View.Windows
{
    using Assets.Code.Controllers.Animations;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model.Player;
    using global::Dallato;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class CardAlbumFishModel : MonoBehaviour
    {
        [SerializeField]
        private StateAnimation fishModelAnimation;
        [SerializeField]
        private AssetBundlePrefabContent fishModel;
        [SerializeField]
        private float distance = 2f;
        [SerializeField]
        private float velocity = 1f;
        [SerializeField]
        private float angularVelocity = 300f;
        [SerializeField]
        private UserRotationElement fishRotation;
        [SerializeField]
        private ResizeGameObject iconResize;
        [SerializeField]
        private Material fishInvisibleMaterial;
        [SerializeField]
        private ToggleStateSwitch fishVisibleStateSwitch;
        /// <summary>
        /// Finish callback of the pending "normal" load. It is cleared before it is invoked, so a
        /// repeated load notification does nothing.
        /// </summary>
        private Action onFishModelLoaded;
        private Vector3 initModelPosition;
        private Vector3 leftModelPosition;
        private Vector3 rightModelPosition;
        private FishAnimationController fishAnimationController;
        /// <summary>
        /// The lure whose model was last resized. Reloading the same lure skips ResizeFishModel.
        /// </summary>
        private LureModel lastLureModel;
        private LureModel lureModel;
        private bool fishVisible = true;

        private void Awake()
        {
            // The "normal" state does not finish at once; LoadFishModel keeps its callback until
            // the asset has loaded.
            this.fishModelAnimation.SetupInitDelegate<LureModel>("normal", new StateAnimation.InitDelegate<LureModel>(this.LoadFishModel));
            // A basic lure has no model to load, so the state finishes at once. The null
            // controller makes ShowFuse and OnShown skip animation calls.
            this.fishModelAnimation.SetupInitDelegate<LureModel>("basic", delegate (LureModel l, Action a) {
                this.fishAnimationController = null;
                a();
            });
            StateAnimation.AnimatedProperty.CustomData customProperty = this.fishModelAnimation.GetCustomProperty(null);
            customProperty.Init = new StateAnimation.CustomInitDelegate(this.InitFishModel);
            customProperty.Show = new StateAnimation.GenerateTweenDelegate(this.CreateShowTween);
            customProperty.Hide = new StateAnimation.GenerateTweenDelegate(this.CreateHideTween);
            this.fishModelAnimation.StopBeShown.Add(delegate (StateAnimation s) {
                this.OnStopBeShown(s);
            });
            this.fishModelAnimation.Shown.Add(delegate (StateAnimation s) {
                this.OnShown(s);
            });
        }

        /// <summary>
        /// The flag is stored before the state is set up because ResizeFishModel reads it after
        /// loading. A BASIC rarity selects "basic"; any other rarity selects "normal".
        /// </summary>
        public void Setup(LureModel lureModel, bool visible)
        {
            this.fishVisible = visible;
            this.fishModelAnimation.Setup<LureModel>(((lureModel.Rarity != Enums.LureRarity.BASIC) ? "normal" : "basic"), lureModel, false);
        }

        public void ShowFuse()
        {
            // The controller is null for basic lures and while a model is still loading.
            if (this.fishAnimationController != null)
            {
                this.fishAnimationController.Fuse();
            }
        }

        public void SetupVelocity(float velocity)
        {
            // Only tweens created after this call use the new speed.
            this.velocity = velocity;
        }

        private void OnStopBeShown(StateAnimation s)
        {
            // User rotation stays off from the time showing stops until OnShown turns it back on.
            this.fishRotation.enabled = false;
        }

        private void OnShown(StateAnimation s)
        {
            this.fishRotation.enabled = true;
            if (this.fishAnimationController != null)
            {
                this.fishAnimationController.Idle();
            }
        }

        private void InitFishModel(Widget widget, bool visible)
        {
            // For example, with distance 2 and a start of (0,1,5), left is (-2,1,5) and right is
            // (2,1,5). A hidden widget is placed at left, so the show tween slides it in from
            // there.
            this.initModelPosition = widget.transform.position;
            Vector3 vector = new Vector3(this.distance, 0f, 0f);
            this.leftModelPosition = this.initModelPosition - vector;
            this.rightModelPosition = this.initModelPosition + vector;
            widget.SetWorldPosition((!visible) ? this.leftModelPosition : this.initModelPosition);
            widget.Revalidate();
        }

        private void LoadFishModel(LureModel lureModel, Action onFinish)
        {
            this.lureModel = lureModel;
            this.fishAnimationController = null;
            this.onFishModelLoaded = onFinish;
            this.fishModel.Setup(lureModel.Fish.AssetModel, new Action(this.OnFishModelLoaded), null);
        }

        private List<Tween> CreateShowTween(Widget widget)
        {
            List<Tween> tweens = new List<Tween>();
            // Duration is distance divided by speed. From left with distance 2 and velocity 1 it
            // is 2 seconds, and 0 if the widget is already at the centre.
            float slideTime = Vector3.Distance(widget.transform.position, this.initModelPosition) / this.velocity;
            // The yaw is 270 when the model's world x is at least 0 and 90 otherwise.
            this.fishModel.transform.localEulerAngles = new Vector3(this.fishModel.transform.localEulerAngles.x, (this.fishModel.transform.position.x >= 0f) ? 270f : 90f, this.fishModel.transform.localEulerAngles.z);
            tweens.Add(new PositionTween(TweenPositionMode.DallatoGlobal, this.initModelPosition, slideTime, true, new TweenDelegates.TweenDynamicDelegate(TweenDynamic.SoftExpire)));
            return tweens;
        }

        private List<Tween> CreateHideTween(Widget widget)
        {
            Vector3 exitPosition;
            float exitAngle;
            List<Tween> tweens = new List<Tween>();
            // A yaw above 180, such as 270, exits to the left at 270. Any other yaw exits to the
            // right at 90.
            if (this.fishModel.gameObject.transform.localEulerAngles.y > 180f)
            {
                exitAngle = 270f;
                exitPosition = this.leftModelPosition;
            }
            else
            {
                exitAngle = 90f;
                exitPosition = this.rightModelPosition;
            }
            // For example, a widget yaw of 0, an exit angle of 270 and 300 degrees per second give
            // 0.9 seconds.
            float turnTime = Mathf.Abs(widget.transform.localEulerAngles.y - exitAngle) / this.angularVelocity;
            float slideTime = Vector3.Distance(widget.transform.position, exitPosition) / this.velocity;
            tweens.Add(new EulerRotationTween(RotationMode.Local, new Vector3(0f, exitAngle, 0f), turnTime, true, new TweenDelegates.TweenDynamicDelegate(TweenDynamic.LinearAccelerate)));
            tweens.Add(new PositionTween(TweenPositionMode.DallatoGlobal, exitPosition, slideTime, true, new TweenDelegates.TweenDynamicDelegate(TweenDynamic.LinearAccelerate)));
            return tweens;
        }

        private void OnFishModelLoaded()
        {
            if (this.onFishModelLoaded != null)
            {
                // A new controller is added to the loaded object on every completed load.
                this.fishAnimationController = this.fishModel.Object.AddComponent<FishAnimationController>();
                if (this.lureModel != this.lastLureModel)
                {
                    this.ResizeFishModel();
                }
                this.lastLureModel = this.lureModel;
                Action action = this.onFishModelLoaded;
                this.onFishModelLoaded = null;
                action();
            }
        }

        private void ResizeFishModel()
        {
            // The model is set to a yaw of 90 before iconResize revalidates, so the resize works
            // on that orientation.
            this.fishModel.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
            this.iconResize.Revalidate();
            Renderer componentInChildren = this.fishModel.gameObject.GetComponentInChildren<Renderer>();
            // The texture is read before the material is swapped so the invisible material can
            // show the same texture. Setting it changes the serialized material object itself.
            Texture mainTexture = componentInChildren.material.mainTexture;
            if (!this.fishVisible)
            {
                this.fishVisibleStateSwitch.Switch(false);
                componentInChildren.material = this.fishInvisibleMaterial;
                this.fishInvisibleMaterial.mainTexture = mainTexture;
            }
            else
            {
                this.fishVisibleStateSwitch.Switch(true);
            }
        }
    }
}
