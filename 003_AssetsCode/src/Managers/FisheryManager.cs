/*
 * Keeps one model per fishery built from live content, tracks which fishery the player is in, and
 * loads that fishery's scene asset. On game start it hooks the player manager: initData builds the
 * models and applies the profile, and initialized subscribes to player updates. Any update whose
 * CurrentFisheryId differs from the one held here starts the asset load. Player info replies
 * refresh progress, story quests, the last unlocked fishery and lock elements. A requested switch
 * goes to the server, and the downloading variant waits for five signals before hiding the
 * throbber.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Holds the fishery state and scene root; several methods reach other managers through Game,
    /// so these run only once the game is started.
    /// </summary>
    public class FisheryManager : AbstractRequestGameManager
    {
        public event System.Action fisheryLoadedEvent;
        public event System.Action currentFisheryChangedEvent;
        public event System.Action<FisheryModel> lastUnlockedFisheryUpdatedEvent;
        public event System.Action<bool> fisherySceneChangedEvent;
        public event System.Action<TutorQuestModel> newStoryQuest;

        /// <summary>
        /// Keyed by fishery id and filled in InitFisheries; the indexer lookups used throughout
        /// throw KeyNotFoundException for an unknown id.
        /// </summary>
        Dictionary<string, FisheryModel> fisheryModels = new Dictionary<string, FisheryModel>();
        /// <summary>
        /// Sum of every fishery's claimable collection count, recomputed only when a profile update
        /// carries at least one fishery.
        /// </summary>
        GameObjectModel allClaimableCollectionsCountModel = new GameObjectModel("allClaimableCollections");

        [SerializeField]
        private AssetBundleGameObject fisheryAssetBundleGameObject;

        /// <summary>
        /// Same models as fisheryModels ordered by ascending Rank; null until InitFisheries runs.
        /// </summary>
        private List<FisheryModel> sortedFisheries;
        /// <summary>
        /// Id whose asset was last requested, set before the load finishes; null until the first
        /// switch.
        /// </summary>
        private string currentFisheryId;
        private FisheryAnimationController fisheryAnimationController;
        private WaterSplashesAnimationController waterSplashesAnimationController;
        private GameObject fisheryScene;
        private VisibleFishModel visibleFish;
        /// <summary>
        /// Set only while ChangeFisheryAndDownloadAssets waits for its loads; Cleanup detaches and
        /// nulls it.
        /// </summary>
        private Counter changeFisheryCounter;

        public GameObject Fishery
        {
            get
            {
                return fisheryAssetBundleGameObject.Object;
            }
        }

        public FisheryAnimationController FisheryAnimationController
        {
            get
            {
                return fisheryAnimationController;
            }
        }

        public WaterSplashesAnimationController WaterSplashesAnimationController
        {
            get
            {
                return waterSplashesAnimationController;
            }
        }

        public bool IsFisheryLoaded
        {
            get
            {
                // A leftover asset object alone is not enough: the id set here must also equal the
                // player's current fishery id.
                return Fishery != null && currentFisheryId == Game.PlayerManager.Player.CurrentFisheryId;
            }
        }

        public FisheryModel CurrentFisheryModel
        {
            get
            {
                if (currentFisheryId == null)
                {
                    return null;
                }

                return fisheryModels[currentFisheryId];
            }
        }

        public List<FisheryModel> FisheryModels
        {
            get
            {
                return sortedFisheries;
            }
        }

        public VisibleFishModel VisibleFish
        {
            get
            {
                return visibleFish;
            }
        }

        public GameObjectModel AllClaimableCollectionsCountModel
        {
            get
            {
                return allClaimableCollectionsCountModel;
            }
        }

        public FisheryModel LastUnlockedFishery { get; private set; }
        public string LastUnlockedFisheryId
        {
            get
            {
                if (LastUnlockedFishery == null)
                {
                    return "";
                }
                return LastUnlockedFishery.Id;
            }
        }

        public void SetFisheryVisible(bool visible)
        {
            fisheryScene.SetActive(visible);
        }

        public void RegisterForFisheryLoaded(System.Action onFisheryLoaded)
        {
            // If already loaded, the callback runs at once; otherwise it is queued and, because
            // SignalFisheryLoaded clears the event, it runs a single time.
            if (IsFisheryLoaded)
            {
                onFisheryLoaded.Invoke();
            }
            else
            {
                fisheryLoadedEvent += onFisheryLoaded;
            }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            // Player info replies arrive at OnPlayerInfoReply, the same handler InitData feeds
            // from the profile.
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initialized += OnPlayerInitialized;
            Game.PlayerManager.initData += InitData;
        }

        public void ChangeFishery(string fisheryId, System.Action onOkCallback, System.Action onFailCallback)
        {
            // The running minigame is disposed before the server request, whatever its result.
            Game.FishingManager.DisposeMinigame();
            SendChangeFisheryRequest(fisheryId, onOkCallback, onFailCallback);
        }

        public void ChangeFisheryAndDownloadAssets(string fisheryId, System.Action onOkCallback, System.Action onFaillCallback)
        {
            // Already in the requested fishery: report success at once, without a throbber or a
            // request.
            if (fisheryId == this.Game.FisheryManager.CurrentFisheryModel.Id)
            {
                onOkCallback.Invoke();
                return;
            }
            // If ShowThrobber returns false, nothing further happens and neither callback is
            // called.
            if (this.Game.WindowManager.ShowThrobber(true))
            {
                // Detaches any earlier counter so its Count handlers cannot advance this switch.
                Cleanup();
                // Five Count calls are wired below: fishery loaded, rod, line and lure loaded, and
                // the server's success callback passed to ChangeFishery.
                changeFisheryCounter = new Counter(5);
                changeFisheryCounter.counterCompletedEvent += this.Game.WindowManager.HideThrobber;
                changeFisheryCounter.counterCompletedEvent += onOkCallback;
                changeFisheryCounter.counterCompletedEvent += Helper.GC;
                fisheryLoadedEvent += changeFisheryCounter.Count;
                this.Game.EquipmentManager.rodLoadedEvent += changeFisheryCounter.Count;
                this.Game.EquipmentManager.lineLoadedEvent += changeFisheryCounter.Count;
                this.Game.EquipmentManager.lureLoadedEvent += changeFisheryCounter.Count;
                // Only the success path goes through the counter; onFaillCallback is handed on
                // unchanged.
                ChangeFishery(fisheryId, changeFisheryCounter.Count, onFaillCallback);
            }
        }

        private void Cleanup()
        {
            if (changeFisheryCounter != null)
            {
                this.Game.FisheryManager.fisheryLoadedEvent -= changeFisheryCounter.Count;
                this.Game.EquipmentManager.rodLoadedEvent -= changeFisheryCounter.Count;
                this.Game.EquipmentManager.lineLoadedEvent -= changeFisheryCounter.Count;
                this.Game.EquipmentManager.lureLoadedEvent -= changeFisheryCounter.Count;
                changeFisheryCounter.Clear();
                changeFisheryCounter = null;
            }
        }

        public IEnumerable<FisheryModel> AllFisheries
        {
            get
            {
                return fisheryModels.Values;
            }
        }

        public FisheryModel GetFishery(int index)
        {
            // Returns the first model whose Index matches, or null when none does.
            return fisheryModels.Values.FirstOrDefault(f => f.Index == index);
        }

        public FisheryModel GetFishery(string id)
        {
            return fisheryModels[id];
        }

        public bool IsFisheryAvailable(string id)
        {
            // Availability is read from the backpack's extended gear linked to the fishery, not
            // from the fishery model.
            return Game.PlayerManager.Player.Backpack.GetExtendedGear(GetFishery(id).ExtendedGearModel.Id).IsAvailable;
        }

        public int GetFisheryIndex(FisheryModel fisheryModel)
        {
            return fisheryModel.Index;
        }

        public int GetCurrentFisheryIndex()
        {
            return GetFisheryIndex(GetFishery(currentFisheryId));
        }

        public List<FisheryModel> GetFisheriesForLevel(int level)
        {
            // Sorts a copy by MinimalLevel, then keeps those at or below level; minimal levels 1,
            // 5, 10 at level 6 give the fisheries at 1 and 5.
            var fishery = new List<FisheryModel>(fisheryModels.Values);
            fishery.Sort((f1, f2) => f1.MinimalLevel.CompareTo(f2.MinimalLevel));
            return fishery.Where(f => f.MinimalLevel <= level).ToList();
        }

        public FisheryModel GetFisheryForLevel(int level)
        {
            // Highest minimal level still open; in the example above, the fishery at 5. Last
            // throws InvalidOperationException when level is below every minimum.
            return GetFisheriesForLevel(level).Last();
        }

        public void UpdateLastFishery(string lastUnlockedFisheryId)
        {
            UpdateLastFishery(fisheryModels.Values, lastUnlockedFisheryId);
        }

        public static void UpdateLastFishery(IEnumerable<FisheryModel> fisheryModels, string lastUnlockedFisheryId)
        {
            // An id matching no model leaves every fishery unchanged. Otherwise, with the last
            // unlocked at Index 2, fisheries with Index 0 to 2 get UpdateUnlocked(true) and higher
            // ones false.
            var lastFisheryModel = fisheryModels.FirstOrDefault(f => f.Id == lastUnlockedFisheryId);
            if (lastFisheryModel != null)
            {
                fisheryModels.ForEach(fishery => fishery.UpdateUnlocked(fishery.Index <= lastFisheryModel.Index));
            }
        }

        public void AddToScene(GameObject gameObject)
        {
            // Passing true keeps the object's world position while reparenting under the scene
            // root.
            gameObject.transform.SetParent(fisheryScene.transform, true);
        }

        void Awake()
        {
            // The scene root must exist before AddToScene or SetFisheryVisible is called.
            fisheryScene = new GameObject("fisheryScene");
        }

        protected override void OnDestroy()
        {
            // Only these three events are cleared here.
            fisheryLoadedEvent = null;
            currentFisheryChangedEvent = null;
            fisherySceneChangedEvent = null;
            base.OnDestroy();
        }

        private void OnPlayerInitialized()
        {
            Game.PlayerManager.Player.update += OnPlayerUpdate;
            // Called once directly so the fishery already set on the player is loaded without
            // waiting for a change.
            OnPlayerUpdate();
        }

        private void InitData(MyProfileReply myProfileReply)
        {
            // Models must exist before the reply is applied, because OnPlayerInfoReply indexes
            // fisheryModels by id.
            InitFisheries();
            OnPlayerInfoReply(myProfileReply.playerInfo);
        }

        private void InitFisheries()
        {
            visibleFish = new VisibleFishModel(Game.PlayerManager.Player.Backpack);
            foreach (var fisheryContentModel in LiveContent.AllFisheries)
            {
                var extendedGearModel = Game.PlayerManager.Player.Backpack.GetExtendedGear(fisheryContentModel.ExtendedGear.Id);
                var model = new FisheryModel(fisheryContentModel, extendedGearModel, VisibleFish, Game.PlayerManager.Player);
                // Links the gear back to its fishery so each side can reach the other.
                extendedGearModel.UpdateFishery(model);
                fisheryModels[fisheryContentModel.Id] = model;
                // Story quest notices from each model are forwarded through this manager's
                // newStoryQuest event.
                model.newStoryQuest += OnNewStoryQuest;
            }

            sortedFisheries = fisheryModels.Values.ToList();
            // Ascending Rank, compared by subtraction.
            sortedFisheries.Sort((a, b) => a.Rank - b.Rank);
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
        {
            // Progress is applied before story quests so each model is up to date when its quest
            // is updated.
            OnPlayerProfileUpdate(playerInfoReply.fisheries);
            // The progress of each fishery's current story quest, in the order of the fisheries.
            for (int i = 0; i < playerInfoReply.storyQuests.Count && i < playerInfoReply.fisheries.Count; i++)
            {
                // Pairs lists by position and stops at the shorter; fisheries with no current
                // story quest are skipped.
                fisheryModels[playerInfoReply.fisheries[i].fisheryId].CurrentStoryQuest?.Update(playerInfoReply.storyQuests[i]);
            }
            if (playerInfoReply.lastUnlockedFisherySpecified)
            {
                UpdateLastUnlockedFishery(playerInfoReply.lastUnlockedFishery);
            }

            // Only the first collection of FISHERY type is used; without one, locks keep their
            // earlier values.
            var fisheryLocks = playerInfoReply.activationElements.Where(i => i.type.Equals(ActivationElementCollectionInfo.Type.FISHERY)).FirstOrDefault();
            if (fisheryLocks != null)
            {
                UpdateActivationElements(fisheryLocks);
            }

            var fishLocks = playerInfoReply.activationElements.Where(i => i.type.Equals(ActivationElementCollectionInfo.Type.FISH)).FirstOrDefault();
            if (fishLocks != null)
            {
                visibleFish.Update(fishLocks);
            }
        }

        private void UpdateActivationElements(Model.Proto.ActivationElementCollectionInfo activationElements)
        {
            AllFisheries.ForEach(fishery =>
            {
                // Each fishery gets a new LockModel from the element with its id; with no match,
                // Find yields null and that null is passed in.
                fishery.FisheryLock = new LockModel(activationElements.elements.Find(fisheryLock => fisheryLock.id == fishery.Id));
            });
        }

        private void OnNewStoryQuest(TutorQuestModel model)
        {
            if (newStoryQuest != null)
            {
                newStoryQuest(model);
            }
        }

        private void UpdateLastUnlockedFishery(string fisheryId)
        {
            // The model, unlock flags and event change only when the id differs from the current
            // last unlocked fishery.
            if (LastUnlockedFishery == null || !fisheryId.Equals(LastUnlockedFishery.Id))
            {
                LastUnlockedFishery = GetFishery(fisheryId);
                this.UpdateLastFishery(fisheryId);
                if (lastUnlockedFisheryUpdatedEvent != null)
                {
                    lastUnlockedFisheryUpdatedEvent(LastUnlockedFishery);
                }
            }
        }

        private void OnPlayerProfileUpdate(List<Fishery> fisheryProgress)
        {
            fisheryProgress.ForEach(fisheryProgressProto =>
            {
                // Each progress entry updates its own model; an entry for an id not built in
                // InitFisheries throws.
                fisheryModels[fisheryProgressProto.fisheryId].Update(fisheryProgressProto, VisibleFish, Game.PlayerManager.Player.Backpack);
            });

            // Union of caught fish across every fishery, so a fish caught in two places counts
            // once.
            HashSet<string> caughtFish = new HashSet<string>();
            fisheryProgress.ForEach(fisheryProgressProto =>
            {
                caughtFish.UnionWith(fisheryProgressProto.caughtFish);
            });
            visibleFish.Update(caughtFish);

            if (fisheryProgress.Count > 0)
            {
                allClaimableCollectionsCountModel.SetAmount(fisheryModels.Values.Sum(fisheryModel => fisheryModel.ClaimableCollectionsCountModel.Amount));
            }
        }

        private void OnPlayerUpdate()
        {
            if (currentFisheryId != Game.PlayerManager.Player.CurrentFisheryId)
            {
                // Uses the private overload, which only loads the asset and sends no request.
                ChangeFishery(Game.PlayerManager.Player.CurrentFisheryId);
            }
        }

        private void ChangeFishery(string fisheryId)
        {
            // Set before Setup so CurrentFisheryModel resolves to the new fishery; the changed
            // event fires right away, before the asset finishes loading.
            currentFisheryId = fisheryId;
            fisheryAssetBundleGameObject.Setup(CurrentFisheryModel.AssetModel, OnFisheryLoaded, null);

            if (currentFisheryChangedEvent != null)
            {
                currentFisheryChangedEvent();
            }
        }

        private void OnFisheryLoaded()
        {
            // The controllers are added before the signal so listeners of fisheryLoadedEvent can
            // use them.
            Sound.PlayAmbient(GetFishery(currentFisheryId).Ambient);
            AddToScene(fisheryAssetBundleGameObject.Object);
            fisheryAnimationController = fisheryAssetBundleGameObject.Object.AddComponent<FisheryAnimationController>();
            waterSplashesAnimationController = fisheryAnimationController.WaterSplashes.AddComponent<WaterSplashesAnimationController>();
            SignalFisheryLoaded();
        }

        private void SignalFisheryLoaded()
        {
            if (fisheryLoadedEvent != null)
            {
                fisheryLoadedEvent();
                // Clearing after invoking makes every subscription one-shot, including the
                // counter's Count.
                fisheryLoadedEvent = null;
            }
        }

        void SendChangeFisheryRequest(string fisheryId, System.Action onOkCallback, System.Action onFailCallback)
        {
            ChangeFisheryRequest request = new ChangeFisheryRequest() { fisheryId = fisheryId };
            // OnChangeFisheryReply handles the reply, and the two callbacks are passed with it.
            SendGeneralRequest<ChangeFisheryRequest, ChangeFisheryReply>(request, OnChangeFisheryReply, onOkCallback, onFailCallback);
        }

        void OnChangeFisheryReply(ChangeFisheryReply changeFisheryReply)
        {
            OnGeneralReply<ChangeFisheryReply>(changeFisheryReply.result);
        }

    }
}
