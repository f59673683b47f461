/*
 * Closes the templated button injector over the plain Button type, adding nothing.
 */
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class ButtonAdvancedInjector : TemplatedButtonAdvancedInjector<Button>
	{
	}
}
