using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// The end of a duel season: the player's final place, and the trophies and legendary
    /// trophies before (base) and after (final) the season reset.
    /// </summary>
    public class EndOfDuelSeasonModel
    {
        public EndOfDuelSeasonModel(EndOfDuelSeasonMessage msg)
        {
            Place = msg.place;
            BaseTrophies = msg.baseTrophies;
            FinalTrophies = msg.finalTrophies;
            BaseLegendaryTrophies = msg.baseLegendaryTrophies;
            FinalLegendaryTrophies = msg.finalLegendaryTrophies;
        }

        public int Place { get; private set; }

        public int BaseTrophies { get; private set; }

        public int FinalTrophies { get; private set; }

        public int BaseLegendaryTrophies { get; private set; }

        public int FinalLegendaryTrophies { get; private set; }
    }
}
