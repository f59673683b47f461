/*
 * Shows a list of tag strings as FishTagElement instances built from a prefab under this
 * transform, then reflows the pack layout. The loop indexes the element list up to model.Count, so
 * EnsureElementsCount has to provide at least that many elements. Clear runs the same path with an
 * empty list.
 */
using System;
using System.Collections.Generic;

using Assets.Code.Gui;

using Dallato;

using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class FishTagsElement : SetupableElement<List<String>>
    {
        [SerializeField]
        private FishTagElement tagPrefab;
        [SerializeField]
        private PackLayout packLayout;

        private List<FishTagElement> tagElements = new List<FishTagElement>();

        public void Clear()
        {
            Setup(new List<string>());
        }

        protected override void OnModelChanged()
        {
            Util.EnsureElementsCount(ref tagElements, tagPrefab, transform, model.Count);
            for (int i = 0; i < model.Count; ++i)
            {
                tagElements[i].Setup(model[i]);
            }

            packLayout.Revalidate();
        }
    }
}
