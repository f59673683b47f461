using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// This element is used to create small spacer between two rails on the fishery screen.
    /// </summary>
    public class FisherySpacerElement : SetupableElement<FisheryContentModel>
    {
        /// <summary>
        /// Holds the translation id, not the final text, so the element shows the localized name of
        /// the fishery.
        /// </summary>
        [SerializeField]
        private LockitTextContent text;

        /// <summary>
        /// Triggered, when the model is changed.
        /// </summary>
        protected override void OnModelChanged()
        {
            // Only the text is refreshed; the spacer has no other state to keep in step with the
            // model.
            text.Text = model.TranslationId;
        }
    }
}
