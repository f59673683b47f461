using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Content.Events.ShortEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
    /// <summary>
    /// A goal of a short event: its content, the progress towards the next achievement and
    /// whether it was achieved as often as its limit allows.
    /// </summary>
    public class ShortEventGoalModel : EventGoalModel
    {
        public ShortEventGoalModel(ShortEventGoalContentModel content)
        {
            Content = content;
        }

        public ShortEventGoalContentModel Content { get; private set; }

        public override string Description { get { return Content.Description; } }

        public override int Points { get { return Content.Points; } }

        public override EventShortcutContentModel Shortcut { get { return Content.Shortcut; } }

        public int AchievedNumber { get; private set; }

        public void Update(IEnumerable<EventGoalProgress> progresses)
        {
            EventGoalProgress progress = progresses.FirstOrDefault(p => p.goalId == Content.Id);
            if (progress == null)
            {
                return;
            }
            Progress = progress.progress;
            AchievedNumber = progress.achievedNumber;
            IsFinished = Content.HashContributionLimit && AchievedNumber >= Content.ContributionLimit;
        }
    }
}
