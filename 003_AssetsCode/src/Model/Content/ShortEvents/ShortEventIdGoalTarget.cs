/*
 * Names ten id-based goal targets numbered 0 to 9, with Booster as the zero default.
 */
namespace Assets.Code.Model.Content.ShortEvents {
public enum ShortEventIdGoalTarget : int {
	Booster = 0,
	Fishery = 1,
	FishRarity = 2,
	Fish = 3,
	Buff = 4,
	ExtendedGear = 5,
	Lure = 6,
	ClanChest = 7,
	Resource = 8,
	Challenge = 9,
}
}
