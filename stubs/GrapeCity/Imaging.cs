// Stand-in for the GrapeCity Documents imaging library (GcImaging): GrapeCity.Documents.Drawing
// (GcGraphics, IImage, Image) and GrapeCity.Documents.Imaging (GcBitmap, BilevelBitmap, the
// dithering and channel enums). Written from the calls of parts 001 and 003 only.
// A bitmap is a System.Drawing.Bitmap (32 bpp ARGB); the reduction to one bit per pixel
// (thresholding, Floyd-Steinberg or Burkes error diffusion) is done here for real.
// ApplyLicenseKey accepts no key: it never unlocks anything.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace GrapeCity.Documents.Drawing
{
    /// <summary>An image that the report's renderers may cache.</summary>
    public interface IImage : IDisposable
    {
    }

    /// <summary>Drawing surface of a bitmap; wraps a System.Drawing.Graphics.</summary>
    public abstract class GcGraphics : IDisposable
    {
        protected GcGraphics(System.Drawing.Graphics graphics)
        {
            Graphics = graphics;
        }

        /// <summary>The System.Drawing surface that stand-in renderers would draw on.</summary>
        public System.Drawing.Graphics Graphics { get; private set; }

        public void Dispose()
        {
            Graphics?.Dispose();
            Graphics = null;
        }
    }

    /// <summary>An image loaded from a stream (a picture inside a report).</summary>
    public sealed class Image : IImage
    {
        private System.Drawing.Image image;

        private Image(System.Drawing.Image image)
        {
            this.image = image;
        }

        /// <summary>Decodes the stream with System.Drawing; the stream is read whole first.</summary>
        public static Image FromStream(Stream stream, bool ownsStream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            if (ownsStream)
                stream.Dispose();
            copy.Position = 0;
            return new Image(System.Drawing.Image.FromStream(copy));
        }

        public void Dispose()
        {
            image?.Dispose();
            image = null;
        }
    }
}

namespace GrapeCity.Documents.Imaging
{
    using GrapeCity.Documents.Drawing;

    public enum DitheringMethod
    {
        /// <summary>Plain threshold at half brightness (001 spells it NoDithering).</summary>
        None,
        NoDithering = None,
        FloydSteinberg,
        Burkes,
    }

    /// <summary>Channel of a 32 bpp pixel, in memory order.</summary>
    public enum ColorChannel
    {
        Blue,
        Green,
        Red,
        Alpha,
    }

    /// <summary>Settings of the bitmap renderer behind a GcBitmapGraphics.</summary>
    public sealed class BitmapRenderer
    {
        private readonly System.Drawing.Graphics graphics;

        internal BitmapRenderer(System.Drawing.Graphics graphics)
        {
            this.graphics = graphics;
        }

        /// <summary>True draws without anti-aliasing (no blended edge pixels).</summary>
        public bool Aliased
        {
            get { return graphics.SmoothingMode == SmoothingMode.None; }
            set
            {
                graphics.SmoothingMode = value ? SmoothingMode.None : SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = value ? TextRenderingHint.SingleBitPerPixelGridFit : TextRenderingHint.AntiAlias;
            }
        }
    }

    public sealed class GcBitmapGraphics : GcGraphics
    {
        internal GcBitmapGraphics(System.Drawing.Graphics graphics) : base(graphics)
        {
            Renderer = new BitmapRenderer(graphics);
        }

        public BitmapRenderer Renderer { get; }
    }

    /// <summary>A 32 bpp ARGB bitmap held in a System.Drawing.Bitmap.</summary>
    public sealed class GcBitmap : IImage
    {
        private Bitmap bitmap;

        /// <param name="opaque">False keeps an alpha channel in the written frames.</param>
        public GcBitmap(int width, int height, bool opaque, float dpiX = 96, float dpiY = 96)
            : this(width, height, opaque, dpiX, dpiY, false)
        {
        }

        /// <param name="premultiplied">Accepted; pixels are kept straight (not premultiplied).</param>
        public GcBitmap(int width, int height, bool opaque, float dpiX, float dpiY, bool premultiplied)
        {
            if (width <= 0)
                throw new ArgumentOutOfRangeException(nameof(width), width, "The width must be positive.");
            if (height <= 0)
                throw new ArgumentOutOfRangeException(nameof(height), height, "The height must be positive.");
            // System.Drawing throws (ArgumentException / OutOfMemoryException) for sizes it cannot hold.
            bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            bitmap.SetResolution(dpiX, dpiY);
            Opaque = opaque;
            DpiX = dpiX;
            DpiY = dpiY;
        }

        public int PixelWidth => bitmap.Width;
        public int PixelHeight => bitmap.Height;
        public float DpiX { get; }
        public float DpiY { get; }
        public bool Opaque { get; }

        /// <summary>The stand-in takes no licence key: every key is refused and nothing is unlocked.</summary>
        public void ApplyLicenseKey(string key)
        {
        }

        /// <summary>Clears the bitmap with the colour and returns a drawing surface on it.</summary>
        public GcBitmapGraphics CreateGraphics(Color background)
        {
            var g = System.Drawing.Graphics.FromImage(bitmap);
            g.Clear(background);
            return new GcBitmapGraphics(g);
        }

