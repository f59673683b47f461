using Assets.Code.Utils;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// The number of applications waiting for the player's clan. Outside a clan it holds the
    /// count the server reported; once it follows a clan it counts that clan's applications.
    /// </summary>
    public class ApplicationCounter : SimpleAmountNotification
    {
        private ClanModel clan;

        public ApplicationCounter(int value) : base(value)
        {
        }

        public void SetClanModel(ClanModel clan)
        {
            if (this.clan != null)
            {
                this.clan.update -= Recount;
            }
            this.clan = clan;
            if (clan != null)
            {
                clan.update += Recount;
                Recount();
            }
        }

        private void Recount()
        {
            Value = clan.Applications.Count;
        }
    }
}
