namespace Assets.Code.Managers
{
    /// <summary>
    /// Signs the player in to the platform's game services silently when the game starts; the
    /// account manager's controller does the sign-in.
    /// </summary>
    public class GooglePlayServicesManager : AbstractGameManager
    {
        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initialized += () => Game.AccountManager.AuthenticateSocial(true, false);
        }
    }
}
