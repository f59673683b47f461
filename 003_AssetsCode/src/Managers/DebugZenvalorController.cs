/*
 * Implements IZenvalorController with no native side. Init, Exit and Pay raise their result events
 * synchronously, from inside the call, with fixed strings. Every other method only writes to the
 * Unity log, and Platform always reports DEBUG.
 */
using System;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The controller of builds without the publisher's SDK: it logs each call, reports that
    /// initialization failed and declines every payment, so the player is never signed in to the
    /// publisher and nothing is paid.
    /// </summary>
    public class DebugZenvalorController : IZenvalorController
    {
        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does not
        /// throw; loginResult is never raised here.
        /// </summary>
        public event Action<string> initResult = delegate { };
        public event Action<string> exitResult = delegate { };
        public event Action<string> loginResult = delegate { };
        public event Action<string> payResult = delegate { };

        public ZenvalorManager.ZenvalorPlatform Platform
        {
            get { return ZenvalorManager.ZenvalorPlatform.DEBUG; }
        }

        /// <summary>
        /// There are no native callbacks to hook up, so this does nothing.
        /// </summary>
        public void SetListeners()
        {
        }

        public void Init()
        {
            // Raised before Init returns, so subscribers must be attached before calling Init.
            initResult("failure: the publisher SDK is not part of this build");
        }

        public void Login()
        {
            Debug.Log("[Zenvalor debug] Login");
        }

        public void Logout()
        {
            Debug.Log("[Zenvalor debug] Logout");
        }

        public void Exit()
        {
            // Answers at once with a fixed reply and closes nothing.
            exitResult("{\"result\":\"0\",\"data\":\"false\"}");
        }

        public void Pay(string id, int unitPrice, int count, string developerPayload, string url)
        {
            // Only id is echoed back as data; price, count, payload and url are ignored.
            payResult("{\"result\":\"1\",\"data\":\"" + id + "\"}");
        }

        public void ShowUserCenter()
        {
            Debug.Log("[Zenvalor debug] ShowUserCenter");
        }

        public void LevelUpEvent(NEJSONObject extendedData)
        {
            Debug.Log("[Zenvalor debug] LevelUpEvent " + extendedData);
        }

        public void RegisterEvent(NEJSONObject extendedData)
        {
            Debug.Log("[Zenvalor debug] RegisterEvent " + extendedData);
        }

        public void LoginEvent(NEJSONObject extendedData)
        {
            Debug.Log("[Zenvalor debug] LoginEvent " + extendedData);
        }

        public void SetRoleData(string roleId, string roleName, string roleLevel)
        {
            Debug.Log("[Zenvalor debug] SetRoleData " + roleId + " " + roleName + " " + roleLevel);
        }
    }
}
