// Stand-in for Unity 4's textures and sprites (Texture2D, RenderTexture, Sprite); PNG work is BigGustave's.
using System.IO;
using BigGustave;

namespace UnityEngine
{
    public enum TextureFormat { ARGB32, RGB24 }

    public enum FilterMode { Point, Bilinear }

    public class RenderTexture
    {
        public static RenderTexture active { get; set; }
    }

    // Pixels are kept bottom row first, as Unity counts them.
    public class Texture2D
    {
        Pixel[] pixels;

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            this.height = height;
            pixels = new Pixel[width * height];
        }

        public int width { get; private set; }
        public int height { get; private set; }
        public FilterMode filterMode { get; set; }

        /// <summary>
        /// The format and mipmap arguments are ignored, and only PNG data is read, through
        /// BigGustave. Unity's LoadImage also accepts JPEG.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            Png png = Png.Open(data);
            width = png.Width;
            height = png.Height;
            pixels = new Pixel[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    pixels[y * width + x] = png.GetPixel(x, height - 1 - y);
                }
            }
            return true;
        }

        public byte[] EncodeToPNG()
        {
            PngBuilder builder = PngBuilder.Create(width, height, true);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    builder.SetPixel(pixels[y * width + x], x, height - 1 - y);
                }
            }
            MemoryStream stream = new MemoryStream();
            builder.Save(stream);
            return stream.ToArray();
        }

        // Nothing is rendered, so the screen read is blank: opaque black.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
            {
                for (int x = 0; x < (int)source.width; x++)
                {
                    pixels[(destY + y) * width + destX + x] = new Pixel(0, 0, 0, 255, false);
                }
            }
        }

        public void Apply()
        {
        }
    }

    public class Sprite
    {
        public string name = "";
        public Texture2D texture { get; private set; }
        public Bounds bounds { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // The pivot is ignored, and bounds keep only a size. For example, a 1080 by 1920 rect
            // at 100 pixels per unit gives 10.8 by 19.2, whereas Unity also offsets the bounds
            // centre by the pivot.
            return new Sprite { texture = texture, bounds = new Bounds { size = new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0) } };
        }
    }
}
