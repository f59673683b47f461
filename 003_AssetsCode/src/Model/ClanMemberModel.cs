/*
 * Holds one clan member's place, role, donations and profile, rebuilt from server info on each
 * Update.
 */
namespace Assets.Code.Model.Clans
{
	using Assets.Code.Model;
	using Proto;
	using Content;
	using Utils;
	using Player;
	using ClanRole = Assets.Code.Model.ClanRole;

	public class ClanMemberModel : BaseUpdatableModel
	{
		public int Place { get; private set; }
		public ClanRole Role { get; private set; }
		public int Donations { get; private set; }
		public PlayerProfileModel Profile { get; private set; }

		/// <summary>
		/// Compares against the running game's player profile id; it needs Update to have set
		/// Profile first.
		/// </summary>
		public bool IsMe { get { return Game.Instance.PlayerManager.Player.Profile.Id == Profile.Id; } }

		public ClanMemberModel()
		{
		}

		public void Update(ClanMemberInfo info, PlayerLastActivityInfo lastActivityInfo, ContentModel content)
		{
			Place = info.place;
			Role = (ClanRole)info.role;
			Donations = info.donations;

			// A new profile object is created on each update, so references to the old one stop
			// reflecting later changes.
			Profile = new PlayerProfileModel(info.info, new PlayerLastActivityModel(lastActivityInfo));

			SignalUpdate();
		}

		public void UpdateRankingPlace(int place)
		{
			// Changes Place without signalling listeners, unlike Update.
			this.Place = place;
		}

		public void Update(PlayerLastActivityModel playerLastActivityModel)
		{
			Profile.UpdateLastActivityInfo(playerLastActivityModel);
		}

	}
}
