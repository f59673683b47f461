namespace Assets.Code.Model.Content.Events.ShortEvents
{
    /// <summary>
    /// содержит перечесление таргетов для события с таргетом Id
    /// </summary>
    public enum ShortEventIdGoalTarget
    {

        /// <summary>
        /// Any booster
        /// </summary>
        Booster = 0,

        /// <summary>
        /// Any fishery
        /// </summary>
        Fishery = 1,

        /// <summary>
        /// Any fish rarity
        /// </summary>
        FishRarity = 2,

        /// <summary>
        /// Any fish
        /// </summary>
        Fish = 3,

        /// <summary>
        /// Any buff (fisher's speciality)
        /// </summary>
        Buff = 4,

        /// <summary>
        /// Any extended gear
        /// </summary>
        ExtendedGear = 5,

        /// <summary>
        /// Any lure
        /// </summary>
        Lure = 6,

        /// <summary>
        /// Any clan chest
        /// </summary>
        ClanChest = 7,

        /// <summary>
        /// Any resourse
        /// </summary>
        Resource = 8,

        /// <summary>
        /// Any challenge
        /// </summary>
        Challenge = 9,

    }
}
