using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The tutor character telling its texts one after another: each tap on the next button shows
	/// the following text, and the tap after the last one closes the window. The skip button, shown
	/// only when the texts may be skipped, closes it at once.
	/// </summary>
	public class TutorWindow : Window, ISetupable<AssetBundleEntryModel, ICollection<string>, bool>
	{
		[SerializeField]
		private AssetBundlePrefabContent character;
		[SerializeField]
		private LockitTextContent text;
		[SerializeField]
		private ButtonInjector nextButton;
		[SerializeField]
		private ButtonInjector skipButton;

		private readonly List<string> texts = new List<string>();
		private int current;

		protected override void Awake()
		{
			base.Awake();
			nextButton.clicked += ShowNext;
			skipButton.clicked += () => closeWindowEvent.Invoke();
		}

		public void Setup(AssetBundleEntryModel characterModel, ICollection<string> textIds, bool skipable)
		{
			character.AssetBundleEntryModel = characterModel;
			texts.Clear();
			texts.AddRange(textIds);
			skipButton.gameObject.SetActive(skipable);
			current = -1;
			ShowNext();
		}

		private void ShowNext()
		{
			current++;
			if (current < texts.Count)
			{
				text.Text = texts[current];
			}
			else
			{
				closeWindowEvent.Invoke();
			}
		}
	}
}
