/*
 * Declares an empty class with no members or behavior.
 */
namespace Assets.Code.View.Elements
{
    class ClanInvitationStatus
    {
    }
}