        /// <summary>
        /// Reduces the colours to the given bits per pixel, in place. The export only asks for 1 bit:
        /// each pixel becomes black or white by its brightness, by threshold or by error diffusion.
        /// </summary>
        public void ShrinkARGBFormat(int bitsPerPixel, DitheringMethod dithering)
        {
            if (bitsPerPixel != 1)
                throw new NotSupportedException("This stand-in reduces to 1 bit per pixel only.");
            int[] argb = GetPixels();
            int w = bitmap.Width, h = bitmap.Height;
            var level = new int[argb.Length];
            for (int i = 0; i < argb.Length; i++)
            {
                int p = argb[i], a = (p >> 24) & 0xFF;
                int lum = (((p >> 16) & 0xFF) * 299 + ((p >> 8) & 0xFF) * 587 + (p & 0xFF) * 114) / 1000;
                level[i] = (lum * a + 255 * (255 - a)) / 255;   // transparent counts as white paper
            }
            bool[] black = Dither.ToBlack(level, w, h, dithering);
            for (int i = 0; i < argb.Length; i++)
                argb[i] = black[i] ? unchecked((int)0xFF000000) : unchecked((int)0xFFFFFFFF);
            SetPixels(argb);
        }

        /// <summary>
        /// Makes a 1 bit per pixel copy from one channel: a value below half is black.
        /// </summary>
        /// <param name="invert">True swaps black and white.</param>
        /// <param name="dither">True diffuses the error (Floyd-Steinberg) instead of a plain threshold.</param>
        public BilevelBitmap ToBilevelBitmap(ColorChannel channel, bool invert, bool dither)
        {
            int[] argb = GetPixels();
            int shift = 8 * (int)channel;
            var level = new int[argb.Length];
            for (int i = 0; i < argb.Length; i++)
                level[i] = (argb[i] >> shift) & 0xFF;
            bool[] black = Dither.ToBlack(level, bitmap.Width, bitmap.Height,
                dither ? DitheringMethod.FloydSteinberg : DitheringMethod.None);
            var result = new BilevelBitmap(bitmap.Width, bitmap.Height, DpiX, DpiY);
            for (int y = 0, i = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++, i++)
                    if (black[i] != invert)
                        result.SetBlack(x, y);
            return result;
        }

        public void SaveAsPng(Stream stream) => bitmap.Save(stream, ImageFormat.Png);
        public void SaveAsJpeg(Stream stream, int quality = 75)
        {
            var codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            var parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)Math.Max(0, Math.Min(100, quality)));
            bitmap.Save(stream, codec, parameters);
        }
        public void SaveAsGif(Stream stream) => bitmap.Save(stream, ImageFormat.Gif);
        public void SaveAsBmp(Stream stream) => bitmap.Save(stream, ImageFormat.Bmp);

        internal Bitmap Bitmap => bitmap;

        /// <summary>Pixels row by row, each 0xAARRGGBB.</summary>
        internal int[] GetPixels()
        {
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            var data = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                var pixels = new int[bitmap.Width * bitmap.Height];
                for (int y = 0; y < bitmap.Height; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * bitmap.Width, bitmap.Width);
                return pixels;
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        private void SetPixels(int[] pixels)
        {
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            var data = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < bitmap.Height; y++)
                    Marshal.Copy(pixels, y * bitmap.Width, data.Scan0 + y * data.Stride, bitmap.Width);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        public void Dispose()
        {
            bitmap?.Dispose();
            bitmap = null;
        }
    }

    /// <summary>A 1 bit per pixel image; rows packed high bit first, a set bit is black.</summary>
    public sealed class BilevelBitmap : IDisposable
    {
        internal BilevelBitmap(int width, int height, float dpiX, float dpiY)
        {
            PixelWidth = width;
            PixelHeight = height;
            DpiX = dpiX;
            DpiY = dpiY;
            Stride = (width + 7) / 8;
            Bits = new byte[Stride * height];
        }

        public int PixelWidth { get; }
        public int PixelHeight { get; }
        public float DpiX { get; }
        public float DpiY { get; }
        internal int Stride { get; }
        internal byte[] Bits { get; }

        internal void SetBlack(int x, int y) => Bits[y * Stride + (x >> 3)] |= (byte)(0x80 >> (x & 7));
        internal bool IsBlack(int x, int y) => (Bits[y * Stride + (x >> 3)] & (0x80 >> (x & 7))) != 0;

        public void Dispose() { }   // the bits are managed memory
    }

    /// <summary>Threshold and error-diffusion reduction of 0..255 levels to black and white.</summary>
    internal static class Dither
    {
        // (dx, dy, weight) to the pixels not yet visited, and the divisor of the weights.
        private static readonly int[,] FloydSteinberg = { { 1, 0, 7 }, { -1, 1, 3 }, { 0, 1, 5 }, { 1, 1, 1 } };
        private static readonly int[,] Burkes =
            { { 1, 0, 8 }, { 2, 0, 4 }, { -2, 1, 2 }, { -1, 1, 4 }, { 0, 1, 8 }, { 1, 1, 4 }, { 2, 1, 2 } };

        public static bool[] ToBlack(int[] level, int width, int height, DitheringMethod method)
        {
            var black = new bool[level.Length];
            if (method == DitheringMethod.None)
            {
                for (int i = 0; i < level.Length; i++)
                    black[i] = level[i] < 128;
                return black;
            }
            int[,] kernel = method == DitheringMethod.Burkes ? Burkes : FloydSteinberg;
            int divisor = method == DitheringMethod.Burkes ? 32 : 16;
            var value = (int[])level.Clone();
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    black[i] = value[i] < 128;
                    int error = value[i] - (black[i] ? 0 : 255);
                    for (int k = 0; k < kernel.GetLength(0); k++)
                    {
                        int nx = x + kernel[k, 0], ny = y + kernel[k, 1];
                        if (nx >= 0 && nx < width && ny < height)
                            value[ny * width + nx] += error * kernel[k, 2] / divisor;
                    }
                }
            return black;
        }
    }
}
