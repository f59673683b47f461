/*
 * Specialises TemplatedInjector for Unity's Animator component and adds no members of its own.
 */
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class AnimatorInjector : TemplatedInjector<Animator>
    {
    }
}
