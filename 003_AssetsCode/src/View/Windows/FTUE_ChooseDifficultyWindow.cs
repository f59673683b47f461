using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Lets a new player pick the easy or the hard start.
	/// </summary>
	public class FTUE_ChooseDifficultyWindow : Window
	{
		public OrderedDelegate onEasyButton = new OrderedDelegate();
		public OrderedDelegate onHardButton = new OrderedDelegate();

		[SerializeField]
		private ButtonInjector easyButton;
		[SerializeField]
		private ButtonInjector hardButton;

		protected override void Awake()
		{
			base.Awake();
			easyButton.clicked += onEasyButton;
			hardButton.clicked += onHardButton;
		}
	}
}
