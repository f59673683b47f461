// Part of the player (stubs/Player): the scene loader's part. Builds in code the scene the game
// starts in, as Unity would load it: the window layer containers, the splash screen, the GUI
// root, and the GameObject holding Assets.Code.Game whose serialized manager fields name prefab
// assets (built with Prefabs.Build), assigned before Game is instantiated so that its Awake sees
// them. The window paths of WindowManager are registered with Resources, a custom config of
// ConfigManager points the game at the server stand-in, and what the scene sets by hand is set:
// the asset bundle pipeline's loaders, the sound mixers and the analytics container.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Code;
using Assets.Code.Analytics;
using Assets.Code.AssetBundles.Core;
using Assets.Code.AssetBundles.Loaders;
using Assets.Code.Managers.Analytics;
using Assets.Code.Managers;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using GameServer;
using UnityEngine;
using UnityEngine.Audio;
using Object = UnityEngine.Object;

namespace Player
{
    public class StartScene
    {
        private const string WINDOW_PATH_PREFIX = "Windows/";
        private const BindingFlags FIELDS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Components a manager's own GetComponent calls look for, by manager.</summary>
        private static readonly Dictionary<string, string[]> ManagerComponents = new Dictionary<string, string[]>
        {
            { "SoundManager", new[] { "UnityEngine.AudioListener", "UnityEngine.AudioSource" } },
        };

        private readonly Server server;
        private readonly Assembly game = typeof(Game).Assembly;
        private GameObject gamePrefab;

        public StartScene(Server server)
        {
            this.server = server;
        }

        /// <summary>Builds the scene; EngineLoop.SceneBuilder calls it again on a scene load.</summary>
        public void Build(string sceneName)
        {
            BuildWindowLayers();
            Instantiate("Assets.Code.Gui.TemplatedInjectors.SplashScreenControllerInjector", "SplashScreenController");
            Instantiate("Dallato.Root", null);

            gamePrefab ??= BuildGamePrefab();
            Object.Instantiate(gamePrefab).name = "Game";
        }

        private Type GameType(string fullName) => game.GetType(fullName);

        private void Instantiate(string typeName, string tag)
        {
            var type = GameType(typeName);
            if (type == null)
            {
                Debug.LogWarning("Scene: no " + typeName);
                return;
            }
            var go = Object.Instantiate(Prefabs.Build(type));
            go.name = type.Name;
            if (tag != null)
                go.tag = tag;
        }

        /// <summary>One container for each window layer, tagged as WindowManager looks for it.</summary>
        private void BuildWindowLayers()
        {
            var layerType = GameType("Assets.Code.Enums.WindowLayer");
            var tagOf = GameType("Assets.Code.Enums.WindowLayerUtils")?.GetMethod("GetWindowLayerTag", BindingFlags.Static | BindingFlags.Public);
            if (layerType == null || tagOf == null)
            {
                Debug.LogWarning("Scene: no window layers");
                return;
            }
            foreach (var layer in Enum.GetValues(layerType))
                new GameObject(layer.ToString()) { tag = (string)tagOf.Invoke(null, new[] { layer }) };
        }

        /// <summary>
        /// The Game asset: each serialized manager field names a prefab of its own, holding the
        /// manager, its serialized children and the components its GetComponent calls need.
        /// </summary>
        private GameObject BuildGamePrefab()
        {
            int depth = Prefabs.Depth;
            Prefabs.Depth = 0;
            var prefab = Prefabs.Build(typeof(Game), "Game");
            Prefabs.Depth = depth;

            var gameComponent = prefab.GetComponent<Game>();
            foreach (var field in typeof(Game).GetFields(FIELDS).Where(f => f.Name.EndsWith("Prefab") && typeof(AbstractGameManager).IsAssignableFrom(f.FieldType)))
            {
                var managerPrefab = Prefabs.Build(field.FieldType);
                if (ManagerComponents.TryGetValue(field.FieldType.Name, out var names))
                    foreach (var type in names.Select(n => typeof(Object).Assembly.GetType(n)).Where(t => t != null))
                        managerPrefab.AddComponent(type);
                field.SetValue(gameComponent, managerPrefab.GetComponent(field.FieldType));
            }

            SetupConfigs(prefab.GetComponent<Game>());
            RegisterWindows(gameComponent);
            SetupAssetBundlePipeline(gameComponent);
            SetupAudioMixers(gameComponent);
            SetupAnalytics(gameComponent);
            return prefab;
        }

        private static object Field(object target, string name) => target.GetType().GetField(name, FIELDS).GetValue(target);

