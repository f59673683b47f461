/*
 * Names three chest states numbered 1 to 3, so the default value zero matches no named state.
 */
namespace Assets.Code.Model {
    public enum ClanChestStatus : int {
        Active = 1,
        Approaching = 2,
        ReadyToClaim = 3
    }
}
