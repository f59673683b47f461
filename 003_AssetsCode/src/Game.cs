/*
 * Creates and owns the game's manager objects and sends each lifecycle event to them. On Awake it
 * clones every manager prefab as a child of this object, or reuses one already in the scene.
 * Managers it creates go into a list, and that list, in creation order, later receives start,
 * config-chosen, content-model and stop events. A restart can be requested from any thread: off
 * the main thread the reason is parked in a field and Update performs it on the next frame. A
 * restart stops the listed managers, resets static timer and live-content state and reloads the
 * splash scene. Each frame Update also fits the main camera to the safe area and fills the side
 * strips with two black clear-only cameras.
 */
using System.Collections.Generic;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Managers.Assets;
using Assets.Code.Managers.Clan;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Assets.Code.Managers.Player;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.StaticDebug;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Dallato;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.SceneManagement;
using Log = Assets.Code.Utils.Logging.Log;

namespace Assets.Code
{
    /// <summary>
    /// Only one of these should be in a scene, because Instance and InitManager locate objects with
    /// FindObjectOfType, which returns whichever match it finds first.
    /// </summary>
    public class Game : MonoBehaviour
    {
        /// <summary>
        /// Tag passed to Log.Info for the restart message.
        /// </summary>
        private const string TAG = "Game";

        private static AssetBundleEntryModelContext context;

        public static AssetBundleEntryModelContext Context => null;

        /// <summary>
        /// Prefabs assigned in the Inspector; InitManagers clones each one unless an object of that
        /// type already exists, so an empty slot only works when such an instance is already
        /// present.
        /// </summary>
        [SerializeField] private AchievementManager achievementManagerPrefab;
        [SerializeField] private AnalyticsManager analyticsManagerPrefab;
        [SerializeField] private AssetManager assetManagerPrefab;
        [SerializeField] private FishRankingManager fishRankingManagerPrefab;
        [SerializeField] private BuffManager buffManagerPrefab;
        [SerializeField] private FishCollectionManager fishCollectionManagerPrefab;
        [SerializeField] private ChampionshipManager championshipManagerPrefab;
        [SerializeField] private TestClanManager testClanManagerPrefab;
        [SerializeField] private ConfigManager configManagerPrefab;
        [SerializeField] private ConnectionManager connectionManagerPrefab;
        [SerializeField] private ContentManager contentManagerPrefab;
        [SerializeField] private CrashManager crashManagerPrefab;
        [SerializeField] private EquipmentManager equipmentManagerPrefab;
        [SerializeField] private FacebookManager facebookManagerPrefab;
        [SerializeField] private FisheryManager fisheryManagerPrefab;
        [SerializeField] private FishingManager fishingManagerPrefab;
        [SerializeField] private FishManager fishManagerPrefab;
        [SerializeField] private GameStateMachine gameStateMachinePrefab;
        [SerializeField] private ExtendedGearManager extendedGearManagerPrefab;
        [SerializeField] private LockitManager lockitManagerPrefab;
        [SerializeField] private LoggerManager loggerManagerPrefab;
        [SerializeField] private LureManager lureManagerPrefab;
        [SerializeField] private NativeManager nativeManagerPrefab;
        [SerializeField] private PaymentManager paymentManagerPrefab;
        [SerializeField] private PlayerManager playerManagerPrefab;
        [SerializeField] private PlayerPreferencesManager playerPreferencesManagerPrefab;
        [SerializeField] private QualityManager qualityManagerPrefab;
        [SerializeField] private QuestManager questManagerPrefab;
        [SerializeField] private RewardManager rewardManagerPrefab;
        [SerializeField] private MessagesManager messagesManagerPrefab;
        [SerializeField] private ShopManager shopManagerPrefab;
        [SerializeField] private SoundManager soundManagerPrefab;
        [SerializeField] private SplashScreenManager splashScreenManagerPrefab;
        [SerializeField] private StaticManager staticManagerPrefab;
        [SerializeField] private TimerManager timerManagerPrefab;
        [SerializeField] private TutorialManager tutorialManagerPrefab;
        [SerializeField] private VibrationManager vibrationManagerPrefab;
        [SerializeField] private WindowManager windowManagerPrefab;
        [SerializeField] private FreeRewardManager freeRewardManagerPrefab;
        [SerializeField] private DuelsManager duelsManagerPrefab;
        [SerializeField] private LevelManager levelManagerPrefab;
        [SerializeField] private RateUsManager rateUsManagerPrefab;
        [SerializeField] private GooglePlayServicesManager googlePlayServicesManagerPrefab = default;
        [SerializeField] private AccountManager accountManagerPrefab = default;
        [SerializeField] private LockFeatureManager lockFeatureManagerPrefab = default;
        [SerializeField] private DuelBoosterManager duelBoosterPrefab = default;
        [SerializeField] private ShortEventManager shortEventManagerPrefab = default;
        [SerializeField] private OfferedBundleManager offerPackManagerPrefab = default;
        [SerializeField] private RewardedAdsManager rewardedAdsManagerPrefab = default;
        [SerializeField] private WindowIntroductionManager windowIntroductionManagerPrefab = default;
        [SerializeField] private ClanManager clanManagerPrefab = default;
        [SerializeField] private GiftCodeManager giftCodeManagerPrefab = default;
        [SerializeField] private KeyboardManager keyboardManagerPrefab = default;
        [SerializeField] private RodoManager rodoManagerPrefab = default;
        [SerializeField] private LocalShopOffersManager localShopOffersManagerPrefab = default;
        [SerializeField] private NewContentManager newContentManagerPrefab = default;
        [SerializeField] private ChallengesManager challengesManagerPrefab = default;
        [SerializeField] private ZendeskManager zendeskManagerPrefab = default;
        [SerializeField] private GearManager gearManagerPrefab = default;
        [SerializeField] private ZenvalorManager zenvalorManagerPrefab = default;
        [SerializeField] private CensorshipManager censorshipManagerPrefab = default;
        [SerializeField] private ToastManager toastManagerPrefab = default;
        [SerializeField] private ClanEventManager clanEventManagerPrefab = null;
        [SerializeField] private EventManager eventManagerPrefab = null;
        [SerializeField] private DemoManager demoManagerPrefab = null;

