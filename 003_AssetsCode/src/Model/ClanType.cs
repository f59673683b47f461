/*
 * Names two clan types numbered 1 and 2, so the default value zero matches no named type.
 */
namespace Assets.Code.Model {
    public enum ClanType : int {
        Open = 1,
        Invite = 2
    }
}
