namespace Assets.Code.Managers.Assets
{
    /// <summary>
    /// Whether the resources manager loads resources at once or over the next frames.
    /// </summary>
    public enum ResourceLoadType
    {
        SYNC,
        ASYNC
    }
}
