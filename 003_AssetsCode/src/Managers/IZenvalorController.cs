using System;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The publisher's SDK as ZenvalorManager drives it. Each call answers through the matching
    /// event with the SDK's JSON result text.
    /// </summary>
    public interface IZenvalorController
    {
        event Action<string> initResult;
        event Action<string> exitResult;
        event Action<string> loginResult;
        event Action<string> payResult;

        ZenvalorManager.ZenvalorPlatform Platform { get; }

        void SetListeners();

        void Init();

        void Login();

        void Logout();

        void Exit();

        void Pay(string id, int unitPrice, int count, string developerPayload, string url);

        void ShowUserCenter();

        void LevelUpEvent(NEJSONObject extendedData);

        void RegisterEvent(NEJSONObject extendedData);

        void LoginEvent(NEJSONObject extendedData);

        void SetRoleData(string roleId, string roleName, string roleLevel);
    }
}
