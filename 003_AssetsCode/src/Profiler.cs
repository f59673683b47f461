/*
 * Logs how many real seconds pass between the start and the finish of a named action.
 */
using System.Collections.Generic;
using UnityEngine;

public static class Profiler {
    static readonly Dictionary<string, float> actionsStartTime = new Dictionary<string, float>();
    
    public static void OnActionStarted(string action) {
        // Starting the same action again overwrites its earlier start time.
        actionsStartTime[action] = Time.realtimeSinceStartup;
    }

    public static void OnActionFinished(string action) {
        float startTime;
        // Finishing an action that was never started, or was already finished, logs nothing.
        if (!actionsStartTime.TryGetValue(action, out startTime)) {
            return;
        }
        Debug.Log($"[BRARIMEX PROFILER] ACTION {action} took {Time.realtimeSinceStartup - startTime} seconds");
        actionsStartTime.Remove(action);
    }
}
