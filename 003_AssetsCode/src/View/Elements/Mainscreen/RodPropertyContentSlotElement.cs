/*
 * Shows a rod property's icon, name and description, plus a stars panel for the given level out of
 * maxStarsNumber. Example: level 3 with the default of 6 calls stars.Setup(3, 6).
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RodPropertyContentSlotElement : MonoBehaviour, ISetupable<RodPropertyContentModel, int>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private LockitTextContent nameText;
        [SerializeField]
        private TextContent description;
        [SerializeField]
        private RodStarsPanel stars;
        /// <summary>
        /// Upper bound passed to the stars panel; it is 6 unless changed in the inspector.
        /// </summary>
        [SerializeField]
        private int maxStarsNumber = 6;

        public void Setup(RodPropertyContentModel model, int level)
        {
            description.Text = model.Description;
            icon.AssetBundleEntryModel = model.ModificatorIcon;
            nameText.Text = model.TranslationId;
            stars.Setup(level, maxStarsNumber);
        }
    }
}
