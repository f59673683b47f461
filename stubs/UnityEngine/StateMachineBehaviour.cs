// Stand-in for UnityEngine.StateMachineBehaviour: a script on an animator state; the stand-in
// animator plays no states, so its callbacks are only called by whoever calls them.
namespace UnityEngine
{
    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }
    }
}
