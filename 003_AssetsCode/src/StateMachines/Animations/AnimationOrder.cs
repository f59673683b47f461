namespace Assets.Code.StateMachines.Animations
{
    /// <summary>
    /// Whether the old and new state animations run together or one after the other. None leaves
    /// the choice to the other animation.
    /// </summary>
    public enum AnimationOrder
    {
        None,
        Concurrent,
        OldFirst,
    }
}
