/*
 * Shows the duel intro: the player, the opponent from the duel init model, and the fishery's name
 * and icon. A tap on the click blende invokes blendeClicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Windows
{
	public class PlayerVsPlayerWindow : Window, ISetupable<PlayerProfileModel, DuelInitModel>
	{
		[SerializeField] private PlayerElement playerElement;
		[SerializeField] private PlayerElement opponentElement;
		[SerializeField] private Animator animator;
		[SerializeField] private LockitTextContent fisheryNameText;
		[SerializeField] private AssetBundleSpriteQuadContent fisheryIcon;
		[SerializeField] private GameObject clickBlende;

		public OrderedDelegate blendeClicked = new OrderedDelegate();

		public void Setup(PlayerProfileModel playerModel, DuelInitModel duelStartModel)
		{
			playerElement.Setup(playerModel);
			opponentElement.Setup(duelStartModel.Opponent);
			fisheryNameText.Text = duelStartModel.FisheryModel.TranslationId;
			fisheryIcon.AssetBundleEntryModel = duelStartModel.FisheryModel.SmallIcon;
			// The handler goes on the blende's gesture handlers and invokes blendeClicked,
			// returning true to the gesture system.
			Util.GetGestureHandlers(clickBlende).tap.Add((ti) =>
				{
					blendeClicked.Invoke();
					return true;
				});	
		}

		/// <summary>
		/// Sets the "fisheryVisible" animator bool to true.
		/// </summary>
		private void OnMiddleCircleShown()
		{
			animator.SetBool("fisheryVisible", true);
		}
	}
}
