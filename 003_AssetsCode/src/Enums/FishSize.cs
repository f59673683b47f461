namespace Assets.Code.Enums
{
    /// <summary>
    /// Size class of a caught fish, smallest first; a fish of class n earns n + 1 stars.
    /// </summary>
    public enum FishSize
    {
        ONE_STAR,
        TWO_STARS,
        THREE_STARS
    }
}
