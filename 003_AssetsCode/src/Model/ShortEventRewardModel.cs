/*
 * Gathers what one given short event reward shows: the event icon, difficulty and translation id,
 * plus up to three optional parts, which are the guaranteed, ranking and clan ranking rewards.
 */
using Assets.Code.Model;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model
{
	public class ShortEventRewardModel
	{
		public AssetBundleEntryModel Icon { get; private set; }
		public int Difficulty { get; private set; }
        public string TranslationId { get; private set; }
		public bool GuarentedRewardsGained { get; private set; }
		public ClaimableRewards.ClaimableRewardModel GuarantedReward { get; private set; }
		public AssetBundleEntryModel BoxIcon { get; private set; }
		public Color BorderColor { get; private set; }
		public int Points { get; private set; }
		public string ThresholdName { get; private set; }
		public bool RankingRewardsGained { get; private set; }
		public ClaimableRewards.ClaimableRewardModel RankingReward { get; private set; }
		public int Place { get; private set; }
		public bool ClanRankingRewardsGained { get; private set; }
		public ClaimableRewards.ClaimableRewardModel ClanRankingReward { get; private set; }

		public ShortEventRewardModel(
            string translationId,
            int levelDifficulty,
			Proto.AssetBundle icon,
			Proto.GivenGuaranteedShortEventReward guaranteedReward,
			Proto.GivenRankingShortEventReward rankingReward,
			Proto.GivenRankingShortEventReward clanRankingReward
		)
		{

            Icon = AssetBundleEntryModel.Create(icon);
            Difficulty = levelDifficulty;
            TranslationId = translationId;
			// Each part is present when its proto is non-null, and the matching Gained flag
			// records that. When a part is absent, its fields keep default values (null, 0,
			// default Color).
			GuarentedRewardsGained = guaranteedReward != null;

			if (GuarentedRewardsGained) 
			{

				BoxIcon = AssetBundleEntryModel.Create(guaranteedReward.icon);
				// The proto color is a hex string converted through ColorHelper.
				BorderColor = ColorHelper.FromHex(guaranteedReward.color);
				Points = guaranteedReward.score;
				ThresholdName = guaranteedReward.transactionId;
				GuarantedReward = ClaimableRewards.ClaimableRewardModel.Create(guaranteedReward.reward);
			}

			RankingRewardsGained = rankingReward != null;

			if(RankingRewardsGained)
			{
				Place = rankingReward.place;
				RankingReward = ClaimableRewards.ClaimableRewardModel.Create(rankingReward.reward);
			}

			ClanRankingRewardsGained = clanRankingReward != null;

			// Unlike the ranking part, the clan part carries only a reward and no place.
			if(ClanRankingRewardsGained)
			{
				ClanRankingReward = ClaimableRewards.ClaimableRewardModel.Create(clanRankingReward.reward);
			}



		}
	}
}