        /// <summary>
        /// Runtime manager instances filled in by InitManagers during Awake; they stay null until
        /// then.
        /// </summary>
        private AchievementManager achievementManager;
        private AnalyticsManager analyticsManager;
        private AssetManager assetManager;
        private FishRankingManager fishRankingManager;
        private BuffManager buffManager;
        private FishCollectionManager fishCollectionManager;
        private ChampionshipManager championshipManager;
        private TestClanManager testClanManager;
        private ConfigManager configManager;
        private ConnectionManager connectionManager;
        private ContentManager contentManager;
        private CrashManager crashManager;
        private EquipmentManager equipmentManager;
        private FacebookManager facebookManager;
        private FisheryManager fisheryManager;
        private FishingManager fishingManager;
        private FishManager fishManager;
        private GameStateMachine gameStateMachine;
        private ExtendedGearManager extendedGearManager;
        private LockitManager lockitManager;
        private LoggerManager loggerManager;
        private LureManager lureManager;
        private NativeManager nativeManager;
        private PaymentManager paymentManager;
        private PlayerManager playerManager;
        private PlayerPreferencesManager playerPreferencesManager;
        private QualityManager qualityManager;
        private QuestManager questManager;
        private RewardManager rewardManager;
        private MessagesManager messagesManager;
        private ShopManager shopManager;
        private SoundManager soundManager;
        private SplashScreenManager splashScreenManager;
        private StaticManager staticManager;
        private TimerManager timerManager;
        private TutorialManager tutorialManager;
        private VibrationManager vibrationManager;
        private WindowManager windowManager;
        private FreeRewardManager freeRewardManager;
        private DuelsManager duelsManager;
        private LevelManager levelManager;
        private GooglePlayServicesManager googlePlayServicesManager;
        private LockFeatureManager lockFeatureManager;
        private DuelBoosterManager duelBoosterManager;
        private RateUsManager rateUsManager;
        private AccountManager accountManager;
        private ShortEventManager shortEventManager;
        private OfferedBundleManager offerPackManager;
        private RewardedAdsManager rewardedAdsManager;
        private WindowIntroductionManager windowIntroductionManager;
        private ClanManager clanManager;
        private GiftCodeManager giftCodeManager;
        private NewContentManager newContentManager;
        private KeyboardManager keyboardManager;
        private RodoManager rodoManager;
        private LocalShopOffersManager localShopOffersManager;
        private ChallengesManager challengesManager;
        private ZendeskManager zendeskManager;
        private GearManager gearManager;
        private ZenvalorManager zenvalorManager;
        private CensorshipManager censorshipManager;
        private ToastManager toastManager;
        private ClanEventManager clanEventManager;
        private EventManager eventManager;
        private DemoManager demoManager;

