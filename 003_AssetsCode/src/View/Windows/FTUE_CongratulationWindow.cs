using System;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Congratulates the new player at the end of the first tutorial part; its button leads on to
	/// the championship.
	/// </summary>
	public class FTUE_CongratulationWindow : Window
	{
		public event Action goToChampionship;

		[SerializeField]
		private ButtonInjector championshipButton;

		protected override void Awake()
		{
			base.Awake();
			championshipButton.clicked += OnChampionshipClicked;
		}

		private void OnChampionshipClicked()
		{
			if (goToChampionship != null)
			{
				goToChampionship();
			}
		}
	}
}
