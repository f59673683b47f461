namespace Assets.Code.Enums
{
    /// <summary>
    /// Stage of the fishing minigame, from loading through the cast and the fight to its end.
    /// </summary>
    public enum MinigameStatus
    {
        UNDEFINED,
        TO_BE_LOADED,
        LOADING_GAME,
        LOADING_GUI,
        LOADING_READY_TO_START,
        ROD_THROWING,
        WAIT_FOR_ACTION,
        PLAYING,
        FIGHTING,
        PULL_IN,
        PULL_OUT,
        PULL_DOWN,
        PULL_LEFT_RIGHT,
        FINISHED,
        END
    }
}
