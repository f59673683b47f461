namespace Assets.Code.Model.Content.Setting
{
    /// <summary>Which how-to-play hint the game shows: none, or the small hand.</summary>
    public enum HowToPlayType
    {
        None,
        SmallHand
    }
}
