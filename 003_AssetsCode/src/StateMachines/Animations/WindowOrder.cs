namespace Assets.Code.StateMachines.Animations
{
    /// <summary>
    /// Which window stays on top during a transition. MeOnTop and TheirOnTop are relative to the
    /// state that owns the animation; StateAnimationProcessor turns them into OldOnTop or NewOnTop.
    /// </summary>
    public enum WindowOrder
    {
        None,
        NewOnTop,
        OldOnTop,
        MeOnTop,
        TheirOnTop,
    }
}