        /// <summary>
        /// Read-only accessors for the managers; any code running before this object's Awake gets
        /// null from them.
        /// </summary>
        public AchievementManager AchievementManager => achievementManager;
        public AnalyticsManager AnalyticsManager => analyticsManager;
        public AssetManager AssetManager => assetManager;
        public FishRankingManager FishRankingManager => fishRankingManager;
        public BuffManager BuffManager => buffManager;
        public ChampionshipManager ChampionshipManager => championshipManager;
        public ConfigManager ConfigManager => configManager;
        public ConnectionManager ConnectionManager => connectionManager;
        public ContentManager ContentManager => contentManager;
        public CrashManager CrashManager => crashManager;
        public EquipmentManager EquipmentManager => equipmentManager;
        public FacebookManager FacebookManager => facebookManager;
        public FishCollectionManager FishCollectionManager => fishCollectionManager;
        public FisheryManager FisheryManager => fisheryManager;
        public FishingManager FishingManager => fishingManager;
        public FishManager FishManager => fishManager;
        public GameStateMachine GameStateMachine => gameStateMachine;
        public ExtendedGearManager ExtendedGearManager => extendedGearManager;
        public LockitManager LockitManager => lockitManager;
        public LoggerManager LoggerManager => loggerManager;
        public LureManager LureManager => lureManager;
        public NativeManager NativeManager => nativeManager;
        public PaymentManager PaymentManager => paymentManager;
        public PlayerManager PlayerManager => playerManager;
        public PlayerPreferencesManager PlayerPreferencesManager => playerPreferencesManager;
        public QualityManager QualityManager => qualityManager;
        public QuestManager QuestManager => questManager;
        public RewardManager RewardManager => rewardManager;
        public MessagesManager MessagesManager => messagesManager;
        public ShopManager ShopManager => shopManager;
        public SoundManager SoundManager => soundManager;
        public SplashScreenManager SplashScreenManager => splashScreenManager;
        public StaticManager StaticManager => staticManager;
        public TimerManager TimerManager => timerManager;
        public TutorialManager TutorialManager => tutorialManager;
        public VibrationManager VibrationManager => vibrationManager;
        public WindowManager WindowManager => windowManager;
        public FreeRewardManager FreeRewardManager => freeRewardManager;
        public DuelsManager DuelsManager => duelsManager;
        public LevelManager LevelManager => levelManager;
        public GooglePlayServicesManager GooglePlayServicesManager => googlePlayServicesManager;
        public RateUsManager RateUsManager => rateUsManager;
        public AccountManager AccountManager => accountManager;
        public DuelBoosterManager DuelBoosterManager => duelBoosterManager;
        public LockFeatureManager LockFeatureManager => lockFeatureManager;
        public ShortEventManager ShortEventManager => shortEventManager;
        public OfferedBundleManager OfferPackManager => offerPackManager;
        public RewardedAdsManager RewardedAdsManager => rewardedAdsManager;
        public WindowIntroductionManager WindowIntroductionManager => windowIntroductionManager;
        public ClanManager ClanManager => clanManager;
        public GiftCodeManager GiftCodeManager => giftCodeManager;
        public TestClanManager TestClanManager => testClanManager;
        public LocalShopOffersManager LocalShopOffersManager => localShopOffersManager;
        public NewContentManager NewContentManager => newContentManager;
        public ChallengesManager ChallengesManager => challengesManager;
        public ZendeskManager ZendeskManager => zendeskManager;
        public GearManager GearManager => gearManager;
        public ZenvalorManager ZenvalorManager => zenvalorManager;
        public CensorshipManager CensorshipManager => censorshipManager;
        public ToastManager ToastManager => toastManager;

        /// <summary>
        /// Returns the cached object, falling back to a scene search when the cache is null. A
        /// destroyed Unity object compares equal to null, so after a scene reload the next access
        /// searches again and picks up the new Game.
        /// </summary>
        public static Game Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<Game>();
                }

