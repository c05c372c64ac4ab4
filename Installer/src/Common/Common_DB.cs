/*
 * Carries out the installer's database steps. Open and Close drive the static DbCls helper, which
 * the table checks and the trial-period methods use. DeleteDatabase, ChangeSaPassword and
 * CreateDatabase each open their own ADO.NET connection to the local named instance with Windows
 * authentication and run one statement. The trial period lives in the M_Segment row whose four
 * segment columns are all '0'. InsertTrialPeriod creates that row and UpdateTrialPeriod rewrites
 * it by that key, so an update matches nothing until the insert has run. Every method passes
 * exceptions on to its caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Milestone.DB;
using System.Windows.Forms;
using Milestone.Utility;

namespace Installer.Common
{
    /// <summary>
    /// 共通DB定義クラス
    /// </summary>
    internal class Common_DB
    {
        /// <summary>
        /// SQLite ファイル: インストーラーの設定「DataBase File Name」(実行ファイルのフォルダからの相対パス可)、
        /// 無ければ導入先の固定パス
        /// </summary>
        public static string FileName
        {
            get
            {
                KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(typeof(Common_DB).Assembly.Location).AppSettings.Settings[CommonConst.DATABASE_FILE_NAME];
                return setting == null ? "C:\\FinancialConditionManagementSystem" + @"\" + "FinancialConditionManagementSystem.dat"
                                       : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting.Value));
            }
        }

        /// <summary>
        /// DB OPEN
        /// </summary>
        public void Open()
        {
            try
            {

                SystemUtil su = new SystemUtil();

                // DbCls members are set through the class name, so they are static and stay in
                // effect for every later DbCls call; they must be set before DbOpen.
                DbCls.DatabaseType = "3";
                DbCls.sqliteFilename = FileName;
                DbCls.DbOpen();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DB CLOSE
        /// </summary>
        public void Close()
        {
            try
            {
                // Pairs with Open. The existence checks below open without closing, so whoever
                // calls them must call this afterwards.
                DbCls.DbClose();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Databaseを削除する。
        /// </summary>
        public void DeleteDatabase()
        {
            try
            {
                SystemUtil su = new SystemUtil();
                string machineName = su.GetMachineName();
                // With a machine name of PC01 the server becomes PC01\FINANCIAL. The empty
                // database keyword keeps the login's default database, which matters because the
                // statement drops the target database.
                string serverName = machineName + @"\" + Common.CommonConst.SQL_SERVER_INSTANCE;
                string m_connectionString = "Server=" + serverName + "; Integrated security = SSPI; database = ";
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(m_connectionString))
                {
                    cn.Open();
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects every other
                    // session first, so DROP does not fail while the application still has the
                    // database open; both statements run as one batch.
                    string str = @"ALTER DATABASE FinancialConditionManagementSystem SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
                                 DROP DATABASE FinancialConditionManagementSystem";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(str, cn);
                    cmd.ExecuteNonQuery();

                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// saユーザーのPASSWORDの変更
        /// </summary>
        public void ChangeSaPassword()
        {
            try
            {
                SystemUtil su = new SystemUtil();
                string machineName = su.GetMachineName();
                string serverName = machineName + @"\" + Common.CommonConst.SQL_SERVER_INSTANCE;
                string m_connectionString = "Server=" + serverName + "; Integrated security = SSPI; database = ";
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(m_connectionString))
                {
                    cn.Open();
                    // Runs under the installer user's Windows login, which needs permission to alter
                    // logins on the instance. The password set is this literal, separate from
                    // CommonConst.SA_PASSWORD, so edit the two together.
                    string str = "ALTER LOGIN sa WITH PASSWORD = '<SA_PASSWORD>'";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(str, cn);
                    cmd.ExecuteNonQuery();

                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Databaseを作成する。
        /// </summary>
        public void CreateDatabase()
        {
            try
            {
                SystemUtil su = new SystemUtil();
                string machineName = su.GetMachineName();
                string serverName = machineName + @"\" + Common.CommonConst.SQL_SERVER_INSTANCE;
                string m_connectionString = "Server=" + serverName + "; Integrated security = SSPI; database = ";
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(m_connectionString))
                {
                    cn.Open();
                    // With only a name given, SQL Server takes file locations and sizes from the
                    // instance defaults, and the statement fails if a database of that name already
                    // exists.
                    string str = "CREATE DATABASE FinancialConditionManagementSystem ";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(str, cn);
                    cmd.ExecuteNonQuery();

                    cn.Close();
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// テーブルの存在確認
        /// </summary>
        public void ExistTable()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // sys.objects lists every schema-scoped object, not only tables, so a view or
                // procedure with this name also counts; CNT is 0 when the name is absent.
                sb.Append("SELECT ");
                sb.Append("COUNT(SYS.OBJECTS.NAME) AS CNT ");
                sb.Append("FROM ");
                sb.Append("SYS.OBJECTS ");
                sb.Append("WHERE ");
                sb.Append("SYS.OBJECTS.NAME = 'M_Segment' ");

                // The connection opened here is not closed by this method, which itself returns
                // nothing.
                Open();

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 追加区分マスタの存在確認
        /// </summary>
        public void ExistAddItem()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Same query as ExistTable; only the object name differs.
                sb.Append("SELECT ");
                sb.Append("COUNT(SYS.OBJECTS.NAME) AS CNT ");
                sb.Append("FROM ");
                sb.Append("SYS.OBJECTS ");
                sb.Append("WHERE ");
                sb.Append("SYS.OBJECTS.NAME = 'M_AddItem' ");

                Open();

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DEPOSITCASH残高テーブルの存在確認
        /// </summary>
        public void ExistDepositCashBalance()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Same query again, for the balance table's name.
                sb.Append("SELECT ");
                sb.Append("COUNT(SYS.OBJECTS.NAME) AS CNT ");
                sb.Append("FROM ");
                sb.Append("SYS.OBJECTS ");
                sb.Append("WHERE ");
                sb.Append("SYS.OBJECTS.NAME = 'T_DepositCashBalance' ");

                Open();

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テーブルを作成する (本体同梱のスキーマ Schema.sql、既存のテーブルはそのまま)
        /// </summary>
        public void CreateTables()
        {
            Open();

            try
            {
                DbCls.sqlStr = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                Close();
                throw;
            }

            //DB クローズ
            Close();
        }

        /// <summary>
        /// 試用期間の取得
        /// </summary>
        /// <returns>試用期間の行 (Value1 開始日, Value2 終了日)</returns>
        public DataSet SelectTrialPeriod()
        {
            Open();

            DbCls.sqlStr = "SELECT Value1, Value2 FROM M_Segment WHERE LargeSegment = '0' AND MediumSegment = '0' AND SmallSegment = '0' AND SegmentCode = '0'";
            DbCls.ExecuteSelect();

            //DB クローズ
            Close();

            return DbCls.dataSet;
        }

        /// <summary>
        /// 試用期間の登録を行う
        /// </summary>
        /// <param name="startDate">開始日</param>
        /// <param name="endDate">終了日</param>
        public void InsertTrialPeriod(string startDate, string endDate)
        {
            try
            {
                SystemUtil su = new SystemUtil();

                Open();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // All four segment columns are '0', the exact key that UpdateTrialPeriod's WHERE
                // clause matches.
                sb.Append("INSERT INTO M_Segment (");
                sb.Append("LargeSegment,");
                sb.Append("MediumSegment,");
                sb.Append("SmallSegment,");
                sb.Append("SegmentCode,");
                sb.Append("Value1,");
                sb.Append("Value2,");
                sb.Append("Value3,");
                sb.Append("SortBy,");
                sb.Append("Remark,");
                sb.Append("DeleteFlg,");
                sb.Append("MakePcName,");
                sb.Append("MakePgName,");
                sb.Append("MakePerson,");
                sb.Append("MakeDateTime,");
                sb.Append("UpdPcName,");
                sb.Append("UpdPgName,");
                sb.Append("UpdPerson,");
                sb.Append("UpdDateTime");
                sb.Append(") VALUES (");
                sb.Append("'0',");
                sb.Append("'0',");
                sb.Append("'0',");
                sb.Append("'0',");
                // Value1 holds the start and Value2 the end, both passed through StringEncode, as
                // the update does, so the stored form stays the same.
                sb.Append("'" + su.StringEncode(startDate) + "',");
                sb.Append("'" + su.StringEncode(endDate) + "',");
                sb.Append("NULL,");
                sb.Append("0,");
                sb.Append("NULL,");
                sb.Append("'False',");
                sb.Append("'SYSTEM',");
                sb.Append("'SYSTEM',");
                sb.Append("'SYSTEM',");
                // Creation and update times get a fixed timestamp instead of the current time.
                sb.Append("'1900-01-01 00:00:00.000',");
                sb.Append("'SYSTEM',");
                sb.Append("'SYSTEM',");
                sb.Append("'SYSTEM',");
                sb.Append("'1900-01-01 00:00:00.000'");
                sb.Append(");");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();

                //DB クローズ
                Close();
            }
            catch
            {
                Close();
                throw;
            }
        }

        /// <summary>
        /// 試用期間の更新を行う
        /// </summary>
        /// <param name="startDate">開始日</param>
        /// <param name="endDate">終了日</param>
        /// <returns></returns>
        public long UpdateTrialPeriod(string startDate, string endDate)
        {
            try
            {
                SystemUtil su = new SystemUtil();

                Open();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append("UPDATE M_Segment SET ");
                sb.Append("Value1 = '" + su.StringEncode(startDate) + "',");
                sb.Append("Value2 = '" + su.StringEncode(endDate) + "', ");
                sb.Append("UpdPcName = '" + su.GetMachineName() + "', ");
                sb.Append("UpdPgName = 'INSTALLER', ");
                // DateTime.ToString uses the current culture's format, so the server must be able
                // to read that format as a date.
                sb.Append("UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("WHERE ");
                sb.Append("     LargeSegment = '0' ");
                sb.Append(" AND MediumSegment = '0' ");
                sb.Append(" AND SmallSegment = '0' ");
                sb.Append(" AND SegmentCode = '0' ");

                DbCls.sqlStr = sb.ToString();

                // Returns the number of rows changed: 1 after a normal insert, 0 if the trial row
                // was never created.
                long count = DbCls.ExecuteNonQuery();

                //DB クローズ
                Close();

                return count;
            }
            catch
            {
                Close();
                throw;
            }
        }
    }
}
