using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.View.Panels;

namespace Assets.Code.View.TabbedPanels
{
	/// <summary>
	/// Injects the inbox tab that lists messages.
	/// </summary>
	public class InboxMessagesPanelInjector : TabbedWindowPanelInjector<InboxMessagesPanel, IEnumerable<InboxMessageModel>>
	{
	}
}
