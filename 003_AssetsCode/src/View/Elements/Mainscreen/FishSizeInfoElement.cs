/*
 * Shows a fish size category: the text label gets the category's translation id and the stars
 * panel gets its star count, so both always reflect the same model passed to Setup.
 */
using System;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Element that shows fish size.
    /// </summary>
    [Serializable]
    public class FishSizeInfoElement
    {
        [SerializeField]
        private TextContent fishSizeText;
        
        [SerializeField]
        private LureStarsPanel starsPanel;

        /// <summary>
        /// Set data about fish.
        /// </summary>
        public void Setup(FishSizeCategoryContentModel fishSizeCategoryContentModel)
        {
            fishSizeText.Text = fishSizeCategoryContentModel.TranslationId;
            starsPanel.Setup(fishSizeCategoryContentModel.StarsCount);
        }
    }
}
