namespace Assets.Code.Model.Content.Events
{
    /// <summary>The screen an event goal's shortcut opens; None has no shortcut.</summary>
    public enum EventShortcutType
    {
        None,
        CardAlbum,
        Championships,
        GearWindow,
        ClanWindow,
        Shop,
        Mainscreen,
        Duel,
        Challenge
    }
}
