/*
 * Binds the generic event goals element to short events by supplying the prefab used for each
 * short event goal.
 */
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ShortEventInfoGoalsElement : EventInfoGoalsElement<
        ShortEventModel,
        ShortEventIntervalModel,
        ShortEventGoalModel
    >
    {
        [SerializeField]
        private ShortEventGoalElement elementPrefab;

        /// <summary>
        /// The base class pops this prefab's game object from its pool for each goal, so it must
        /// carry an EventGoalElement for short event goals.
        /// </summary>
        protected override EventGoalElement<ShortEventGoalModel> ElementPrefab
        {
            get { return elementPrefab; }
        }
    }
}
