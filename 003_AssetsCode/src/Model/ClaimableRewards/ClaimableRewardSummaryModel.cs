/*
 * Holds the reward items for a summary view; the constructor stores the given list reference
 * without copying it.
 */
using System.Collections.Generic;
using Assets.Code.Utils;

namespace Assets.Code.Model.ClaimableRewards
{
    public class ClaimableRewardSummaryModel
    {
        public List<ClaimableRewardItemModel> Items { get; private set; }

        public ClaimableRewardSummaryModel(List<ClaimableRewardItemModel> items)
        {
            Items = items;
        }
    }
}
