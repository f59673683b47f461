namespace Assets.Code.Utils
{
    /// <summary>
    /// Two values kept together: st is the first, nd the second.
    /// </summary>
    public class Pair<TFirst, TSecond>
    {
        public TFirst st;
        public TSecond nd;

        public Pair(TFirst st, TSecond nd)
        {
            this.st = st;
            this.nd = nd;
        }
    }
}
