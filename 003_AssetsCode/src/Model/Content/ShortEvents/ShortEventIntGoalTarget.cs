/*
 * Names two int-based goal targets. Level is 0 and is the default, and Streak is 1.
 */
namespace Assets.Code.Model.Content.ShortEvents {
public enum ShortEventIntGoalTarget : int {
	Level = 0,
	Streak = 1,
}
}
