using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The fishery's current story quest on the main screen, with how many of the fishery's story
	/// quests are done ("3/10"); hidden when no quest is current. A tap reports the quest; the
	/// finish button asks to force the quest finished.
	/// </summary>
	public class StoryQuestsElement : MonoBehaviour
	{
		public OrderedDelegate forceFinish = new OrderedDelegate();
		public OrderedDelegate<StoryQuestModel> questTapped = new OrderedDelegate<StoryQuestModel>();
		/// <summary>The tutorial main screen listens to it; nothing in this element raises it.</summary>
		public OrderedDelegate championshipClicked = new OrderedDelegate();

		[SerializeField]
		private StoryQuestInfoElement questInfo;
		[SerializeField]
		private TextContent progressText;
		[SerializeField]
		private Button button;
		[SerializeField]
		private Button forceFinishButton;

		private StoryQuestModel quest;

		private void Awake()
		{
			button.clicked += b => questTapped.Invoke(quest);
			forceFinishButton.clicked += b => forceFinish.Invoke();
		}

		public void Setup(FisheryModel fishery)
		{
			quest = fishery.CurrentStoryQuest;
			gameObject.SetActive(quest != null);
			if (quest == null)
			{
				return;
			}
			questInfo.Setup(quest);
			progressText.Text = fishery.CompletedStoryQuestCount + "/" + fishery.StoryQuestCount;
		}
	}
}
