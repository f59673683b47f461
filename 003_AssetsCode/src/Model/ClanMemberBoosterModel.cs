/*
 * Pairs a clan member with their crown count for the clan chest; Place is the only property
 * callers can set.
 */
namespace Assets.Code.Model.Clans
{
	using Proto;

	public class ClanMemberBoosterModel : BaseUpdatableModel
	{
		public ClanMemberModel Member { get; private set; }
		public int Crowns { get; private set; }
		public int Place { get; set; }

		public ClanMemberBoosterModel(ClanMemberModel member, int crowns)
		{
			this.Member = member;
			this.Crowns = crowns;
		}
	}
}
