/*
 * Shows one thumbnail per rod property, up to the number of fixed thumbnail slots, hides the
 * unused slots, then repacks the layout.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodPropertyThumbnailsGroup : SetupableElement<List<RodPropertyModel>>
    {
        [SerializeField]
        private RodPropertyThumbnailInjector[] properties;
        [SerializeField]
        private PackLayout packLayout;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            // Models beyond the slot count are ignored. For example, 5 models on 4 slots shows the
            // first 4, and 2 models on 4 slots hides slots 2 and 3 in the second loop.
            for (int i = 0; i < Mathf.Min(model.Count, properties.Length); i++)
            {
                properties[i].Component.Setup(model[i]);
                properties[i].gameObject.SetActive(true);
            }
            for (int i = model.Count; i < properties.Length; i++)
            {
                properties[i].gameObject.SetActive(false);
            }

            packLayout.Revalidate();
        }
    }
}
