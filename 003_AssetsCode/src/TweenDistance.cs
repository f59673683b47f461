/*
 * Absolute gap between two floats as a tween's distance; 3 to 1 gives 2.
 */
using UnityEngine;

public static class TweenDistance
{
    public static float DistanceFromFloat(float from, float to)
    {
        return Mathf.Abs(to - from);
    }
}
