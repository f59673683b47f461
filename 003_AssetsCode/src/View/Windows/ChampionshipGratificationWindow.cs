using System;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Congratulates the player on a championship reward; claiming it raises claimed.
	/// </summary>
	public class ChampionshipGratificationWindow : Window
	{
		public event Action claimed;

		[SerializeField]
		private Button claimButton;

		protected override void Awake()
		{
			base.Awake();
			claimButton.clicked += OnClaimClicked;
		}

		/// <summary>
		/// Also called without a button when the claim comes from the keyboard.
		/// </summary>
		public void OnClaimClicked(Button button)
		{
			if (claimed != null)
			{
				claimed();
			}
		}
	}
}
