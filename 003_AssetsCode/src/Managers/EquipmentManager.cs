/*
 * Loads the player's equipped rod, line and lure from three asset-bundle holders, adds each one to
 * the fishery scene, gives it an animation controller and links the controllers as the pieces
 * arrive in any order. Start-up runs through OnGameStarted, then player initialization, then a
 * subscription to equipment updates and one forced first load. Each update compares the cached
 * gear, rod and lure state with the model and reloads only what differs: rod and line reload
 * together, and the lure reloads on its own. Callers can wait for one piece through the Register
 * methods or for all three through WaitForEquipment.
 */
#region
using System;
using System.Collections.Generic;
using Assets.Code.Controllers.Animations;
using Assets.Code.Controllers.Animations.RodLines;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

#endregion

namespace Assets.Code.Managers
{
    public class EquipmentManager : AbstractGameManager
    {
        /// <summary>
        /// One-shot events: each fires when its asset finishes loading and is then set to null, so
        /// a handler runs at most once.
        /// </summary>
        public event Action rodLoadedEvent;
        public event Action lureLoadedEvent;
        public event Action lineLoadedEvent;

        /// <summary>
        /// Each holder's Object is tested against null to decide whether that piece counts as
        /// loaded.
        /// </summary>
        [SerializeField]
        private AssetBundleGameObject gearAssetBundleGameObject;
        [SerializeField]
        private AssetBundleGameObject lureAssetBundleGameObject;
        [SerializeField]
        private AssetBundleGameObject lineAssetBundleGameObject;

        /// <summary>
        /// Set to null when a reload starts and recreated when the asset arrives, so null means the
        /// piece is missing or still loading.
        /// </summary>
        RodAnimationController rodAnimationController;
        RodLineAnimationController lineAnimationController;
        LureAnimationController lureAnimationController;

        /// <summary>
        /// Snapshot of the state the current rod and line were loaded for, which ShouldChangeGear
        /// compares against the live model.
        /// </summary>
        ExtendedGearModel gearModel;
        RodModel          rodModel;
        bool              isExtendedGearPremium;
        bool              rodsFullyUnlocked;
        LureModel         lureModel;
        EquipmentModel    equipmentModel;

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Only subscribes here, because equipment cannot be read until the player exists.
            Game.PlayerManager.initialized += OnPlayerInitialized;
        }

        void OnPlayerInitialized()
        {
            equipmentModel = Game.PlayerManager.Player.Equipment;
            equipmentModel.update += OnEquipmentUpdated;
            // Forcing the update makes rod, line and lure all load, whatever the cached fields
            // hold.
            OnEquipmentUpdated(true);
        }

        public void FinishMinigame()
        {
            rodAnimationController.FinishMinigame();
            lineAnimationController.FinishMinigame();
            lureAnimationController.FinishMinigame();
        }
        /// <summary>
        /// If the rod is already present, the callback runs at once and is not stored. Otherwise it
        /// waits on rodLoadedEvent for the next completed rod load.
        /// </summary>
        public void RegisterForExtendedGearLoaded(Action onRodLoaded)
        {
            if (IsRodLoaded)
            {
                onRodLoaded();
                return;
            }
            rodLoadedEvent += onRodLoaded;
        }

        public void RegisterForLureLoaded(Action onLureLoaded)
        {
            if (IsLureLoaded)
            {
                onLureLoaded();
                return;
            }
            lureLoadedEvent += onLureLoaded;
        }

        public void RegisterForLineLoaded(Action onLineLoaded)
        {
            if (IsLineLoaded)
            {
                onLineLoaded();
                return;
            }
            lineLoadedEvent += onLineLoaded;
        }

        /// <summary>
        /// Passing force true reloads every piece even when nothing has changed.
        /// </summary>
        public void UpdateEquipment(bool force = false)
        {
            OnEquipmentUpdated(force);
        }

        /* ACCESS */
        public GameObject Rod  
        {
            get
            {
                return gearAssetBundleGameObject.Object;
            }
        }
        public GameObject Lure
        {
            get
            {
                return lureAssetBundleGameObject.Object;
            }
        }
        public GameObject Line
        {
            get
            {
                return lineAssetBundleGameObject.Object;
            }
        }

        public RodAnimationController RodAnimationController
        {
            get
            {
                return rodAnimationController;
            }
        }
        public RodLineAnimationController LineAnimationController
        {
            get
            {
                return lineAnimationController;
            }
        }
        public LureAnimationController LureAnimationController
        {
            get
            {
                return lureAnimationController;
            }
        }
        /// <summary>
        /// Unity's overloaded equality makes a destroyed GameObject compare equal to null, so a
        /// destroyed rod reads as not loaded.
        /// </summary>
        public bool IsRodLoaded
        {
            get
            {
                return Rod != null;
            }
        }
        public bool IsLureLoaded
        {
            get
            {
                return Lure != null;
            }
        }

