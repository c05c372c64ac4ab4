/*
 * Gives the whole process one shared database session over four providers, chosen by the
 * DatabaseType code: "0" or empty for OLE DB with a Jet password, "1" for SQL Server, "2" for
 * PostgreSQL and "3" for SQLite. All state is static, so every caller shares one connection,
 * command, transaction and reader per provider. Callers set DatabaseType and the connection
 * fields, then call DbOpen and, if needed, TranStart. They assign sqlStr before each
 * ExecuteSelect, ExecuteNonQuery or ExecuteNonQueryIdentity, finish with Commit or Rollback, then
 * call DbClose. Select results land in dataSet, and several paths rewrite sqlStr in place into the
 * target dialect.
 */
using Microsoft.Data.Sqlite;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Milestone.DB
{
    /// <summary>
    /// Each method branches on DatabaseType with separate if tests rather than else-if. The codes
    /// are distinct, so only one branch acts per call, and an unrecognised code makes every method
    /// do nothing, with OpenStatus and the execute methods returning 0.
    /// </summary>
    public static class DbCls
    {
        /// <summary>
        /// These are the same words as the quoted literals 'true' and 'false' that the OLE DB paths
        /// rewrite into bare boolean keywords.
        /// </summary>
        public const string TRUE = "true";
        public const string FALSE = "false";

        /// <summary>
        /// DATABASE接続
        /// </summary>
        private static OleDbConnection oleDbConnection;

        /// <summary>
        /// DATABASECOMMAND
        /// </summary>
        private static OleDbCommand oleDbCommand;

        /// <summary>
        /// DATABASEトランザクション
        /// </summary>
        private static OleDbTransaction oleDbTransaction;

        /// <summary>
        /// データベース種別
        /// </summary>
        public static string DatabaseType { get; set; }

        /// <summary>
        /// 接続文字列
        /// </summary>
        public static string connectStr { get; set; }

        /// <summary>
        /// プロバイダ文字列
        /// </summary>
        public static string providerString { get; set; }

        /// <summary>
        /// mdbファイル名
        /// </summary>
        public static string mdbFilename { get; set; }

        /// <summary>
        /// DATABASEREADER
        /// </summary>
        public static OleDbDataReader oleDbDataReader { get; set; }

        /// <summary>
        /// These parts are used by DbOpen only while connectStr is still null. user is used only by
        /// the SQL Server and PostgreSQL strings, port only by PostgreSQL, and passwd also feeds
        /// the Jet password on the OLE DB path.
        /// </summary>
        public static string user { get; set; }
        public static string passwd { get; set; }
        public static string svName { get; set; }
        public static string port { get; set; }
        public static string dbName { get; set; }

        /// <summary>
        /// Kept as text and applied only by the SQL Server branch of ExecuteSelect through
        /// int.Parse, so a non-numeric value throws FormatException there. Null or empty leaves the
        /// provider default.
        /// </summary>
        public static string CommandTimeout { get; set; }

        /// <summary>
        /// SQL文
        /// </summary>
        public static string sqlStr { get; set; }

        #region SQLServer用
        /// <summary>
        /// SQLCOMMAND
        /// </summary>
        private static SqlCommand sqlCommand;
        /// <summary>
        /// SQLTRANSACTION
        /// </summary>
        private static SqlTransaction sqlTransaction;

        /// <summary>
        /// SQLREADER
        /// </summary>
        public static SqlDataReader sqlDataReader { get; set; }

        /// <summary>
        /// DATABASE接続
        /// </summary>
        public static SqlConnection sqlConnection { get; set; }
        #endregion

        #region PostgreSQL用
        /// <summary>
        /// PostgreSQLCOMMAND
        /// </summary>
        private static NpgsqlCommand npgsqlCommand;
        /// <summary>
        /// PostgreSQLTRANSACTION
        /// </summary>
        private static NpgsqlTransaction npgsqlTransaction;

        /// <summary>
        /// PostgreSQLREADER
        /// </summary>
        public static NpgsqlDataReader npgsqlDataReader { get; set; }

        /// <summary>
        /// PostgreSQL接続
        /// </summary>
        public static NpgsqlConnection npgsqlConnection { get; set; }
        #endregion
        /// <summary>
        /// 検索結果
        /// </summary>
        public static System.Data.DataSet dataSet { get; set; }

        #region SQLITE用
        /// <summary>
        /// SQLiteファイル名
        /// </summary>
        public static string sqliteFilename { get; set; }
        /// <summary>
        /// SQLCOMMAND
        /// </summary>
        private static SqliteCommand sqliteCommand;
        /// <summary>
        /// SQLTRANSACTION
        /// </summary>
        private static SqliteTransaction sqliteTransaction;

        /// <summary>
        /// SQLite接続
        /// </summary>
        public static SqliteConnection sqliteConnection { get; set; }

        /// <summary>
        /// SQLREADER
        /// </summary>
        public static SqliteDataReader sqliteDataReader { get; set; }
        #endregion

        /// <summary>
        /// mdbのデータベースを圧縮する
        /// </summary>
        public static void MdbCompact()
        {
            try
            {
                JRO.JetEngine oJet = new JRO.JetEngine();
                // Example: an mdbFilename of "data.accdb" gives the temporary path
                // "data.accdb_tmp.accdb" in the same folder.
                string tmpDbName = mdbFilename + "_tmp.accdb";
                // A leftover temporary file from an earlier run is removed first, so compaction
                // writes to a fresh path.
                if (System.IO.File.Exists(tmpDbName))
                {
                    System.IO.File.Delete(tmpDbName);
                }
                // Overwrites the shared connectStr with the Jet string for the source file, so a
                // later DbOpen with DatabaseType "0" reuses this exact string.
                connectStr = providerString + mdbFilename + ";Jet OLEDB:Database Password=" + passwd + ";";
                string CompactDB = providerString + tmpDbName + ";Jet OLEDB:Database Password=" + passwd + ";";
                // Writes a compacted copy of the source into the temporary file. If this throws,
                // the original file has not yet been touched.
                oJet.CompactDatabase(connectStr, CompactDB);
                // Replaces the original by deleting it and copying the compacted file back under
                // its name. If Copy fails after this Delete, only the temporary file still holds
                // the data.
                System.IO.File.Delete(mdbFilename);
                System.IO.File.Copy(tmpDbName, mdbFilename);
                System.IO.File.Delete(tmpDbName);
            }
            catch
            {
                // Rethrows the exception unchanged with its original stack trace; the catch blocks
                // in the other methods here do the same.
                throw;
            }
        }

        /// <summary>
        /// DB接続
        /// </summary>
        public static void DbOpen()
        {
            try
            {
                // A null or empty DatabaseType is treated as "0", which makes the OLE DB path the
                // default.
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    // connectStr is built only when it is null. Once set, here or by MdbCompact,
                    // it is reused on later opens even if the parts or DatabaseType change, so
                    // callers switching databases must set it back to null.
                    if (connectStr == null)
                    {
                        // The file name is appended directly to providerString, so providerString
                        // must already end with the key that takes the file path.
                        connectStr = providerString + mdbFilename + ";Jet OLEDB:Database Password=" + passwd + ";";
                    }

                    // A new connection object is created on each call, and one already in the
                    // field is replaced without being closed, so DbClose must come before a second
                    // DbOpen.
                    oleDbConnection = new OleDbConnection();
                    oleDbConnection.ConnectionString = connectStr;
                    oleDbConnection.Open();
                }
                if (DatabaseType == "1")
                {
                    if (connectStr == null)
                    {
                        // Builds the SQL Server string from svName, user, passwd and dbName; port
                        // plays no part here.
                        connectStr = "data source=" + svName + ";USER=" + user + ";PASSWORD=" + passwd + ";Initial Catalog=" + dbName;
                    }

                    sqlConnection = new SqlConnection();
                    sqlConnection.ConnectionString = connectStr;
                    sqlConnection.Open();
                }
                if (DatabaseType == "2")
                {
                    if (connectStr == null)
                    {
                        // Example: svName "db", port "5432" and dbName "m" give
                        // "Server=db;Port=5432;User Id=…;Password=…;Database=m".
                        connectStr = "Server=" + svName + ";Port=" + port  + ";User Id=" + user + ";Password=" + passwd + ";Database=" + dbName;
                    }

                    npgsqlConnection = new NpgsqlConnection();
                    npgsqlConnection.ConnectionString = connectStr;
                    npgsqlConnection.Open();
                }
                if (DatabaseType == "3")
                {
                    if (connectStr == null)
                    {
                        // Backslashes become the platform directory separator, so a path written
                        // as dir\m.db opens as dir/m.db where the separator is '/'. A null
                        // sqliteFilename throws here.
                        connectStr = "Data Source=" + sqliteFilename.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                    }

                    sqliteConnection = new SqliteConnection();
                    sqliteConnection.ConnectionString = connectStr;
                    // Initialises the SQLitePCL native SQLite binding before the connection is
                    // opened.
                    SQLitePCL.Batteries.Init();
                    sqliteConnection.Open();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DB切断
        /// </summary>
        public static void DbClose()
        {
            // Only the branch for the current DatabaseType runs, so DatabaseType must not change
            // between DbOpen and DbClose, or the open connection is left as it is.
            if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
            {
                // Close runs only on an open connection, and every later step checks for null, so
                // calling DbClose twice or before DbOpen just skips empty fields.
                if (oleDbConnection != null && oleDbConnection.State == ConnectionState.Open)
                {
                    oleDbConnection.Close();
                }

                // The reader property is only cleared here, not closed.
                oleDbDataReader = null;
                if (oleDbCommand != null)
                {
                    oleDbCommand.Dispose();
                    oleDbCommand = null;
                }

                // A transaction still held here was not finished through Commit or Rollback, since
                // both of those clear the field.
                if (oleDbTransaction != null)
                {
                    oleDbTransaction.Dispose();
                    oleDbTransaction = null;
                }

                if (oleDbConnection != null)
                {
                    oleDbConnection.Dispose();
                    oleDbConnection = null;
                }
            }
            // The SQL Server, PostgreSQL and SQLite branches repeat the same close-then-dispose
            // order for their own fields.
            if (DatabaseType == "1")
            {
                if (sqlConnection != null && sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                }

                sqlDataReader = null;
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                    sqlCommand = null;
                }

                if (sqlTransaction != null)
                {
                    sqlTransaction.Dispose();
                    sqlTransaction = null;
                }

                if (sqlConnection != null)
                {
                    sqlConnection.Dispose();
                    sqlConnection = null;
                }
            }
            if (DatabaseType == "2")
            {
                if (npgsqlConnection != null && npgsqlConnection.State == ConnectionState.Open)
                {
                    npgsqlConnection.Close();
                }

                npgsqlDataReader = null;
                if (npgsqlCommand != null)
                {
                    npgsqlCommand.Dispose();
                    npgsqlCommand = null;
                }

                if (npgsqlTransaction != null)
                {
                    npgsqlTransaction.Dispose();
                    npgsqlTransaction = null;
                }

                if (npgsqlConnection != null)
                {
                    npgsqlConnection.Dispose();
                    npgsqlConnection = null;
                }
            }
            if (DatabaseType == "3")
            {
                if (sqliteConnection != null && sqliteConnection.State == ConnectionState.Open)
                {
                    sqliteConnection.Close();
                }

                sqliteDataReader = null;
                if (sqliteCommand != null)
                {
                    sqliteCommand.Dispose();
                    sqliteCommand = null;
                }

                if (sqliteTransaction != null)
                {
                    sqliteTransaction.Dispose();
                    sqliteTransaction = null;
                }

                if (sqliteConnection != null)
                {
                    sqliteConnection.Dispose();
                    sqliteConnection = null;
                }
            }
        }

        /// <summary>
        /// 接続状態取得
        /// </summary>
        public static int OpenStatus()
        {
            // Returns the connection's ConnectionState as an int, where Closed is 0 and Open is 1,
            // so an open SQL Server connection gives 1.
            try
            {
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    if (oleDbConnection != null)
                    {
                        return (int)oleDbConnection.State;
                    }
                }
                if (DatabaseType == "1")
                {
                    if (sqlConnection != null)
                    {
                        return (int)sqlConnection.State;
                    }
                }
                if (DatabaseType == "2")
                {
                    if (npgsqlConnection != null)
                    {
                        return (int)npgsqlConnection.State;
                    }
                }
                if (DatabaseType == "3")
                {
                    if (sqliteConnection != null)
                    {
                        return (int)sqliteConnection.State;
                    }
                }

                // A missing connection object for the current type also gives 0, which cannot be
                // told apart from a closed connection.
                return 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        public static void TranStart()
        {
            try
            {
                // Requires DbOpen first, because BeginTransaction on a null connection field
                // throws NullReferenceException. The stored transaction is used by later
                // ExecuteNonQuery and ExecuteNonQueryIdentity calls, and by ExecuteSelect on the
                // OLE DB, SQL Server and SQLite paths.
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    oleDbTransaction = oleDbConnection.BeginTransaction();
                }
                if (DatabaseType == "1")
                {
                    sqlTransaction = sqlConnection.BeginTransaction();
                }
                if (DatabaseType == "2")
                {
                    npgsqlTransaction = npgsqlConnection.BeginTransaction();
                }
                if (DatabaseType == "3")
                {
                    sqliteTransaction = sqliteConnection.BeginTransaction();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// コミット
        /// </summary>
        public static void Commit()
        {
            try
            {
                // Unlike Rollback, there is no null check here, so Commit without an earlier
                // TranStart throws NullReferenceException. The field is cleared only after a
                // successful commit, so if Commit throws, the transaction stays set for Rollback.
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    oleDbTransaction.Commit();
                    oleDbTransaction = null;
                }
                if (DatabaseType == "1")
                {
                    sqlTransaction.Commit();
                    sqlTransaction = null;
                }
                if (DatabaseType == "2")
                {
                    npgsqlTransaction.Commit();
                    npgsqlTransaction = null;
                }
                if (DatabaseType == "3")
                {
                    sqliteTransaction.Commit();
                    sqliteTransaction = null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ロールバック
        /// </summary>
        public static void Rollback()
        {
            try
            {
                
                // Accepts a missing transaction, so it can run in error handling whether or not
                // TranStart was reached, and it clears the field afterwards.
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    if (oleDbTransaction != null)
                    {
                        oleDbTransaction.Rollback();                        
                    }
                    oleDbTransaction = null;
                }
                if (DatabaseType == "1")
                {
                    if (sqlTransaction != null)
                    {
                        sqlTransaction.Rollback();                        
                    }
                    sqlTransaction = null;
                }
                if (DatabaseType == "2")
                {
                    if (npgsqlTransaction != null)
                    {
                        npgsqlTransaction.Rollback();
                    }
                    npgsqlTransaction = null;
                }
                if (DatabaseType == "3")
                {
                    if (sqliteTransaction != null)
                    {
                        sqliteTransaction.Rollback();
                    }
                    sqliteTransaction = null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 検索SQL
        /// </summary>
        public static void ExecuteSelect()
        {
            try
            {
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    // Turns quoted boolean strings into bare keywords for the OLE DB engine; for
                    // example, "WHERE flg = 'true'" becomes "WHERE flg = True". The result is
                    // written back into sqlStr, and the match is case-sensitive.
                    sqlStr = sqlStr.Replace("'true'", "True");
                    sqlStr = sqlStr.Replace("'false'", "False");

                    if (oleDbCommand != null)
                    {
                        oleDbCommand = null;
                    }

                    // The current transaction, which may be null, is passed in, so the select sees
                    // changes made earlier in the same transaction.
                    oleDbCommand = new OleDbCommand(sqlStr, oleDbConnection, oleDbTransaction);
                    // An open reader kept in the public property is closed first, so it does not
                    // hold the shared connection while the adapter runs.
                    if (oleDbDataReader != null)
                    {
                        if (oleDbDataReader.IsClosed.Equals(false))
                        {
                            oleDbDataReader.Close();
                        }
                    }

                    // The adapter runs the query and reads the result itself. Each call replaces
                    // dataSet with a fresh DataSet that holds one table per result set.
                    OleDbDataAdapter da = new OleDbDataAdapter(oleDbCommand);
                    if (da != null)
                    {
                        dataSet = new DataSet();
                        da.Fill(dataSet);
                    }
                }
                if (DatabaseType == "1")
                {


                    if (sqlCommand != null)
                    {
                        sqlCommand = null;
                    }

                    sqlCommand = new SqlCommand(sqlStr, sqlConnection, sqlTransaction);


                    if (!string.IsNullOrEmpty(CommandTimeout))
                    {
                        sqlCommand.CommandTimeout = int.Parse(CommandTimeout);
                    }
                    if (sqlDataReader != null)
                    {
                        if (sqlDataReader.IsClosed.Equals(false))
                        {
                            sqlDataReader.Close();
                        }
                    }

                    SqlDataAdapter da = new SqlDataAdapter(sqlCommand);
                    if (da != null)
                    {
                        dataSet = new DataSet();
                        da.Fill(dataSet);
                    }
                }
                if (DatabaseType == "2")
                {
                    if (npgsqlCommand != null)
                    {
                        npgsqlCommand = null;
                    }

                    npgsqlCommand = new NpgsqlCommand(sqlStr, npgsqlConnection);
                    if (npgsqlDataReader != null)
                    {
                        if (npgsqlDataReader.IsClosed.Equals(false))
                        {
                            npgsqlDataReader.Close();
                        }
                    }

                    NpgsqlDataAdapter da = new NpgsqlDataAdapter(npgsqlCommand);
                    if (da != null)
                    {
                        dataSet = new DataSet();
                        da.Fill(dataSet);
                    }
                }
                // SQLite path. The rewrite below only touches a quoted literal with a plus on both
                // sides: "a + '-' + b" becomes "a || '-' || b", while "a + b" and "a + 1" stay as
                // they are.
                if (DatabaseType == "3")
                {
                    // SQL Server の文字列連結「列 + '文字' + 列」を SQLite の || にする
                    sqlStr = Regex.Replace(sqlStr, @"\+\s*('[^']*')\s*\+", "|| $1 ||");
                    if (sqliteCommand != null)
                    {
                        sqliteCommand = null;
                    }

                    // No DataAdapter is used on this path. The DataTable is built by hand from two
                    // reader passes, so the query runs twice.
                    sqliteCommand = new SqliteCommand(sqlStr, sqliteConnection, sqliteTransaction);
                    if (sqliteDataReader != null)
                    {
                        if (sqliteDataReader.IsClosed.Equals(false))
                        {
                            sqliteDataReader.Close();
                        }
                    }

                    dataSet = new DataSet();
                    DataTable dataTable = new DataTable();
                    DataColumn dataColumn;

                    // Keeps the column names in result order; the second pass reads each row's
                    // values by these names.
                    List<string> schema = new List<string>();

                    //カラム名を取得する (column名)
                    using (sqliteDataReader = sqliteCommand.ExecuteReader())
                    {
                        // Only the first record is inspected, so a query that returns no rows
                        // gives dataSet a table with no columns and no rows.
                        foreach (System.Data.Common.DbDataRecord record in sqliteDataReader as System.Data.Common.DbDataReader)
                        {
                            // Column names are read by reflection from the record's private
                            // _schemaInfo array and each element's public name field. If either
                            // member is not found, the following GetValue call throws
                            // NullReferenceException.
                            var type = record.GetType();
                            // ICollection<AdoNetColumn>を得るフィールド情報
                            var field = type.GetField("_schemaInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod);

                            // data is ICollection<AdoNetColumn> ...
                            var fieldValue = field.GetValue(record) as Array;
                            // The element type is looked up once from the first element and reused
                            // for the remaining columns.
                            System.Type elementType = null;
                            for (int i = 0; i < fieldValue.Length; ++i)
                            {
                                var curElem = fieldValue.GetValue(i);

                                if (elementType == null) elementType = curElem.GetType();
                                var nameField = elementType.GetField("name");
                                string name = nameField.GetValue(curElem) as string;
                                // Every column is typed string, whatever its SQLite type.
                                // Columns.Add throws DuplicateNameException when two result
                                // columns share a name.
                                schema.Add(name);

                                // データカラムの作成
                                dataColumn = new DataColumn(name, typeof(string));
                                // データテーブルへデータカラムの追加
                                dataTable.Columns.Add(dataColumn);
                            }
                            break; // 画面表示などが目的なら、1行でいいだろう
                        }
                        // 最後にデータテーブルへデータセットを追加する
                        dataSet.Tables.Add(dataTable);
                    }


                    //データを追加していく
                    using (sqliteDataReader = sqliteCommand.ExecuteReader())
                    {
                        // This second execution fills the rows. Each value is stored through
                        // ToString, so NULL becomes an empty string and numbers become their text.
                        while (sqliteDataReader.Read())
                        {
                            // データ行を作成する
                            DataRow dataRow = dataTable.NewRow();

                            // テーブルに変数の列データを追加する
                            foreach (string colName in schema)
                            {
                                dataRow[colName] = sqliteDataReader[colName].ToString();
                            }

                            // データテーブルにデータ行を追加する
                            dataTable.Rows.Add(dataRow);
                        }
                    }

                    
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 追加・更新・削除用SQL
        /// </summary>
        /// <returns></returns>
        public static int ExecuteNonQuery()
        {
            // Returns the provider's affected-row count, or 0 when DatabaseType matches no branch.
            int intResult = 0;
            
            try
            {
                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    sqlStr = sqlStr.Replace("'true'", "True");
                    sqlStr = sqlStr.Replace("'false'", "False");

                    if (oleDbCommand != null)
                    {
                        oleDbCommand = null;
                    }

                    // The command is bound to the transaction only when one is open, so statements
                    // run outside TranStart run on their own.
                    if (oleDbTransaction != null)
                    {
                        oleDbCommand = new OleDbCommand(sqlStr, oleDbConnection, oleDbTransaction);
                    }
                    else
                    {
                        oleDbCommand = new OleDbCommand(sqlStr, oleDbConnection);
                    }

                    if (oleDbDataReader != null)
                    {
                        if (oleDbDataReader.IsClosed.Equals(false))
                        {
                            oleDbDataReader.Close();
                        }
                    }

                    if (oleDbCommand != null)
                    {
                        intResult = oleDbCommand.ExecuteNonQuery();                        
                    }
                }
                if (DatabaseType == "1")
                {
                    if (sqlCommand != null)
                    {
                        sqlCommand = null;
                    }

                    if (sqlTransaction != null)
                    {
                        sqlCommand = new SqlCommand(sqlStr, sqlConnection, sqlTransaction);
                    }
                    else
                    {
                        sqlCommand = new SqlCommand(sqlStr, sqlConnection);
                    }

                    if (sqlDataReader != null)
                    {
                        if (sqlDataReader.IsClosed.Equals(false))
                        {
                            sqlDataReader.Close();
                        }
                    }

                    if (sqlCommand != null)
                    {
                        intResult = sqlCommand.ExecuteNonQuery();
                    }
                }
                if (DatabaseType == "2")
                {
                    if (npgsqlCommand != null)
                    {
                        npgsqlCommand = null;
                    }
                    if (npgsqlTransaction != null)
                    {
                        npgsqlCommand = new NpgsqlCommand(sqlStr, npgsqlConnection, npgsqlTransaction);
                    }
                    else
                    {
                        npgsqlCommand = new NpgsqlCommand(sqlStr, npgsqlConnection);
                    }

                    if (npgsqlDataReader != null)
                    {
                        if (npgsqlDataReader.IsClosed.Equals(false))
                        {
                            npgsqlDataReader.Close();
                        }
                    }

                    if (npgsqlCommand != null)
                    {
                        intResult = npgsqlCommand.ExecuteNonQuery();
                    }
                }
                if (DatabaseType == "3")
                {
                    // Rewrites a SQL Server-style UPDATE … FROM into the SQLite form; any other
                    // statement passes through unchanged.
                    sqlStr = ToSqliteUpdate(sqlStr);

                    if (sqliteCommand != null)
                    {
                        sqliteCommand = null;
                    }
                    if (sqliteTransaction != null)
                    {
                        sqliteCommand = new SqliteCommand(sqlStr, sqliteConnection, sqliteTransaction);
                    }
                    else
                    {
                        sqliteCommand = new SqliteCommand(sqlStr, sqliteConnection);
                    }

                    if (sqliteDataReader != null)
                    {
                        if (sqliteDataReader.IsClosed.Equals(false))
                        {
                            sqliteDataReader.Close();
                        }
                    }

                    if (sqliteCommand != null)
                    {
                        intResult = sqliteCommand.ExecuteNonQuery();

                    }
                }
                return intResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// SQL Server 形式の「UPDATE 表 SET 表.列 = … FROM 表 INNER JOIN (…) AS 別名 ON …」と
        /// 「UPDATE 表 SET 表.列 = … FROM 表 WHERE …」を SQLite の UPDATE … FROM の形にする
        /// </summary>
        private static string ToSqliteUpdate(string sql)
        {
            // Captures the target table named after UPDATE. The pattern is anchored at the start,
            // so any text before UPDATE means no rewrite.
            Match update = Regex.Match(sql, @"^\s*UPDATE\s+(\w+)\s+SET\s", RegexOptions.IgnoreCase);
            // Looks for FROM followed by the same table, with an optional alias, then INNER JOIN
            // or WHERE. Regex.Match takes the leftmost such FROM.
            Match from = update.Success ? Regex.Match(sql, @"\sFROM\s+" + update.Groups[1].Value + @"(?:\s+AS\s+(\w+))?\s+(INNER\s+JOIN|WHERE)\s", RegexOptions.IgnoreCase) : Match.Empty;
            // Any other shape, including an UPDATE with no FROM of the target table, is returned
            // as given.
            if (!from.Success)
            {
                return sql;
            }
            string table = update.Groups[1].Value;
            // Drops the table prefix from SET targets: " SET T.a = X.b, T.c = 1" becomes " SET a =
            // X.b, c = 1", because SQLite takes only bare column names on the left of SET. A
            // prefix not right after SET or a comma, such as T.b on a right-hand side, stays.
            string set = Regex.Replace(sql.Substring(0, from.Index), @"(\sSET|,)(\s*)" + table + @"\.", "$1$2", RegexOptions.IgnoreCase);
            // Everything after the matched FROM clause: the join source, or the WHERE condition.
            string rest = sql.Substring(from.Index + from.Length);
            if (from.Groups[1].Success)
            {
                // 「FROM 表 AS 別名」の別名は更新する表そのもの
                rest = Regex.Replace(rest, @"\b" + from.Groups[1].Value + @"\.", table + ".");
            }
            // Example: "UPDATE T SET T.a = 1 FROM T AS Z WHERE Z.id = 5" becomes "UPDATE T SET a =
            // 1 WHERE T.id = 5".
            if (from.Groups[2].Value.ToUpper() == "WHERE")
            {
                return set + " WHERE " + rest;
            }
            // Example: "UPDATE T SET T.a = X.b FROM T INNER JOIN (SELECT id, b FROM U) AS X ON
            // T.id = X.id" becomes "UPDATE T SET a = X.b FROM (SELECT id, b FROM U) AS X WHERE
            // T.id = X.id". RightToLeft with a count of 1 changes only the last ") AS name ON", so
            // one inside the subquery is kept.
            return set + " FROM " + new Regex(@"\)\s*AS\s+(\w+)\s+ON\s", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Replace(rest, ") AS $1 WHERE ", 1);
        }

        /// <summary>
        /// Runs an insert and returns the generated key as a long. Each provider gets the key in
        /// its own way, and the method returns 0 when DatabaseType matches no branch.
        /// </summary>
        public static long ExecuteNonQueryIdentity()
        {
            try
            {
                long intResult = 0;

                if (DatabaseType == "0" || string.IsNullOrEmpty(DatabaseType))
                {
                    sqlStr = sqlStr.Replace("'true'", "True");
                    sqlStr = sqlStr.Replace("'false'", "False");

                    if (oleDbCommand != null)
                    {
                        oleDbCommand = null;
                    }

                    if (oleDbTransaction != null)
                    {
                        oleDbCommand = new OleDbCommand(sqlStr, oleDbConnection, oleDbTransaction);
                    }
                    else
                    {
                        oleDbCommand = new OleDbCommand(sqlStr, oleDbConnection);
                    }

                    if (oleDbDataReader != null)
                    {
                        if (oleDbDataReader.IsClosed.Equals(false))
                        {
                            oleDbDataReader.Close();
                        }
                    }

                    if (oleDbCommand != null)
                    {
                        oleDbCommand.ExecuteNonQuery();
                        // The same command, connection and transaction are reused, so @@IDENTITY
                        // reports the value from the insert just run.
                        oleDbCommand.CommandText = "SELECT @@IDENTITY";
                        intResult = Convert.ToInt64(oleDbCommand.ExecuteScalar());
                    }
                }
                if (DatabaseType == "1")
                {
                    // Appends a second statement to the same batch, whose bigint ExecuteScalar
                    // returns. sqlStr keeps this suffix, so it must be reassigned before the next
                    // call. If the statement produced no identity, the scalar is DBNull and the
                    // (long) cast throws InvalidCastException.
                    sqlStr += "; SELECT CAST(scope_identity() AS bigint)";

                    if (sqlCommand != null)
                    {
                        sqlCommand = null;
                    }

                    if (sqlTransaction != null)
                    {
                        sqlCommand = new SqlCommand(sqlStr, sqlConnection, sqlTransaction);
                    }
                    else
                    {
                        sqlCommand = new SqlCommand(sqlStr, sqlConnection);
                    }

                    if (sqlDataReader != null)
                    {
                        if (sqlDataReader.IsClosed.Equals(false))
                        {
                            sqlDataReader.Close();
                        }
                    }

                    if (sqlCommand != null)
                    {
                        intResult = (long)sqlCommand.ExecuteScalar();
                    }
                }
                // Nothing is appended on this path, so sqlStr must itself return the key as the
                // first column of its first row. That value is parsed as a long, and a null result
                // throws.
                if (DatabaseType == "2")
                {
                    if (npgsqlCommand != null)
                    {
                        npgsqlCommand = null;
                    }
                    if (npgsqlTransaction != null)
                    {
                        npgsqlCommand = new NpgsqlCommand(sqlStr, npgsqlConnection, npgsqlTransaction);
                    }
                    else
                    {
                        npgsqlCommand = new NpgsqlCommand(sqlStr, npgsqlConnection);
                    }

                    if (npgsqlDataReader != null)
                    {
                        if (npgsqlDataReader.IsClosed.Equals(false))
                        {
                            npgsqlDataReader.Close();
                        }
                    }

                    if (npgsqlCommand != null)
                    {
                        object obj = npgsqlCommand.ExecuteScalar();
                        intResult = long.Parse(obj.ToString());
                    }
                }
                if (DatabaseType == "3")
                {
                    // RETURNING はトリガーが後から付けた値 (Schema.sql の採番) を返さないため、挿入した行から読む
                    Match returning = Regex.Match(sqlStr, @"^\s*INSERT INTO\s+(\w+)(.*)RETURNING\s+(\w+)\s*$", RegexOptions.Singleline);
                    // Example: "INSERT INTO T (a) VALUES (1) RETURNING id" becomes "INSERT INTO T
                    // (a) VALUES (1) ; SELECT id FROM T WHERE rowid = last_insert_rowid()". The
                    // match is case-sensitive and needs a single RETURNING column at the very end;
                    // otherwise last_insert_rowid() is selected directly.
                    sqlStr = returning.Success
                        ? "INSERT INTO " + returning.Groups[1].Value + returning.Groups[2].Value + "; SELECT " + returning.Groups[3].Value + " FROM " + returning.Groups[1].Value + " WHERE rowid = last_insert_rowid()"
                        : sqlStr + "; SELECT last_insert_rowid()";

                    if (sqliteCommand != null)
                    {
                        sqliteCommand = null;
                    }
                    if (sqliteTransaction != null)
                    {
                        sqliteCommand = new SqliteCommand(sqlStr, sqliteConnection, sqliteTransaction);
                    }
                    else
                    {
                        sqliteCommand = new SqliteCommand(sqlStr, sqliteConnection);
                    }

                    if (sqliteDataReader != null)
                    {
                        if (sqliteDataReader.IsClosed.Equals(false))
                        {
                            sqliteDataReader.Close();
                        }
                    }

                    if (sqliteCommand != null)
                    {
                        // The scalar is parsed through its text form, so any integer type the
                        // provider returns is accepted, while a null result throws.
                        object obj = sqliteCommand.ExecuteScalar();
                        intResult = long.Parse(obj.ToString());

                    }
                }
                return intResult;
            }
            catch
            {
                throw;
            }
        }
    }
}
