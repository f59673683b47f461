/*
 * Runs serialized UnityEvents for each entry whose platform flag mask includes
 * PlatformHelper.Main, and skips the rest. With autoInit set, it runs both in Awake and on each
 * OnEnable; without it, Invoke has to be called explicitly. Entries run in array order, and
 * several entries may match.
 */
using Assets.Code;
using System;
using UnityEngine;
using UnityEngine.Events;

public class PlatformSpeciffic : MonoBehaviour
{
    [Serializable]
    public struct ActionPerPlatformMask
    {
        [EnumFlags]
        public Platform platform;

        public UnityEvent action;
    }

    [SerializeField]
    private bool autoInit;

    [SerializeField]
    private ActionPerPlatformMask[] actionsPerPlatforms;

    public void Awake()
    {
        if(autoInit)
        {
            Invoke();
        }
    }

    private void OnEnable()
    {
        if (autoInit)
        {
            Invoke();
        }
    }

    public void Invoke()
    {
        foreach(var actionPerPlatform in actionsPerPlatforms)
        {
            if (actionPerPlatform.platform.HasFlag(PlatformHelper.Main))
            {
                actionPerPlatform.action.Invoke();
            }
        }
    }
}
