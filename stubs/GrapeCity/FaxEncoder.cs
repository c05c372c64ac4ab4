// Part of the stand-in for the GcImaging TIFF writer (see TiffWriter.cs): CCITT Group 3 (T.4 1-D,
// modified Huffman) and Group 4 (T.6) coding of bilevel rows, as TIFF compressions 3 and 4.
// Rows are packed high bit first, a set bit is black.
using System;

namespace GrapeCity.Documents.Imaging
{
    internal static class FaxEncoder
    {
        // Terminating codes for runs 0..63, then make-up codes for 64, 128, ... 1728 (T.4 tables 2 and 3).
        private static readonly string[] White =
        {
            "00110101", "000111", "0111", "1000", "1011", "1100", "1110", "1111", "10011", "10100", "00111", "01000",
            "001000", "000011", "110100", "110101", "101010", "101011", "0100111", "0001100", "0001000", "0010111",
            "0000011", "0000100", "0101000", "0101011", "0010011", "0100100", "0011000", "00000010", "00000011",
            "00011010", "00011011", "00010010", "00010011", "00010100", "00010101", "00010110", "00010111",
            "00101000", "00101001", "00101010", "00101011", "00101100", "00101101", "00000100", "00000101",
            "00001010", "00001011", "01010010", "01010011", "01010100", "01010101", "00100100", "00100101",
            "01011000", "01011001", "01011010", "01011011", "01001010", "01001011", "00110010", "00110011",
            "00110100",
            "11011", "10010", "010111", "0110111", "00110110", "00110111", "01100100", "01100101", "01101000",
            "01100111", "011001100", "011001101", "011010010", "011010011", "011010100", "011010101", "011010110",
            "011010111", "011011000", "011011001", "011011010", "011011011", "010011000", "010011001", "010011010",
            "011000", "010011011",
        };

        private static readonly string[] Black =
        {
            "0000110111", "010", "11", "10", "011", "0011", "0010", "00011", "000101", "000100", "0000100",
            "0000101", "0000111", "00000100", "00000111", "000011000", "0000010111", "0000011000", "0000001000",
            "00001100111", "00001101000", "00001101100", "00000110111", "00000101000", "00000010111",
            "00000011000", "000011001010", "000011001011", "000011001100", "000011001101", "000001101000",
            "000001101001", "000001101010", "000001101011", "000011010010", "000011010011", "000011010100",
            "000011010101", "000011010110", "000011010111", "000001101100", "000001101101", "000011011010",
            "000011011011", "000001010100", "000001010101", "000001010110", "000001010111", "000001100100",
            "000001100101", "000001010010", "000001010011", "000000100100", "000000110111", "000000111000",
            "000000100111", "000000101000", "000001011000", "000001011001", "000000101011", "000000101100",
            "000001011010", "000001100110", "000001100111",
            "0000001111", "000011001000", "000011001001", "000001011011", "000000110011", "000000110100",
            "000000110101", "0000001101100", "0000001101101", "0000001001010", "0000001001011", "0000001001100",
            "0000001001101", "0000001110010", "0000001110011", "0000001110100", "0000001110101", "0000001110110",
            "0000001110111", "0000001010010", "0000001010011", "0000001010100", "0000001010101", "0000001011010",
            "0000001011011", "0000001100100", "0000001100101",
        };

        // Make-up codes 1792 ... 2560, the same for both colours (T.4 table 4).
        private static readonly string[] Extended =
        {
            "00000001000", "00000001100", "00000001101", "000000010010", "000000010011", "000000010100",
            "000000010101", "000000010110", "000000010111", "000000011100", "000000011101", "000000011110",
            "000000011111",
        };

        private const string Eol = "000000000001";

        // Vertical mode codes by b1 - a1 = -3 .. 3 (a1 right of b1 is VR).
        private static readonly string[] Vertical = { "0000011", "000011", "011", "1", "010", "000010", "0000010" };

        /// <summary>Group 3, one-dimensional: an EOL, then each row's alternating white and black runs.</summary>
        public static byte[] Group3(byte[] rows, int stride, int width, int height)
        {
            var bits = new BitWriter();
            for (int y = 0; y < height; y++)
            {
                bits.Put(Eol);
                int offset = y * stride;
                bool black = false;
                int x = 0;
                do
                {
                    int end = NextChange(rows, offset, x, width, black);
                    Run(bits, end - x, black);
                    black = !black;
                    x = end;
                } while (x < width);
            }
            for (int i = 0; i < 6; i++)
                bits.Put(Eol);   // return to control
            return bits.ToArray();
        }

        /// <summary>Group 4: each row coded against the row above (an all-white row above the first).</summary>
        public static byte[] Group4(byte[] rows, int stride, int width, int height)
        {
            var bits = new BitWriter();
            var white = new byte[stride];
            for (int y = 0; y < height; y++)
            {
                byte[] refRow = y == 0 ? white : rows;
                int refOff = y == 0 ? 0 : (y - 1) * stride, cur = y * stride;
                int a0 = 0;
                int a1 = Pixel(rows, cur, 0) ? 0 : NextChange(rows, cur, 0, width, false);
                int b1 = Pixel(refRow, refOff, 0) ? 0 : NextChange(refRow, refOff, 0, width, false);
                while (true)
                {
                    int b2 = b1 < width ? NextChange(refRow, refOff, b1, width, Pixel(refRow, refOff, b1)) : width;
                    if (b2 < a1)
                    {
                        bits.Put("0001");   // pass
                        a0 = b2;
                    }
                    else if (Math.Abs(b1 - a1) <= 3)
                    {
                        bits.Put(Vertical[b1 - a1 + 3]);
                        a0 = a1;
                    }
                    else
                    {
                        int a2 = a1 < width ? NextChange(rows, cur, a1, width, Pixel(rows, cur, a1)) : width;
                        bool firstBlack = a0 + a1 != 0 && Pixel(rows, cur, a0);
                        bits.Put("001");    // horizontal
                        Run(bits, a1 - a0, firstBlack);
                        Run(bits, a2 - a1, !firstBlack);
                        a0 = a2;
                    }
                    if (a0 >= width)
                        break;
                    bool colour = Pixel(rows, cur, a0);
                    a1 = NextChange(rows, cur, a0, width, colour);
                    b1 = NextChange(refRow, refOff, a0, width, !colour);
                    b1 = NextChange(refRow, refOff, b1, width, colour);
                }
            }
            bits.Put(Eol);   // end of facsimile block
            bits.Put(Eol);
            return bits.ToArray();
        }

        private static bool Pixel(byte[] rows, int offset, int x) => (rows[offset + (x >> 3)] & (0x80 >> (x & 7))) != 0;

        /// <summary>First position at or after x whose colour is not the given one (width if none).</summary>
        private static int NextChange(byte[] rows, int offset, int x, int width, bool black)
        {
            while (x < width && Pixel(rows, offset, x) == black)
                x++;
            return x;
        }

        private static void Run(BitWriter bits, int length, bool black)
        {
            string[] table = black ? Black : White;
            while (length >= 2624)
            {
                bits.Put(Extended[12]);
                length -= 2560;
            }
            if (length >= 64)
            {
                int makeUp = length / 64;   // 1 .. 40
                bits.Put(makeUp <= 27 ? table[63 + makeUp] : Extended[makeUp - 28]);
                length -= makeUp * 64;
            }
            bits.Put(table[length]);
        }
    }
}
