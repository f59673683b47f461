namespace Assets.Code.StateMachines.CoreStateMachine
{
    /// <summary>
    /// Direction of a window transition: the window coming in or going out.
    /// </summary>
    public enum StateMachineTransitionType
    {
        IN,
        OUT,
    }
}
