using System.Collections.Generic;
using Assets.Code.Model.Content.Reward;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
    /// <summary>
    /// The lures a booster always gives: one element per lure with its amount; elements beyond the
    /// lures are hidden.
    /// </summary>
    public class BoosterGuarantedLuresPanel : MonoBehaviour, ISetupable<List<PackAmountElementContentModel>>
    {
        [SerializeField]
        private BoosterAdditionalInfoElement[] lureElements;
        [SerializeField]
        private PackLayout packLayout;

        public void Setup(List<PackAmountElementContentModel> lures)
        {
            for (int i = 0; i < lureElements.Length; i++)
            {
                bool used = i < lures.Count;
                lureElements[i].gameObject.SetActive(used);
                if (used)
                {
                    lureElements[i].Setup(lures[i]);
                }
            }
            packLayout.Revalidate();
        }
    }
}
