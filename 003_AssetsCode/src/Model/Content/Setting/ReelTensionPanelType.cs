namespace Assets.Code.Model.Content.Setting
{
    /// <summary>The look of the reel tension panel while fishing.</summary>
    public enum ReelTensionPanelType
    {
        Standard,
        Circular
    }
}
