using System;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// The hint hand over the lure button for players up to the level in the duel settings: it
    /// shows when the player has not changed the lure for the configured time after the duel
    /// starts, and goes away for the rest of the duel once the lure is changed.
    /// </summary>
    public class DuelLureHandModel
    {
        private int taskId = -1;
        private bool lureChanged;

        public event Action showLureHand;
        public event Action hideLureHand;

        public DuelLureHandModel(DuelSettingsModel settings, int playerLevel)
        {
            if (settings != null && playerLevel <= settings.MaxLevelToShowLureHand)
            {
                taskId = Timer.AddTask(Show, settings.TimeToShowLureHand);
            }
        }

        public bool ShouldLureHandBeShown { get; private set; }

        public void NotifyLureChanged()
        {
            lureChanged = true;
            Stop();
            if (!ShouldLureHandBeShown)
            {
                return;
            }
            ShouldLureHandBeShown = false;
            if (hideLureHand != null)
            {
                hideLureHand();
            }
        }

        public void Stop()
        {
            Timer.RemoveTask(taskId);
            taskId = -1;
        }

        private void Show()
        {
            taskId = -1;
            if (lureChanged)
            {
                return;
            }
            ShouldLureHandBeShown = true;
            if (showLureHand != null)
            {
                showLureHand();
            }
        }
    }
}
