// Stand-in for the GcImaging TIFF writer (GrapeCity.Documents.Imaging.GcTiffWriter,
// TiffFrameSettings, TiffCompression), written from the calls of parts 001 and 003.
//
// The package BitMiracle.LibTiff.NET writes the file: one directory (IFD) and one strip per frame,
// compressed with None, PackBits, LZW, CCITT Group 3 or CCITT Group 4. Every AppendFrame leaves a
// complete multi-page TIFF in the stream even before Dispose. The CCITT schemes
// take only bilevel frames, as in the callers.
// LibTiff.NET reads the last directory back to link the next one to it, but part 003 gives a
// write-only file stream: the stream's client keeps the bytes of the directories it writes and
// answers those reads from them.
using System;
using System.Collections.Generic;
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace GrapeCity.Documents.Imaging
{
    /// <summary>TIFF compression, valued as the TIFF Compression tag. Both callers' spellings exist.</summary>
    public enum TiffCompression
    {
        None = 1,
        Ccitt3 = 3,
        CcittFax3 = 3,
        Ccitt4 = 4,
        Lzw = 5,
        LZW = 5,
        /// <summary>Run-length (PackBits); part 003 calls it RleNew.</summary>
        PackBits = 32773,
        RleNew = 32773,
    }

    public sealed class TiffFrameSettings
    {
        public TiffCompression Compression { get; set; } = TiffCompression.None;
    }

    /// <summary>Writes bitmaps as the pages of one TIFF file.</summary>
    public sealed class GcTiffWriter : IDisposable
    {
        private readonly Stream stream;
        private readonly bool closeStream;
        private readonly long start;
        private Tiff tiff;   // opened at the first frame
        private Client client;

        /// <param name="closeStream">True closes the stream on Dispose.</param>
        /// <param name="bigTiff">BigTIFF (64-bit offsets); this stand-in writes classic TIFF only.</param>
        public GcTiffWriter(Stream stream, bool closeStream = false, bool bigTiff = false)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (!stream.CanSeek || !stream.CanWrite)
                throw new ArgumentException("The TIFF writer needs a writable, seekable stream.", nameof(stream));
            if (bigTiff)
                throw new NotSupportedException("This stand-in writes classic TIFF only, not BigTIFF.");
            this.stream = stream;
            this.closeStream = closeStream;
            start = stream.Position;
        }

        public TiffFrameSettings DefaultFrameSettings { get; set; } = new TiffFrameSettings();

        public void ApplyLicenseKey(string key)
        {
            // The stand-in takes no licence key: every key is refused and nothing is unlocked.
        }

        public void AppendFrame(GcBitmap bitmap)
        {
            var compression = DefaultFrameSettings.Compression;
            if (compression == TiffCompression.Ccitt3 || compression == TiffCompression.Ccitt4)
                throw new InvalidOperationException("CCITT compression needs a bilevel frame (ToBilevelBitmap).");
            int w = bitmap.PixelWidth, h = bitmap.PixelHeight, samples = bitmap.Opaque ? 3 : 4;
            int[] argb = bitmap.GetPixels();
            var rows = new byte[(long)w * h * samples > int.MaxValue ? throw BigFrame() : w * h * samples];
            for (int i = 0, o = 0; i < argb.Length; i++)
            {
                int p = argb[i];
                rows[o++] = (byte)(p >> 16);
                rows[o++] = (byte)(p >> 8);
                rows[o++] = (byte)p;
                if (samples == 4)
                    rows[o++] = (byte)(p >> 24);
            }
            WriteFrame(w, h, samples, 8, Photometric.RGB, rows, bitmap.DpiX, bitmap.DpiY);
        }

        public void AppendFrame(BilevelBitmap bitmap)
        {
            // MinIsWhite: a set bit is black, as BilevelBitmap keeps it.
            WriteFrame(bitmap.PixelWidth, bitmap.PixelHeight, 1, 1, Photometric.MINISWHITE, bitmap.Bits,
                bitmap.DpiX, bitmap.DpiY);
        }

        public void Dispose()
        {
            tiff?.Dispose();
            tiff = null;
            stream.Flush();
            if (closeStream)
                stream.Dispose();
        }

        // Classic TIFF addresses 4 GiB; a frame beyond that is reported as the imaging library does.
        private static OutOfMemoryException BigFrame() =>
            new OutOfMemoryException("The frame does not fit in a classic TIFF file (4 GiB).");

        private void WriteFrame(int width, int height, int samples, int bits, Photometric photometric,
            byte[] rows, float dpiX, float dpiY)
        {
            var compression = DefaultFrameSettings.Compression;
            if (!Enum.IsDefined(typeof(TiffCompression), compression))
                throw new ArgumentOutOfRangeException(nameof(compression), compression, null);
            if (tiff == null)
            {
                stream.SetLength(start);
                tiff = Tiff.ClientOpen("GcTiffWriter", "wl", stream, client = new Client(start));
            }
            tiff.SetField(TiffTag.IMAGEWIDTH, width);
            tiff.SetField(TiffTag.IMAGELENGTH, height);
            tiff.SetField(TiffTag.BITSPERSAMPLE, bits);
            tiff.SetField(TiffTag.SAMPLESPERPIXEL, samples);
            tiff.SetField(TiffTag.COMPRESSION, (Compression)compression);
            tiff.SetField(TiffTag.PHOTOMETRIC, photometric);
            tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            tiff.SetField(TiffTag.ROWSPERSTRIP, height);
            tiff.SetField(TiffTag.XRESOLUTION, dpiX);
            tiff.SetField(TiffTag.YRESOLUTION, dpiY);
            tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
            if (samples == 4)
                tiff.SetField(TiffTag.EXTRASAMPLES, 1, new[] { (short)ExtraSample.UNASSALPHA });
            if (tiff.WriteEncodedStrip(0, rows, rows.Length) < 0)
                throw new IOException("LibTiff.NET could not write the frame.");
            if (stream.Length - start > uint.MaxValue)
                throw BigFrame();
            client.Directory = true;
            bool written = tiff.WriteDirectory();
            client.Directory = false;
            if (!written)
                throw new IOException("LibTiff.NET could not write the frame's directory.");
            stream.Flush();
        }

        /// <summary>The stream as LibTiff.NET sees it: offsets count from where the writer started,
        /// reads come from the directories written, and closing is left to Dispose.</summary>
        private sealed class Client : TiffStream
        {
            private readonly long start;
            private readonly Dictionary<long, byte> kept = new Dictionary<long, byte>();

            public Client(long start)
            {
                this.start = start;
            }

            /// <summary>True while a directory is written: its bytes are kept.</summary>
            public bool Directory { get; set; }

            public override void Write(object stream, byte[] buffer, int offset, int count)
            {
                long at = Seek(stream, 0, SeekOrigin.Current);
                for (int i = 0; Directory && i < count; i++)
                    kept[at + i] = buffer[offset + i];
                base.Write(stream, buffer, offset, count);
            }

            public override int Read(object stream, byte[] buffer, int offset, int count)
            {
                long at = Seek(stream, 0, SeekOrigin.Current);
                int n = 0;
                while (n < count && kept.TryGetValue(at + n, out buffer[offset + n]))
                    n++;
                Seek(stream, n, SeekOrigin.Current);
                return n;
            }

            public override long Seek(object stream, long offset, SeekOrigin origin) =>
                base.Seek(stream, origin == SeekOrigin.Begin ? start + offset : offset, origin) - start;

            public override long Size(object stream) => base.Size(stream) - start;

            public override void Close(object stream)
            {
            }
        }
    }
}
