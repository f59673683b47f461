namespace Assets.Code.Model.Item
{
    /// <summary>Whether an upgradeable item can be upgraded now.</summary>
    public enum UpgradeableStatus
    {
        NOT_UPGRADEABLE,
        UPGRADEABLE
    }
}
