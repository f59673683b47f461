namespace Assets.Code.Enums
{
    /// <summary>
    /// Who leads a duel, or is shown as its winner.
    /// </summary>
    public enum DuelWinningStatus
    {
        DRAW,
        PLAYER_WINNING,
        OPPONENT_WINNING
    }
}
