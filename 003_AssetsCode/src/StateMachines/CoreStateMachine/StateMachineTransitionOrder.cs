namespace Assets.Code.StateMachines.CoreStateMachine
{
    /// <summary>
    /// Whether a transition waits for the running one to end (QUEUED) or cuts it short.
    /// </summary>
    public enum StateMachineTransitionOrder
    {
        QUEUED,
        IMMEDIATE,
    }
}
