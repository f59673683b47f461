// Stand-in for UnityEngine.AnimatorStateInfo: which state an animator is in.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        public AnimatorStateInfo(int shortNameHash)
        {
            this.shortNameHash = shortNameHash;
        }

        public int shortNameHash { get; }
    }
}
