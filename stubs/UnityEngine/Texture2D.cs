// Stand-in for UnityEngine.Texture2D: a blank placeholder that keeps its size and raw bytes.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private byte[] raw = new byte[0];

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public bool LoadImage(byte[] data)
        {
            raw = data ?? new byte[0];
            return raw.Length > 0;
        }

        public byte[] EncodeToPNG() => raw;
    }
}
