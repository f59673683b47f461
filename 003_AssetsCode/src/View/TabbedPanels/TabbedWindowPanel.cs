using Dallato;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.TabbedPanels
{
	/// <summary>
	/// Content of one tab of a tabbed window. Its tab button shows it while the tab is selected.
	/// </summary>
	public abstract class TabbedWindowPanel<T> : MonoBehaviour, ISetupable<T>, IActivatable
	{
		public abstract void Setup(T data);
	}
}
