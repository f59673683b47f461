// Stand-in for UnityEngine.Material: holds its texture; nothing is drawn.
namespace UnityEngine
{
    public class Material : Object
    {
        public Material(Material source)
        {
            if (source != null)
                mainTexture = source.mainTexture;
        }

        public Texture mainTexture { get; set; }

        /// <summary>A shader value: nothing is drawn, so it changes nothing.</summary>
        public void SetFloat(string name, float value)
        {
        }

        /// <summary>A named texture of the shader; "_MainTex" is the main texture.</summary>
        public void SetTexture(string name, Texture value)
        {
            if (name == "_MainTex")
                mainTexture = value;
        }
    }
}
