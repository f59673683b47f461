namespace Assets.Code.Managers
{
    /// <summary>
    /// The data-protection consent the server may ask for at login; the claim state shows it until
    /// the player accepts.
    /// </summary>
    public class RodoManager : AbstractGameManager
    {
        public bool NeedRodoClaim { get; private set; }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.login += (playerId, reply) => NeedRodoClaim = reply.rodo != null;
        }
    }
}
