/*
 * Exports two pages of different sizes (Letter portrait, A5 landscape) to two multi-page TIFF
 * files, one with CCITT Group 3 (black and white) and one with LZW, then reads each file back and
 * prints its frames. The page renderer is a stand-in, so the pages are blank.
 * Usage: TiffExample.exe [output folder]
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GrapeCity.ActiveReports.Core.Export.Tiff.Section;
using GrapeCity.ActiveReports.Document.Section;

namespace TiffExample
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            Directory.CreateDirectory(folder);
            var pages = new[] { new Page(new SizeF(8.5f, 11f)), new Page(new SizeF(8.27f, 5.83f)) };
            var export = new TiffExport();

            foreach (var scheme in new[] { CompressionScheme.Ccitt3, CompressionScheme.Lzw })
            {
                string path = Path.Combine(folder, "pages-" + scheme.ToString().ToLowerInvariant() + ".tif");
                export.Export(pages, path, new TiffSettings { CompressionScheme = scheme, DpiX = 200, DpiY = 200 });

                using (var image = Image.FromFile(path))
                {
                    int count = image.GetFrameCount(FrameDimension.Page);
                    Console.WriteLine("{0}: {1} bytes, {2} frames", path, new FileInfo(path).Length, count);
                    for (int i = 0; i < count; i++)
                    {
                        image.SelectActiveFrame(FrameDimension.Page, i);
                        Console.WriteLine("  frame {0}: {1} x {2} pixels", i + 1, image.Width, image.Height);
                    }
                }
            }
        }
    }
}
