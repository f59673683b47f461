using Assets.Code.Model.Content;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// What the player searches clans by: a name and, in the advanced search, a country and
    /// ranges of members, trophies and prestige points. The ranges start wide open.
    /// </summary>
    public class SearchClanRequestModel
    {
        public SearchClanRequestModel()
        {
            ResetAdvanced();
        }

        public string Name { get; set; }

        public bool AdvancedSearch { get; set; }

        public CountryContentModel Country { get; set; }

        public int MinNumberOfPlayers { get; set; }

        public int MaxNumberOfPlayers { get; set; }

        public int MinThropies { get; set; }

        public int MinPrestigePoints { get; set; }

        public int MaxPrestigePoints { get; set; }

        /// <summary>Back to no advanced filter: any country, any size, trophies and prestige.</summary>
        public void ResetAdvanced()
        {
            AdvancedSearch = false;
            Country = CountryContentModel.AnyCountry;
            MinNumberOfPlayers = 1;
            MaxNumberOfPlayers = LiveContent.IsInitialized ? LiveContent.ClanSettings.MaxClanSize : int.MaxValue;
            MinThropies = 0;
            MinPrestigePoints = 0;
            MaxPrestigePoints = LiveContent.IsInitialized ? LiveContent.ClanSettings.MaxPrestigePoints : int.MaxValue;
        }

        public SearchClanRequestModel Clone()
        {
            return (SearchClanRequestModel)MemberwiseClone();
        }
    }
}
