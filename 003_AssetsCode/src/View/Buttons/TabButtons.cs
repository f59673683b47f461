/*
 * Supplies the radio-button base with serialized tab injectors and exposes the first tab's button.
 */
using Assets.Code.Gui;
using Assets.Code.View.Injectors;
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.View.Buttons
{
	public class TabButtons : TemplatedRadioButtons<TabButton>
	{
		[SerializeField]
		private TabButtonInjector[] injectors;

		protected override TemplatedButtonInjector<TabButton>[] Injectors { get { return injectors; } }

		/// <summary>
		/// Needs at least one injector; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public TabButton GetFirst(){
			return injectors [0].Component;
		}
	}
}
