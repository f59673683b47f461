namespace Assets.Code.Managers
{
    /// <summary>
    /// The music tracks of the SoundManager; None is silence.
    /// </summary>
    public enum MusicType
    {
        None,
        Main
    }
}
