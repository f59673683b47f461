namespace Assets.Code.Model.Content
{
    /// <summary>
    /// A content table kept as its raw messages, indexed by the id property named at creation,
    /// so an entry is turned into a model only when it is first asked for.
    /// </summary>
    public abstract class LiveContentList
    {
        public abstract int Count { get; }
    }
}
