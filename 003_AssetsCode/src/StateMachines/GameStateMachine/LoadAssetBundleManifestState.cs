/*
 * Loads the asset bundle manifest at start. When the asset manager reports it loaded, the state
 * logs the ManifestLoaded starting event and replaces itself with HelloState. The handler is
 * removed on stop, before the base stop runs.
 */
using Assets.Code.Managers.Analytics;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class LoadAssetBundleManifestState : GameState
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            Game.AssetManager.assetBundleManifestLoaded += OnAssetBundleManifestLoaded;
            Game.AssetManager.LoadAssetBundleManifest();
        }

        protected override void OnStopState()
        {
            Game.AssetManager.assetBundleManifestLoaded -= OnAssetBundleManifestLoaded;
            base.OnStopState();
        }

        private void OnAssetBundleManifestLoaded()
        {
            Game.AnalyticsManager.LogStartingEvent(StartingEvent.ManifestLoaded);
            ChangeStateAndRemoveMeFromHistory<HelloState>();
        }
    }
}
