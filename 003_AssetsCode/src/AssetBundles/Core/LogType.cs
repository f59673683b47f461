namespace Assets.Code.AssetBundles.Core
{
    /// <summary>
    /// What a loader's log line tells: the pipeline's own steps, a failure, or any other detail
    /// of a single load.
    /// </summary>
    public enum LogType
    {
        Control,
        Error,
        Other
    }
}
