namespace Assets.Code.Enums
{
    /// <summary>Progress of a claimable model's current level.</summary>
    public enum ClaimableModelState
    {
        IN_PROGRESS,
        READY_TO_CLAIM,
        COMPLETED
    }
}
