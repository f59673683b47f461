using System.Linq;
using Assets.Code.Model.Content.Events.ShortEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
    /// <summary>
    /// A targets group of a short event, shown as one day: its texts and art, its goals and when
    /// it opens and closes. A group the server has not reported yet is AWAITING.
    /// </summary>
    public class ShortEventIntervalModel : EventIntervalModel<ShortEventGoalModel>
    {
        public ShortEventIntervalModel(ShortEventTargetsGroup content)
        {
            Content = content;
            Goals = content.Goals.Select(g => new ShortEventGoalModel(g)).ToList();
            Status = EventIntervalStatus.AWAITING;
        }

        public ShortEventTargetsGroup Content { get; private set; }

        public string Id { get { return Content.Id; } }

        public string TranslationId { get { return Content.TranslationId; } }

        public override string Title { get { return Content.TranslationId; } }

        public string DescriptionId { get { return Content.Description; } }

        public string DetailDescriptionId { get { return Content.DetailDescriptionId; } }

        public AssetBundleEntryModel CoverPhoto { get { return Content.CoverPhoto; } }

        public bool IsLocked
        {
            get { return Status == EventIntervalStatus.AWAITING || Status == EventIntervalStatus.NEXT_UNLOCKED || Status == EventIntervalStatus.APPROACHING; }
        }

        public void Update(EventTargetsGroupProgress progress)
        {
            UpdateStatus(progress.active, progress.completed, progress.timeToStart, progress.timeToEnd);
            var goalProgresses = progress.targetProgress.SelectMany(t => t.goalProgress).ToList();
            Goals.ForEach(g => g.Update(goalProgresses));
        }

        /// <summary>Marks a group that is not open yet as the next one to open.</summary>
        public void MarkNextUnlocked()
        {
            if (Status == EventIntervalStatus.AWAITING)
            {
                Status = EventIntervalStatus.NEXT_UNLOCKED;
            }
        }
    }
}
