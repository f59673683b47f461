using System.Collections.Generic;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    /// <summary>
    /// The ranking of one challenge, empty until the first ranking reply: its entries, the
    /// player's own entry (null when the player is not listed) and the player's best catch.
    /// </summary>
    public class ChallengeRankingModel
    {
        public List<ChallengeRankingEntryModel> Entries { get; private set; } = new List<ChallengeRankingEntryModel>();
        public ChallengeRankingEntryModel PlayerEntry { get; private set; }
        public ChallengeRecordModel PlayerRecord { get; private set; }
        public ChallengeContentModel ChallengeContentModel { get; private set; }

        public void Update(List<ChallengeRankingEntryModel> entries, ChallengeRankingEntryModel playerEntry, ChallengeRecordModel playerRecord, ChallengeContentModel challenge)
        {
            Entries = entries;
            PlayerEntry = playerEntry;
            PlayerRecord = playerRecord;
            ChallengeContentModel = challenge;
        }
    }
}
