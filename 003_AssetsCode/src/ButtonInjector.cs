using Assets.Code.View.Injectors;
using UnityEngine.UI;

/// <summary>
/// Binds TemplatedButtonInjector to Button without adding any behaviour.
/// </summary>
public class ButtonInjector : TemplatedButtonInjector<Button>
{

}
