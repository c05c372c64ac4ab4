/*
 * Exports two pages, 8.5 × 11 and 4 × 3 inches, to multi-frame TIFF with TiffExport and checks the
 * result two ways. Tags walks the raw IFD chain and reads tag values, and Decode reads the frames
 * back with System.Drawing for sizes and pixels. A frame's pixel size is the page size in inches
 * times the DPI on each axis.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GrapeCity.ActiveReports.Core.Export.Tiff.Section;
using GrapeCity.ActiveReports.Document.Section;
using Xunit;

namespace Tests
{
    /// <summary>TIFF export of parts 001/003 (TiffExport), pages from the stand-in's Page type.</summary>
    public class ReportExportTests
    {
        // 8.5 x 11 and 4 x 3 inches.
        private static readonly Page[] TwoPages = { new Page(new SizeF(8.5f, 11f)), new Page(new SizeF(4f, 3f)) };

        /// <summary>
        /// 40 × 20 DPI keeps the frames small: 8.5 × 11 inches gives 340 × 220 pixels and 4 × 3
        /// gives 160 × 60.
        /// </summary>
        private static byte[] Export(CompressionScheme scheme, bool dither = false)
        {
            var output = new MemoryStream();
            new TiffExport().Export(TwoPages, output,
                new TiffSettings { CompressionScheme = scheme, Dither = dither, DpiX = 40, DpiY = 20 });
            return output.ToArray();
        }

        /// <summary>The tags of each frame (IFD) of a little-endian TIFF: first value of each.</summary>
        private static List<Dictionary<int, uint>> Tags(byte[] tiff)
        {
            var frames = new List<Dictionary<int, uint>>();
            // The first IFD offset sits at byte 4 of the header, and the chain ends when a
            // next-IFD offset is 0.
            for (uint ifd = BitConverter.ToUInt32(tiff, 4); ifd != 0;)
            {
                var tags = new Dictionary<int, uint>();
                // An IFD is a 2-byte entry count followed by 12-byte entries: tag, type, count and
                // value or offset.
                int count = BitConverter.ToUInt16(tiff, (int)ifd);
                for (int e = 0, at = (int)ifd + 2; e < count; e++, at += 12)
                {
                    // Type 3 is SHORT. Up to two SHORTs fit in the 4-byte value field; with more,
                    // the field holds an offset to them.
                    bool inline = BitConverter.ToUInt16(tiff, at + 2) != 3 || BitConverter.ToUInt32(tiff, at + 4) <= 2;
                    uint value = BitConverter.ToUInt16(tiff, at + 2) == 3
                        ? BitConverter.ToUInt16(tiff, inline ? at + 8 : (int)BitConverter.ToUInt32(tiff, at + 8))
                        : BitConverter.ToUInt32(tiff, at + 8);
                    // Only the first value of each tag is kept, keyed by tag number.
                    tags[BitConverter.ToUInt16(tiff, at)] = value;
                }
                frames.Add(tags);
                // The next IFD offset follows straight after the last entry.
                ifd = BitConverter.ToUInt32(tiff, (int)ifd + 2 + 12 * count);
            }
            return frames;
        }

        /// <summary>Decodes the file with System.Drawing and returns each frame as a bitmap.</summary>
        private static List<Bitmap> Decode(byte[] tiff)
        {
            var frames = new List<Bitmap>();
            using (var image = Image.FromStream(new MemoryStream(tiff)))
                for (int i = 0; i < image.GetFrameCount(FrameDimension.Page); i++)
                {
                    image.SelectActiveFrame(FrameDimension.Page, i);
                    // Each frame is copied to a new Bitmap, because the source image is disposed
                    // when the using block ends.
                    frames.Add(new Bitmap(image));
                }
            return frames;
        }

        [Fact]
        public void TwoPagesGiveTwoFramesOfThePageSizes()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
            try
            {
                // At 200 × 196 DPI, 8.5 × 11 inches gives 1700 × 2156 pixels and 4 × 3 gives 800 ×
                // 588.
                new TiffExport().Export(TwoPages, path);   // default settings: CCITT3, 200 x 196 dpi
                var frames = Decode(File.ReadAllBytes(path));
                Assert.Equal(2, frames.Count);
                Assert.Equal(new Size(1700, 2156), frames[0].Size);
                Assert.Equal(new Size(800, 588), frames[1].Size);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EachCompressionSchemeIsWrittenAndReadsBack()
        {
            // These are the TIFF Compression tag (259) values: 1 none, 32773 PackBits, 3 CCITT
            // Group 3, 4 CCITT Group 4 and 5 LZW.
            var tagValue = new Dictionary<CompressionScheme, uint>
            {
                { CompressionScheme.None, 1 }, { CompressionScheme.Rle, 32773 }, { CompressionScheme.Ccitt3, 3 },
                { CompressionScheme.Ccitt4, 4 }, { CompressionScheme.Lzw, 5 },
            };
            // Every enum member is exported, so a member without an entry in tagValue throws
            // KeyNotFoundException here.
            foreach (CompressionScheme scheme in Enum.GetValues(typeof(CompressionScheme)))
            {
                byte[] tiff = Export(scheme);
                var tags = Tags(tiff);
                Assert.Equal(2, tags.Count);
                Assert.All(tags, t => Assert.Equal(tagValue[scheme], t[259]));
                var frames = Decode(tiff);
                Assert.Equal(new Size(340, 220), frames[0].Size);
                Assert.Equal(new Size(160, 60), frames[1].Size);
                // (80, 30) is the centre of the 160 × 60 second frame.
                Assert.Equal(Color.White.ToArgb(), frames[1].GetPixel(80, 30).ToArgb());   // a blank page
            }
        }

        [Fact]
        public void CcittSchemesGiveBlackAndWhiteFrames()
        {
            // Both CCITT schemes, with and without dithering, must give bilevel frames (tag 258
            // BitsPerSample 1, tag 277 SamplesPerPixel 1). LZW keeps 8 bits per sample.
            foreach (var scheme in new[] { CompressionScheme.Ccitt3, CompressionScheme.Ccitt4 })
                foreach (bool dither in new[] { false, true })
                    Assert.All(Tags(Export(scheme, dither)), t =>
                    {
                        Assert.Equal(1u, t[258]);   // bits per sample
                        Assert.Equal(1u, t[277]);   // samples per pixel
                    });
            Assert.All(Tags(Export(CompressionScheme.Lzw)), t => Assert.Equal(8u, t[258]));
        }

        [Fact]
        public void PageWithoutAreaRaisesTiffExportException()
        {
            // A zero-width page cannot get a bitmap, so the export fails with a
            // TiffExportException that wraps the ArgumentOutOfRangeException.
            var page = new Page(new SizeF(0f, 11f));
            var ex = Assert.Throws<TiffExportException>(() => new TiffExport().Export(new[] { page }, new MemoryStream()));
            Assert.Equal(TiffExportException.ErrorCodes.CreateBitmapExceptionMessage, ex.ErrorCode);
            Assert.Contains("bitmap for the page could not be created", ex.Message);   // from Resources.resx
            Assert.IsType<ArgumentOutOfRangeException>(ex.InnerException);
        }
    }
}
