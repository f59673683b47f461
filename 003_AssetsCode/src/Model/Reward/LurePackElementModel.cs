/*
 * Pack element that pairs the base pack content and amount with the LureModel it grants, exposed
 * read-only.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Reward
{
	public class LurePackElementModel : PackElementModel
	{
		public LureModel LureModel { get; private set;}

		public LurePackElementModel(LurePackElementContentModel packElementContentModel, int amount, LureModel lureModel) : base(packElementContentModel, amount)
		{
			LureModel = lureModel;
		}
	}
}
