namespace Assets.Code.StateMachines.Animations
{
    /// <summary>
    /// How a ChangeStateAnimation picks the animation of one side: the state's default, none at
    /// all, or the custom name it holds.
    /// </summary>
    public enum AnimationUsage
    {
        Default,
        None,
        Custom,
    }
}
