/*
 * Fills a serializable fish-info block from a fish content model. The name label, when it is
 * assigned, gets the fish's translation id, and the rarity label gets both the rarity's ToString()
 * text and a color from Static.GetFishRarityColor.
 */
using System;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Element that shows information about given fish.
    /// </summary>
    [Serializable]
    public class FishInfoElement
    {
        [SerializeField]
        private LockitTextContent fishNameText;
        
        [SerializeField]
        private LockitTextContent fishRarityText;

        /// <summary>
        /// Set data about fish.
        /// </summary>
        public void Setup(FishContentModel fishContentModel)
        {
            // The name label is optional; without it, only the rarity part is filled.
            if (fishNameText != null)
            {
                fishNameText.Text = fishContentModel.TranslationId;
            }
            fishRarityText.Text = fishContentModel.Rarity.ToString();
            fishRarityText.Color = Static.GetFishRarityColor(fishContentModel.Rarity);
        }
    }
}
