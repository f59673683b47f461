namespace Assets.Code.Enums
{
    /// <summary>
    /// Rod levels that have a look of their own; any other level uses Other.
    /// </summary>
    public enum RodLevel
    {
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        Level6,
        Other
    }
}
