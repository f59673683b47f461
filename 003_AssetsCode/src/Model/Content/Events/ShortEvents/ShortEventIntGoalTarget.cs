namespace Assets.Code.Model.Content.Events.ShortEvents
{
    /// <summary>
    /// содержит перечесление таргетов для события с таргетом целое
    /// </summary>
    public enum ShortEventIntGoalTarget
    {

        /// <summary>
        /// Target's level
        /// </summary>
        Level = 0,

        /// <summary>
        /// Target's streak (points or places or count without lost)
        /// </summary>
        Streak = 1

    }
}
