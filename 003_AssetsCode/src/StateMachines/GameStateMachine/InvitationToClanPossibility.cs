namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Whether the shown player can be invited to the viewer's clan. NONE is the element's state
    /// before any answer.
    /// </summary>
    public enum InvitationToClanPossibility
    {
        NONE,
        OK,
        ALREADY_SENT,
        NOT_POSSIBLE,
    }
}
