/*
 * Names nine goal shortcuts numbered 0 to 8, with None as the zero default.
 */
namespace Assets.Code.Model.Content.ShortEvents
{
public enum ShortEventGoalShortcut {
    None = 0,
    CardAlbum = 1,
    Championships = 2,
    GearWindow = 3,
    ClanWindow = 4,
    Shop = 5,
    Mainscreen = 6,
    Duel = 7,
    Challenge = 8,
}
}
