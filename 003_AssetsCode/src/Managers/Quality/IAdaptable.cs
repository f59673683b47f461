namespace Assets.Code.Managers.Quality
{
    /// <summary>
    /// A setting whose level is adapted at run time, together with the record of the adaptation:
    /// how often the level turned back (Flickering), how many turns in a row were seen
    /// (Stability) and the direction of the last move.
    /// </summary>
    public interface IAdaptable<T>
    {
        T Level { get; set; }

        int Flickering { get; set; }

        int Stability { get; set; }

        bool LastMoveWasDown { get; set; }
    }
}
