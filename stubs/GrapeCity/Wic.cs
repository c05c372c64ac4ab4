// Stand-in for the Windows Imaging Component side of GcImaging (GrapeCity.Documents.Imaging.Windows,
// GrapeCity.Documents.DX.Direct2D, GrapeCity.Documents.DX.WIC), written from the calls of parts 001
// and 003. WIC and Direct2D are Windows components that are not stood in: IsSupported and
// GraphicsSupported are false, so the callers take the GcBitmap path, and the constructors throw
// PlatformNotSupportedException should anything try.
using System;
using System.Drawing;
using System.IO;
using GrapeCity.Documents.DX.Direct2D;
using GrapeCity.Documents.DX.WIC;
using GrapeCity.Documents.Drawing;
using GrapeCity.Documents.Imaging;

namespace GrapeCity.Documents.DX.WIC
{
    public sealed class ImagingFactory
    {
        /// <summary>
        /// Creating an ImagingFactory always throws in this stub, whereas GcImaging wraps the
        /// Windows WIC imaging factory there.
        /// </summary>
        public ImagingFactory() => throw Wic.NotHere();
    }
}

namespace GrapeCity.Documents.DX.Direct2D
{
    public enum AntialiasMode
    {
        PerPrimitive,
        Aliased,
    }

    public sealed class RenderTarget
    {
        private RenderTarget() => throw Wic.NotHere();
        public void SetAntialiasMode(AntialiasMode mode) => throw Wic.NotHere();
    }
}

namespace GrapeCity.Documents.Imaging.Windows
{
    public enum WicPixelFormat
    {
        FormatBlackWhite,
        BlackWhite = FormatBlackWhite,
        Format1bppIndexed,
    }

    public enum WicDitherType
    {
        None,
        Ordered4x4,
        DualSpiral4x4,
    }

    /// <summary>Numbered as Windows' WICTiffCompressionOption (part 003 casts integers to it).</summary>
    public enum WicTiffCompression
    {
        DontCare = 0,
        None = 1,
        Ccitt3 = 2,
        Ccitt4 = 3,
        Lzw = 4,
        Rle = 5,
    }

    public sealed class JpegOptions
    {
        public float ImageQuality { get; set; }
    }

    public sealed class FormatConverter
    {
        public FormatConverter(WicPixelFormat format) => throw Wic.NotHere();
        public WicDitherType DitherType { get; set; }
    }

    public sealed class GcWicBitmapGraphics : GcGraphics
    {
        private GcWicBitmapGraphics() : base(null) => throw Wic.NotHere();
        public RenderTarget RenderTarget => throw Wic.NotHere();
    }

    public sealed class GcWicBitmap : IImage
    {
        /// <summary>
        /// IsSupported and GraphicsSupported are fixed to false in this stub, whereas GcImaging
        /// reports true on Windows where WIC and Direct2D are available.
        /// </summary>
        public static bool IsSupported => false;
        public static bool GraphicsSupported => false;

        public GcWicBitmap(Stream stream) => throw Wic.NotHere();
        public GcWicBitmap(int width, int height, bool opaque, float dpiX, float dpiY) => throw Wic.NotHere();

        public GcWicBitmapGraphics Graphics => throw Wic.NotHere();
        public void ApplyLicenseKey(string key) { }   // no key is accepted
        public GcWicBitmapGraphics CreateGraphics(Color background) => throw Wic.NotHere();
        public GcWicBitmap Transform(FormatConverter converter) => throw Wic.NotHere();
        public void SaveAsGif(Stream stream) => throw Wic.NotHere();
        public void SaveAsPng(Stream stream) => throw Wic.NotHere();
        public void SaveAsBmp(Stream stream) => throw Wic.NotHere();
        public void SaveAsJpeg(Stream stream, JpegOptions options = null) => throw Wic.NotHere();
        public void Dispose() { }
    }

    public sealed class GcWicTiffWriter : IDisposable
    {
        public GcWicTiffWriter(Stream stream) => throw Wic.NotHere();
        public GcWicTiffWriter(Stream stream, bool closeStream, ImagingFactory factory = null) => throw Wic.NotHere();

        public float CompressionLevel { get; set; }
        public WicTiffCompression CompressionMethod { get; set; }
        public void ApplyLicenseKey(string key) { }   // no key is accepted
        public void AppendFrame(GcWicBitmap bitmap) => throw Wic.NotHere();
        public void Dispose() { }
    }
}

namespace GrapeCity.Documents.Imaging
{
    internal static class Wic
    {
        public static PlatformNotSupportedException NotHere() =>
            new PlatformNotSupportedException("Windows Imaging Component is not part of this stand-in.");
    }
}
