using System;

namespace Assets.Code.Model
{
    /// <summary>
    /// What a view needs from a model it follows: listeners to call on a change, and a count of
    /// the changes so far.
    /// </summary>
    public interface UpdatableModel
    {
        int UpdateCount { get; }
        void Register(Action listener);
        void Unregister(Action listener);
    }
}
