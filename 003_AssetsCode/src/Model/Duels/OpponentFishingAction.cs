using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// One cast of the opponent as the duel status reports it: the fish, whether it was caught,
    /// the points it gave and the bonuses (buffs) that helped.
    /// </summary>
    public class OpponentFishingAction
    {
        public OpponentFishingAction(DuelOpponentCaughtFish msg)
        {
            Fish = LiveContent.GetFish(msg.fishId);
            Success = msg.success;
            Points = msg.points;
            Bonuses = msg.buffIds.Select(id => new BonusModel(LiveContent.GetBuff(id))).ToList();
        }

        public FishContentModel Fish { get; private set; }

        public LureContentModel Lure { get { return Fish.Lure; } }

        public bool Success { get; private set; }

        public int Points { get; private set; }

        public List<BonusModel> Bonuses { get; private set; }

        /// <summary>A bonus shown beside the opponent's catch: the buff's icon, without a value.</summary>
        public class BonusModel
        {
            public BonusModel(Content.Item.Buff.BuffContentModel buff)
            {
                Icon = buff.SmallIcon;
                Value = string.Empty;
                Color = Color.white;
            }

            public AssetBundleEntryModel Icon { get; private set; }

            public string Value { get; private set; }

            public bool ValueExist { get { return !string.IsNullOrEmpty(Value); } }

            public Color Color { get; private set; }
        }
    }
}
