/*
 * Plain data holder for a new clan's name, description, avatar, country, clan type and required
 * trophy count.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Model.Content;

    public class CreateClanModel
    {
        public string Name;
        public string Description;
        public ClanAvatarContentModel Avatar;
        public CountryContentModel Country;
        public Model.ClanType ClanType;
        public int RequiredTrophies;
    }
}
