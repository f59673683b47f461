// Stand-in for UnityEngine.YieldInstruction: the base of the values a coroutine yields.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
