/*
 * Names the kinds of queued messages; each AsynchronousMessage reports one through Type, which
 * decides the window that shows it.
 */
namespace Assets.Code.Model
{
    public enum AsynchronousMessageType
    {
        LEVEL_UP,
        UNLOCK_FISHERY,
        COMPLETED_QUEST,
        IN_APP_PURCHASE,
        GEAR_LEVEL_UP,
        PLAYER_CHANGES_GEAR_LEVEL,
        CHALLENGE_REWARD,
        /// <summary>
        /// A championship's place reward reports this type too, not a type of its own.
        /// </summary>
        CHAMPIONSHIP_PROMOTION,
        DUEL,
        CHANGE_NAME,
        GIFT_CODE,
        RATE_US,
        NEW_CONTENT,
        OFFER_PACK_ARRIVED,
        LOGIN_REFUSE_WINDOW,
        RODO,
        TUTORQUEST_TRY,
        TUTORQUEST_DONE,
        REMOVED_FROM_CLAN,
        CLAN_DONATION_FINISHED,
        CLAN_EVENT_CLAIM_REWARD,
        SHORT_EVENT_CLAIM_REWARD
    }
}
