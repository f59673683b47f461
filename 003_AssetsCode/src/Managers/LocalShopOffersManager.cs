using Assets.Code.Model;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The shop items new to the player since the shop was last opened, which the shop button
    /// shows.
    /// </summary>
    public class LocalShopOffersManager : AbstractGameManager
    {
        public LocalShopOffersModel Model { get; private set; }

        public override void OnCreated()
        {
            base.OnCreated();
            Model = new LocalShopOffersModel();
        }
    }
}
