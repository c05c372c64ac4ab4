/*
 * Reads and writes lease repayment simulations, their installment lists, the lease company master,
 * the holiday calendar, the deposit and withdrawal schedule and the funding sheet. Nearly every
 * query is limited to StaticDataCommon.ManagementNumber, and most also to
 * StaticDataCommon.FundingNameID. Each method builds one SQL string in a StringBuilder, assigns it
 * to DbCls.sqlStr, and then calls ExecuteSelect or ExecuteNonQuery. A select copies DbCls.dataSet
 * into the shared dataSet property, so each select replaces the previous result. Inputs must be
 * set on the properties before a call: LeaseSimulationID for reads, the three data objects for
 * writes, and AccountingPeriod for the funding count.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using System;
using System.Data;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// （データベース）リース返済シミュレーション
    /// </summary>
    class LeaseRepaymentSimulation_DB
    {
        #region プロパティ

        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        ///  リース返済シミュレーションID
        /// </summary>
        public string LeaseSimulationID { get; set; }

        /// <summary>
        ///  リース会社名
        /// </summary>
        public string LeaseCompanyName { get; set; }

        /// <summary>
        ///  （データクラス）リース返済シミュレーション
        /// </summary>
        public LeaseRepaymentSimulation_Data leaseRepaymentSimulation_Data { get; set; }

        /// <summary>
        ///  会期区分
        /// </summary>
        public int AccountingPeriod { get; set; }

        /// <summary>
        ///  （データクラス）入出金予定管理
        /// </summary>
        public SalesPaymentManagement_Data salesPaymentManagement_Data { get; set; }

        /// <summary>
        ///  （データクラス）資金繰り表
        /// </summary>
        public FundingSheet_Data fundingSheet_Data { get; set; }
        #endregion

        #region 文字列リテラルのエスケープ
        /// <summary>
        /// 文字列リテラルのエスケープ
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so the value can sit inside a SQL literal that the caller
            // wraps in quotes; for example, Bob's becomes Bob''s. A null value becomes an empty
            // string, so the literal reads ''. Values written as bare numbers elsewhere are not
            // passed through here.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        #endregion

        #region リース会社を取得
        /// <summary>
        /// リース会社を取得
        /// </summary>
        public void getLeaseCompanyData()
        {
            try
            {
                // A single blank row is combined with every distinct company name under the
                // management number. UNION already removes duplicates, so the blank row appears
                // only once.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("'' AS LeaseCompanyName ");
                sb.Append("UNION ");
                sb.Append("SELECT DISTINCT ");
                sb.Append("    M_LeaseCompany.LeaseCompanyName ");
                sb.Append("FROM ");
                sb.Append("    M_LeaseCompany ");
                sb.Append("WHERE 1 = 1 ");
                // The management number comes from shared static state, so the rows read here
                // belong to whichever management number is active when the method runs.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("ORDER BY ");
                // Ordering by the name column sorts the empty string ahead of non-empty names, so
                // the blank row normally comes first.
                sb.Append("LeaseCompanyName ");

                // DbCls is driven through shared state: sqlStr must be set before ExecuteSelect,
                // and the result is read back from DbCls.dataSet afterwards.
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                // The result replaces whatever the dataSet property held, so callers must take the
                // rows before calling any other select method of this class.
                dataSet = DbCls.dataSet;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so database
                // errors reach the caller unchanged; every method below uses the same pattern.
                throw;
            }
        }
        #endregion

        #region リース会社支所を取得
        /// <summary>
        /// リース会社支所を取得
        /// </summary>
        public void getLeaseCompanyBranchData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Returns a blank row with an empty ID and an empty branch name, plus each
                // company's ID and branch name.
                sb.Append("SELECT DISTINCT ");
                sb.Append("'' AS LeaseCompanyID, ");
                sb.Append("'' AS LeaseCompanyBranchName ");
                sb.Append("UNION ");
                sb.Append("SELECT ");
                sb.Append("    M_LeaseCompany.LeaseCompanyID, ");
                sb.Append("    M_LeaseCompany.LeaseCompanyBranchName ");
                sb.Append("FROM ");
                sb.Append("    M_LeaseCompany ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                // The company-name filter is added only when LeaseCompanyName holds text; when it
                // is null or empty, every branch under the management number is returned.
                if (!(String.IsNullOrEmpty(LeaseCompanyName)))
                {
                    // The name is compared as an escaped, quoted literal, so a name containing an
                    // apostrophe still matches its stored value.
                    sb.Append("  AND M_LeaseCompany.LeaseCompanyName  = '" + EscapeSql(LeaseCompanyName) + "' ");
                }
                sb.Append("ORDER BY ");
                sb.Append("LeaseCompanyBranchName ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                // As in every select in this class, the previous contents of dataSet are replaced
                // here.
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 入出金予定管理件数取得
        /// <summary>
        /// 入出金予定管理件数取得
        /// </summary>
        public void getSalesPaymentManagementCount()
        {
            try
            {
                // Counts schedule rows with SubjectID 20 that carry the simulation ID in
                // LeaseSimulationID, within the active management number and funding name. The
                // single CNT column is 0 when no such row exists.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                // COUNT over FundingNameID counts every matching row, because the filter fixes
                // FundingNameID to a value and so excludes nulls.
                sb.Append("    COUNT(FundingNameID) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("AND SubjectID = 20 ");
                // LeaseSimulationID is appended without quotes, so it must hold numeric text
                // before the call. The same holds for getLeaseSimulationData,
                // getLeaseSimulationListData and getSalesPaymentMinDepositWithdrawalYM.
                sb.Append("AND LeaseSimulationID = " + LeaseSimulationID + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーション取得
        /// <summary>
        /// リース返済シミュレーション取得
        /// </summary>
        public void getLeaseSimulationData()
        {
            try
            {
                // Reads one simulation header with all its stored inputs and results, and adds the
                // company name and branch name from the company master.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    T_LeaseSimulation.LeaseSimulationNumber, ");
                sb.Append("    T_LeaseSimulation.LeaseName, ");
                sb.Append("    T_LeaseSimulation.LeaseCompanyID, ");
                sb.Append("    M_LeaseCompany.LeaseCompanyName, ");
                sb.Append("    M_LeaseCompany.LeaseCompanyBranchName, ");
                sb.Append("    T_LeaseSimulation.ServiceLifeY, ");
                sb.Append("    T_LeaseSimulation.ServiceLifeM, ");
                sb.Append("    T_LeaseSimulation.LeaseRate, ");
                sb.Append("    T_LeaseSimulation.LeasePropertyAmount, ");
                sb.Append("    T_LeaseSimulation.LeaseStartY, ");
                sb.Append("    T_LeaseSimulation.LeaseStartM, ");
                sb.Append("    T_LeaseSimulation.LeaseDesignationClassification, ");
                sb.Append("    T_LeaseSimulation.YearDesignationYear, ");
                sb.Append("    T_LeaseSimulation.YearDesignationMonth, ");
                sb.Append("    T_LeaseSimulation.EndYMDesignationYear, ");
                sb.Append("    T_LeaseSimulation.EndYMDesignationMonth, ");
                sb.Append("    T_LeaseSimulation.LeasePaymentsNumber, ");
                sb.Append("    T_LeaseSimulation.LeasePaymentsClassification, ");
                sb.Append("    T_LeaseSimulation.LeasePaymentsDate, ");
                sb.Append("    T_LeaseSimulation.TransferDateClassification, ");
                // LeaseAmountAll and LeaseAmount are read back exactly as InsertLeaseSimulation or
                // UpdateLeaseSimulation last wrote them; this query performs no calculation.
                sb.Append("    T_LeaseSimulation.LeaseAmountAll, ");
                sb.Append("    T_LeaseSimulation.LeaseAmount ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulation ");
                // The LEFT JOIN keeps the header row even when its LeaseCompanyID has no company
                // record; the two company columns are then NULL.
                sb.Append("LEFT JOIN ");
                sb.Append("    M_LeaseCompany ");
                sb.Append("ON ");
                sb.Append("    T_LeaseSimulation.LeaseCompanyID = M_LeaseCompany.LeaseCompanyID ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND T_LeaseSimulation.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND T_LeaseSimulation.FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND T_LeaseSimulation.LeaseSimulationID = " + LeaseSimulationID + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーションリスト取得
        /// <summary>
        /// リース返済シミュレーションリスト取得
        /// </summary>
        public void getLeaseSimulationListData()
        {
            try
            {
                // Reads the installment rows of one simulation, ordered by NumberOfTimes so the
                // row order follows the payment sequence. DISTINCT collapses rows whose number,
                // date and amount are all identical.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT DISTINCT ");
                sb.Append("    NumberOfTimes, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    LeaseAmount ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulationList ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND T_LeaseSimulationList.LeaseSimulationID = " + LeaseSimulationID + " ");
                sb.Append("ORDER BY ");
                sb.Append("    T_LeaseSimulationList.NumberOfTimes ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 休日を取得
        /// <summary>
        /// 休日を取得
        /// </summary>
        public void getHolidayListData()
        {
            try
            {
                // Reads the whole holiday calendar in ascending order. Unlike the other queries it
                // is not limited by management number or funding name, so the same list comes back
                // whichever management number is active.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    Holiday ");
                sb.Append("FROM ");
                sb.Append("    M_HolidayCalendar ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("ORDER BY ");
                sb.Append("Holiday ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーションIDの最大値を取得
        /// <summary>
        /// リース返済シミュレーションIDの最大値を取得
        /// </summary>
        public void getLeaseSimulationMaxID()
        {
            try
            {
                // Takes the largest simulation ID for the management number across all funding
                // names, so IDs are compared per management number rather than per funding name.
                // MAX returns one row even when nothing matches, and its value is then NULL, which
                // a caller must handle before treating it as a number.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MAX(LeaseSimulationID) AS LeaseSimulationID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulation ");
                sb.Append("WHERE 1 = 1 ");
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
        #endregion

        #region リース返済シミュレーション登録
        /// <summary>
        /// リース返済シミュレーション登録
        /// </summary>
        public void InsertLeaseSimulation()
        {
            try
            {
                // Writes one simulation header from leaseRepaymentSimulation_Data. The column list
                // and the VALUES list are built in the same order and must stay aligned, so adding
                // a column means adding a value at the same position.
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO T_LeaseSimulation (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    LeaseSimulationNumber, ");
                sb.Append("    LeaseName, ");
                sb.Append("    LeaseCompanyID, ");
                sb.Append("    ServiceLifeY, ");
                sb.Append("    ServiceLifeM, ");
                sb.Append("    LeaseRate, ");
                sb.Append("    LeasePropertyAmount, ");
                sb.Append("    LeaseStartY, ");
                sb.Append("    LeaseStartM, ");
                sb.Append("    LeaseDesignationClassification, ");
                sb.Append("    YearDesignationYear, ");
                sb.Append("    YearDesignationMonth, ");
                sb.Append("    EndYMDesignationYear, ");
                sb.Append("    EndYMDesignationMonth, ");
                sb.Append("    LeasePaymentsNumber, ");
                sb.Append("    LeasePaymentsClassification, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    TransferDateClassification, ");
                sb.Append("    LeaseAmountAll, ");
                sb.Append("    LeaseAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // ManagementNumber and FundingNameID come from shared static state rather than
                // from the data object, so the header is stored under whichever funding name is
                // active.
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                // The ID is taken from the data object, not from the LeaseSimulationID property
                // the read methods use. Numeric fields like this one are appended in their
                // ToString form without quotes.
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseSimulationID + ", ");
                // Text fields, including year and month parts such as ServiceLifeY and
                // LeaseStartM, are written as escaped, quoted literals.
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseSimulationNumber) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseName) + "', ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseCompanyID + ", ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.ServiceLifeY) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.ServiceLifeM) + "', ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseRate + ", ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeasePropertyAmount + ", ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseStartY) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseStartM) + "', ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseDesignationClassification + ", ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.YearDesignationYear) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.YearDesignationMonth) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.EndYMDesignationYear) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.EndYMDesignationMonth) + "', ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeasePaymentsNumber) + "', ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeasePaymentsClassification + ", ");
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeasePaymentsDate) + "', ");
                sb.Append("    " + leaseRepaymentSimulation_Data.TransferDateClassification + ", ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseAmountAll + ", ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseAmount + ", ");
                // The creator and updater audit columns receive the same PC name, program label
                // and user name, so a new row shows identical creation and update details.
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now is formatted with the current culture's default pattern and passed
                // as a quoted literal. Each audit timestamp comes from a separate call, so the two
                // values can differ slightly.
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                // The result of ExecuteNonQuery is not used, so the caller learns of a failure
                // only through the exception passed up by the rethrow.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーション更新
        /// <summary>
        /// リース返済シミュレーション更新
        /// </summary>
        public int UpdateLeaseSimulation()
        {
            try
            {
                // Overwrites every input and result column of one header and refreshes only the
                // Upd audit columns, leaving the Make columns as first written.
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_LeaseSimulation SET ");
                sb.Append("    LeaseSimulationNumber = '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseSimulationNumber) + "', ");
                sb.Append("    LeaseName = '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseName) + "', ");
                sb.Append("    LeaseCompanyID = " + leaseRepaymentSimulation_Data.LeaseCompanyID + ", ");
                sb.Append("    ServiceLifeY = '" + EscapeSql(leaseRepaymentSimulation_Data.ServiceLifeY) + "', ");
                sb.Append("    ServiceLifeM = '" + EscapeSql(leaseRepaymentSimulation_Data.ServiceLifeM) + "', ");
                sb.Append("    LeaseRate = " + leaseRepaymentSimulation_Data.LeaseRate + ", ");
                sb.Append("    LeasePropertyAmount = " + leaseRepaymentSimulation_Data.LeasePropertyAmount + ", ");
                sb.Append("    LeaseStartY = '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseStartY) + "', ");
                sb.Append("    LeaseStartM = '" + EscapeSql(leaseRepaymentSimulation_Data.LeaseStartM) + "', ");
                sb.Append("    LeaseDesignationClassification = " + leaseRepaymentSimulation_Data.LeaseDesignationClassification + ", ");
                sb.Append("    YearDesignationYear = '" + EscapeSql(leaseRepaymentSimulation_Data.YearDesignationYear) + "', ");
                sb.Append("    YearDesignationMonth = '" + EscapeSql(leaseRepaymentSimulation_Data.YearDesignationMonth) + "', ");
                sb.Append("    EndYMDesignationYear = '" + EscapeSql(leaseRepaymentSimulation_Data.EndYMDesignationYear) + "', ");
                sb.Append("    EndYMDesignationMonth = '" + EscapeSql(leaseRepaymentSimulation_Data.EndYMDesignationMonth) + "', ");
                sb.Append("    LeasePaymentsNumber = '" + EscapeSql(leaseRepaymentSimulation_Data.LeasePaymentsNumber) + "', ");
                sb.Append("    LeasePaymentsClassification = " + leaseRepaymentSimulation_Data.LeasePaymentsClassification + ", ");
                sb.Append("    LeasePaymentsDate = '" + EscapeSql(leaseRepaymentSimulation_Data.LeasePaymentsDate) + "', ");
                sb.Append("    TransferDateClassification = " + leaseRepaymentSimulation_Data.TransferDateClassification + ", ");
                sb.Append("    LeaseAmountAll = " + leaseRepaymentSimulation_Data.LeaseAmountAll + ", ");
                sb.Append("    LeaseAmount = " + leaseRepaymentSimulation_Data.LeaseAmount + ", ");
                sb.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'LeaseRepaymentSimulation', ");
                sb.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                // The row is chosen by management number and simulation ID only; FundingNameID is
                // not part of the condition.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND LeaseSimulationID = " + leaseRepaymentSimulation_Data.LeaseSimulationID);

                DbCls.sqlStr = sb.ToString();

                // Returns the count from ExecuteNonQuery, which the caller can test for 0 to learn
                // that no header with this ID exists.
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーション削除
        /// <summary>
        /// リース返済シミュレーション削除
        /// </summary>
        public void DeleteLeaseSimulation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Removes only the header row. Installment rows and schedule rows are removed
                // separately by DeleteLeaseSimulationList and DeleteSalesPaymentManagement.
                sb.Append("DELETE FROM T_LeaseSimulation ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND LeaseSimulationID = " + leaseRepaymentSimulation_Data.LeaseSimulationID);

                DbCls.sqlStr = sb.ToString();
                // Nothing is returned, and deleting an ID with no matching row completes without
                // error.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーションリスト登録
        /// <summary>
        /// リース返済シミュレーションリスト登録
        /// </summary>
        public void InsertLeaseSimulationList()
        {
            try
            {
                // Writes one installment row per call. To store a full schedule, a caller sets
                // NumberOfTimes, LeasePaymentsDate and LeaseAmount on
                // leaseRepaymentSimulation_Data and calls this once per payment; for example, a
                // 60-payment schedule needs 60 calls, each with its own NumberOfTimes.
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO T_LeaseSimulationList (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    NumberOfTimes, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    LeaseAmount, ");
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
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseSimulationID + ", ");
                sb.Append("    " + leaseRepaymentSimulation_Data.NumberOfTimes + ", ");
                // LeasePaymentsDate is stored as an escaped, quoted literal, while NumberOfTimes
                // and LeaseAmount go in as bare numbers.
                sb.Append("    '" + EscapeSql(leaseRepaymentSimulation_Data.LeasePaymentsDate) + "', ");
                sb.Append("    " + leaseRepaymentSimulation_Data.LeaseAmount + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region リース返済シミュレーションリスト削除
        /// <summary>
        /// リース返済シミュレーションリスト削除
        /// </summary>
        public void DeleteLeaseSimulationList()
        {
            try
            {
                // Removes every installment row of the simulation under the active management
                // number, whatever its funding name.
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_LeaseSimulationList ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND LeaseSimulationID = " + leaseRepaymentSimulation_Data.LeaseSimulationID);

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金繰り表件数取得
        /// <summary>
        /// 資金繰り表件数取得
        /// </summary>
        public void getFundingCnt()
        {
            try
            {
                // Counts funding-sheet rows for the active management number, the active funding
                // name and the AccountingPeriod property. CNT is 0 when that period has no rows
                // yet.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("COUNT(FundingNameID) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString());
                // AccountingPeriod must be assigned before the call; as an int property it is 0 on
                // a new instance.
                sb.Append("  AND AccountingPeriod = " + AccountingPeriod.ToString());

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 入出金予定管理削除
        /// <summary>
        /// 入出金予定管理削除
        /// </summary>
        public void DeleteSalesPaymentManagement()
        {
            try
            {
                // Removes every schedule row that carries the simulation ID in
                // salesPaymentManagement_Data, for any subject and any funding name under the
                // management number. This object, not leaseRepaymentSimulation_Data, supplies the
                // ID.
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND LeaseSimulationID = " + salesPaymentManagement_Data.LeaseSimulationID.ToString());

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 入出金予定管理IDで最大データを検索
        /// <summary>
        /// 入出金予定管理IDで最大データを検索
        /// </summary>
        public void getSalesPaymentManagementMaxID()
        {
            try
            {
                // Takes the largest schedule ID for the management number over all funding names;
                // the value is NULL when no schedule row exists.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MAX(SalesPaymentManagementID) AS SalesPaymentManagementID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 入出金予定管理登録
        /// <summary>
        /// 入出金予定管理登録
        /// </summary>
        public void InsertSalesPaymentManagement()
        {
            try
            {
                // Writes one schedule row from salesPaymentManagement_Data. Its LeaseSimulationID
                // column links the row back to a simulation, and the count, delete and
                // minimum-month queries select on that column.
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO T_SalesPaymentManagement (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount, ");
                sb.Append("    LeaseSimulationID, ");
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
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + ", ");
                sb.Append("    '" + EscapeSql(salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                // PeriodTerm is cast to int and stored as a number, the same way InsertFunding and
                // UpdateFunding write and compare it.
                sb.Append("    " + ((int)salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + salesPaymentManagement_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + EscapeSql(salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    '" + EscapeSql(salesPaymentManagement_Data.Contents) + "', ");
                // Amount is the figure UpdateFunding later sums per month and period term for rows
                // whose SubjectID is 20.
                sb.Append("    " + salesPaymentManagement_Data.Amount.ToString() + ", ");
                sb.Append("    " + salesPaymentManagement_Data.LeaseSimulationID.ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金繰りIDで最大データを検索
        /// <summary>
        /// 資金繰りIDで最大データを検索
        /// </summary>
        public void getFundingMaxID()
        {
            try
            {
                // Unlike the other max-ID queries, this one is limited to the active funding name
                // as well as the management number. Its value is NULL when the funding name has no
                // rows.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MAX(FundingID) AS FundingID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金繰り表登録
        /// <summary>
        /// 資金繰り表登録
        /// </summary>
        public void InsertFunding()
        {
            try
            {
                // Creates one funding-sheet row for the accounting period, month and period term
                // held in fundingSheet_Data.
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO T_Funding (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    CarryNextAmount, ");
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
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + fundingSheet_Data.FundingID.ToString() + ", ");
                sb.Append("    " + fundingSheet_Data.AccountingPeriod.ToString() + ", ");
                sb.Append("    '" + EscapeSql(fundingSheet_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + ((int)fundingSheet_Data.PeriodTerm).ToString() + ", ");
                // Both carry amounts start at 0. LeaseRepayment is not written here; UpdateFunding
                // fills it in.
                sb.Append("    0, ");
                sb.Append("    0, ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'LeaseRepaymentSimulation', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金繰り表リース返済更新
        /// <summary>
        /// 資金繰り表リース返済更新
        /// </summary>
        public void UpdateFunding()
        {
            try
            {
                // Recomputes LeaseRepayment on the funding-sheet rows of the active management
                // number and funding name from the schedule table. It uses the UPDATE ... FROM
                // form, with T_Funding2 as a second reference to the same table.
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_Funding SET ");
                sb.Append("    LeaseRepayment = SUM_SalesPaymentManagement.SUM_Amount, ");
                sb.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'LeaseRepaymentSimulation', ");
                sb.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("FROM ");
                sb.Append("    T_Funding AS T_Funding2 ");
                // Because the join is LEFT, a funding row with no matching schedule group still
                // takes part, and its LeaseRepayment is set to NULL; this clears a total whose
                // schedule rows have since been deleted.
                sb.Append("LEFT JOIN ");
                // The derived table sums Amount per management number, funding name, month, period
                // term and subject, then keeps only the SubjectID 20 groups in the active scope.
                // For example, two SubjectID 20 rows in the same month and period term with
                // amounts 30000 and 20000 form one group with SUM_Amount 50000.
                sb.Append("    (SELECT ");
                sb.Append("        ManagementNumber, ");
                sb.Append("        FundingNameID, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        SUM(Amount) AS SUM_Amount ");
                sb.Append("     FROM ");
                sb.Append("        T_SalesPaymentManagement ");
                sb.Append("     GROUP BY ");
                sb.Append("        ManagementNumber, ");
                sb.Append("        FundingNameID, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        SubjectID ");
                sb.Append("     HAVING 1 = 1 ");
                sb.Append("        AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("        AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // SubjectID 20 is the same subject filter that getSalesPaymentManagementCount and
                // getSalesPaymentMinDepositWithdrawalYM use, so all three work on the same kind of
                // schedule row.
                sb.Append("        AND SubjectID = 20 ");
                sb.Append("    ) AS SUM_SalesPaymentManagement ");
                sb.Append("ON ");
                sb.Append("    T_Funding2.ManagementNumber = SUM_SalesPaymentManagement.ManagementNumber ");
                sb.Append("AND T_Funding2.FundingNameID = SUM_SalesPaymentManagement.FundingNameID ");
                sb.Append("AND T_Funding2.DepositWithdrawalYM = SUM_SalesPaymentManagement.DepositWithdrawalYM ");
                sb.Append("AND T_Funding2.PeriodTerm = SUM_SalesPaymentManagement.PeriodTerm ");
                // The WHERE clause ties each updated T_Funding row to its T_Funding2 row by the
                // four key columns; this is how each summed value reaches the matching target row.
                sb.Append("WHERE T_Funding.ManagementNumber = T_Funding2.ManagementNumber AND T_Funding.FundingNameID = T_Funding2.FundingNameID AND T_Funding.DepositWithdrawalYM = T_Funding2.DepositWithdrawalYM AND T_Funding.PeriodTerm = T_Funding2.PeriodTerm ");
                sb.Append("AND T_Funding2.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("AND T_Funding2.FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                // The count returned here decides whether the second statement runs.
                var rowsAffected = DbCls.ExecuteNonQuery();

                // When the first statement reports no rows, a second update sets LeaseRepayment to
                // NULL, filtered on the month and period term in fundingSheet_Data. That object
                // must therefore be assigned before this method is called.
                if (rowsAffected == 0)
                {
                    sb = new StringBuilder();
                    sb.Append("UPDATE T_Funding SET ");
                    sb.Append("    LeaseRepayment = NULL, ");
                    sb.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                    sb.Append("    UpdPgName = 'LeaseRepaymentSimulation', ");
                    sb.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                    sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    sb.Append("FROM ");
                    sb.Append("    T_Funding AS T_Funding2 ");
                    sb.Append("WHERE 1 = 1 ");
                    sb.Append("AND T_Funding2.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                    sb.Append("AND T_Funding2.FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sb.Append("AND T_Funding2.DepositWithdrawalYM = '" + EscapeSql(fundingSheet_Data.DepositWithdrawalYM) + "'");
                    sb.Append("AND T_Funding2.PeriodTerm = " + ((int)fundingSheet_Data.PeriodTerm).ToString() + " ");

                    DbCls.sqlStr = sb.ToString();
                    DbCls.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 入出金予定で入出金年月の最小値を取得
        /// <summary>
        /// 入出金予定で入出金年月の最小値を取得
        /// </summary>
        public void getSalesPaymentMinDepositWithdrawalYM()
        {
            try
            {
                // Finds the earliest month among the SubjectID 20 schedule rows of the simulation
                // in LeaseSimulationID. The single DepositWithdrawalYM_MIN value is NULL when the
                // simulation has no such rows.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MIN(DepositWithdrawalYM) AS DepositWithdrawalYM_MIN ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("AND SubjectID = 20 ");
                sb.Append("AND LeaseSimulationID = " + LeaseSimulationID + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                // Read the value from dataSet before any other select in this class replaces it.
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金繰り表で入出金年月の最小値を取得
        /// <summary>
        /// 資金繰り表で入出金年月の最小値を取得
        /// </summary>
        public void getFundingDepositWithdrawalYM()
        {
            try
            {
                // Finds the earliest month on the funding sheet of the active management number
                // and funding name, across all accounting periods. The value is NULL when the
                // sheet has no rows.
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MIN(DepositWithdrawalYM) AS DepositWithdrawalYM_MIN ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
