/*
 * Supplies the radio-button base with its serialized RadioButtonInjector array, returned as button
 * injectors through Injectors.
 */
using Assets.Code.Gui;
using Assets.Code.View.Injectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Buttons
{
	public class RadioButtons : TemplatedRadioButtons<Button>
	{
		[SerializeField]
		private RadioButtonInjector[] injectors;

		protected override TemplatedButtonInjector<Button>[] Injectors { get { return injectors; } }
	}
}
