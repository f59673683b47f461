using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>
	/// The info tab of an event window: the event's description and the goals of its days. Goal
	/// shortcuts are passed on through shortcutClicked.
	/// </summary>
	public abstract class EventInfoPanel<TEventModel, TIntervalModel, TGoalModel> : MonoBehaviour, ISetupable<TEventModel>
		where TEventModel : EventModel<TIntervalModel, TGoalModel>
		where TIntervalModel : EventIntervalModel<TGoalModel>
		where TGoalModel : EventGoalModel
	{
		public OrderedDelegate<EventShortcutContentModel> shortcutClicked = new OrderedDelegate<EventShortcutContentModel>();

		[SerializeField]
		private LockitTextContent descriptionText;

		protected TEventModel model;

		protected abstract EventInfoGoalsElement<TEventModel, TIntervalModel, TGoalModel> Goals { get; }

		protected virtual void Awake()
		{
			Goals.shortcutClicked += shortcutClicked;
		}

		public virtual void Setup(TEventModel eventModel)
		{
			model = eventModel;
			descriptionText.Text = eventModel.DescriptionId;
			Goals.Setup(eventModel);
		}
	}
}
