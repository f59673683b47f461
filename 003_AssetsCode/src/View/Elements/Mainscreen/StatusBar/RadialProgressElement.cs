/*
 * Drives a radial progress shader by setting its "_Percent" property to the inverse of the given
 * value.
 */
using System;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.StatusBar
{
    [Serializable]
    public class RadialProgressElement
    {
        [SerializeField]
        private Renderer progressRenderer;

        public void Setup(float value)
        {
            if (progressRenderer != null && progressRenderer.material != null)
            {
                // Inverted: a value of 0.25 sets _Percent to 0.75. Renderer.material gives this
                // renderer its own material instance, so other renderers are not affected.
                progressRenderer.material.SetFloat("_Percent", 1 - value);
            }
        }
    }
}
