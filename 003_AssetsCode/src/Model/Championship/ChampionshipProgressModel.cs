using System;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Championship
{
    /// <summary>
    /// The player's standing in the current championship and when it ends. A score update from
    /// the server is progress to show on the main screen until it is cleared.
    /// </summary>
    public class ChampionshipProgressModel : BaseUpdatableModel, ProgressNotification
    {
        public event Action progressUpdate;

        public float CurrentChampionshipFinishTimestamp { get; private set; }

        public int Place { get; private set; }

        public int Score { get; private set; }

        public bool HasProgress { get; private set; }

        public ProgressNotification ProgressNotification { get { return this; } }

        public void Update(CurrentChampionshipInfo info)
        {
            CurrentChampionshipFinishTimestamp = Timer.TimeFromStart + info.timeToEnd;
            SignalUpdate();
        }

        public void Update(ChampionshipScoreUpdatedMessage msg)
        {
            Place = msg.place;
            Score = msg.score;
            HasProgress = true;
            SignalUpdate();
            if (progressUpdate != null)
            {
                progressUpdate();
            }
        }

        public void ClearProgress()
        {
            if (!HasProgress)
            {
                return;
            }
            HasProgress = false;
            SignalUpdate();
            if (progressUpdate != null)
            {
                progressUpdate();
            }
        }
    }
}
