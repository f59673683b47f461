using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
    /// <summary>
    /// What a booster holds besides its rods: the number of lure cards it gives and one element
    /// per other pack element (currencies and the like); elements beyond those are hidden.
    /// </summary>
    public class BoosterAdditionalInfoPanel : MonoBehaviour, ISetupable<BoosterParamsContentModel>
    {
        [SerializeField]
        private RewardAmountTextContent lureCardsAmountText;
        [SerializeField]
        private BoosterAdditionalInfoElement[] packElements;
        [SerializeField]
        private PackLayout packLayout;

        public void Setup(BoosterParamsContentModel model)
        {
            lureCardsAmountText.SetAmount(model.LureCardsAmount);
            var elements = model.PackElements != null ? model.PackElements.PackElementModels : null;
            for (int i = 0; i < packElements.Length; i++)
            {
                bool used = elements != null && i < elements.Count;
                packElements[i].gameObject.SetActive(used);
                if (used)
                {
                    packElements[i].Setup(elements[i]);
                }
            }
            packLayout.Revalidate();
        }
    }
}
