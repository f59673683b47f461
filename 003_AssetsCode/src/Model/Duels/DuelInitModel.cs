using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// The start of a duel before it is fought: the opponent, the fishery and the fish the player
    /// chooses from until TimeToChoose, then the chosen fish.
    /// </summary>
    public class DuelInitModel
    {
        public DuelInitModel(SelectDuelFishMessage msg)
            : this(msg.fisheryId, new PlayerProfileModel(msg.opponentProfile), msg.selectFishInfo)
        {
        }

        public DuelInitModel(AfterLoginDuelStatusMessage msg)
            : this(msg.fisheryId, new PlayerProfileModel(msg.opponentProfile), msg.selectFishInfo)
        {
        }

        public DuelInitModel(TutorialDuelChooseFishMessage msg)
            : this(msg.fisheryId, new PlayerProfileModel(msg.opponent), msg.selectFishInfo)
        {
        }

        public DuelInitModel(TutorialDuelStartMessage msg)
            : this(msg.fisheryId, new PlayerProfileModel(msg.opponent), msg.selectFishInfo)
        {
        }

        private DuelInitModel(string fisheryId, PlayerProfileModel opponent, DuelSelectFishInfo info)
        {
            FisheryModel = LiveContent.GetFishery(fisheryId);
            Opponent = opponent;
            Fish = info.fishIds.Select(id => new DuelFishModel(LiveContent.GetFish(id), info.championshipFishIds.Contains(id))).ToList();
            TimeToChoose = Timer.TimeFromStart + info.timeToChoose;
            // A fish already chosen before a reconnect is kept, so the choice is not asked again.
            if (!string.IsNullOrEmpty(info.chosenFishId))
            {
                ChoosenFish = LiveContent.GetFish(info.chosenFishId);
            }
        }

        public FisheryContentModel FisheryModel { get; private set; }

        public PlayerProfileModel Opponent { get; private set; }

        public List<DuelFishModel> Fish { get; private set; }

        /// <summary>The moment (on Timer's clock) at which the choice closes.</summary>
        public float TimeToChoose { get; private set; }

        /// <summary>The fish the player chose; null until the choice is confirmed.</summary>
        public FishContentModel ChoosenFish { get; private set; }

        public void Update(FishContentModel fish)
        {
            ChoosenFish = fish;
        }
    }
}