                return instance;
            }
        }

        /// <summary>
        /// Restarts immediately on the main thread; from any other thread it only records the
        /// reason, and Update carries out the restart on the next frame.
        /// </summary>
        public void Restart(string reason)
        {
            if (NativeManager.IsMainThread)
                DoRestart(reason);
            else
                restartGameReason = reason;
        }

        /// <summary>
        /// Performs the restart on the main thread; Restart and Update are the only callers.
        /// </summary>
        private void DoRestart(string reason)
        {
            Log.Info(gameObject, TAG, $"Restart: {reason}");

            StaticDebugCollector.NotifyRestart(reason);

            // Managers are stopped first, while the timer and live-content statics they may still
            // read are intact; those statics are reset only afterwards.
            managers.ForEach(manager => manager.OnGameStopped());
            
            Timer.ResetTranslations();
            LiveContent.Reset();

            // Loads the splash scene by name, so a scene called "splash" must be included in the
            // build.
            SceneManager.LoadScene("splash");
        }

        /// <summary>
        /// Sets up the singleton and all managers, then subscribes to the config and content events
        /// that drive the later manager callbacks.
        /// </summary>
        private void Awake()
        {
			// Start point for TimeSinceCreation.
			creationTime = Time.realtimeSinceStartup;

			// Assigned before InitManagers so that managers touching Game.Instance during
			// OnCreated get this object straight away.
			instance = this;
			managers.Clear();
			
			// Set before the managers are created, so failed assertions inside manager setup throw
			// outside the production environment.
			Assert.raiseExceptions = !Config.ProductionEnvironment;
			
            InitManagers();
			
			// These subscriptions must follow InitManagers, because configManager and
			// contentManager are null until it has run.
			configManager.RegisterOnConfigLoaded(OnConfigLoaded);
			contentManager.contentModelAvailable += OnContentModelAvailable;

			// Forced because lastScreenOrientation starts as Portrait; without force a portrait
			// device would skip this first layout.
			setupCameraViewportToSafeArea(true);
		}

		/// <summary>
		/// Only the right camera is checked because both cameras are always built together in the
		/// next two lines.
		/// </summary>
		private void buildClipCameras()
		{
			if (cameraRight != null)
				return;
			buildSideCamera("CameraClipLeft", out goCameraLeft, out cameraLeft);
			buildSideCamera("CameraClipRight", out goCameraRight, out cameraRight);
		}
		/// <summary>
		/// Builds a child camera whose only job is to clear its pixel rect to black.
		/// </summary>
		private void buildSideCamera(string name, out GameObject go, out Camera cam)
		{
			go = new GameObject(name);
			go.transform.parent = this.gameObject.transform;
			cam = go.AddComponent<Camera>();

			cam.clearFlags = CameraClearFlags.SolidColor;
			cam.backgroundColor = Color.black;
			// Depth 100 makes this camera render after cameras with lower depth, so its black
			// clear ends up on top of their output inside its rect.
			cam.depth = 100f;
			cam.cullingMask = 0; // nothing (only clear colour)
			cam.useOcclusionCulling = false;
			cam.allowHDR = false;
			cam.allowMSAA = false;
		}

		/// <summary>
		/// Orientation last applied to the main camera; an unforced call does nothing while it
		/// matches the current screen orientation.
		/// </summary>
		private ScreenOrientation lastScreenOrientation = ScreenOrientation.Portrait;
		private void setupCameraViewportToSafeArea(bool force = false)
		{
			
			// Example: a portrait device with force false returns here every frame, so the layout
			// work runs only when the orientation changes.
			if (lastScreenOrientation == Screen.orientation && force == false)
				return;

			// When this returns true nothing is changed, and the side cameras are not created.
			if (IPhoneXSafeAreaCheat.ignoreCheat())
				return;

			var safeArea = IPhoneXSafeAreaCheat.getSafeArea();

			// If there is no main camera the orientation is not recorded, so the next unforced
			// call tries again; the side cameras are still set up below.
			var cam = Root.GetInstance().MainCamera;
			if (cam != null)
			{
				cam.pixelRect = safeArea;
				lastScreenOrientation = Screen.orientation;
			}
			// Created lazily on first use, then given the left and right areas outside the safe
			// area.
			buildClipCameras();
			cameraLeft.pixelRect = IPhoneXSafeAreaCheat.getUnSafeAreaLeft();
			cameraRight.pixelRect = IPhoneXSafeAreaCheat.getUnSafeAreaRight();
		}
		
		/// <summary>
		/// Start runs after every Awake in the scene, so by now all managers exist, and they
		/// receive OnGameStarted in creation order.
		/// </summary>
		private void Start()
		{
			// Ties frame presentation to each vertical blank.
			QualitySettings.vSyncCount = 1;
			
			managers.ForEach(manager => manager.OnGameStarted());
		}

		private void CreateContext()
		{ 
			context = new AssetBundleEntryModelContext(null);

			context.StandardParameters.Platform = Application.platform.ToString();
		}

		/// <summary>
		/// Handles any restart requested from another thread, and otherwise reapplies the safe-area
		/// layout when the orientation has changed.
		/// </summary>
		private void Update()
		{
			if (restartGameReason != null)
			{
				// The reason is copied and the field cleared before restarting, so a single
				// request leads to only one restart.
				var reason = restartGameReason;
				restartGameReason = null;
				DoRestart(reason);
				// Forced so the viewport is reapplied even though the orientation has not changed.
				setupCameraViewportToSafeArea(true);
				return;
			}
			setupCameraViewportToSafeArea();
		}

		/// <summary>
		/// The order of these calls sets the order of the managers list, so every later broadcast
		/// reaches managers in this order.
		/// </summary>
		private void InitManagers()
		{
			eventManager = InitManager(eventManagerPrefab);
			clanEventManager = InitManager(clanEventManagerPrefab);
			keyboardManager = InitManager(keyboardManagerPrefab);
			rodoManager = InitManager(rodoManagerPrefab);
			newContentManager = InitManager(newContentManagerPrefab);
			offerPackManager = InitManager(offerPackManagerPrefab);
			shortEventManager = InitManager(shortEventManagerPrefab);
			accountManager = InitManager(accountManagerPrefab);
			rateUsManager = InitManager(rateUsManagerPrefab);
			loggerManager = InitManager(loggerManagerPrefab);
			crashManager = InitManager(crashManagerPrefab);
			achievementManager = InitManager(achievementManagerPrefab);
			analyticsManager = InitManager(analyticsManagerPrefab);
			assetManager = InitManager(assetManagerPrefab);
			fishRankingManager = InitManager(fishRankingManagerPrefab);
			buffManager = InitManager(buffManagerPrefab);
			championshipManager = InitManager(championshipManagerPrefab);
			configManager = InitManager(configManagerPrefab);
			connectionManager = InitManager(connectionManagerPrefab);
			contentManager = InitManager(contentManagerPrefab);
			equipmentManager = InitManager(equipmentManagerPrefab);
			facebookManager = InitManager(facebookManagerPrefab);
			fishCollectionManager = InitManager(fishCollectionManagerPrefab);
			fisheryManager = InitManager(fisheryManagerPrefab);
			fishingManager = InitManager(fishingManagerPrefab);
			fishManager = InitManager(fishManagerPrefab);
			extendedGearManager = InitManager(extendedGearManagerPrefab);
			lockitManager = InitManager(lockitManagerPrefab);
			lureManager = InitManager(lureManagerPrefab);
			nativeManager = InitManager(nativeManagerPrefab);
			// The payment manager is the only one made to survive scene loads; see
			// InitPermanentManager.
			paymentManager = InitPermanentManager(paymentManagerPrefab);
			playerManager = InitManager(playerManagerPrefab);
			playerPreferencesManager = InitManager(playerPreferencesManagerPrefab);
			qualityManager = InitManager(qualityManagerPrefab);
			questManager = InitManager(questManagerPrefab);
			rewardManager = InitManager(rewardManagerPrefab);
			soundManager = InitManager(soundManagerPrefab);
			splashScreenManager = InitManager(splashScreenManagerPrefab);
			staticManager = InitManager(staticManagerPrefab);
			timerManager = InitManager(timerManagerPrefab);
			messagesManager = InitManager(messagesManagerPrefab);
			tutorialManager = InitManager(tutorialManagerPrefab);
			vibrationManager = InitManager(vibrationManagerPrefab);
			windowManager = InitManager(windowManagerPrefab);
			duelsManager = InitManager(duelsManagerPrefab);
			levelManager = InitManager(levelManagerPrefab);
			googlePlayServicesManager = InitManager(googlePlayServicesManagerPrefab);
			lockFeatureManager = InitManager(lockFeatureManagerPrefab);
			duelBoosterManager = InitManager(duelBoosterPrefab);
			localShopOffersManager = InitManager(localShopOffersManagerPrefab);
			// The state machine is created like the other managers, so it must derive from
			// AbstractGameManager, which is what the generic constraint demands.
			gameStateMachine = InitManager(gameStateMachinePrefab);
			freeRewardManager = InitManager(freeRewardManagerPrefab);
			rewardedAdsManager = InitManager(rewardedAdsManagerPrefab);
			windowIntroductionManager = InitManager(windowIntroductionManagerPrefab);
			clanManager = InitManager(clanManagerPrefab);
			giftCodeManager = InitManager(giftCodeManagerPrefab);
			testClanManager = InitManager(testClanManagerPrefab);
			challengesManager = InitManager(challengesManagerPrefab);
			zendeskManager = InitManager(zendeskManagerPrefab);
			gearManager = InitManager(gearManagerPrefab);
			zenvalorManager = InitManager(zenvalorManagerPrefab);
			censorshipManager = InitManager(censorshipManagerPrefab);
			toastManager = InitManager(toastManagerPrefab);
			shopManager = InitManager(shopManagerPrefab);
			demoManager = InitManager(demoManagerPrefab);
		}

		/// <summary>
		/// Callback registered with the config manager; passes OnConfigChosen to every listed
		/// manager.
		/// </summary>
		private void OnConfigLoaded()
		{
			managers.ForEach(manager => manager.OnConfigChosen());
		}

		/// <summary>
		/// Two separate passes: every manager finishes SetupWithContentModel before any of them
		/// gets OnGameModelAvailable, so the second step can rely on the others having finished the
		/// first.
		/// </summary>
		private void OnContentModelAvailable()
		{
			managers.ForEach(manager => manager.SetupWithContentModel());
			managers.ForEach(manager => manager.OnGameModelAvailable());
		}

		/// <summary>
		/// Returns an existing scene instance untouched: it is not added to the managers list, is
		/// not given SetupWithGame and gets no callbacks. Otherwise it clones the prefab, registers
		/// it, links it to this Game and then calls OnCreated.
		/// </summary>
		private T InitManager<T>(T managerPrefab) where T : AbstractGameManager
		{
			var instance = FindObjectOfType<T>();
			if(instance) return instance;

			// Cloned as a child of this object, with worldPositionStays true keeping the prefab's
			// world transform.
			instance = Instantiate(managerPrefab, transform, true);
			managers.Add (instance);
			instance.SetupWithGame(this);
			instance.OnCreated();

			
			return instance;
		}

		/// <summary>
		/// Like InitManager, but a newly created instance is detached and kept across scene loads,
		/// and an existing one is registered with this Game again.
		/// </summary>
		private T InitPermanentManager<T>(T managerPrefab) where T : AbstractGameManager
		{
			var instance = FindObjectOfType<T>();
			if (instance == null)
			{
				// InitManager repeats the search, finds nothing and so creates, registers and sets
				// up the new instance.
				instance = InitManager(managerPrefab);
				// Detached first because DontDestroyOnLoad only applies to root objects; as a
				// child it would be destroyed when the splash scene loads.
				instance.transform.parent = null;
				DontDestroyOnLoad(instance);
			}
			else
			{
				// An instance kept from an earlier scene joins this Game's list and is linked to
				// it; OnCreated is not called on this path.
				managers.Add(instance);
				instance.SetupWithGame(this);
			}
			
			return instance;
		}

		/// <summary>
		/// Real seconds since Awake, counted with realtimeSinceStartup so time scale does not
		/// affect it.
		/// </summary>
		public float TimeSinceCreation => Time.realtimeSinceStartup - creationTime;

		public KeyboardManager KeyboardManager => keyboardManager;
		public RodoManager RodoManager => rodoManager;

		public ClanEventManager ClanEventManager => clanEventManager;

		public EventManager EventManager => eventManager;
		public DemoManager DemoManager => demoManager;
		
		
		/// <summary>
		/// Managers that receive the lifecycle broadcasts, in creation order; scene instances
		/// reused by InitManager are not included.
		/// </summary>
		private readonly List<AbstractGameManager> managers = new List<AbstractGameManager>();
		/// <summary>
		/// A non-null value means a restart is waiting; Restart sets it off the main thread and
		/// Update reads and clears it.
		/// </summary>
		private string restartGameReason;
		private float creationTime;

		/// <summary>
		/// Backing field for Instance, assigned in Awake or by the fallback search.
		/// </summary>
		private static Game instance;

		/// <summary>
		/// Side clip cameras and their objects, null until buildClipCameras first runs.
		/// </summary>
		private GameObject goCameraLeft;
		private GameObject goCameraRight;
		private Camera cameraLeft;
		private Camera cameraRight;

		/// <summary>
		/// Unity calls this when the app pauses or resumes; the flag is only forwarded to the debug
		/// collector.
		/// </summary>
		private void OnApplicationPause(bool pauseStatus)
        {
			StaticDebugCollector.NotifyApplicationPause(pauseStatus);
		}
    }
}
