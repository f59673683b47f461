using Assets.Code.Gui.TemplatedInjectors;
using Dallato;
using Dallato.Interfaces;

namespace Assets.Code.View.TabbedPanels
{
	/// <summary>
	/// Injects a tab panel and hands it its model; the panel instance is created on first use.
	/// </summary>
	public class TabbedWindowPanelInjector<TPanel, TData> : TemplatedInjector<TPanel>, ISetupable<TData>, IActivatable
		where TPanel : TabbedWindowPanel<TData>
	{
		public void Setup(TData data)
		{
			DoSetup(data);
		}

		protected virtual void DoSetup(TData data)
		{
			Component.Setup(data);
		}
	}
}
