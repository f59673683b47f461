namespace Assets.Code.View.Windows
{
	using UnityEngine;
	using Assets.Code.Gui;
	using Dallato;
	using Assets.Code.Lib;
	using Assets.Code.Model;
	using Assets.Code.Manager;
	using Assets.Code.Manager.PopUpManager;
	using Assets.Code.View.Elements.PopUps.Cutscene;
	using Assets.Code.View.Elements.PlayerTypeTutorial;
	using Assets.Code.NetworkCommunication;
	using Assets.Code.NetworkCommunication.Requests;
	using Assets.Code.View.Elements.Mainscreen;
	using Assets.Code.Manager.CoroutineManager.CoroutineTasks;
	using Assets.Code.View.Elements.Mainscreen.Mainscreen;
	using Assets.Code.Lib.AnimationTask;
	using Assets.Code.View.Elements.PopUps.Notification;
	using Assets.Code.Data;
	using Assets.Code.View.Elements.World;
	using Assets.Code.Manager.SoundManager.Scripts;

	/// <summary>
	/// Main screen variant with only the offer pack and ranking entries; it has no drop-down menu.
	/// </summary>
	public class OldMainscreenWindow : BaseMainscreenWindow
	{
		[SerializeField] OfferPackButton offerPackButton = null;
		[SerializeField] Button rankingButton = null;

		public override void SetupOfferPack(OfferPackModel model)
		{
			// Unlike the newer variant, visibility is not toggled here, so handling a null model
			// is left to the button's Setup.
			this.offerPackButton.Setup(model);
		}

		protected override void Awake()
		{
			// Base setup runs before the handlers are attached.
			base.Awake();

			this.offerPackButton.clicked += this.showOfferPack;
			this.rankingButton.clicked += openRankingWindow;
		}
	}
}
