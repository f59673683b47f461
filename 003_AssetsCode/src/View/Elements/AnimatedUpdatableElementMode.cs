/*
 * Names three element modes numbered 0 to 2, with AutomaticUpdate as the zero default.
 */
namespace Assets.Code.View.Elements {
    public enum AnimatedUpdatableElementMode : int {
        AutomaticUpdate = 0,
        AutomaticAnimate = 1,
        ForcedAnimate = 2
    }
}
