namespace Assets.Code.Enums
{
    /// <summary>Where a deliverable item stands: on its way, waiting to be claimed, or (un)upgradeable.</summary>
    public enum DeliverableStatus
    {
        WAITING_FOR_DELIVERY,
        WAITING_FOR_CLAIM,
        UPGRADEABLE,
        NOT_UPGRADEABLE
    }
}
