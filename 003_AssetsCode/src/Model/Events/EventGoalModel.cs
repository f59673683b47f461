using Assets.Code.Model.Content.Events;

namespace Assets.Code.Model.Events
{
    /// <summary>A goal of an event interval: what to do, the points it gives and how far it is.</summary>
    public abstract class EventGoalModel
    {
        public abstract string Description { get; }

        public abstract int Points { get; }

        public abstract EventShortcutContentModel Shortcut { get; }

        public int Progress { get; protected set; }

        public bool IsFinished { get; protected set; }
    }
}
