/*
 * Builds SQL text for the menu screen's reads, deletes and holiday inserts, then hands each
 * statement to Milestone.DB.DbCls. It sets the static sqlStr and then calls ExecuteSelect or
 * ExecuteNonQuery, and after a read it copies the DbCls.dataSet reference into this object's
 * dataSet property. Most filters come from StaticDataCommon.ManagementNumber and
 * StaticDataCommon.FundingNameID, so those values must be set before the matching method runs, as
 * must m_HolidayCalendar_Data or deleteHolidayYear where a method uses them. Each select replaces
 * dataSet, so a caller reads one result before starting the next select on the same instance. Text
 * values pass through EscapeSql; numbers are concatenated as plain text.
 */
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// Holds no connection of its own: every method builds one statement in a StringBuilder and
    /// runs it through the static DbCls, and the only state kept between calls is dataSet plus the
    /// input properties.
    /// </summary>
    class FinancialConditionManagementSystemMenu_DB
    {
        #region 均し試算表算出期間数取得
        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// Reads Value1, Value2 and Value3 from the M_Segment row whose LargeSegment,
        /// MediumSegment, SmallSegment and SegmentCode all equal '0'; if no such row exists the
        /// select returns no rows.
        /// </summary>
        public void getTrialData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    Value1, ");
                sb.Append("    Value2, ");
                sb.Append("    Value3 ");
                sb.Append("FROM ");
                sb.Append("    M_Segment  ");
                // 1 = 1 is always true, so every real condition can start with AND without
                // treating the first one differently; the same prefix is used throughout this
                // class.
                sb.Append("WHERE 1 = 1  ");
                sb.Append("AND LargeSegment = '0'  ");
                sb.Append("AND MediumSegment = '0'  ");
                sb.Append("AND SmallSegment = '0'  ");
                // The codes are compared as quoted text, and the trailing space on each fragment
                // keeps the appended pieces from running together.
                sb.Append("AND SegmentCode = '0' ");

                // sqlStr must be assigned before ExecuteSelect, because DbCls runs whatever
                // statement its static field holds at that moment.
                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                // Read straight after the select, before any other DbCls call can replace
                // DbCls.dataSet.
                dataSet = Milestone.DB.DbCls.dataSet;

            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see database and formatting errors exactly as raised; every method below uses
                // the same pattern.
                throw;
            }
        }
        #endregion

        #region 起動時
        /// <summary>
        /// 会社最大管理番号取得
        /// </summary>
        public void getCompanyMaxManageNum()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                // MAX always yields exactly one row, and its value is NULL when
                // M_CompanyInfomation is empty; callers read it under the alias
                // ManagementNumber_MAX.
                sb.Append("    MAX(ManagementNumber) AS ManagementNumber_MAX ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 会計年度取得
        /// </summary>
        public void getCompanyAccountingPeriod()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    AccountingPeriod ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                // ManagementNumber is appended without quotes, so it is compared as a number; for
                // a value of 3 the clause reads AND ManagementNumber = 3.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;

            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 会社情報選択

        /// <summary>
        /// Fetches only CompanyName for StaticDataCommon.ManagementNumber, so whether the result
        /// has a row tells the caller if that company exists.
        /// </summary>
        public void chkCompanyInfomation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    CompanyName ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();

                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 資金名選択
        /// <summary>
        /// Lists the current company's funding names with the highest ID first; for IDs 1, 2 and 5
        /// the rows come back as 5, 2, 1.
        /// </summary>
        public void getFundingNameData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingName ");
                sb.Append("FROM ");
                sb.Append("    T_FundingName ");
                sb.Append("WHERE 1 = 1 ");
                // The trailing space separates the number from ORDER BY; without it the text would
                // read like 3ORDER BY and fail to parse.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    FundingNameID DESC");

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;

            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 資金名削除

        /// <summary>
        /// 資金名件数取得
        /// </summary>
        public void getFundingDataCount()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                // COUNT always returns one row whose CNT is 0 when T_Funding has no rows for
                // StaticDataCommon.FundingNameID; ManagementNumber is not part of this filter.
                sb.Append("    COUNT(FundingNameID) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE ");
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金名削除
        /// </summary>
        public void DeleteFundingName()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Removes the T_FundingName row for StaticDataCommon.FundingNameID; the other
                // Delete methods below clear rows with the same ID from related tables, and the
                // caller decides the order in which they run.
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_FundingName ");
                sb.Append("WHERE ");
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                // The value returned by ExecuteNonQuery is discarded, so deleting zero rows looks
                // the same as deleting many; only an exception signals failure.
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 資金明細削除
        /// </summary>
        public void DeleteFunding()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Deletes the same T_Funding rows that getFundingDataCount counts, so running the
                // count first tells the caller how many rows this will remove.
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE ");
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 売掛・未収データ削除
        /// </summary>
        public void DeleteSalesPaymentManagement()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE ");
                // Only FundingNameID limits this delete, so every T_SalesPaymentManagement row
                // with that ID goes, whatever its ManagementNumber.
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形取立データ削除
        /// </summary>
        public void DeleteBillCollect()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect ");
                sb.Append("WHERE ");
                // Keyed on FundingNameID alone, like the deletes above it.
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払データ削除
        /// </summary>
        public void DeleteBillPayment()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_BillPayment ");
                sb.Append("WHERE ");
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 短期資金繰りデータ削除
        /// </summary>
        public void DeleteFundingSimulation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_FundingSimulation ");
                sb.Append("WHERE ");
                // All simulation rows tied to the funding name are removed in one statement; no
                // period or line filter applies.
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 借入金返済データ削除
        /// </summary>
        public void DeleteLoansRepaymentSimulation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_LoansRepaymentSimulation ");
                sb.Append("WHERE ");
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リースシミュレーションデータ削除
        /// </summary>
        public void DeleteLeaseSimulation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulation ");
                sb.Append("WHERE ");
                // Each T_LeaseSimulation row with this FundingNameID is deleted; the list table is
                // cleared separately by DeleteLeaseSimulationList.
                sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// リースシミュレーション一覧データ削除
        /// </summary>
        public void DeleteLeaseSimulationList()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulationList ");
                sb.Append("WHERE 1 = 1 ");
                // This delete also requires ManagementNumber to match, so list rows with the same
                // FundingNameID under another company are kept.
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString());
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion


        #region 祝日カレンダー登録
        /// <summary>
        /// Must be assigned before InsertHolidayCalendar, which reads Holiday and HolidayName from
        /// it; a null reference here makes the insert throw NullReferenceException before any SQL
        /// runs.
        /// </summary>
        public Data.M_HolidayCalendar_Data m_HolidayCalendar_Data { get; set; }
        /// <summary>
        /// 祝日カレンダー登録
        /// </summary>
        public void InsertHolidayCalendar()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Each inserted row belongs to StaticDataCommon.ManagementNumber, and the Make and
                // Upd audit columns get the same PC name, program name and user.
                sb.Append("INSERT INTO M_HolidayCalendar(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    Holiday, ");
                sb.Append("    HolidayName, ");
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
                // Holiday is passed to EscapeSql as an object and written as its ToString text
                // inside quotes, so a null Holiday becomes the empty literal ''.
                sb.Append("    '" + EscapeSql(m_HolidayCalendar_Data.Holiday) + "', ");
                sb.Append("    '" + EscapeSql(m_HolidayCalendar_Data.HolidayName) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FinancialConditionManagementSystemMenu', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() uses the current culture's format, so the date text the
                // database receives depends on the machine's regional settings; the two separate
                // Now calls may differ slightly.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FinancialConditionManagementSystemMenu', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                Milestone.DB.DbCls.sqlStr = sb.ToString();

                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 祝日カレンダー削除
        /// <summary>
        /// Year text read by DeleteHolidayCalendar, which appends /01/01 and /12/31 to it before
        /// parsing.
        /// </summary>
        public string deleteHolidayYear { get; set; }

        /// <summary>
        /// 祝日カレンダー削除
        /// </summary>
        public void DeleteHolidayCalendar()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM M_HolidayCalendar ");
                sb.Append("WHERE 1 = 1 ");
                // Limits the delete to the current company's holidays.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                // For a year string Y the range runs from Y/01/01 to Y/12/31, both parsed to
                // midnight and rewritten in the current culture's format; a year DateTime.Parse
                // cannot read throws FormatException before any SQL is run.
                sb.Append("  AND Holiday >= '" + DateTime.Parse(deleteHolidayYear + "/01/01").ToString() + "' ");
                sb.Append("  AND Holiday <= '" + DateTime.Parse(deleteHolidayYear + "/12/31").ToString() + "' ");

                Milestone.DB.DbCls.sqlStr = sb.ToString();

                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 任意科目データ取得

        /// <summary>
        /// 任意科目データ
        /// </summary>
        public Data.AddItem_Data addItem_Data { get; set; }

        /// <summary>
        /// 任意科目データ取得
        /// </summary>
        public void getAddItemData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Returns the M_AddItem rows for the current funding name and company, sorted by
                // SubjectID so the caller can walk them in subject order.
                sb.Append("SELECT ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SubjectID, ");
                sb.Append("    AddItemFlg, ");
                sb.Append("    AddItemName ");
                sb.Append("FROM ");
                sb.Append("    M_AddItem ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    SubjectID ");

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region ファイルデータ

        /// <summary>
        /// SQL Serverデータファイル取得
        /// </summary>
        public void getSQLServerDataFileName()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // sys.database_files has one row per file of the current database, data and log
                // files alike, and physical_name is each file's full path on the server.
                sb.Append("SELECT physical_name FROM sys.database_files");

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// SQL Serverインスタンス名を取得
        /// </summary>
        public void getSQLServerInstanceName()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // SERVERPROPERTY('InstanceName') is NULL for a default instance, so the single
                // InstanceName column may come back as DBNull.
                sb.Append("select SERVERPROPERTY ( 'InstanceName' ) AS InstanceName");

                Milestone.DB.DbCls.sqlStr = sb.ToString();
                Milestone.DB.DbCls.ExecuteSelect();
                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region SQL文字列エスケープ
        /// <summary>
        /// SQL文字列リテラル用エスケープ
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles every single quote so the text can be placed inside a '...' literal, e.g.
            // it's becomes it''s; a null value returns null, which string concatenation turns into
            // an empty literal ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
        #endregion
    }
}
