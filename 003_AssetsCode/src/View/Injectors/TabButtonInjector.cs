using Assets.Code.View.TabbedPanels;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Injectors
{
	/// <summary>
	/// Tab button linked to the panel it shows: the panel is active exactly while the tab is
	/// toggled on.
	/// </summary>
	public abstract class TabButtonInjector : TemplatedButtonInjector<TabButton>
	{
		protected abstract IActivatable TabPanelInjector { get; }

		protected override void InitInstance()
		{
			base.InitInstance();
			toggled.Add(SetPanelActive);
			SetPanelActive(Component.IsToggled);
		}

		/// <summary>
		/// A tab selected by code (its radio group) is toggled without raising toggled, so the
		/// panel follows the button's state each frame too.
		/// </summary>
		private void LateUpdate()
		{
			SetPanelActive(Component.IsToggled);
		}

		private void SetPanelActive(bool active)
		{
			Component panel = TabPanelInjector as Component;
			if (panel != null)
			{
				panel.gameObject.SetActive(active);
			}
		}
	}
}
