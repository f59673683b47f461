/*
 * Clan member row that also shows a booster-chest place, feeding the chest model's Place into the
 * ranking element.
 */
using Assets.Code.Model.Clans;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	public class ClanMemberElementHookChest : ClanMemberElement
	{
		private ClanMemberBoosterModel chestModel;

		public void Setup(ClanMemberBoosterModel model)
		{
			// Assigned before the member Setup so chestModel is available when OnModelChanged
			// reads its Place.
			chestModel = model;
			Setup(model.Member);
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();

			if (rankingElement != null)
			{
				rankingElement.Component.Setup(chestModel.Place);
			}
		}
	}
}
