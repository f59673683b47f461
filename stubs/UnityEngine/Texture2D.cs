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

        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height)
        {
        }

        public static Texture2D whiteTexture => new Texture2D(4, 4);
        public static Texture2D blackTexture => new Texture2D(4, 4);

        public bool LoadImage(byte[] data)
        {
            raw = data ?? new byte[0];
            return raw.Length > 0;
        }

        public byte[] EncodeToPNG() => raw;

        public byte[] EncodeToJPG() => raw;

        public byte[] GetRawTextureData() => raw;

        public void LoadRawTextureData(byte[] data) => raw = data;

        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public Color GetPixel(int x, int y) => Color.clear;

        public void SetPixel(int x, int y, Color color)
        {
        }

        public bool Resize(int w, int h)
        {
            width = w;
            height = h;
            return true;
        }
    }
}
