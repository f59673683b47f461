using UnityEngine;

namespace Dallato
{
    /// <summary>
    /// Content which can be colorized
    /// </summary>
    public class ColorableContent : Content
    {
        public Color Color
        {
            get
            {
                return color;
            }

            set
            {
                color = value;

                // Before the first UpdateContent, the colour is only stored. It is applied when
                // content is next updated.
                if(wasContentUpdated)
                {
                    // Revalidate only if we need to update content
                    Revalidate();
                }
            }
        }

        // by default content should be white
        public Color color = Color.white;
    }
}
