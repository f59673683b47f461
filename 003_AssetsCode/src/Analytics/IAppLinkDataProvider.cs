using System;
using Assets.Code.Managers.Analytics;

namespace Assets.Code.Analytics
{
    /// <summary>
    /// A source of the deferred app link the game was installed or opened through. Each provider
    /// reports once through the callback and hears every provider's result afterwards.
    /// </summary>
    public interface IAppLinkDataProvider
    {
        void GetDeferredAppLinkData(Action<IAppLinkDataProvider, AppLinkDataModel> callback);

        void SetDeferredAppLinkData(IAppLinkDataProvider provider, AppLinkDataModel appLinkData);
    }
}
