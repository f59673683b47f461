/*
 * Shows a clan's member count as "count/limit" and switches to the full state once the count
 * reaches the limit, so 30/30 counts as full.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	public class ClanMembersAmountElement : MonoBehaviour
	{
		[SerializeField] private TextContent amountText;
		[SerializeField] private ToggleStateSwitch fullStateSwitch;

		public void Setup(ClanModel model)
		{
			amountText.Text = model.MembersCount + "/" + model.MembersLimit;
			fullStateSwitch.Switch(model.MembersCount >= model.MembersLimit);
		}
	}
}
