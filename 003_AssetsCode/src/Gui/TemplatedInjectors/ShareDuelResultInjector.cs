/*
 * Injects a ClanChatMsgShareDuelResult; neither of its methods adds any behavior to
 * TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
	public class ShareDuelResultInjector : TemplatedInjector<ClanChatMsgShareDuelResult>
	{
		protected override void InitInstance()
		{
			base.InitInstance();
		}

		private void OnTextChanged()
		{
		}
	}
}
