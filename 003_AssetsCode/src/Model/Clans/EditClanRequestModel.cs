using Assets.Code.Model.Content;

namespace Assets.Code.Model.Clans
{
    /// <summary>What the clan edit form sends: avatar, country, description, entry trophies and type.</summary>
    public class EditClanRequestModel
    {
        public ClanAvatarContentModel Avatar { get; set; }

        public CountryContentModel Country { get; set; }

        public string Description { get; set; }

        public int RequiredTrophies { get; set; }

        public ClanType Type { get; set; }
    }
}
