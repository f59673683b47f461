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
    }
}
