/*
 * The base class builds one element per goal from ElementPrefab and calls OnElementCreated for
 * each, where this class adds goalRankingClicked to the element's rankingClicked so every goal's
 * ranking taps reach one delegate.
 */
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// The goals of a clan event's days; a goal's ranking button is passed on through
    /// goalRankingClicked.
    /// </summary>
    public class ClanEventInfoGoalsElement : EventInfoGoalsElement<
        ClanEventModel,
        ClanEventIntervalModel,
        ClanEventGoalModel
    >
    {
        public OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement> goalRankingClicked = new OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement>();

        [SerializeField]
        private ClanEventGoalElement elementPrefab;

        /// <summary>
        /// Gives the base class the serialized ClanEventGoalElement prefab to build goals from.
        /// </summary>
        protected override EventGoalElement<ClanEventGoalModel> ElementPrefab
        {
            get { return elementPrefab; }
        }

        /// <summary>
        /// The cast throws unless the created element is a ClanEventGoalElement.
        /// </summary>
        protected override void OnElementCreated(EventGoalElement<ClanEventGoalModel> element)
        {
            ((ClanEventGoalElement)element).rankingClicked += goalRankingClicked;
        }
    }
}
