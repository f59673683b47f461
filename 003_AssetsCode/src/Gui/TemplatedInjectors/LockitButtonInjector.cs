/*
 * Button injector for LockitButton that adds nothing to TemplatedButtonInjector.
 */
using Assets.Code.View.Injectors;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class LockitButtonInjector : TemplatedButtonInjector<LockitButton>
    {
    }
}
