namespace Assets.Code.Managers.Analytics
{
    /// <summary>
    /// The deferred app link a provider found: the link, its target and the referral. A provider
    /// that found none reports a model that is not initialized.
    /// </summary>
    public class AppLinkDataModel
    {
        public bool IsInitialized { get; private set; }

        public string Url { get; private set; }

        public string TargetUrl { get; private set; }

        public string Referral { get; private set; }
    }
}
