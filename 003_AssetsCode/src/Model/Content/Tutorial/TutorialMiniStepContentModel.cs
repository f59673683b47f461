/*
 * One tutorial mini step: its order, optional translation list and tag, character asset entry,
 * allowed lures and step type. Mini steps compare by order.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Tutorial
{
    public class TutorialMiniStepContentModel : ItemContentModel, IComparable<TutorialMiniStepContentModel>
    {

        public TutorialMiniStepContentModel(TutorialMiniStepProto msg) : base(msg.id)
        {
            order = msg.order;
            // Translations stays null when the message carries none, so readers must check for
            // null.
            if (msg.translations != null)
                Translations = new List<string>(msg.translations);

            TranslationTag = msg.translationTag;
            Character = AssetBundleEntryModel.Create(msg.character);
            // availableLures is copied with no null check, and the List constructor throws
            // ArgumentNullException if the message's list is null.
            AvailableLures = new List<string>(msg.availableLures);
            StepType = msg.stepType;
        }

        /// <summary>
        /// Orders by the raw order value, the same key the parent step sorts its mini steps by.
        /// </summary>
        public int CompareTo(TutorialMiniStepContentModel other)
        {
            return order.CompareTo(other.order);
        }

        public int Order
        {
            get { return order; }
        }

        public ICollection<string> Translations { get; private set; }

        public string TranslationTag { get; private set; }

        public AssetBundleEntryModel Character
        {
            get; private set;
        }

        public List<string> AvailableLures { get; private set; }

        public string StepType { get; private set; }

        private int order;
    }
}
