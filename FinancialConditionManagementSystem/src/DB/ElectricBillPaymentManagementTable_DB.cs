/*
 * Builds SQL text for electric bill payment rows in T_BillPayment, for the collection agent list
 * in M_CollectPaymentCompany and for the bill total kept in T_Funding, and runs it through the
 * shared static Milestone.DB.DbCls. Every method reads its inputs from the public properties and
 * from StaticDataCommon. The caller therefore sets electricBillPayment_Search_Data before
 * getBillPayment, and electricBillPayment_Data before the insert, update, delete and funding
 * methods. The two read methods leave their result in dataSet, replacing whatever an earlier call
 * stored there. After a write to T_BillPayment, UpdateFunding recomputes the T_Funding bill total
 * for the month and term held in electricBillPayment_Data.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Data;
using System;
using System.Data;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// Holds no state beyond its properties and builds a fresh StringBuilder per call. Every
    /// statement is limited to StaticDataCommon.ManagementNumber. All but the agent list and the
    /// lookup by ID are also limited to StaticDataCommon.FundingNameID, so those static values must
    /// be set before any call.
    /// </summary>
    internal class ElectricBillPaymentManagementTable_DB
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ElectricBillPaymentManagementTable_DB()
        {
        }
        #endregion

        #region パブリック変数
        /// <summary>
        /// データセットを取得、設定するプロパティー
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 共通設定データを取得、設定するプロパティー
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 電気料支払管理の電気料支払データを取得、設定するプロパティー
        /// </summary>
        public ElectricBillPayment_Data electricBillPayment_Data { get; set; }

        /// <summary>
        /// 電気料支払管理の電気料支払検索データを取得、設定するプロパティー
        /// </summary>
        public ElectricBillPayment_Search_Data electricBillPayment_Search_Data { get; set; }
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// 収納代行会社番号を取得
        /// </summary>
        public void getCollectPaymentCompany()
        {
            // Returns nothing; the rows land in dataSet with columns CollectPaymentCompanyID and
            // CollectPaymentName, shaped for a pick list whose first entry is blank.
            try
            {
                // Create SQL Statement
                StringBuilder sqlStr = new StringBuilder();

                sqlStr.Append("SELECT ");
                // The constant row gives a blank choice with ID -1. It is produced once per row of
                // M_CollectPaymentCompany, unfiltered, and UNION collapses those copies to one, so
                // it appears only when that table holds at least one row.
                sqlStr.Append("    -1 AS CollectPaymentCompanyID, ");
                sqlStr.Append("    '' AS CollectPaymentName ");
                sqlStr.Append("FROM ");
                sqlStr.Append("    M_CollectPaymentCompany ");
                sqlStr.Append("UNION ");
                sqlStr.Append("SELECT ");
                sqlStr.Append("    CollectPaymentCompanyID, ");
                sqlStr.Append("    (CollectPaymentCompanyName + '　' + CollectPaymentCompanyBranchName) AS CollectPaymentName ");
                sqlStr.Append("FROM ");
                sqlStr.Append("    M_CollectPaymentCompany ");
                sqlStr.Append("WHERE 1 = 1 ");
                // ManagementNumber is concatenated as a number without quotes; the blank row above
                // ignores this filter.
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                // Only rows not flagged deleted and flagged for payment are offered; the flags are
                // compared as the text literals 'false' and 'true'.
                sqlStr.Append("  AND DeleteFlg = 'false' ");
                sqlStr.Append("  AND PaymentFlg = 'true' ");
                sqlStr.Append("ORDER BY ");
                // ORDER BY applies to the whole UNION, so the blank entry's empty name sorts ahead
                // of the named companies.
                sqlStr.Append("    CollectPaymentName ");

                // DbCls is static and shared: sqlStr must be assigned right before ExecuteSelect,
                // and dataSet must be read before any other call replaces it.
                Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                Milestone.DB.DbCls.ExecuteSelect();

                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact; no
                // cleanup or logging happens here.
                throw;
            }
        }

        /// <summary>
        /// 電気料支払 取得
        /// </summary>
        public void getBillPayment()
        {
            // Runs in one of two modes chosen by
            // electricBillPayment_Search_Data.ElectricBillPaymentID. When that ID is null or
            // empty, it lists the current funding name's rows that match the optional filters;
            // otherwise it fetches rows by BillPaymentID. Either result is left in dataSet.
            try
            {
                // Each text value below passes through ConvertSingleQuoteString before it is
                // placed between single quotes.
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // Create SQL Statement
                StringBuilder sqlStr = new StringBuilder();

                // The column list is the same set InsertBillPayment writes, minus ManagementNumber
                // and the audit columns.
                sqlStr.Append("SELECT ");
                sqlStr.Append("    T_BillPayment.FundingNameID, ");
                sqlStr.Append("    T_BillPayment.BillPaymentID, ");
                sqlStr.Append("    T_BillPayment.DepositWithdrawalYM, ");
                sqlStr.Append("    T_BillPayment.PeriodTerm, ");
                sqlStr.Append("    T_BillPayment.SubjectID, ");
                sqlStr.Append("    T_BillPayment.DepositWithdrawalYMD, ");
                sqlStr.Append("    T_BillPayment.BillNumber, ");
                sqlStr.Append("    T_BillPayment.SettlementDate, ");
                sqlStr.Append("    T_BillPayment.PaymentDate, ");
                sqlStr.Append("    T_BillPayment.IssueDate, ");
                sqlStr.Append("    T_BillPayment.ReceiverID, ");
                sqlStr.Append("    T_BillPayment.BillMaterials, ");
                sqlStr.Append("    T_BillPayment.Amount, ");
                sqlStr.Append("    T_BillPayment.TransferFlg, ");
                sqlStr.Append("    T_BillPayment.TransferDate, ");
                sqlStr.Append("    T_BillPayment.TransferID, ");
                sqlStr.Append("    T_BillPayment.SplitFlg, ");
                sqlStr.Append("    T_BillPayment.SplitManagementNumber ");
                sqlStr.Append("FROM ");
                sqlStr.Append("    T_BillPayment ");
                sqlStr.Append("WHERE 1 = 1 ");
                // ManagementNumber and SubjectID fixed at 25 restrict both modes, so rows written
                // by InsertBillPayment with another SubjectID never appear here.
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND SubjectID = " + 25.ToString());
                // A null electricBillPayment_Search_Data throws NullReferenceException here, so
                // the search data must be assigned first.
                if (string.IsNullOrEmpty(this.electricBillPayment_Search_Data.ElectricBillPaymentID))
                {
                    // List mode only: the lookup by ID in the else branch does not filter on
                    // FundingNameID, while UpdateBillPayment and DeleteBillPayment do.
                    sqlStr.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.BillNumber))
                    {
                        // Bill number is a contains match: a search text of 12 becomes Like '%12%'
                        // and matches 'A123' as well as '12'.
                        sqlStr.Append(" AND BillNumber Like '%" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.BillNumber) + "%' ");
                    }
                    // Each From/To pair is an inclusive bound, and either side may be left empty
                    // for an open range; with only SettlementDateFrom set, every row on or after
                    // that date is kept. The values go in as quoted text, so their format must be
                    // one the database accepts for these columns.
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.SettlementDateFrom))
                    {
                        sqlStr.Append(" AND SettlementDate >= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.SettlementDateFrom) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.SettlementDateTo))
                    {
                        sqlStr.Append(" AND SettlementDate <= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.SettlementDateTo) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.IssueDateFrom))
                    {
                        sqlStr.Append(" AND IssueDate >= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.IssueDateFrom) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.IssueDateTo))
                    {
                        sqlStr.Append(" AND IssueDate <= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.IssueDateTo) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.PaymentDateFrom))
                    {
                        sqlStr.Append(" AND PaymentDate >= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.PaymentDateFrom) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.PaymentDateTo))
                    {
                        sqlStr.Append(" AND PaymentDate <= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.PaymentDateTo) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.TransferDateFrom))
                    {
                        sqlStr.Append(" AND TransferDate >= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.TransferDateFrom) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.TransferDateTo))
                    {
                        sqlStr.Append(" AND TransferDate <= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.TransferDateTo) + "' ");
                    }
                    // Amount bounds are written inside quotes like the dates, so the text must
                    // convert to the column's type for the comparison.
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.AmountFrom))
                    {
                        sqlStr.Append(" AND Amount >= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.AmountFrom) + "' ");
                    }
                    if (!String.IsNullOrEmpty(this.electricBillPayment_Search_Data.AmountTo))
                    {
                        sqlStr.Append(" AND Amount <= '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.AmountTo) + "' ");
                    }
                    // Only list mode is ordered, by DepositWithdrawalYMD; the lookup by ID adds no
                    // ORDER BY.
                    sqlStr.Append("ORDER BY ");
                    sqlStr.Append("    DepositWithdrawalYMD ");
                }
                else
                {
                    // Lookup mode: only ManagementNumber, SubjectID and BillPaymentID constrain
                    // the result, so every other search field is ignored.
                    sqlStr.Append(" AND BillPaymentID = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Search_Data.ElectricBillPaymentID) + "' ");
                }

                Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                Milestone.DB.DbCls.ExecuteSelect();

                // dataSet is replaced by DbCls's current data set after each search.
                dataSet = Milestone.DB.DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 電気料支払を挿入
        /// </summary>
        public void InsertBillPayment()
        {
            try
            {
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // Create SQL Statement
                StringBuilder sqlStr = new StringBuilder();

                // Writes one new payment row. The caller supplies ElectricBillPaymentID, since
                // nothing here generates it. UpdateFunding is not called from here, so the
                // T_Funding total changes only when the caller runs it next.
                sqlStr.Append("INSERT INTO T_BillPayment (");
                sqlStr.Append("    ManagementNumber, ");
                sqlStr.Append("    FundingNameID, ");
                sqlStr.Append("    BillPaymentID, ");
                sqlStr.Append("    DepositWithdrawalYM, ");
                sqlStr.Append("    PeriodTerm, ");
                sqlStr.Append("    SubjectID, ");
                sqlStr.Append("    DepositWithdrawalYMD, ");
                sqlStr.Append("    BillNumber, ");
                sqlStr.Append("    SettlementDate, ");
                sqlStr.Append("    PaymentDate, ");
                sqlStr.Append("    IssueDate, ");
                sqlStr.Append("    ReceiverID, ");
                sqlStr.Append("    BillMaterials, ");
                sqlStr.Append("    Amount, ");
                sqlStr.Append("    TransferFlg, ");
                sqlStr.Append("    TransferDate, ");
                sqlStr.Append("    TransferID, ");
                sqlStr.Append("    SplitFlg, ");
                sqlStr.Append("    SplitManagementNumber, ");
                sqlStr.Append("    MakePcName, ");
                sqlStr.Append("    MakePgName, ");
                sqlStr.Append("    MakePerson, ");
                sqlStr.Append("    MakeDateTime, ");
                sqlStr.Append("    UpdPcName, ");
                sqlStr.Append("    UpdPgName, ");
                sqlStr.Append("    UpdPerson, ");
                sqlStr.Append("    UpdDateTime ");
                sqlStr.Append(") VALUES (");
                // ManagementNumber and FundingNameID come from StaticDataCommon, not from
                // electricBillPayment_Data, so a row always lands under the currently selected
                // funding name.
                sqlStr.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sqlStr.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                // Numeric fields such as the ID, SubjectID, ReceiverID and Amount go in unquoted
                // via ToString, so their text form is exactly what the SQL contains.
                sqlStr.Append("    " + this.electricBillPayment_Data.ElectricBillPaymentID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.DepositWithdrawalYM) + "', ");
                // PeriodTerm is cast to int and stored as its numeric value, the same form
                // UpdateFunding matches on.
                sqlStr.Append("    " + ((int)this.electricBillPayment_Data.PeriodTerm).ToString() + ", ");
                sqlStr.Append("    " + this.electricBillPayment_Data.SubjectID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.DepositWithdrawalYMD) + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.BillNumber) + "', ");
                // An empty or null SettlementDate is stored as NULL; PaymentDate and IssueDate
                // below have no such branch and are always quoted.
                if (!string.IsNullOrEmpty(this.electricBillPayment_Data.SettlementDate))
                {
                    sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.SettlementDate) + "', ");
                }
                else
                {
                    sqlStr.Append("    NULL, ");
                }
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.PaymentDate) + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.IssueDate) + "', ");
                sqlStr.Append("    " + this.electricBillPayment_Data.ReceiverID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.BillMaterials) + "', ");
                sqlStr.Append("    " + this.electricBillPayment_Data.Amount.ToString() + ", ");
                // A new payment starts untransferred: TransferFlg 'false', TransferDate and
                // TransferID NULL.
                sqlStr.Append("    'false', ");
                sqlStr.Append("    NULL, ");
                sqlStr.Append("    NULL, ");
                // It starts unsplit too: SplitFlg 'false' and SplitManagementNumber NULL.
                // UpdateBillPayment never touches these five columns.
                sqlStr.Append("    'false', ");
                sqlStr.Append("    NULL, ");
                // The creation and update audit columns get the same PC name, program name and
                // user; the program name is a fixed literal.
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    'ElectricBillPaymentManagementTable', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() uses the current culture's format. MakeDateTime and
                // UpdDateTime come from two separate calls, so they can differ slightly.
                sqlStr.Append("    '" + DateTime.Now.ToString() + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    'ElectricBillPaymentManagementTable', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    '" + DateTime.Now.ToString() + "' ");
                sqlStr.Append(")");

                Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                // The result of ExecuteNonQuery is discarded here, unlike in UpdateBillPayment.
                Milestone.DB.DbCls.ExecuteNonQuery();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 電気料支払を更新
        /// </summary>
        public int UpdateBillPayment()
        {
            // Returns the result of ExecuteNonQuery for the statement so the caller can inspect
            // it; the funding total is not recomputed here.
            try
            {
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // Create SQL Statement
                StringBuilder sqlStr = new StringBuilder();

                // Rewrites the editable fields only. ManagementNumber, FundingNameID,
                // BillPaymentID, SubjectID, the transfer and split columns and the creation audit
                // columns keep their stored values.
                sqlStr.Append("UPDATE T_BillPayment SET ");
                sqlStr.Append("    DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.DepositWithdrawalYM) + "', ");
                sqlStr.Append("    PeriodTerm = " + ((int)this.electricBillPayment_Data.PeriodTerm).ToString() + ", ");
                sqlStr.Append("    DepositWithdrawalYMD = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.DepositWithdrawalYMD) + "', ");
                sqlStr.Append("    BillNumber = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.BillNumber) + "', ");
                // Same rule as the insert: an empty SettlementDate clears the stored date to NULL.
                if (!string.IsNullOrEmpty(this.electricBillPayment_Data.SettlementDate))
                {
                    sqlStr.Append("    SettlementDate = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.SettlementDate) + "', ");
                }
                else
                {
                    sqlStr.Append("    SettlementDate = NULL, ");
                }
                sqlStr.Append("    PaymentDate = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.PaymentDate) + "', ");
                sqlStr.Append("    IssueDate = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.IssueDate) + "', ");
                sqlStr.Append("    ReceiverID = " + this.electricBillPayment_Data.ReceiverID.ToString() + ", ");
                sqlStr.Append("    BillMaterials = '" + stringUtil.ConvertSingleQuoteString(this.electricBillPayment_Data.BillMaterials) + "', ");
                sqlStr.Append("    Amount = " + this.electricBillPayment_Data.Amount.ToString() + ", ");
                // Only the update audit columns are refreshed, with the current PC, user and local
                // time.
                sqlStr.Append("    UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    UpdPgName = 'ElectricBillPaymentManagementTable', ");
                sqlStr.Append("    UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                // WHERE 1 = 1 lets each condition start with AND. The row is identified by
                // ManagementNumber, FundingNameID and BillPaymentID together, so a row with that
                // ID under another funding name is left as is.
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sqlStr.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sqlStr.Append(" AND BillPaymentID = " + this.electricBillPayment_Data.ElectricBillPaymentID.ToString() + " ");

                Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                // The result of ExecuteNonQuery is passed back unchanged; UpdateFunding compares
                // that same kind of result with zero to decide whether anything was updated.
                return Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 電気料支払を削除
        /// </summary>
        public void DeleteBillPayment()
        {
            try
            {
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // Create SQL Statement
                StringBuilder sqlStr = new StringBuilder();

                // Removes the payment with the same three-part key as UpdateBillPayment.
                // Afterwards, UpdateFunding called with the deleted row's month and term brings
                // the T_Funding total back in line.
                sqlStr.Append("DELETE FROM T_BillPayment ");
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sqlStr.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sqlStr.Append(" AND BillPaymentID = " + this.electricBillPayment_Data.ElectricBillPaymentID.ToString() + " ");

                Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                // Its result is discarded, so the caller cannot tell from this method whether a
                // row was removed.
                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金を更新
        /// </summary>
        public void UpdateFunding()
        {
            try
            {
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // Create SQL Statement
                StringBuilder sqlStr = new StringBuilder();


                // Stores in T_Funding.BillPickingUp the sum of Amount over the T_BillPayment rows
                // sharing the current ManagementNumber and FundingNameID and the
                // DepositWithdrawalYM and PeriodTerm of electricBillPayment_Data. Only that one
                // month and term is recomputed, so when a payment's month changes, the old month's
                // total needs a separate call with the old values.
                sqlStr.Append("UPDATE T_Funding SET ");
                sqlStr.Append("    T_Funding.BillPickingUp = SUM_BillPayment.SUM_Amount, ");
                sqlStr.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    T_Funding.UpdPgName = 'ElectricBillPaymentManagementTable', ");
                sqlStr.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    T_Funding.UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sqlStr.Append("FROM ");
                sqlStr.Append("    T_Funding ");
                sqlStr.Append("INNER JOIN ");
                // The subquery groups by funding name, month and term, and HAVING keeps only the
                // group being recomputed. It does not filter on SubjectID, so every payment row in
                // the group counts; rows of 3000 and 4500 for the month give a SUM_Amount of 7500.
                sqlStr.Append("    (SELECT ");
                sqlStr.Append("        FundingNameID, ");
                sqlStr.Append("        PeriodTerm, ");
                sqlStr.Append("        DepositWithdrawalYM, ");
                sqlStr.Append("        SUM(Amount) AS SUM_Amount ");
                sqlStr.Append("     FROM ");
                sqlStr.Append("        T_BillPayment ");
                sqlStr.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sqlStr.Append("     GROUP BY ");
                sqlStr.Append("        FundingNameID, ");
                sqlStr.Append("        DepositWithdrawalYM, ");
                sqlStr.Append("        PeriodTerm ");
                sqlStr.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sqlStr.Append("        AND DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(electricBillPayment_Data.DepositWithdrawalYM) + "'");
                sqlStr.Append("        AND PeriodTerm = " + ((int)(electricBillPayment_Data).PeriodTerm).ToString() + " ");
                sqlStr.Append("    ) AS SUM_BillPayment ");
                // The join matches on funding name, month, term and ManagementNumber, so the
                // update touches only the T_Funding row for that period; if no such row exists,
                // none is created.
                sqlStr.Append("ON ");
                sqlStr.Append("    T_Funding.FundingNameID = SUM_BillPayment.FundingNameID ");
                sqlStr.Append("AND T_Funding.DepositWithdrawalYM = SUM_BillPayment.DepositWithdrawalYM ");
                sqlStr.Append("AND T_Funding.PeriodTerm = SUM_BillPayment.PeriodTerm ");
                sqlStr.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                // Zero means the join matched nothing: either no payments remain in the group, so
                // the subquery is empty, or T_Funding has no row for the period.
                int iRows = Milestone.DB.DbCls.ExecuteNonQuery();
                if (iRows == 0)
                {
                    sqlStr = new StringBuilder();
                    sqlStr.Append("UPDATE T_Funding SET ");
                    // With no payments left, as after the month's last payment is deleted, the
                    // total is cleared to NULL rather than set to zero.
                    sqlStr.Append("    T_Funding.BillPickingUp = NULL, ");
                    sqlStr.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    sqlStr.Append("    T_Funding.UpdPgName = 'ElectricBillPaymentManagementTable', ");
                    sqlStr.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    sqlStr.Append("    T_Funding.UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                    sqlStr.Append("FROM ");
                    sqlStr.Append("    T_Funding ");
                    // Same period key as the join above; if T_Funding has no matching row, this
                    // second update also changes nothing and no row is inserted.
                    sqlStr.Append("WHERE ");
                    sqlStr.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sqlStr.Append("AND DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(electricBillPayment_Data.DepositWithdrawalYM) + "'");
                    sqlStr.Append("AND PeriodTerm = " + ((int)(electricBillPayment_Data).PeriodTerm).ToString() + " ");
                    sqlStr.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                    Milestone.DB.DbCls.sqlStr = sqlStr.ToString();

                    // This result is not checked, and UpdateFunding returns nothing either way.
                    Milestone.DB.DbCls.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
