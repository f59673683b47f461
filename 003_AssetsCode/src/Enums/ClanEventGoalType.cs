/*
 * Lists the kinds of activity a clan event goal can track, from duels and catches to lures, rods,
 * buffs and chests, as one plain enum.
 */
namespace Assets.Code.Enums
{
    /// <summary>What a clan event goal counts, in the order of ClanEventGoalTypeEnumProto.</summary>
    public enum ClanEventGoalType
    {
        /// <summary>
        /// Values are implicit, starting at 0 here and rising by one per member, so inserting or
        /// reordering names shifts the number of every later member.
        /// </summary>
        PLAY_DUEL,
        DUEL_WIN_STREAK,
        CATCH_FISH,
        CATCH_FISH_SUMMARY,
        GET_LURE,
        UPGRADE_LURE,
        DONATE_LURE,
        GET_RESOURCES,
        GET_BUFF,
        USE_BUFF,
        GET_PERK,
        FINISH_CHALLENGE,
        FINISH_CHAMPIONSHIPS,
        OPEN_BOOSTER,
        GET_ROD,
        EVOLVE_ROD,
        REDRAW_ROD,
        BEST_CATCH_FISH,
        OPEN_CHEST,
        ADD_CHEST_HOOK,
        FISH_DAMAGE
    }
}
