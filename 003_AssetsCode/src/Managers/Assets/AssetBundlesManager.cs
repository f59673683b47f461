/*
 * Configures and drives a staged asset-bundle loading pipeline. Initialize pushes option values
 * into each pipeline loader, unloads every bundle and fetches the manifest; when the manifest
 * arrives, the pipeline receives it and manifestLoaded fires. Quality-level changes choose which
 * bundle variants are active, but only once the pipeline is initialized and a level is known. In a
 * production environment, the url, platform and variant options are ignored in favour of Config
 * and the running platform.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Code.AssetBundles.Core;
using Assets.Code.AssetBundles.Loaders;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Dallato;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.Managers.Assets
{
    class AssetBundlesManager : AbstractAssetManager
    {
        /// <summary>
        /// A concrete subclass of the generic Option, which gives Unity's serializer a non-generic
        /// type for the platform field.
        /// </summary>
        [Serializable]
        public class RuntimePlatformOption : Option<RuntimePlatform>
        {
        }

        [SerializeField]
        private AssetBundlePipeline pipeline;

        [SerializeField]
        private AssetBundleManifestLoader manifestLoader;

        [SerializeField]
        private RuntimePlatformOption platform;

        [SerializeField]
        private StringOption url;

        [SerializeField]
        private StringOption variant;

        [SerializeField]
        private IntOption maxConcurrentDownloads;

        [SerializeField]
        private BoolOption localBundlesEnabled;

        [SerializeField]
        private StringOption localBundleManifest;

        [SerializeField]
        private FloatOption timeToRetry;

        [SerializeField]
        private BoolOption slowConnectionSimulation;

        [SerializeField]
        private List<SlowConnectionData> slowConnectionData;

        private QualityLevel? qualityLevel;
        public OrderedDelegate manifestLoaded = new OrderedDelegate();

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            Game.QualityManager.qualityLevelChanged += OnQualityLevelChanged;
        }

        public override void OnGameStopped()
        {
            base.OnGameStopped();

            // Kills the pipeline, then unloads bundles with false, so assets already loaded from
            // them stay in memory.
            pipeline.Kill();

            AssetBundle.UnloadAllAssetBundles(false);
        }

        /// <summary>
        /// Each GetValue call supplies the fallback used when the option has no value: 5 concurrent
        /// downloads, local bundles on every platform but WebGL, "local_manifest.txt", 2 seconds
        /// before a retry, and no slow-connection simulation.
        /// </summary>
        internal void Initialize()
        {
            pipeline.Initialize();
            pipeline.GetLoader<FromUrlAssetBundleLoader>().SetUrl(GetUrl());
            pipeline.GetLoader<PlatformAssetBundleLoader>().SetPlatform(GetPlatform());
            pipeline.GetLoader<QueuedAssetBundleLoader>().SetMaxConcurrentLoadings(GetMaxConcurrentDownloads());
            pipeline.GetLoader<LocalAssetBundleLoader>().SetEnabled(localBundlesEnabled.GetValue(Application.platform != RuntimePlatform.WebGLPlayer));
            pipeline.GetLoader<LocalAssetBundleLoader>().SetLocalManifest(localBundleManifest.GetValue("local_manifest.txt"));
            pipeline.GetLoader<RetryOnErrorAssetBundleLoader>().SetTimeToRetry(timeToRetry.GetValue(2f));
            pipeline.GetLoader<SlowConnectionSimulatorBundleLoader>().SetEnabled(slowConnectionSimulation.GetValue(false));
            pipeline.GetLoader<SlowConnectionSimulatorBundleLoader>().SetData(slowConnectionData);

            // UpdateVariant does nothing here unless a quality level has already arrived.
            // Unloading with true also destroys objects loaded from earlier bundles before the
            // manifest is fetched.
            UpdateVariant();
            AssetBundle.UnloadAllAssetBundles(true);

            manifestLoader.Load(GetManifestUrl(), OnManifestLoaded);
        }

        private void OnManifestLoaded(AssetBundleManifest manifest)
        {
            pipeline.SetManifest(manifest);
            manifestLoaded.Invoke();
        }
   
        /// <summary>
        /// Success only means the bundle loaded. The asset itself comes from LoadAsset by name and
        /// is null if the bundle has no asset of that name. Both outcomes report the path as the
        /// bundle name, a slash and the asset name.
        /// </summary>
        internal void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel assetBundleEntry, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            pipeline.Load(new LoadRequest(assetBundleEntry.BundleName, "", (bundle, request) => onDataLoadedDelegate(new LoadDataResult<T>(true, bundle.LoadAsset<T>(assetBundleEntry.AssetName), request.BundleName + "/" + assetBundleEntry.AssetName, null)), request => onDataLoadedDelegate(new LoadDataResult<T>(false, default(T), request.BundleName + "/" + assetBundleEntry.AssetName, "load data failed"))));
        }

        internal void UnLoadAssetBundle(string assetBundleName)
        {
            pipeline.Unload(assetBundleName);
        }
   
        private void OnQualityLevelChanged(QualityLevel qualityLevel)
        {
            this.qualityLevel = qualityLevel;
            UpdateVariant();
        }

        /// <summary>
        /// Active variants are listed platform-specific first, then plain: with variant v and
        /// suffix s, the list is {vs, v}.
        /// </summary>
        private void UpdateVariant()
        {
            if (pipeline.IsInitialized && qualityLevel != null)
            {
                pipeline.GetLoader<VariantAssetBundleLoader>().SetActiveVariants(new string[] { GetVariant() + GetPlatformSuffix(), GetVariant()});
            }
        }

        private string GetUrl()
        {
            return Config.ProductionEnvironment ? Config.AssetBundleName : url.GetValue(Config.AssetBundleName);
        }

        private RuntimePlatform GetPlatform()
        {
            return Config.ProductionEnvironment ? Application.platform : platform.GetValue(Application.platform);
        }

        private string GetPlatformPrefix()
        {
            return PlatformCapabilities.GetAssetBundlePlatformPrefix(GetPlatform());
        }

        private string GetPlatformSuffix()
        {
            return PlatformCapabilities.GetAssetBundlePlatformSuffix(GetPlatform());
        }

        /// <summary>
        /// Reads qualityLevel.Value, so it may only run after UpdateVariant has checked that a
        /// level is set.
        /// </summary>
        private string GetVariant()
        {   
            string assetBundleVariant = LiveContent.GetQualityLevel(qualityLevel.Value).AssetBundleVariant;
            return Config.ProductionEnvironment
                ? assetBundleVariant
                : variant.GetValue(assetBundleVariant);
        }

        /// <summary>
        /// Joins the platform prefix with itself, so a prefix P gives P/P (with the platform's path
        /// separator); GetManifestUrl then puts the url in front.
        /// </summary>
        private string GetManifestBundleName()
        {
            return Path.Combine(GetPlatformPrefix(), GetPlatformPrefix());
        }

        private string GetManifestUrl()
        {
            return Path.Combine(GetUrl(), GetManifestBundleName());
        }

        private int GetMaxConcurrentDownloads()
        {
            return maxConcurrentDownloads.GetValue(5);
        } 
    }
}
