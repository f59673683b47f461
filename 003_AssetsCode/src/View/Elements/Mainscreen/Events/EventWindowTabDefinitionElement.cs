using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>
	/// Holds the tab definitions of an event window, one per tab type, as set in the prefab.
	/// </summary>
	public class EventWindowTabDefinitionElement : MonoBehaviour
	{
		[Serializable]
		public class TabDefinition : DynamicRadioButtonDefinition<EventWindowTabType>
		{
		}

		[SerializeField]
		private List<TabDefinition> tabs = new List<TabDefinition>();

		public List<TabDefinition> Tabs
		{
			get { return tabs; }
		}
	}
}
