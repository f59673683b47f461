/*
 * Binds the generic templated button injector to the plain Button type.
 */
using Assets.Code.View.Injectors;
using Assets.Code.Gui;

public class ButtonInjector : TemplatedButtonInjector<Button>
{

}
