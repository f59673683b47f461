/*
 * Holds, in readonly fields, what one opened booster yielded: the lures drawn, a nested reward and
 * the booster's content model. ReceivedRewardModel builds one for each entry of a booster's opened
 * content.
 */
using System.Collections.Generic;

using Assets.Code.Model.Reward;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Item.Booster;

using ProtoBuf;

namespace Assets.Code.Model.Booster
{
	public class OpenedBoosterModel
	{
		public readonly ICollection<LureFromBoosterModel> lures;
		public readonly ReceivedRewardModel reward;
		public readonly AbstractBoosterContentModel booster;

		public OpenedBoosterModel (ICollection<LureFromBoosterModel> lures, ReceivedRewardModel reward, AbstractBoosterContentModel booster)
		{
			this.lures = lures;
			this.reward = reward;
			this.booster = booster;
		}
	}
}
