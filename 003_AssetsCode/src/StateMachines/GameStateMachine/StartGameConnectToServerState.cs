namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// First state once a server config is chosen. Choosing the config has already told every
    /// manager, so the connection is being opened; requests sent from here on wait in the
    /// connection's queue until it can take them. The boot goes on with the asset bundle manifest
    /// and this state leaves history.
    /// </summary>
    public class StartGameConnectToServerState : GameState
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            ChangeStateAndRemoveMeFromHistory<LoadAssetBundleManifestState>();
        }
    }
}
