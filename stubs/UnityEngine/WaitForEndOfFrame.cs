// Stand-in for UnityEngine.WaitForEndOfFrame: resumes a coroutine at the end of the frame.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
