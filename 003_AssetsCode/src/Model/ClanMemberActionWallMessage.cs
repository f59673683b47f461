/*
 * Turns a clan announcement from the server into a wall entry. The constructor looks up a
 * localized line chosen by the announcement type and fills it with the author's name, the
 * subject's name and the new role. It keeps the type so that LikeVisible and Color can be decided
 * later.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    /// <summary>
    /// A clan announcement on the wall (a role change, a member leaving or removed), written
    /// out in one line. Only role changes can be liked.
    /// </summary>
    public class ClanMemberActionWallMessage : LikeMessage
    {
        public enum ActionColor
        {
            Green,
            Red,
            Gold
        }

        private readonly ClanAnnouncement.Type type;

        public ClanMemberActionWallMessage(ClanAnnouncement info)
            : base(info.orderNo, info.secondsSinceCreation, info.author == null ? null : new PlayerProfileModel(info.author), info.likedBy)
        {
            type = info.type;
            string author = info.author == null ? string.Empty : info.author.name;
            string subject = info.subject == null ? string.Empty : info.subject.name;
            // The role is translated only when the server marked newRole as set; otherwise an
            // empty string fills that slot.
            string role = info.newRoleSpecified ? ((ClanRole)info.newRole).GetTranslation().GetLockit() : string.Empty;
            // The key comes from the enum's name: CHANGE_ROLE gives clanAnnouncement_CHANGE_ROLE,
            // with author, subject and role as its arguments in that order.
            Text = ("clanAnnouncement_" + type).GetLockit(author, subject, role);
        }

        public string Text { get; private set; }
        public bool LikeVisible { get { return type == ClanAnnouncement.Type.CHANGE_ROLE; } }

        public ActionColor Color
        {
            get
            {
                switch (type)
                {
                    case ClanAnnouncement.Type.CHANGE_ROLE:
                        return ActionColor.Gold;
                    case ClanAnnouncement.Type.COMMENT:
                        return ActionColor.Green;
                    // Every type other than CHANGE_ROLE and COMMENT falls here and is shown red.
                    default:
                        return ActionColor.Red;
                }
            }
        }
    }
}
