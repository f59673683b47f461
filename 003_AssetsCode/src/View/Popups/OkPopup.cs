using System;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	/// <summary>
	/// Tells the player something: shows a title and a description, and calls the callback given
	/// in Setup when the ok button is clicked.
	/// </summary>
	public class OkPopup : Window, ISetupable<string, string, Action>
	{
		[SerializeField]
		private LockitTextContent titleText;

		[SerializeField]
		private LockitTextContent descriptionText;

		[SerializeField]
		private ButtonInjector okButton;

		private Action onOkClicked;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnOkClicked;
		}

		public void Setup(string titleLockitId, string descriptionLockitId, Action onOkClicked)
		{
			titleText.Text = titleLockitId;
			descriptionText.Text = descriptionLockitId;
			this.onOkClicked = onOkClicked;
		}

		private void OnOkClicked()
		{
			if (onOkClicked != null)
			{
				onOkClicked();
			}
		}
	}
}
