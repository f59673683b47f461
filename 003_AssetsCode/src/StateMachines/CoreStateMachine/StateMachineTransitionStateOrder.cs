namespace Assets.Code.StateMachines.CoreStateMachine
{
    /// <summary>
    /// Order of the out and in transitions of the two states taking part in a change.
    /// </summary>
    public enum StateMachineTransitionStateOrder
    {
        OUT_THEN_IN,
        SIMULTANEOUS,
    }
}
