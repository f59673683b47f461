/*
 * Wraps one interval's content: one goal model per content goal, with status AWAITING until the
 * server reports the interval. Update sets status and times through the base UpdateStatus, then
 * hands each reported goal progress to its goal.
 */
using System;
using System.Linq;
using Assets.Code.Model.Content.Events.ClanEvents;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ClanEvents
{
    /// <summary>An interval (day) of a clan event with its goals, as the server reports it.</summary>
    public class ClanEventIntervalModel : EventIntervalModel<ClanEventGoalModel>
    {
        public ClanEventIntervalModel(ClanEventIntervalContentModel content)
        {
            Content = content;
            Goals = content.Goals.Select(g => new ClanEventGoalModel(g)).ToList();
            Status = EventIntervalStatus.AWAITING;
        }

        public ClanEventIntervalContentModel Content { get; private set; }

        public string Id { get { return Content.Id; } }

        public override string Title { get { return Content.Title; } }

        public void Update(ClanEventIntervalInfo proto, Func<int, PlayerProfileModel> getProfile)
        {
            UpdateStatus(proto.active, proto.completed, proto.timeToStart, proto.timeToEnd);
            foreach (ClanEventGoalProgressInfo goalProgress in proto.goalsProgresses)
            {
                // Goals are matched by content id. A progress whose id no goal has is dropped, and
                // goals the server did not report keep their previous progress.
                ClanEventGoalModel goal = Goals.FirstOrDefault(g => g.Content.Id == goalProgress.id);
                if (goal != null)
                {
                    goal.Update(goalProgress, getProfile);
                }
            }
        }
    }
}
