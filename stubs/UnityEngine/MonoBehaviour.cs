// Stand-in for UnityEngine.MonoBehaviour: the base of the game's scripts. EngineLoop calls its
// messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, ...) and runs its
// coroutines.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => EngineLoop.StartCoroutine(this, routine);

        public void StopCoroutine(Coroutine routine) => EngineLoop.StopCoroutine(this, routine);

        public void StopAllCoroutines() => EngineLoop.StopAllCoroutines(this);

        public void Invoke(string methodName, float time) => EngineLoop.Invoke(this, methodName, time, -1f);
    }
}
