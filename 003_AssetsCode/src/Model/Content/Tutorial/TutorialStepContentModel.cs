/*
 * One tutorial step that holds its mini steps sorted by their Order, plus its own order and
 * whether it may be skipped.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Tutorial
{
    public class TutorialStepContentModel : ItemContentModel, IComparable<TutorialStepContentModel>
    {
        private TutorialMiniStepContentModel[] miniSteps;
        private int order;

        public TutorialStepContentModel(TutorialStepProto tutorialStep) : base(tutorialStep.id)
        {
            order = tutorialStep.order;
            miniSteps = Array.ConvertAll(tutorialStep.miniSteps.ToArray(), msg => new TutorialMiniStepContentModel(msg));
            // Array.Sort is unstable, so mini steps with equal Order have no fixed relative
            // position.
            Array.Sort(miniSteps, (m1, m2) => m1.Order.CompareTo(m2.Order));

            CanSkip = tutorialStep.canSkip;
        }

        public int CompareTo(TutorialStepContentModel other)
        {
            return order.CompareTo(other.order);
        }

        /// <summary>
        /// Returns null if no mini step has this id.
        /// </summary>
        public TutorialMiniStepContentModel GetMiniStep(string id)
        {
            return miniSteps.FirstOrDefault(miniStep => miniStep.Id == id);
        }

        /// <summary>
        /// Indexes the sorted array, so 0 is the lowest-order mini step; an out-of-range index
        /// throws.
        /// </summary>
        public TutorialMiniStepContentModel GetMiniStep(int index)
        {
            return miniSteps[index];
        }

        public ICollection<TutorialMiniStepContentModel> MiniSteps { get { return miniSteps; } }

        public int Order
        {
            get { return order; }
        }

        public bool CanSkip { get; private set; }
    }
}
