// 代替: SQL Server (データベースサーバー)。このマシンには無いため、ツール (006) のバックアップ・リストアが
// System.Data.SqlClient で送る文だけを実行する簡素なサーバー。TDS は Mono の SqlClient が要る分
// (PRELOGIN、LOGIN7、SQL バッチ) だけを話し、このマシン (127.0.0.1) だけで待ち受ける。ユーザーとパスワードは問わない。
// データベースはデータフォルダの「<名前>.dat」ファイル (本体のフォルダを指せば FinancialConditionManagementSystem は本体のデータファイル)。
// 使い方: mono SqlServer.exe <データフォルダ> [ポート (既定 1433)]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        private const string Name = @"(\[(?:[^\]]|\]\])+\]|[A-Za-z_]\w*)";
        private const string Device = @"N?'((?:[^']|'')*)'";
        private static readonly Regex Backup = new Regex(@"^BACKUP\s+DATABASE\s+" + Name + @"\s+TO\s+DISK\s*=\s*" + Device + @"\s+WITH\s+INIT$", RegexOptions.IgnoreCase);
        private static readonly Regex Restore = new Regex(@"^RESTORE\s+DATABASE\s+" + Name + @"\s+FROM\s+DISK\s*=\s*" + Device + "$", RegexOptions.IgnoreCase);
        private static readonly Regex Alter = new Regex(@"^ALTER\s+DATABASE\s+" + Name + @"\s+SET\s+(SINGLE_USER(\s+WITH\s+ROLLBACK\s+IMMEDIATE)?|MULTI_USER)$", RegexOptions.IgnoreCase);

        private static string dataFolder;

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("使い方: SqlServer.exe <データフォルダ> [ポート (既定 1433)]");
                Environment.Exit(2);
            }
            dataFolder = Path.GetFullPath(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("127.0.0.1:" + port + " で待ち受け中 (データフォルダ " + dataFolder + ")");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>1 つの接続の要求に順に答える</summary>
        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = Read(stream, out type)) != null)
                    {
                        if (type == 0x12) Send(stream, PreLoginResponse());
                        else if (type == 0x10) Send(stream, LoginResponse(message));
                        else if (type == 0x01) Send(stream, Batch(message));
                        else if (type == 0x06) Send(stream, Done(0x0020));
                        else Send(stream, Concat(Error(40517, "Request type " + type + " is not supported in this version of SQL Server."), Done(0x0002)));
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>パケット (8 バイトのヘッダー) を最後の印 (状態 0x01) まで読んで 1 つのメッセージにする。接続が閉じれば null</summary>
        private static byte[] Read(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header, 8)) return null;
                type = header[0];
                byte[] data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, data, data.Length)) return null;
                message.Write(data, 0, data.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0) return false;
            }
            return true;
        }

        /// <summary>応答 (表形式の結果 0x04) を 4096 バイトまでのパケットに分けて送る</summary>
        private static void Send(Stream stream, byte[] payload)
        {
            int offset = 0, packet = 1;
            do
            {
                int size = Math.Min(4096 - 8, payload.Length - offset);
                bool last = offset + size >= payload.Length;
                byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, (byte)packet++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(payload, offset, size);
                offset += size;
            }
            while (offset < payload.Length);
        }

        /// <summary>PRELOGIN: 版 (VERSION) と暗号化 (ENCRYPTION) 0x02 = 対応しない</summary>
        private static byte[] PreLoginResponse() =>
            new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 0x02 };

        /// <summary>LOGIN7: データベースの ENVCHANGE、LOGINACK (TDS 7.4)、DONE</summary>
        private static byte[] LoginResponse(byte[] login)
        {
            // The database name from LOGIN7 is accepted whether or not a .dat file for it exists.
            // SQL Server refuses a login to a database that does not exist.
            string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
            if (database == "") database = "master";
            byte[] env = Concat(new byte[] { 0x01 }, BVarChar(database), BVarChar("master"));
            byte[] ack = Concat(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 }, BVarChar("SqlServer"), new byte[] { 15, 0, 0x07, 0xD0 });
            return Concat(Token(0xE3, env), Token(0xAD, ack), Done(0x0000));
        }

        /// <summary>SQL バッチ (ALL_HEADERS の後に UTF-16 の文): 文を順に実行し、誤りがあればそこで止めて ERROR と誤りの印の DONE を返す</summary>
        private static byte[] Batch(byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            foreach (string statement in Split(Encoding.Unicode.GetString(message, headers, message.Length - headers)))
            {
                Console.WriteLine(statement);
                byte[] error = Execute(statement);
                if (error != null) return Concat(error, Done(0x0002));
            }
            return Done(0x0000);
        }

        /// <summary>1 つの文を実行する。誤りは ERROR トークンで返す</summary>
        private static byte[] Execute(string statement)
        {
            Match backup = Backup.Match(statement), restore = Restore.Match(statement), alter = Alter.Match(statement);
            Match m = backup.Success ? backup : restore.Success ? restore : alter;
            if (m.Success)
            {
                string name = m.Groups[1].Value.StartsWith("[") ? m.Groups[1].Value.Substring(1, m.Groups[1].Value.Length - 2).Replace("]]", "]") : m.Groups[1].Value;
                string file = Path.Combine(dataFolder, name + ".dat");
                if (!restore.Success && !File.Exists(file))
                {
                    return Error(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
                }
                // ALTER DATABASE SET SINGLE_USER or MULTI_USER only checks that the .dat file
                // exists and then reports success. SQL Server would change who may connect, while
                // here other connections carry on unaffected.
                if (alter.Success) return null;
                string device = m.Groups[2].Value.Replace("''", "'");
                try
                {
                    // BACKUP and RESTORE only copy the .dat file byte for byte to or from the
                    // device path. The backup is therefore not in SQL Server's backup format, and
                    // RESTORE takes any readable file. RESTORE also creates the database when no
                    // .dat file existed, and the WITH INIT of BACKUP has no effect beyond
                    // overwriting the target file.
                    if (restore.Success) File.Copy(device, file, true);
                    else File.Copy(file, device, true);
                    return null;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
                {
                    return Error(3201, "Cannot open backup device '" + device + "'. Operating system error (" + ex.Message + ").");
                }
            }
            // Any statement other than these three forms, SELECT and USE included, gets error
            // 40517 here, where SQL Server would run it.
            return Error(40517, "Keyword or statement option '" + statement.Split(' ')[0] + "' is not supported in this version of SQL Server.");
        }

        /// <summary>引用符と角括弧の外のセミコロンで文に分ける</summary>
        private static List<string> Split(string sql)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            char quote = '\0';
            foreach (char c in sql)
            {
                if (quote == '\0' && c == ';')
                {
                    statements.Add(current.ToString());
                    current.Clear();
                    continue;
                }
                if (quote == '\0' && (c == '\'' || c == '[')) quote = c == '[' ? ']' : c;
                else if (c == quote) quote = '\0';
                current.Append(c);
            }
            statements.Add(current.ToString());
            return statements.FindAll(s => s.Trim() != "").ConvertAll(s => Regex.Replace(s.Trim(), @"\s+", " "));
        }

        /// <summary>ERROR トークン (重大度 16)</summary>
        private static byte[] Error(int number, string text)
        {
            byte[] message = Encoding.Unicode.GetBytes(text);
            byte[] body = Concat(BitConverter.GetBytes(number), new byte[] { 1, 16 }, BitConverter.GetBytes((ushort)text.Length), message,
                BVarChar(Environment.MachineName), BVarChar(""), BitConverter.GetBytes(1));
            return Token(0xAA, body);
        }

        /// <summary>DONE トークン: 状態、現在のコマンド、行数 (8 バイト)</summary>
        private static byte[] Done(ushort status) => Concat(new byte[] { 0xFD }, BitConverter.GetBytes(status), new byte[10]);

        /// <summary>長さ (2 バイト) 付きのトークン</summary>
        private static byte[] Token(byte type, byte[] body) => Concat(new[] { type }, BitConverter.GetBytes((ushort)body.Length), body);

        /// <summary>B_VARCHAR: 文字数 (1 バイト) と UTF-16</summary>
        private static byte[] BVarChar(string text) => Concat(new[] { (byte)text.Length }, Encoding.Unicode.GetBytes(text));

        private static byte[] Concat(params byte[][] parts)
        {
            MemoryStream result = new MemoryStream();
            foreach (byte[] part in parts) result.Write(part, 0, part.Length);
            return result.ToArray();
        }
    }
}
