using System.Collections.Generic;
using Assets.Code.Model.Clans;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.TabbedPanels
{
	/// <summary>
	/// Injects the inbox tab that lists clan invitations.
	/// </summary>
	public class InboxInvitationsPanelInjector : TabbedWindowPanelInjector<InboxInvitationsPanel, IEnumerable<ClanInvitationModel>>
	{
	}
}
