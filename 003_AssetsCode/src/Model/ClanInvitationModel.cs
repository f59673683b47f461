/*
 * Holds one clan invitation: the clan id, inviting player id and lifetime come from the proto
 * info, while the message, clan model, inviter profile and in-clan flag are supplied by the
 * caller. All values are set once in the constructor and have no later update path.
 */
namespace Assets.Code.Model.Clans
{
	using Assets.Code.Model.Proto;
	using Assets.Code.Model.Player;

	public class ClanInvitationModel : BaseUpdatableModel
	{
		public long ClanId { get; private set; }
		public string Message { get; private set; }
		public ClanModel ClanModel { get; private set; }
		public PlayerProfileModel InvitingPlayerModel { get; private set; }
		public int InvitingPlayerId { get; private set; }
		public int LifeTime { get; private set; }
		public bool IsPlayerInClan { get; private set; }

		public ClanInvitationModel(ClanInvitationInfo info, ClanModel clanModel, PlayerProfileModel invitingPlayerModel, bool isPlayerInClan, string message)
		{
			ClanId = info.clanId;
			Message = message;
			ClanModel = clanModel;
			InvitingPlayerModel = invitingPlayerModel;
			InvitingPlayerId = info.invitingPlayerId;
			LifeTime = info.lifeTime;
			IsPlayerInClan = isPlayerInClan;
		}

	}
}
