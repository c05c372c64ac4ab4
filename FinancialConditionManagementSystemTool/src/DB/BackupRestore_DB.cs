/*
 * Builds and runs the T-SQL for a full backup of one database to a file and for a restore from a
 * file, using the connection already set up on DbCls. Callers must set dbName and BackupFName and
 * open DbCls first. The database name is wrapped in brackets and the file path has its single
 * quotes doubled before both are joined into the statement.
 */
using Milestone.DB;
using System;
using System.Linq;
using System.Text;

namespace FinancialConditionManagementSystemTool.DB
{
    /// <summary>
    /// データベースバックアップ
    /// </summary>
    class BackupRestore_DB
    {
        #region プロパティ
        public string dbName { get; set; }
        public string BackupFName { get; set; }
        #endregion

        #region "メソッド"
        /// <summary>
        /// バックアップ
        /// </summary>
        public void Backup()
        {
            try
            {
                StringBuilder sqlSb = new StringBuilder();
                // WITH INIT overwrites any backup sets already in the file instead of appending to
                // them.
                sqlSb.Append("BACKUP DATABASE " + QuoteName(dbName) +" TO DISK = '"+ QuoteString(BackupFName) + "' WITH INIT");
                DbCls.sqlStr = sqlSb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// リストア
        /// </summary>
        public void Restore()
        {
            try
            {
                StringBuilder sqlSb = new StringBuilder();
                // Single-user mode with immediate rollback disconnects other sessions, because
                // RESTORE needs exclusive access; all three statements go to the server as one
                // batch.
                sqlSb.Append("ALTER DATABASE " + QuoteName(dbName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE;");
                sqlSb.Append("RESTORE DATABASE "+QuoteName(dbName)+" FROM DISK = '"+QuoteString(BackupFName) +"';");
                sqlSb.Append("ALTER DATABASE " + QuoteName(dbName) + " SET MULTI_USER;");
                DbCls.sqlStr = sqlSb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 識別子のエスケープ
        /// </summary>
        private static string QuoteName(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return name;
            }
            // Example: a]b becomes [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 文字列リテラルのエスケープ
        /// </summary>
        private static string QuoteString(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
        #endregion
    }
}
