// Stand-in for UnityEngine.Coroutine: a running routine of a MonoBehaviour (see EngineLoop).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal int yieldFrame;
        internal bool endOfFrame;
        internal float resumeAt;
        internal object waitFor;
    }
}
