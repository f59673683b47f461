namespace Assets.Code.Enums
{
    /// <summary>Graphics quality level, in the order of QualityLevelEnumProto; NONE while none is chosen.</summary>
    public enum QualityLevel
    {
        FASTEST,
        FAST,
        SIMPLE,
        GOOD,
        BEAUTIFUL,
        FANTASTIC,
        NONE
    }
}
