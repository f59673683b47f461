/// <summary>
/// Blends two floats in a straight line; ratio 0.25 from 2 to 6 gives 3.
/// </summary>
public static class TweenLerp
{
    public static float LerpFloat(float from, float to, float ratio)
    {
        return from + (to - from) * ratio;
    }
}
