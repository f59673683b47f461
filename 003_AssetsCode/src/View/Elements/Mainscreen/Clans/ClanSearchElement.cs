/*
 * Search-result row for a clan that displays it through the clan element and raises clicked with
 * the current model when the row is tapped.
 */
using Assets.Code.Model.Clans;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	public class ClanSearchElement : SetupableElement<ClanModel>
	{
		[SerializeField] private ClanElement clanElement;

		public OrderedDelegate<ClanModel> clicked = new OrderedDelegate<ClanModel>();

		private void Awake()
		{
			gameObject.GetGestureHandlers().tap.Add(ti =>
			{
				clicked.Invoke(model);
				return false;
			});
		}

		protected override void OnModelChanged()
		{
			clanElement.Setup(model);
		}
	}
}
