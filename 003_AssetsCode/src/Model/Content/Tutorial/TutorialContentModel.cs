/*
 * Builds a tutorial from content as an array of steps sorted by order, with lookups by position or
 * by id and flags read from the message. HasChampionship is true when any mini step in any step
 * has step type START_TUTORIAL_CHAMPIONSHIP.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Tutorial
{
    public class TutorialContentModel : ItemContentModel
    {
        private TutorialStepContentModel[] steps;

        public TutorialContentModel(TutorialProto tutorial) : base(tutorial.id)
        {
            steps = Array.ConvertAll(tutorial.steps.ToArray(), step => new TutorialStepContentModel(step));
            // Array.Sort is unstable, so steps with equal Order have no fixed relative position.
            Array.Sort(steps, (s1, s2) => s1.Order.CompareTo(s2.Order));

            SkipStep = tutorial.skipStep;
            // Starts empty, and nothing in this class fills it.
            ChampionshipFishId = new List<string>();

            HasChampionship = tutorial.steps.Any(s => s.miniSteps.Any(m => m.stepType == "START_TUTORIAL_CHAMPIONSHIP"));

            ShowAllHands = tutorial.showAllHands ;
            ChooseFishAfterCastButton = tutorial.chooseFishAfterCastButton;
        }

        public ICollection<TutorialStepContentModel> Steps
        {
            get { return steps; }
        }

        public int StepCount { get { return steps.Length; } }

        /// <summary>
        /// Indexes the sorted array, so 0 is the lowest-order step; an out-of-range number throws.
        /// </summary>
        public TutorialStepContentModel GetStep(int number)
        {
            return steps[number];
        }

        public TutorialStepContentModel GetStep(string id)
        {
            // First throws InvalidOperationException if no step has this id, while
            // TutorialStepContentModel.GetMiniStep returns null in the same case.
            return steps.First(s => s.Id == id);
        }

        public string SkipStep { get; private set; }

        public List<string> ChampionshipFishId { get; private set; }

        public bool HasChampionship { get; private set; }

        public bool ShowAllHands { get; private set; }

        public bool ChooseFishAfterCastButton { get; private set; }
    }
}