        public bool IsLineLoaded
        {
            get
            {
                return Line != null;
            }
        }

        /// <summary>
        /// WaitForEquipment and CheckEquipmentLoaded require all three pieces before they release
        /// waiters.
        /// </summary>
        public bool IsEquipmentLoaded
        {
            get
            {
                return IsRodLoaded && IsLineLoaded && IsLureLoaded;
            }
        }

        protected override void OnDestroy()
        {
            // Unsubscribing stops the model from calling back into a destroyed manager.
            if (equipmentModel != null)
            {
                equipmentModel.update -= OnEquipmentUpdated;
            }
            base.OnDestroy();
        }

        /// <summary>
        /// This overload matches the parameterless update event and never forces a reload.
        /// </summary>
        void OnEquipmentUpdated()
        {
            OnEquipmentUpdated(false);
        }

        void OnEquipmentUpdated(bool force)
        {
            // The gear check runs before the lure check, so ChangeGear releases the old lure from
            // the rod before ChangeLure replaces it.
            if (ShouldChangeGear() || force)
            {
                //Have a new extended gear model, change out the asset, and animator will chain from there.
                ChangeGear(equipmentModel.ExtendedGearModel, equipmentModel.LureModel);
            }
            // This is a reference comparison, so a different LureModel instance triggers a reload
            // even if its contents are equal.
            if (lureModel != equipmentModel.LureModel || force)
            {
                //Lure Changed, change lure asset
                ChangeLure(equipmentModel.LureModel);
            }
        }

        /// <summary>
        /// Any one difference triggers a reload. For example, with the same gear model whose
        /// IsPremium flips from false to true, the second condition is true. The rod is looked up
        /// through the lure, so changing the lure can also reload the rod.
        /// </summary>
        bool ShouldChangeGear()
        {
            return gearModel != equipmentModel.ExtendedGearModel ||
                isExtendedGearPremium != equipmentModel.ExtendedGearModel.IsPremium ||
                rodsFullyUnlocked != equipmentModel.ExtendedGearModel.RodsFullyUnlocked ||
                rodModel != Game.PlayerManager.Player.Backpack.GetEquippedRod(equipmentModel.LureModel);
        }

        /// <summary>
        /// When rods are fully unlocked, both assets come from the equipped rod's current level.
        /// Otherwise they come from the gear model. Each of the two loads shows its own throbber,
        /// and the matching load callback hides it.
        /// </summary>
        void ChangeGear(ExtendedGearModel gearModel, LureModel lure)
        {
            if (lureAnimationController != null)
            {
                lureAnimationController.ReleaseFromRod();
            }

            this.gearModel = gearModel;
            isExtendedGearPremium = gearModel.IsPremium;
            rodModel = Game.PlayerManager.Player.Backpack.GetEquippedRod(lure);
            rodsFullyUnlocked = gearModel.RodsFullyUnlocked;
            // Clearing the controller before loading keeps SetupControllers, which runs when the
            // line or lure finishes, from binding to the old rod.
            rodAnimationController = null;

            Game.WindowManager.ShowThrobber(true);
            gearAssetBundleGameObject.Setup(rodsFullyUnlocked ? rodModel.CurrentLevel.AssetModel : gearModel.AssetModel, OnExtendedGearLoaded, null);
            lineAnimationController = null;

            Game.WindowManager.ShowThrobber(true);
            lineAssetBundleGameObject.Setup(rodsFullyUnlocked ? rodModel.CurrentLevel.LineAssetModel : gearModel.LineModelAssetBundleEntry, OnLineLoaded, null);
        }

        void OnExtendedGearLoaded()
        {
            Game.FisheryManager.AddToScene(Rod);
            rodAnimationController = Rod.AddComponent<RodAnimationController>();
            // The lure release event drives OnLureReleased, which hands the lure from the rod to
            // the line.
            rodAnimationController.lureReleaseEvent += OnLureReleased;
            SetupControllers();
            Game.WindowManager.HideThrobber();

            if (rodLoadedEvent != null)
            {
                rodLoadedEvent();
                // Clearing after invoking makes each registration one-shot.
                rodLoadedEvent = null;
            }
            CheckEquipmentLoaded();
        }