        /// <summary>The only custom config points at the server stand-in.</summary>
        private void SetupConfigs(Game gameComponent)
        {
            var configManager = (ConfigManager)Field(gameComponent, "configManagerPrefab");
            var local = new ConfigModel("Local server", server.Host, server.Port, Protocol.TCP, server.HttpAddress + "assets/", "", 0, "/", server.HttpAddress);
            typeof(ConfigManager).GetField("customConfigs", FIELDS).SetValue(configManager, new[] { local });
        }

        /// <summary>
        /// The pipeline's loaders in the order a request passes them: retry, dependencies, queue,
        /// slow connection simulation, variant, platform folder, local copy, base url.
        /// </summary>
        private void SetupAssetBundlePipeline(Game gameComponent)
        {
            var assetManager = (Component)Field(gameComponent, "assetManagerPrefab");
            var pipeline = assetManager.GetComponentInChildren<AssetBundlePipeline>(true);
            foreach (var loader in new[] { typeof(RetryOnErrorAssetBundleLoader), typeof(DependencyResolverAssetBundleLoader), typeof(QueuedAssetBundleLoader),
                         typeof(SlowConnectionSimulatorBundleLoader), typeof(VariantAssetBundleLoader), typeof(PlatformAssetBundleLoader),
                         typeof(LocalAssetBundleLoader), typeof(FromUrlAssetBundleLoader) })
                pipeline.gameObject.AddComponent(loader);
        }

        /// <summary>Each mixer a manager names is a blank mixer asset; each music type has its
        /// track: a source of its own and the mixer snapshot named after it.</summary>
        private void SetupAudioMixers(Game gameComponent)
        {
            var soundManager = (Component)Field(gameComponent, "soundManagerPrefab");
            foreach (var field in soundManager.GetType().GetFields(FIELDS).Where(f => f.FieldType == typeof(AudioMixer)))
                field.SetValue(soundManager, new AudioMixer { name = field.Name });
            var music = Enum.GetValues(typeof(MusicType)).Cast<MusicType>().Select(type =>
            {
                var track = Prefabs.Build(typeof(AudioSource), "Music" + type);
                track.transform.SetParent(soundManager.transform, false);
                return new MusicEntry { Type = type, Source = track.GetComponent<AudioSource>(), Snapshot = type.ToString() };
            }).ToArray();
            typeof(SoundManager).GetField("music", FIELDS).SetValue(soundManager, music);
        }

        /// <summary>
        /// The analytics container of the build's platform: AnalyticsManager's PlatformSpeciffic
        /// hands it to SetupAnalyticsContainer, as the scene's platform action does.
        /// </summary>
        private void SetupAnalytics(Game gameComponent)
        {
            var analyticsManager = (AnalyticsManager)Field(gameComponent, "analyticsManagerPrefab");
            var container = Prefabs.Build(typeof(FacebookAnalytics), "AnalyticsContainer");
            container.transform.SetParent(analyticsManager.transform, false);
            container.AddComponent<OneSignalAnalytics>();
            var action = new UnityEngine.Events.UnityEvent();
            action.AddListener(() =>
            {
                var manager = Object.FindObjectOfType<AnalyticsManager>();
                manager.SetupAnalyticsContainer(manager.transform.Find("AnalyticsContainer").gameObject);
            });
            var platformSpeciffic = (PlatformSpeciffic)Field(analyticsManager, "platformSpeciffic");
            typeof(PlatformSpeciffic).GetField("actionsPerPlatforms", FIELDS).SetValue(platformSpeciffic,
                new[] { new PlatformSpeciffic.ActionPerPlatformMask { platform = PlatformHelper.Main, action = action } });
        }

        /// <summary>
        /// Maps each Window type to a path in WindowManager's windowPaths and registers the path
        /// with Resources, as the asset database would hold the window prefabs.
        /// </summary>
        private void RegisterWindows(Game gameComponent)
        {
            var windowManager = (WindowManager)Field(gameComponent, "windowManagerPrefab");
            var pathsField = typeof(WindowManager).GetField("windowPaths", FIELDS);
            var paths = pathsField.GetValue(windowManager) ?? Activator.CreateInstance(pathsField.FieldType);
            pathsField.SetValue(windowManager, paths);

            var windowType = GameType("Assets.Code.Gui.Window");
            foreach (var type in game.GetTypes().Where(t => windowType.IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
            {
                string path = WINDOW_PATH_PREFIX + type.Name;
                if (paths is IDictionary<string, string> map)
                    map[type.FullName] = path;
                else
                    ((IDictionary)paths)[type.FullName] = path;
                Resources.Register(path, type);
            }
        }
    }
}
