namespace Assets.Code.StateMachines.Animations
{
    /// <summary>
    /// What a state or its window is animated for. Add and Remove tell the previous state whether
    /// it is being covered or replaced; the StateAnimation values name the animation a state plays
    /// in a transition (see State.GetDefaultAnimation).
    /// </summary>
    public enum AnimationType
    {
        Add,
        Remove,
        Open,
        NewStateAnimation,
        OldStateAnimation,
        OldStaticStateAnimation,
        ResumeStateAnimation,
    }
}
