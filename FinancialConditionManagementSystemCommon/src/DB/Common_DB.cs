/*
 * Reads and writes the shared records of the financial-condition system through the static DbCls
 * helper: segment values such as the consumption tax rate, company information, per-PC system
 * settings, holidays and the funding sheet's month rows. Open copies the app.config settings into
 * DbCls and calls DbOpen. Every other method builds one SQL string, puts it in DbCls.sqlStr and
 * runs it with ExecuteSelect or ExecuteNonQuery. Most selects leave their result in the dataSet
 * property. Inputs come from the systemSetting_Data, fundingSheet_Data and targetYM properties and
 * from StaticDataCommon, all of which must be set before the call.
 */
using System;
using System.Text;
using Milestone.DB;
using Milestone.Utility;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;

using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystemCommon.DB
{
    /// <summary>
    /// Inputs and the last result travel through properties rather than parameters and return
    /// values. DbCls.sqlStr and DbCls.dataSet are static, so each query shares them with every
    /// other query run through DbCls.
    /// </summary>
    public class Common_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// システム設定用データクラス
        /// </summary>
        public SystemSetting_Data systemSetting_Data { get; set; }

        /// <summary>
        /// 対象年月
        /// </summary>
        public string targetYM { get; set; }

        /// <summary>
        /// 資金繰り表用データクラス
        /// </summary>
        public FundingSheet_Data_Common fundingSheet_Data { get; set; }

        /// <summary>
        /// SQL文字列値のエスケープ
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so a value such as it's becomes it''s inside the quoted
            // SQL literal. Null stays null, and concatenating null into the SQL string yields an
            // empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 開く
        /// </summary>
        public void Open()
        {
            try
            {
                //データベースに接続する
                SystemUtil sysUti = new SystemUtil();

                // The AppSettings keys are written as literals equal to the CommonConst database
                // constants (DATABASE_TYPE and the rest). Renaming a key means changing it here,
                // in CommonConst and in the config file.
                DbCls.DatabaseType = ConfigurationManager.AppSettings["Database Type"];
                DbCls.providerString = ConfigurationManager.AppSettings["Provider String"];
                // The setting is appended directly to the application base directory with no
                // separator inserted, so it is treated as a path relative to that directory.
                DbCls.mdbFilename = AppDomain.CurrentDomain.BaseDirectory + ConfigurationManager.AppSettings["DataBase File Name"];
                DbCls.svName = ConfigurationManager.AppSettings["Database Server Name"];
                DbCls.port = ConfigurationManager.AppSettings["Port Number"];
                DbCls.user = ConfigurationManager.AppSettings["User Name"];
                // The config holds the password in encoded form. SystemUtil.StringDecode turns it
                // into the value handed to DbCls.
                DbCls.passwd = sysUti.StringDecode(ConfigurationManager.AppSettings["Password"]);
                DbCls.dbName = ConfigurationManager.AppSettings["Database Name"];
                DbCls.CommandTimeout = ConfigurationManager.AppSettings["CommandTimeout"];
                // The SQLite file name reuses the Database Name setting, with a name of Fund
                // giving <exe path>\Fund.dat. It is built from GetExePath rather than from the
                // base directory used for the Access file.
                DbCls.sqliteFilename = sysUti.GetExePath() + "\\" + ConfigurationManager.AppSettings["Database Name"] + ".dat";
                // Every setting is assigned before DbOpen is called, so DbOpen sees the full set.
                DbCls.DbOpen();
            }
            catch
            {
                // Rethrows the original exception unchanged, so the caller sees the error with its
                // stack trace. The same empty catch pattern appears in every method here.
                throw;
            }
        }

        /// <summary>
        /// 消費税率取得
        /// </summary>
        /// <returns></returns>
        public DataSet getConsumptionTaxRate()
        {
            try
            {
                string sql = "";
                // Same filter getSegmentData builds for LargeSegment 1 and MediumSegment 1 with no
                // SmallSegment. Deleted rows are excluded by comparing DeleteFlg with the string
                // 'false', and rows come back in SortBy order.
                sql = "SELECT Value1, Value2 FROM M_Segment WHERE     DeleteFlg = 'false' AND LargeSegment = '1' AND MediumSegment = '1' ORDER BY SortBy ";

                DbCls.sqlStr = sql;
                DbCls.ExecuteSelect();

                // Returns DbCls.dataSet directly instead of storing it, so this instance's dataSet
                // property keeps whatever an earlier select left there.
                return DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// セグメントデータ取得
        /// </summary>
        /// <param name="LargeSegment">大セグメント</param>
        /// <param name="MediumSegment">中セグメント</param>
        /// <param name="SmallSegment">小セグメント</param>
        public void getSegmentData(string LargeSegment, string MediumSegment, string SmallSegment)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    Value1, ");
                sb.Append("    Value2 ");
                sb.Append("FROM ");
                sb.Append("    M_Segment ");
                // WHERE 1 = 1 lets each optional condition below begin with AND whether or not an
                // earlier one was added.
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND DeleteFlg = 'false' ");
                // A null or empty argument drops its condition instead of matching blank values.
                // For example, getSegmentData("1", null, null) returns every undeleted row of
                // large segment 1.
                if (!string.IsNullOrEmpty(LargeSegment))
                {
                    sb.Append("  AND LargeSegment = '" + EscapeSql(LargeSegment) + "' ");
                }
                if (!string.IsNullOrEmpty(MediumSegment))
                {
                    sb.Append("  AND MediumSegment = '" + EscapeSql(MediumSegment) + "' ");
                }
                if (!string.IsNullOrEmpty(SmallSegment))
                {
                    sb.Append("  AND SmallSegment = '" + EscapeSql(SmallSegment) + "' ");
                }
                sb.Append("ORDER BY ");
                sb.Append("  SortBy ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                // Only the reference is stored, and the caller reads dataSet after this method
                // returns.
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 会社情報データ取得
        /// </summary>
        public void getCompanyInfomation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    AccountingPeriodDate, ");   // 決算日
                sb.Append("    AccountingPeriod, ");        // 決算期
                sb.Append("    ClosingDate, ");             // 締日
                sb.Append("    ClosingDateClassification ");// 締日区分
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                // ManagementNumber is appended as an unquoted number and is the only filter, so
                // every row stored for that number is returned.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定情報登録
        /// </summary>
        public void InsertSystemSetting()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO M_SystemSetting (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    PcName, ");
                sb.Append("    PcUserName, ");
                sb.Append("    SystemSettingClassification, ");
                sb.Append("    SystemSettingValue, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // The management number, PC name and user come from StaticDataCommon, so the row
                // belongs to the current PC and user. The classification and value come from
                // systemSetting_Data, which must be assigned first or the property access throws
                // NullReferenceException.
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + EscapeSql(systemSetting_Data.SystemSettingClassification) + "', ");
                sb.Append("    '" + EscapeSql(systemSetting_Data.SystemSettingValue) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                // ProgramName fills both MakePgName and UpdPgName, just as pcName and userName
                // fill both the creator and updater columns.
                sb.Append("    '" + EscapeSql(systemSetting_Data.ProgramName) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() formats the time with the current culture. The two
                // timestamps are read separately, so MakeDateTime and UpdDateTime can differ by
                // the time between the reads.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    '" + EscapeSql(systemSetting_Data.ProgramName) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定情報更新
        /// </summary>
        /// <returns></returns>
        public int UpdateSystemSetting()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The tab after the table name is the whitespace that separates it from SET.
                sb.Append("UPDATE M_SystemSetting" + "\t");
                sb.Append("SET ");
                sb.Append("    SystemSettingValue = '" + EscapeSql(systemSetting_Data.SystemSettingValue) + "',");
                sb.Append("UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("UpdPgName = '" + EscapeSql(systemSetting_Data.ProgramName) + "', ");
                sb.Append("UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                // The four conditions that follow match the columns InsertSystemSetting fills, so
                // the update reaches the row created for the same management number, PC, user and
                // classification.
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND PcName = '" + EscapeSql(StaticDataCommon.pcName) + "' ");
                sb.Append("  AND PcUserName = '" + EscapeSql(StaticDataCommon.userName) + "' ");
                sb.Append("  AND SystemSettingClassification = '" + EscapeSql(systemSetting_Data.SystemSettingClassification) + "' ");

                DbCls.sqlStr = sb.ToString();

                // Returns the value DbCls.ExecuteNonQuery reports to the caller, whereas
                // InsertSystemSetting discards that value.
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定情報選択
        /// </summary>
        public void SelectSystemSetting()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    SystemSettingValue ");
                sb.Append("FROM ");
                sb.Append("    M_SystemSetting ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND PcName = '" + EscapeSql(StaticDataCommon.pcName) + "' ");
                sb.Append("  AND PcUserName = '" + EscapeSql(StaticDataCommon.userName) + "' ");
                // Uses the same four keys as UpdateSystemSetting, so it reads back the
                // SystemSettingValue written for this PC, user and classification.
                sb.Append("  AND SystemSettingClassification = '" + EscapeSql(systemSetting_Data.SystemSettingClassification) + "' ");
                
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 休日マスタデータ取得
        /// </summary>
        public void getHolidayListData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    Holiday ");
                sb.Append("FROM ");
                sb.Append("    M_HolidayCalendar ");
                sb.Append("WHERE 1 = 1 ");
                // Holidays are limited to the current management number and sorted ascending by
                // Holiday.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("   Holiday ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰り表確定フラグ取得
        /// </summary>
        public void getFundingConfirmFlg()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                // DISTINCT reduces the month's rows to their flag values. There is no row when the
                // month has no data, one row when all rows share a flag, and more rows when the
                // flags differ.
                sb.Append("    DISTINCT ConfirmFlg ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // targetYM must be set first. If it is null, EscapeSql returns null and the
                // condition becomes DepositWithdrawalYM = '', which matches only rows stored with
                // an empty month.
                sb.Append("  AND DepositWithdrawalYM = '" + EscapeSql(targetYM) + "' ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰り表新規データ登録
        /// </summary>
        public void InsertFunding()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO T_Funding (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                // The funding name ID comes from StaticDataCommon, while the period, month and
                // term come from fundingSheet_Data, which must be assigned before the call.
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + fundingSheet_Data.AccountingPeriod.ToString() + ", ");
                sb.Append("    '" + EscapeSql(fundingSheet_Data.DepositWithdrawalYM) + "', ");
                // PeriodTerm is cast to int and stored as that number.
                sb.Append("    " + ((int)fundingSheet_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                // The program name is fixed to the same text as
                // CommonConst.FundingSheetNewDataDialog_ID rather than taken from a property.
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰り表データ件数取得
        /// </summary>
        public void getFundingDataCount(int peiod)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                // COUNT returns one row holding AccountingPeriod_CNT. The count is 0 when the
                // given period has no rows for this management number and funding name.
                sb.Append("    COUNT(AccountingPeriod) AS AccountingPeriod_CNT ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = " + peiod.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
    }
}
