/*
 * Creates a SQLite database for each test in its own temporary folder by running Schema.sql from
 * the test output directory, then points the static DbCls settings at that file. Dispose closes
 * any DbCls connection, clears the connection string and the pools, and deletes the folder.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Milestone.DB;

namespace Tests
{
    /// <summary>
    /// テストごとに一時フォルダへ同梱のスキーマからSQLiteデータベースを作り、DbCls をそこへ向ける
    /// </summary>
    public class TestDb : IDisposable
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "fcms-test-" + Guid.NewGuid().ToString("N"));
        public string FileName { get; }

        public TestDb()
        {
            Directory.CreateDirectory(Folder);
            FileName = Path.Combine(Folder, "FinancialConditionManagementSystem.dat");
            SQLitePCL.Batteries.Init();
            using (var con = new SqliteConnection("Data Source=" + FileName))
            {
                con.Open();
                using (var cmd = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), con))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing the pools releases any pooled handle on the new file before DbCls starts
            // using it.
            SqliteConnection.ClearAllPools();
            DbCls.DatabaseType = "3";
            // A connection that DbCls still holds is closed before its file name and connection
            // string are switched.
            Close();
            DbCls.sqliteFilename = FileName;
            DbCls.connectStr = "Data Source=" + FileName;
        }

        /// <summary>
        /// 1件目の値を文字列で返す
        /// </summary>
        public string Scalar(string sql)
        {
            using (var con = new SqliteConnection("Data Source=" + FileName))
            {
                con.Open();
                // Convert.ToString turns a null or DBNull result into an empty string.
                return Convert.ToString(new SqliteCommand(sql, con).ExecuteScalar());
            }
        }

        private static void Close()
        {
            if (DbCls.sqliteConnection != null)
            {
                DbCls.DbClose();
            }
        }

        public void Dispose()
        {
            Close();
            DbCls.connectStr = null;
            SqliteConnection.ClearAllPools();
            // A locked file raises IOException, which is ignored, so the folder is left behind.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