        void OnLineLoaded()
        {
            Game.FisheryManager.AddToScene(lineAssetBundleGameObject.Object);
            lineAnimationController = lineAssetBundleGameObject.Object.AddComponent<RodLineAnimationController>();
            lineAnimationController.fellIntoWater += OnLineFellIntoToWater;
            SetupControllers();
            Game.WindowManager.HideThrobber();
            // The fishery-dependent Init overload is deferred until the fishery has loaded.
            Game.FisheryManager.RegisterForFisheryLoaded(OnFisheryLoaded);

            if (lineLoadedEvent != null)
            {
                lineLoadedEvent();
                lineLoadedEvent = null;
            }
            CheckEquipmentLoaded();
        }

        void OnFisheryLoaded()
        {
            // The line controller may have been cleared by a newer ChangeGear before the fishery
            // finished loading.
            if (lineAnimationController != null)
            {
                lineAnimationController.Init(Game.FisheryManager.FisheryAnimationController.FishCamera, Game.FisheryManager.FisheryAnimationController.FishCatchTransform.position);
            }
        }

        /// <summary>
        /// Callbacks waiting until rod, line and lure are all loaded.
        /// </summary>
        List<Action> onLoaded = new List<Action>();
        public void WaitForEquipment(Action onLoaded)
        {
            if (onLoaded == null)
            {
                return;
            }

            if (IsEquipmentLoaded)
            {
                onLoaded();
            }
            else
            {
                this.onLoaded.Add(onLoaded);
            }
        }

        void CheckEquipmentLoaded()
        {
            if (IsEquipmentLoaded)
            {
                NotifyEquipmentLoaded();
            }
        }

        void NotifyEquipmentLoaded()
        {
            if (onLoaded.Count > 0)
            {
                // The list is swapped out before iterating. A callback that calls WaitForEquipment
                // or starts a reload then adds to the new list instead of changing the list that
                // ForEach is walking, which would throw.
                List<Action> temp = onLoaded;
                onLoaded = new List<Action>();
                temp.ForEach(o => { o(); });
            }
        }

        /// <summary>
        /// Unlike ChangeGear, this does not release the lure from the rod. The asset comes from the
        /// lure's current upgrade.
        /// </summary>
        void ChangeLure(LureModel lure)
        {
            lureModel = lure;
            
            lureAnimationController = null;

            Game.WindowManager.ShowThrobber(true);
            lureAssetBundleGameObject.Setup(lure.CurrentUpgrade.AssetModel, OnLureLoaded, null);
        }

        void OnLureLoaded()
        {
            Game.FisheryManager.AddToScene(Lure);
            lureAnimationController = Lure.AddComponent<LureAnimationController>();
            // The default transform is applied before SetupControllers binds the lure to the rod
            // and line bones.
            lureAnimationController.SetDefaultTransform();
            SetupControllers();
            Game.WindowManager.HideThrobber();

            if (lureLoadedEvent != null)
            {
                lureLoadedEvent();
                lureLoadedEvent = null;
            }
            CheckEquipmentLoaded();
        }

        void OnLineFellIntoToWater()
        {
            // The gameObject check skips the call when the lure controller's object has already
            // been destroyed.
            if (lureAnimationController != null && lureAnimationController.gameObject != null)
            {
                lureAnimationController.OnLineFellIntoWater();
            }
        }

        void OnLureReleased()
        {
            if (lineAnimationController != null && lineAnimationController.gameObject != null)
            {
                // The line attaches at the lure's current world position, and then the lure
                // attaches to the line.
                lineAnimationController.LureAttach(Lure.transform.position);
                lureAnimationController.AttachToLine();
            }
        }

        /// <summary>
        /// Runs after every load and binds whichever pairs exist, so the last piece to arrive
        /// completes the wiring. Example: lure loads first and nothing binds, line next and the
        /// lure gets the line bone, rod last and the line gets the rod bones while the lure gets
        /// the rod bone.
        /// </summary>
        void SetupControllers()
        {
            if (lineAnimationController != null)
            {
                if (rodAnimationController != null)
                {
                    //Have Rod: SetRodBones and LineBones and Setup Lure
                    lineAnimationController.Init(rodAnimationController.RodLineEndTransform, rodAnimationController.LureBoneTransform);
                }
                if (lureAnimationController != null)
                {
                    //Lure: Setup Lure to line bones.
                    lureAnimationController.SetupLineBone(lineAnimationController.LureBoneTransform);
                }
            }
            if (rodAnimationController != null && lureAnimationController != null)
            {
                //What ever loads last: load last.
                lureAnimationController.SetupRodBone(rodAnimationController.LureBoneTransform);
            }
        }
    }
}
