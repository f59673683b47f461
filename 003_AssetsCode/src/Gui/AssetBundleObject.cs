/*
 * Base for MonoBehaviours that report a load result. SignalLoaded raises loadSucceeded or
 * loadFailed according to its flag, then clears both events, so each subscription fires at most
 * once.
 */
using System;
using UnityEngine;

namespace Assets.Code.Gui
{
    public abstract class AssetBundleObject : MonoBehaviour
    {
        public event Action loadSucceeded;
        public event Action loadFailed;

        public void ClearDelegates()
        {
            loadSucceeded = null;
            loadFailed = null;
        }

        protected void SignalLoaded(bool isSuccess)
        {
            if (isSuccess)
            {
                if (loadSucceeded != null)
                    loadSucceeded();
            }
            else
            {
                if (loadFailed != null)
                    loadFailed();
            }

            ClearDelegates();
        }
    }
}
