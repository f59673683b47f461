/*
 * Popup that lists ranking rewards in a virtual element group. The fixed top objects are added
 * first, followed by one prefab element per reward model. When the popup opens, the ordered
 * move-out animation is forced on.
 */
using Dallato;

using System.Collections.Generic;

using UnityEngine;

using Assets.Code.Gui;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.StateMachines.Animations;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;

namespace Assets.Code.View.Windows
{
    public class EventsRankRewardPopup : Window, ISetupable<List<ShortEventRankingRewardModel>>
    {
		[SerializeField] private VirtualElementGroup virtualGroup;
		[SerializeField] private ShortEventRankingRewardElement elementPrefab;
		[SerializeField] private List<GameObject> topElements;
		[SerializeField] private VirtualElementOrderedMoveOutShowAnimation moveOutShowAnimation;
		public void Setup(List<ShortEventRankingRewardModel> model) 
		{
			virtualGroup.AddOriginalObjects(topElements, null);
			virtualGroup.AddWithSetupable(elementPrefab, model, null);
			// The group is notified only after both additions, so it sees the full list at once.
			virtualGroup.NotifyElementListChanged();
		}
        public override void BeforeAnimation(AnimationType type)
        {
            base.BeforeAnimation(type);
            // Only the Open animation forces the move-out animation. Other animation types just
            // run the base behaviour.
            if(type == AnimationType.Open)
            {
                moveOutShowAnimation.ForceAnimation();
            }
        }
	}
}
