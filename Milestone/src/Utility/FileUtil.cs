/*
 * Reads and writes text files through one StreamReader and one StreamWriter held in fields, and
 * also lists files recursively and copies directory trees. The expected order is OpenTxtFile (or
 * OpenTxtFileRead or OpenTxtFileWrite), then ReadLine or WriteLine, then CloseTxtFile. Calling
 * ReadLine or WriteLine before the matching open dereferences a null field. When no encoding is
 * given for reading, the whole file is loaded once so that GetCode can guess the encoding from
 * byte patterns before the reader opens. WriteLine counts lines and flushes every FlushLine lines,
 * while the directory helpers use no instance state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Milestone.Utility
{
    /// <summary>
    /// ファイル系関連のユーティリティクラス
    /// </summary>
    public class FileUtil
    {
        /// <summary>
        /// Current reader and writer. A new open replaces them without closing the previous ones,
        /// so call CloseTxtFile first when reusing an instance.
        /// </summary>
        private StreamReader sr;
        private StreamWriter sw;
        /// <summary>
        /// flushNum counts lines written since the last automatic flush, and flushLine is the
        /// interval that triggers one. An interval of 0, the default, never triggers an automatic
        /// flush.
        /// </summary>
        private int flushNum;
        private int flushLine;

        /// <summary>
        /// StreamReaderのセッター・ゲッター
        /// </summary>
        public StreamReader StrReader
        {

            get { return sr; }
            set { sr = value; }
        }

        /// <summary>
        /// StreamWriterのセッター・ゲッター
        /// </summary>
        public StreamWriter StrWriter
        {

            get { return sw; }
            set { sw = value; }

        }

        /// <summary>
        /// フラッシュ行数のセッター
        /// </summary>
        public int FlushLine
        {
            set
            {

                flushLine = value;

            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileUtil()
        {
            sr = null;
            sw = null;
            flushLine = 0;
            flushNum = 0;
        }

        /// <summary>
        /// コード判定
        /// </summary>
        /// <param name="bytes">判定対象バイト配列</param>
        /// <returns></returns>
        Encoding GetCode(byte[] bytes)
        {
            // Guesses the encoding in stages and returns at the first stage that decides. The
            // stages are a binary or UTF-16 check, a pure 7-bit check, an escape-sequence check,
            // and finally a score contest among the SJIS, EUC and UTF8 byte patterns. A null
            // result means binary data or a tie, and OpenTxtFileRead then falls back to the
            // StreamReader default. An empty array passes the first two stages and returns ASCII.
            int len = bytes.Length;
            byte b1, b2, b3, b4;

            //Find 00h  バイナリファイル判定
            bool isBinary = false;
            for (int i = 0; i < len; i++)
            {
                b1 = bytes[i];
                // A byte of 0x06 or below, 0x7f or 0xff marks the data as binary. However, a 0x00
                // followed by a byte of 0x7f or below returns Encoding.Unicode (UTF-16
                // little-endian) at once; a 0x00 in the last position cannot take that path.
                if ((b1 <= 0x06 || b1 == 0x7f || b1 == 0xff))
                {
                    // 'binary'
                    isBinary = true;
                    if (b1 == 0x00 && i < len - 1 && bytes[i + 1] <= 0x7f)
                    {
                        // smells like raw unicode
                        return Encoding.Unicode;
                    }
                }
            }
            if (isBinary)
            {
                return null;
            }

            //Find ESC
            bool isJIS = true;
            for (int i = 0; i < len; i++)
            {
                b1 = bytes[i];
                // With no ESC byte and no byte of 0x80 or above, the result is ASCII; the later
                // stages run only when such a byte occurs.
                if (b1 == 0x1b || (0x80 <= b1))
                {
                    isJIS = false;
                    break;
                }
            }
            if (isJIS == true)
            {
                return Encoding.ASCII;
            }


            //Find ESC-> $@
            //Find ESC-> $B
            //Find ESC-> (J
            for (int i = 0; i < len - 2; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                b3 = bytes[i + 2];

                if (b1 == 0x1b)
                {
                    if (b2 == 0x24 && b3 == 0x40)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x24 && b3 == 0x42)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x28 && (b3 == 0x4a || b3 == 0x42))
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x28 && b3 == 0x49)
                    {
                        return Encoding.GetEncoding(50220);
                    }
                    else if (i < len - 3)
                    {
                        b4 = bytes[i + 3];
                        if (b2 == 0x24 && b3 == 0x28 && b4 == 0x44)
                        {
                            return Encoding.GetEncoding(50220);
                        }
                        else if (i < len - 5 &&
                                 b2 == 0x26 && b3 == 0x40 && b4 == 0x1b &&
                                 bytes[i + 4] == 0x24 && bytes[i + 5] == 0x42)
                        {
                            return Encoding.GetEncoding(50220);
                        }
                    }
                }
            }

            // Shift_JIS or cp932 の出現頻度を調べる
            int sjis = 0, euc = 0, utf8 = 0;
            // Each of the three scans counts the bytes that fit its lead and trail pattern, and
            // skips past a match so those bytes are not counted twice within that scan. The same
            // bytes can still score in more than one scan.
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if (((0x81 <= b1 && b1 <= 0x9f) || (0xe0 <= b1 && b1 <= 0xfc)) &&
                    ((0x40 <= b2 && b2 <= 0x7e) || (0x80 <= b2 && b2 <= 0xfc)))
                {
                    // SJIS_C
                    sjis += 2;
                    i++;
                }
            }


            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if (((0xa1 <= b1 && b1 <= 0xfe) && (0xa1 <= b2 && b2 <= 0xfe)) ||
                    (b1 == 0x8e && (0xa1 <= b2 && b2 <= 0xdf)))
                {
                    // EUC_C
                    // EUC_KANA
                    euc += 2;
                    i++;
                }
                else if (i < len - 2)
                {
                    b3 = bytes[i + 2];
                    if (b1 == 0x8f && (0xa1 <= b2 && b2 <= 0xfe) &&
                        (0xa1 <= b3 && b3 <= 0xfe))
                    {
                        // EUC_HOJO
                        euc += 3;
                        i += 2;
                    }
                }
            }
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if ((0xc0 <= b1 && b1 <= 0xdf) && (0x80 <= b2 && b2 <= 0xbf))
                {
                    // UTF8
                    utf8 += 2;
                    i++;
                }
                else if (i < len - 2)
                {
                    b3 = bytes[i + 2];
                    if ((0xe0 <= b1 && b1 <= 0xef) && (0x80 <= b2 && b2 <= 0xbf) &&
                        (0x80 <= b3 && b3 <= 0xbf))
                    {
                        // UTF8
                        utf8 += 3;
                        i += 2;
                    }
                }
            }

            Debug.WriteLine(string.Format("sjis = {0}, euc = {1}, utf8 = {2}", sjis, euc, utf8));
            // A candidate must strictly beat both others; any tie at the top, including all three
            // at zero, returns null.
            if (euc > sjis && euc > utf8)
            {
                //EUC
                return Encoding.GetEncoding(51932);
            }
            else if (sjis > euc && sjis > utf8)
            {
                //SJIS
                return Encoding.GetEncoding(932);
            }
            else if (utf8 > euc && utf8 > sjis)
            {
                //UTF8
                return Encoding.UTF8;
            }

            return null;
        }


        /// <summary>
        /// ファイル名のファイルを開く
        /// </summary>
        /// <param name="fn">ファイル名</param>
        /// <param name="mode">処理モード R:読み込み W:書き込み A追加書き込み</param>
        /// <param name="enc">Encoding 指定しない場合は null</param>
        public void OpenTxtFile(string fn, string mode, Encoding enc)
        {
            try
            {

                // The mode is case-insensitive. A value other than R, W or A opens nothing and
                // returns without error.
                if (mode.ToUpper().Equals("W"))
                {
                    this.OpenTxtFileWrite(fn, enc, "W");

                }
                else if (mode.ToUpper().Equals("A"))
                {
                    this.OpenTxtFileWrite(fn, enc, "A");

                }
                else if (mode.ToUpper().Equals("R"))
                {

                    this.OpenTxtFileRead(fn, enc);

                }

            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// テキスト読み込み
        /// </summary>
        /// <param name="fn">ファイル名</param>
        /// <param name="enc">Encoding 指定しない場合は null</param>
        public void OpenTxtFileRead(string fn, Encoding enc)
        {
            try
            {

                // The file is read here only to detect the encoding, then reopened by the
                // StreamReader, so detection sees the whole file. A missing file throws
                // FileNotFoundException from this constructor.
                FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();
                fs.Dispose();

                if (enc == null)
                {
                    enc = GetCode(bytes);
                }

                // An explicit enc is used as given, and a null from GetCode falls back to the
                // StreamReader(path) default.
                sr = (enc == null) ? new StreamReader(fn) : new StreamReader(fn, enc);

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// ファイルを閉じる
        /// </summary>
        public void CloseTxtFile()
        {

            // Closes whichever of the reader and writer exist. The fields keep their references
            // afterwards, so a later ReadLine or WriteLine fails on the closed stream rather than
            // on null.
            if (sr != null)
            {

                sr.Close();
                sr.Dispose();

            }
            if (sw != null)
            {

                sw.Close();
                sw.Dispose();

            }

        }

        /// <summary>
        /// 全行読む
        /// </summary>
        /// <returns>全行分の文字列</returns>
        public List<string> ReadLine()
        {
            try
            {
                List<string> rtnStr = new List<string>();

                // Reads until Peek reports the end of the stream and returns the remaining lines
                // without terminators. A second call without reopening returns an empty list.
                while (sr.Peek() > -1) { rtnStr.Add(sr.ReadLine()); }

                return rtnStr;

            }
            catch
            {
                throw;

            }
        }

        public void OpenTxtFileWrite(string fn, Encoding enc, string mode)
        {

            try
            {
                bool appendFlg;
                // Only "A", in any case, appends; every other mode, including "W", creates or
                // truncates the file.
                if (mode.ToUpper().Equals("A"))
                {
                    appendFlg = true;
                }
                else
                {
                    appendFlg = false;
                }

                if (enc == null)
                {
                    sw = new StreamWriter(fn, appendFlg);

                }
                else
                {
                    sw = new StreamWriter(fn, appendFlg, enc);

                }
            }
            catch
            {
                throw;

            }

        }

        public void WriteLine(string line)
        {

            try
            {
                sw.WriteLine(line);
                flushNum++;

                if (flushNum > 0 && flushNum.Equals(flushLine))
                {
                    sw.Flush();
                    flushNum = 0;
                }

            }
            catch
            {
                throw;

            }


        }

        public void Flush()
        {

            try
            {
                if (sw != null)
                {
                    sw.Flush();
                }
            }
            catch
            {
                throw;
            }

        }


        public string[] GetFilesMostDeep(string stRootPath, string stPattern)
        {

            StringCollection oCol = new StringCollection();


            // The name test is a substring match on the whole path, so any folder whose path
            // contains either system folder name is skipped along with its files.
            if (!stRootPath.Contains("System Volume Information") && !stRootPath.Contains("$RECYCLE.BIN"))
            {
                foreach (string f in Directory.GetFiles(stRootPath, stPattern))
                {
                    oCol.Add(f);
                }
            }


            if (!stRootPath.Contains("System Volume Information") && !stRootPath.Contains("$RECYCLE.BIN"))
            {
                // Recurses depth-first: a folder's own matches come before those of its
                // subfolders, in the order Directory returns them. Access errors from GetFiles or
                // GetDirectories are not caught and end the whole listing.
                foreach (string d in Directory.GetDirectories(stRootPath))
                {
                    string[] arrStr = GetFilesMostDeep(d, stPattern);

                    if (arrStr != null)
                    {
                        oCol.AddRange(arrStr);
                    }
                }
            }


            string[] stResult = new string[oCol.Count];
            oCol.CopyTo(stResult, 0);



            return stResult;
        }


        public string[] GetSubfolderList(string rootPath)
        {
            return GetSubfolderList(rootPath, true);


        }

        public string[] GetSubfolderList(string rootPath, bool sortMode)
        {

            // Returns the full paths of the immediate subfolders only.
            string[] targetDir = Directory.GetDirectories(rootPath, "*",
                SearchOption.TopDirectoryOnly);

            if (sortMode)
            {

                // Sorts with the default string comparison when sortMode is true; the one-argument
                // overload always passes true.
                Array.Sort(targetDir);
            }

            return targetDir;

        }

        public void CopyDirectory(string sourceDirName, string destDirName)
        {
            //コピー先のディレクトリがなければ作成する
            if (Directory.Exists(destDirName) == false)
            {
                // Attributes are copied only when the destination folder is created here; an
                // existing destination keeps its own attributes.
                Directory.CreateDirectory(destDirName);
                //属性もコピー
                File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
            }

            //フォルダの場合は末尾が\ではないので付加する
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                destDirName = destDirName + Path.DirectorySeparatorChar;

            //コピー元のディレクトリにあるファイルをコピー
            string[] files = Directory.GetFiles(sourceDirName);
            // Existing files of the same name in the destination are overwritten.
            foreach (string file in files)
                File.Copy(file, destDirName + Path.GetFileName(file), true);

            //サブフォルダを再帰的にコピー
            string[] dirs = Directory.GetDirectories(sourceDirName);
            // Each subfolder is copied recursively into a folder of the same name, reproducing the
            // whole tree.
            foreach (string dir in dirs)
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
        }


    }
}
