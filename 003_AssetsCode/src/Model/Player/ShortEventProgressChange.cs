/*
 * Names three progress change kinds numbered 0 to 2, with None as the zero default.
 */
namespace Assets.Code.Model.Player {
public enum ShortEventProgressChange : int {
	None = 0,
	PointsGain = 1,
	ThreesholdGain = 2,
}
}
