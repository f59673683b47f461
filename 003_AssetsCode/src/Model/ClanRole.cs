/*
 * Names four clan roles numbered 1 to 4, so the default value zero matches no named role.
 */
namespace Assets.Code.Model
{
    public enum ClanRole : int
    {
        Leader = 1,
        Coleader = 2,
        Elder = 3,
        Member = 4
    }
}
