namespace Assets.Code.Enums
{
    /// <summary>
    /// Sound effects of the game; SoundManager's library maps each to its clip. None plays nothing.
    /// </summary>
    public enum SoundName
    {
        None,
        ACHIEVEMENT_COMPLETE,
        BOOSTER_LURE_COUNTER,
        BUFF_SOUND,
        CloseTutorial,
        FAIL_WINDOW,
        FISH_OUT_BONUS,
        FISH_SPLASH,
        GAIN_HC,
        GAIN_SC,
        LEVEL_UP_COUNTER,
        LURE_UPGRADE,
        LURE_USE,
        OPENING_BOOSTER_COMMON,
        OPENING_BOOSTER_EPIC,
        OPENING_BOOSTER_LEGENDARY,
        OPENING_BOOSTER_MYTHICAL,
        OPENING_BOOSTER_RARE,
        OPENING_BOOSTER_SPECIAL,
        OpenTutorial,
        PRESS_BUTTON_2,
        PRICE_FANFARE_1,
        PVP_END_TICKING,
        PVP_LOOSE,
        PVP_WIN_DONG,
        PVP_WIN_SPLASH,
        SWOOSH_1,
        UI_CLOSE_POPUP,
        WINDOW_LEVELUP_OPEN
    }
}
