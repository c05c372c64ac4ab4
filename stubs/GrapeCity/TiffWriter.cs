// Stand-in for the GcImaging TIFF writer (GrapeCity.Documents.Imaging.GcTiffWriter,
// TiffFrameSettings, TiffCompression), written from the calls of parts 001 and 003.
//
// Every AppendFrame leaves a complete multi-page TIFF in the stream (part 003 never disposes its
// writer). Frames go to the file in one of two ways:
// - System.Drawing's TIFF encoder (Encoder.Compression with EncoderValue.CompressionNone / LZW /
//   CCITT3 / CCITT4, pages through SaveAdd with EncoderValue.MultiFrame, FrameDimensionPage and
//   Flush), when a probe shows that the runtime's GDI+ honours the compression and writes pages.
//   The frames are then kept and the file is saved anew at each page.
// - Otherwise this file's own baseline TIFF encoder. Mono's libgdiplus (6.1, checked here) cannot
//   serve: its TIFF encoder ignores Encoder.Compression (always uncompressed), refuses to save a
//   1 bpp bitmap and throws NotImplemented for SaveAdd, so it can write neither a CCITT frame nor a
//   second page. The encoder writes None, PackBits, LZW, CCITT Group 3 (1-D, modified Huffman
//   with EOLs) and CCITT Group 4 (T.6) itself, one strip per frame.
// PackBits (RleNew) always uses the own encoder: GDI+ documents CompressionRle for 1 bpp images
// only. The CCITT schemes take only bilevel frames, as in the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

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
        private long lastNextIfdField = -1;   // where the previous IFD keeps the offset of the next
        private List<Bitmap> gdiFrames;         // frames kept for the System.Drawing way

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
            if (UseGdiPlus(compression))
            {
                var copy = new Bitmap(bitmap.Bitmap);
                copy.SetResolution(bitmap.DpiX, bitmap.DpiY);
                AppendGdiFrame(copy);
                return;
            }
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
            WriteFrame(w, h, samples, 8, 2 /* RGB */, compression, rows, w * samples, bitmap.DpiX, bitmap.DpiY);
        }

        public void AppendFrame(BilevelBitmap bitmap)
        {
            var compression = DefaultFrameSettings.Compression;
            if (UseGdiPlus(compression))
            {
                AppendGdiFrame(ToGdiBilevel(bitmap));
                return;
            }
            // WhiteIsZero: a set bit is black, as BilevelBitmap keeps it.
            WriteFrame(bitmap.PixelWidth, bitmap.PixelHeight, 1, 1, 0, compression, bitmap.Bits, bitmap.Stride,
                bitmap.DpiX, bitmap.DpiY);
        }

        public void Dispose()
        {
            if (gdiFrames != null)
                foreach (var frame in gdiFrames)
                    frame.Dispose();
            gdiFrames = null;
            stream.Flush();
            if (closeStream)
                stream.Dispose();
        }

        // Classic TIFF addresses 4 GiB; a frame beyond that is reported as the imaging library does.
        private static OutOfMemoryException BigFrame() =>
            new OutOfMemoryException("The frame does not fit in a classic TIFF file (4 GiB).");

        #region own encoder

        private void WriteFrame(int width, int height, int samples, int bits, int photometric,
            TiffCompression compression, byte[] rows, int stride, float dpiX, float dpiY)
        {
            byte[] strip;
            switch (compression)
            {
                case TiffCompression.None: strip = rows; break;
                case TiffCompression.PackBits: strip = TiffCodecs.PackBits(rows, stride, height); break;
                case TiffCompression.Lzw: strip = TiffCodecs.Lzw(rows); break;
                case TiffCompression.Ccitt3: strip = FaxEncoder.Group3(rows, stride, width, height); break;
                case TiffCompression.Ccitt4: strip = FaxEncoder.Group4(rows, stride, width, height); break;
                default: throw new ArgumentOutOfRangeException(nameof(compression), compression, null);
            }

            var w = new BinaryWriter(stream);
            if (lastNextIfdField < 0)
            {
                stream.Position = start;
                stream.SetLength(start);
                w.Write((byte)'I'); w.Write((byte)'I'); w.Write((ushort)42);
                lastNextIfdField = stream.Position;
                w.Write(0u);
            }
            stream.Position = stream.Length;
            long stripOffset = Offset(w);
            w.Write(strip);
            // Values longer than 4 bytes: bits per sample (3 or 4 of them) and the two resolutions.
            long bitsOffset = Offset(w);
            if (samples > 2)
                for (int s = 0; s < samples; s++)
                    w.Write((ushort)bits);
            long xResOffset = Offset(w);
            w.Write((uint)Math.Round(dpiX * 100)); w.Write(100u);
            long yResOffset = Offset(w);
            w.Write((uint)Math.Round(dpiY * 100)); w.Write(100u);
            long ifd = Offset(w);
            if (ifd + 512 > uint.MaxValue)
                throw BigFrame();

            var tags = new List<uint[]>   // tag, type (3 short, 4 long, 5 rational), count, value
            {
                new uint[] { 256, 4, 1, (uint)width },
                new uint[] { 257, 4, 1, (uint)height },
                new uint[] { 258, 3, (uint)samples, samples > 2 ? (uint)(bitsOffset - start) : (uint)bits },
                new uint[] { 259, 3, 1, (uint)compression },
                new uint[] { 262, 3, 1, (uint)photometric },
                new uint[] { 273, 4, 1, (uint)(stripOffset - start) },
                new uint[] { 277, 3, 1, (uint)samples },
                new uint[] { 278, 4, 1, (uint)height },
                new uint[] { 279, 4, 1, (uint)strip.Length },
                new uint[] { 282, 5, 1, (uint)(xResOffset - start) },
                new uint[] { 283, 5, 1, (uint)(yResOffset - start) },
                new uint[] { 284, 3, 1, 1 },
            };
            if (compression == TiffCompression.Ccitt3)
                tags.Add(new uint[] { 292, 4, 1, 0 });   // T4Options: 1-D coding, no fill bits
            if (compression == TiffCompression.Ccitt4)
                tags.Add(new uint[] { 293, 4, 1, 0 });   // T6Options
            tags.Add(new uint[] { 296, 3, 1, 2 });       // resolution unit: inch
            if (samples == 4)
                tags.Add(new uint[] { 338, 3, 1, 2 });   // extra sample: unassociated alpha

            w.Write((ushort)tags.Count);
            foreach (var t in tags)
            {
                w.Write((ushort)t[0]); w.Write((ushort)t[1]); w.Write(t[2]);
                if (t[1] == 3 && t[2] == 1) { w.Write((ushort)t[3]); w.Write((ushort)0); }
                else w.Write(t[3]);
            }
            long nextField = stream.Position;
            w.Write(0u);
            stream.Position = lastNextIfdField;
            w.Write((uint)(ifd - start));
            lastNextIfdField = nextField;
            stream.Position = stream.Length;
            w.Flush();
        }

        /// <summary>Pads to a word boundary and returns the position.</summary>
        private long Offset(BinaryWriter w)
        {
            if (((stream.Position - start) & 1) != 0)
                w.Write((byte)0);
            if (stream.Position - start > uint.MaxValue)
                throw BigFrame();
            return stream.Position;
        }

        #endregion

        #region System.Drawing (GDI+) encoder

        private static readonly Lazy<bool> GdiPlusWritesTiff = new Lazy<bool>(ProbeGdiPlus);

        private static bool UseGdiPlus(TiffCompression compression) =>
            compression != TiffCompression.PackBits && GdiPlusWritesTiff.Value;

        /// <summary>
        /// Saves two LZW pages through System.Drawing and reads the result back: true only if both
        /// pages are there and the Compression tag says LZW. False under Mono's libgdiplus.
        /// </summary>
        private static bool ProbeGdiPlus()
        {
            try
            {
                var output = new MemoryStream();
                using (var a = new Bitmap(8, 8))
                using (var b = new Bitmap(8, 8))
                    SaveGdi(output, new List<Bitmap> { a, b }, TiffCompression.Lzw);
                byte[] file = output.ToArray();
                // Little-endian files only (what GDI+ writes); walk the IFD chain.
                if (file.Length < 8 || file[0] != 'I')
                    return false;
                int pages = 0;
                bool lzw = true;
                for (long ifd = BitConverter.ToUInt32(file, 4); ifd != 0 && pages < 4; pages++)
                {
                    int count = BitConverter.ToUInt16(file, (int)ifd);
                    for (int e = 0; e < count; e++)
                    {
                        int at = (int)ifd + 2 + 12 * e;
                        if (BitConverter.ToUInt16(file, at) == 259)
                            lzw &= BitConverter.ToUInt16(file, at + 8) == 5;
                    }
                    ifd = BitConverter.ToUInt32(file, (int)ifd + 2 + 12 * count);
                }
                return pages == 2 && lzw;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void AppendGdiFrame(Bitmap frame)
        {
            (gdiFrames = gdiFrames ?? new List<Bitmap>()).Add(frame);
            stream.Position = start;
            stream.SetLength(start);
            SaveGdi(stream, gdiFrames, DefaultFrameSettings.Compression);
            stream.Flush();
        }

        private static void SaveGdi(Stream output, List<Bitmap> frames, TiffCompression compression)
        {
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Tiff.Guid);
            EncoderValue value;
            switch (compression)
            {
                case TiffCompression.None: value = EncoderValue.CompressionNone; break;
                case TiffCompression.Lzw: value = EncoderValue.CompressionLZW; break;
                case TiffCompression.Ccitt3: value = EncoderValue.CompressionCCITT3; break;
                case TiffCompression.Ccitt4: value = EncoderValue.CompressionCCITT4; break;
                default: throw new ArgumentOutOfRangeException(nameof(compression), compression, null);
            }
            EncoderParameters Params(EncoderValue flag)
            {
                var p = new EncoderParameters(2);
                p.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)flag);
                p.Param[1] = new EncoderParameter(Encoder.Compression, (long)value);
                return p;
            }
            frames[0].Save(output, codec, Params(EncoderValue.MultiFrame));
            for (int i = 1; i < frames.Count; i++)
                frames[0].SaveAdd(frames[i], Params(EncoderValue.FrameDimensionPage));
            var flush = new EncoderParameters(1);
            flush.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.Flush);
            frames[0].SaveAdd(flush);
        }

        /// <summary>A 1 bpp System.Drawing bitmap; its palette has black at 0, so the bits are inverted.</summary>
        private static Bitmap ToGdiBilevel(BilevelBitmap source)
        {
            var result = new Bitmap(source.PixelWidth, source.PixelHeight, PixelFormat.Format1bppIndexed);
            result.SetResolution(source.DpiX, source.DpiY);
            var data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.WriteOnly,
                PixelFormat.Format1bppIndexed);
            try
            {
                var row = new byte[source.Stride];
                for (int y = 0; y < source.PixelHeight; y++)
                {
                    for (int i = 0; i < row.Length; i++)
                        row[i] = (byte)~source.Bits[y * source.Stride + i];
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                }
            }
            finally
            {
                result.UnlockBits(data);
            }
            return result;
        }

        #endregion
    }

    /// <summary>PackBits and LZW as the TIFF 6.0 specification describes them.</summary>
    internal static class TiffCodecs
    {
        /// <summary>PackBits, each row on its own.</summary>
        public static byte[] PackBits(byte[] data, int stride, int rows)
        {
            var output = new MemoryStream();
            for (int r = 0; r < rows; r++)
            {
                int i = r * stride, end = i + stride;
                while (i < end)
                {
                    int run = 1;
                    while (i + run < end && run < 128 && data[i + run] == data[i])
                        run++;
                    if (run >= 2)
                    {
                        output.WriteByte((byte)(1 - run));
                        output.WriteByte(data[i]);
                        i += run;
                        continue;
                    }
                    // Literal bytes up to the next run of three or more (or 128 bytes).
                    int n = 1;
                    while (i + n < end && n < 128 &&
                           !(i + n + 2 < end && data[i + n] == data[i + n + 1] && data[i + n] == data[i + n + 2]))
                        n++;
                    output.WriteByte((byte)(n - 1));
                    output.Write(data, i, n);
                    i += n;
                }
            }
            return output.ToArray();
        }

        /// <summary>LZW with 9 to 12 bit codes, high bit first, the code width growing one code early.</summary>
        public static byte[] Lzw(byte[] data)
        {
            const int Clear = 256, Eoi = 257, First = 258, Full = 4094;
            var bits = new BitWriter();
            var table = new Dictionary<int, int>();   // (prefix code << 8 | byte) -> code
            int width = 9, next = First;
            bits.Put(Clear, width);
            if (data.Length == 0)
            {
                bits.Put(Eoi, width);
                return bits.ToArray();
            }

            void Added()
            {
                next++;
                if (next == Full)
                {
                    bits.Put(Clear, width);
                    table.Clear();
                    next = First;
                    width = 9;
                }
                else if (next > (1 << width) - 1)
                    width++;
            }

            int prefix = data[0];
            for (int i = 1; i < data.Length; i++)
            {
                int key = prefix << 8 | data[i];
                if (table.TryGetValue(key, out int code))
                {
                    prefix = code;
                    continue;
                }
                bits.Put(prefix, width);
                table[key] = next;
                Added();
                prefix = data[i];
            }
            bits.Put(prefix, width);
            Added();   // a reader adds an entry after the last code too, so the end code follows its width
            bits.Put(Eoi, width);
            return bits.ToArray();
        }
    }

    /// <summary>Collects codes high bit first into bytes.</summary>
    internal sealed class BitWriter
    {
        private readonly MemoryStream output = new MemoryStream();
        private int buffer, count;

        public void Put(int code, int length)
        {
            for (int i = length - 1; i >= 0; i--)
            {
                buffer = buffer << 1 | (code >> i & 1);
                if (++count == 8)
                {
                    output.WriteByte((byte)buffer);
                    buffer = count = 0;
                }
            }
        }

        /// <summary>Bits given as a string of '0' and '1'.</summary>
        public void Put(string code)
        {
            foreach (char c in code)
                Put(c - '0', 1);
        }

        public byte[] ToArray()
        {
            if (count > 0)
                output.WriteByte((byte)(buffer << (8 - count)));
            buffer = count = 0;
            return output.ToArray();
        }
    }
}
