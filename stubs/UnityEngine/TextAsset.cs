// Stand-in for UnityEngine.TextAsset: a text or binary file among the resources.
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] data;

        public TextAsset() : this("")
        {
        }

        public TextAsset(string text)
        {
            data = Encoding.UTF8.GetBytes(text ?? "");
        }

        public TextAsset(byte[] bytes)
        {
            data = bytes ?? new byte[0];
        }

        public string text => Encoding.UTF8.GetString(data);

        public byte[] bytes => data;

        public override string ToString() => text;
    }
}
