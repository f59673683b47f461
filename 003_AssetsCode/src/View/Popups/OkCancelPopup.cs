using System;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	/// <summary>
	/// Asks a yes/no question: shows a title and a description, and reports true for the ok button
	/// and false for the cancel button to the callback given in Setup.
	/// </summary>
	public class OkCancelPopup : Window, ISetupable<string, string, Action<bool>>
	{
		[SerializeField]
		private LockitTextContent titleText;

		[SerializeField]
		private LockitTextContent descriptionText;

		[SerializeField]
		private ButtonInjector okButton;

		[SerializeField]
		private ButtonInjector cancelButton;

		private Action<bool> onButtonClicked;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnOkClicked;
			cancelButton.clicked += OnCancelClicked;
		}

		public void Setup(string titleLockitId, string descriptionLockitId, Action<bool> onButtonClicked)
		{
			titleText.Text = titleLockitId;
			descriptionText.Text = descriptionLockitId;
			this.onButtonClicked = onButtonClicked;
		}

		private void OnOkClicked()
		{
			Report(true);
		}

		private void OnCancelClicked()
		{
			Report(false);
		}

		private void Report(bool result)
		{
			if (onButtonClicked != null)
			{
				onButtonClicked(result);
			}
		}
	}
}
