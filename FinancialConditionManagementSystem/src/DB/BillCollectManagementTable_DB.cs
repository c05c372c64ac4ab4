/*
 * Builds SQL text for bill receipt rows (T_BillCollect), bill payment rows (T_BillPayment), lookup
 * lists of counterparties and financial institutions, and the bill total on T_Funding, and runs
 * that text through the static DbCls helper. Callers set the public properties first:
 * billCollect_Search_Data and contents_Data drive the search, billCollect_Data drives the receipt
 * insert, update and delete and the funding total, and billPayment_Data drives the payment insert,
 * update and delete. Each method puts its text into DbCls.sqlStr before calling ExecuteSelect or
 * ExecuteNonQuery, and the select methods then copy DbCls.dataSet into dataSet. Each method uses
 * StaticDataCommon.ManagementNumber in its statement, and many also use
 * StaticDataCommon.FundingNameID.
 */
using Milestone.Utility;
using System;
using System.Data;
using System.Text;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 手形入出金管理テーブル　データベースアクセス定義クラス
    /// </summary>
    internal class BillCollectManagementTable_DB
    {
        #region プロパティ
        // DataSet
        public DataSet dataSet { get; set; }
        // 各対象となる項目データクラス
        public Contents_Data contents_Data { get; set; }
        // 各対象となる手形入出金情報クラス
        public BillCollect_Data billCollect_Data { get; set; }
        // 各対象となる手形入出金情報検索クラス
        public BillCollect_Search_Data billCollect_Search_Data { get; set; }
        // 各対象となる手形支払情報クラス
        public BillPayment_Data billPayment_Data { get; set; }
        #endregion

        #region 支払先/受取先選択
        /// <summary>
        /// 支払先/受取先選択
        /// </summary>
        /// <param name="collectFlg">false:不可、true:可能</param>
        public void getCollectPaymentCompany(bool collectFlg)
        {
            // Returns its result through dataSet rather than a return value. When collectFlg is
            // true it lists companies with CollectFlg set, and when false it lists those with
            // PaymentFlg set. The try/catch only rethrows with a bare throw, so any exception from
            // DbCls reaches the caller with its original stack trace.
            try
            {
                // SQL文
                StringBuilder sqlStr = new StringBuilder();

                // Select句
                sqlStr.Append("SELECT ");
                // The first SELECT adds a blank entry with ID -1. It reads M_CollectPaymentCompany
                // with no WHERE, so it yields one such row per table row, and UNION (not UNION
                // ALL) collapses them to one. If the table has no rows at all, the blank entry is
                // missing too.
                sqlStr.Append("    -1 AS CollectPaymentCompanyID, ");
                // The empty name sorts ahead of non-empty names under the ORDER BY on
                // CollectPaymentName, so the blank entry normally comes first.
                sqlStr.Append("    '' AS CollectPaymentName ");

                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    M_CollectPaymentCompany ");

                // ユニオン
                sqlStr.Append("UNION ");

                // Select句
                sqlStr.Append("SELECT ");
                sqlStr.Append("    CollectPaymentCompanyID, ");
                sqlStr.Append("    (CollectPaymentCompanyName + '　' + CollectPaymentCompanyBranchName) AS CollectPaymentName ");

                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    M_CollectPaymentCompany ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                // The number is appended with no trailing space, and the next fragment's leading
                // spaces keep the SQL words apart, so keep those spaces when editing. DeleteFlg is
                // compared with the string 'false', as the other flag columns are throughout this
                // class.
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND DeleteFlg = 'false' ");
                // Exactly one of the two flag filters applies. A company with both flags set shows
                // in both lists, and one with neither flag set appears in neither.
                if (collectFlg)
                {
                    sqlStr.Append("  AND CollectFlg = 'true' ");
                }
                else
                {
                    sqlStr.Append("  AND PaymentFlg = 'true' ");
                }

                // OrderBy句
                sqlStr.Append("ORDER BY ");
                // ORDER BY applies to the whole UNION result, including the blank row, not only to
                // the second SELECT.
                sqlStr.Append("    CollectPaymentName ");

                // SQLセット＆データセット
                DbCls.sqlStr = sqlStr.ToString();
                // sqlStr must be set before ExecuteSelect, and dataSet is copied right after,
                // because DbCls is shared static state that any later query through it may change.
                DbCls.ExecuteSelect();
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 金融機関取得
        /// <summary>
        /// 金融機関取得
        /// </summary>
        public void getFinancialInstitution()
        {
            // Same shape as getCollectPaymentCompany, for M_FinancialInstitution and with no flag
            // filter. It returns a single -1 / empty-name row followed by the non-deleted
            // institutions of the current management number, sorted by the joined name, and places
            // the result in dataSet.
            try
            {
                // SQL文
                StringBuilder sqlStr = new StringBuilder();

                // Select句
                sqlStr.Append("SELECT ");
                // Blank entry. As in the company lookup, it appears once because UNION removes
                // duplicates, and not at all when M_FinancialInstitution is empty.
                sqlStr.Append("    -1 AS FinancialInstitutionID, ");
                sqlStr.Append("    '' AS FinancialName ");

                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    M_FinancialInstitution ");

                // ユニオン
                sqlStr.Append("UNION ");

                // Select句
                sqlStr.Append("SELECT ");
                sqlStr.Append("    FinancialInstitutionID, ");
                // Joined as institution name, full-width space, branch name. The ORDER BY uses the
                // alias from the first SELECT, which this expression lines up with by position.
                sqlStr.Append("    (FinancialInstitutionName + '　' + FinancialInstitutionBranchName) AS FinancialName ");

                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    M_FinancialInstitution ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                // Only institutions of the current management number that are not deleted are
                // listed; the blank row lies outside this filter.
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND DeleteFlg = 'false' ");

                // OrderBy句
                sqlStr.Append("ORDER BY ");
                sqlStr.Append("    FinancialName ");

                // SQLセット＆データセット
                DbCls.sqlStr = sqlStr.ToString();
                DbCls.ExecuteSelect();
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region 手形入出金情報取得
        /// <summary>
        /// 手形入出金情報取得
        /// </summary>
        public void getBillCollect()
        {
            // Searches T_BillCollect for the current management number and funding name, limited
            // to SubjectID 2. When billCollect_Search_Data.BillCollectID is null or empty, each
            // other search field adds an optional filter and rows come back ordered by
            // DepositWithdrawalYMD. Otherwise only that ID is matched and no ORDER BY is added.
            // billCollect_Search_Data must be set, and so must contents_Data in the first mode,
            // since both are dereferenced without checks.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();

                // Select句
                sqlStr.Append("SELECT ");
                // The column list leaves out ManagementNumber, FundingApplicableAmount and the
                // Make/Upd audit columns, so callers reading dataSet do not get those.
                sqlStr.Append("    FundingNameID, ");
                sqlStr.Append("    BillCollectID, ");
                sqlStr.Append("    DepositWithdrawalYM, ");
                sqlStr.Append("    PeriodTerm, ");
                sqlStr.Append("    SubjectID, ");
                sqlStr.Append("    DepositWithdrawalYMD, ");
                sqlStr.Append("    BillNumber, ");
                sqlStr.Append("    SettlementDate, ");
                sqlStr.Append("    PaymentDate, ");
                sqlStr.Append("    IssueDate, ");
                sqlStr.Append("    CashierID, ");
                sqlStr.Append("    BillMaterials, ");
                sqlStr.Append("    Amount, ");
                sqlStr.Append("    DiscountFlg, ");
                sqlStr.Append("    DiscountDate, ");
                sqlStr.Append("    DiscountAmount, ");
                sqlStr.Append("    DiscountFinancialInstitutionID, ");
                sqlStr.Append("    TransferFlg, ");
                sqlStr.Append("    TransferDate, ");
                sqlStr.Append("    TransferID ");
                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    T_BillCollect ");
                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // Every row returned has SubjectID 2 in both search modes. This fragment ends
                // without a space, and each later fragment starts with one.
                sqlStr.Append("  AND SubjectID = 2");

                // A null or empty BillCollectID selects the filter search. Any other value, even
                // whitespace, selects the single-ID lookup in the else branch.
                if (string.IsNullOrEmpty(this.billCollect_Search_Data.BillCollectID))
                {
                    // For this dataID all four date bounds are appended whether or not they are
                    // empty, unlike the optional filters below. A non-discounted bill matches on
                    // its PaymentDate and a discounted one on its DiscountDate, so with
                    // DiscountFlg true a PaymentDate inside the payment range does not by itself
                    // make the row match.
                    if (this.contents_Data.dataID == DataID.CollectionOfPayment)
                    {
                        // 手形・入金日、書替機関期日
                        sqlStr.Append(" AND (( PaymentDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.PaymentDateFrom) + "' ");
                        sqlStr.Append(" AND PaymentDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.PaymentDateTo) + "' ");
                        // Parentheses pair each date range with its flag value. The outer pair
                        // keeps the OR from escaping the earlier AND conditions on
                        // ManagementNumber, FundingNameID and SubjectID.
                        sqlStr.Append(" AND DiscountFlg = 'false') ");
                        sqlStr.Append(" OR ( DiscountDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.DiscountDateFrom) + "' ");
                        sqlStr.Append(" AND DiscountDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.DiscountDateTo) + "' ");
                        sqlStr.Append(" AND DiscountFlg = 'true')) ");
                    }
                    // Here each bound is optional and independent, and the PaymentDate and
                    // DiscountDate filters are combined with AND rather than chosen by discount
                    // flag. Setting only DiscountDateFrom excludes rows whose DiscountDate is
                    // below it, and under SQL comparison rules also rows whose DiscountDate is
                    // NULL. When dataID is neither value, no payment or discount date filter is
                    // added.
                    if (this.contents_Data.dataID == DataID.ExpectedToReceive)
                    {
                        // 手形・入金日
                        if (!string.IsNullOrEmpty(this.billCollect_Search_Data.PaymentDateFrom))
                        {
                            sqlStr.Append(" AND PaymentDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.PaymentDateFrom) + "' ");
                        }
                        if (!string.IsNullOrEmpty(this.billCollect_Search_Data.PaymentDateTo))
                        {
                            sqlStr.Append(" AND PaymentDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.PaymentDateTo) + "' ");
                        }
                        // 書替機関期日
                        if (!string.IsNullOrEmpty(this.billCollect_Search_Data.DiscountDateFrom))
                        {
                            sqlStr.Append(" AND DiscountDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.DiscountDateFrom) + "' ");
                        }
                        if (!string.IsNullOrEmpty(this.billCollect_Search_Data.DiscountDateTo))
                        {
                            sqlStr.Append(" AND DiscountDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.DiscountDateTo) + "' ");
                        }
                    }
                    // 手形番号
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.BillNumber))
                    {
                        // Substring match: the value is wrapped in % on both sides, so for example
                        // "12" matches bill numbers "0123" and "512".
                        sqlStr.Append(" AND BillNumber Like '%" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.BillNumber) + "%' ");
                    }
                    // 決済日
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.SettlementDateFrom))
                    {
                        // The remaining pairs follow one pattern. Each From adds an inclusive >=
                        // bound and each To an inclusive <= bound, and either can be given alone
                        // for an open-ended range.
                        sqlStr.Append(" AND SettlementDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.SettlementDateFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.SettlementDateTo))
                    {
                        sqlStr.Append(" AND SettlementDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.SettlementDateTo) + "' ");
                    }
                    // 振出日
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.IssueDateFrom))
                    {
                        sqlStr.Append(" AND IssueDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.IssueDateFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.IssueDateTo))
                    {
                        sqlStr.Append(" AND IssueDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.IssueDateTo) + "' ");
                    }
                    // 引渡日
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.TransferDateFrom))
                    {
                        sqlStr.Append(" AND TransferDate >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.TransferDateFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.TransferDateTo))
                    {
                        sqlStr.Append(" AND TransferDate <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.TransferDateTo) + "' ");
                    }
                    // 金額
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.AmountFrom))
                    {
                        sqlStr.Append(" AND Amount >= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.AmountFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(this.billCollect_Search_Data.AmountTo))
                    {
                        sqlStr.Append(" AND Amount <= '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.AmountTo) + "' ");
                    }
                    // OrderBy句
                    sqlStr.Append(" ORDER BY ");
                    // Sorting applies only in this search mode; the single-ID lookup in the else
                    // branch returns rows in whatever order the database gives.
                    sqlStr.Append("    DepositWithdrawalYMD ");
                }
                else
                {
                    // 手形入金IDが明示されている場合は検索条件に使用
                    sqlStr.Append(" AND BillCollectID = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Search_Data.BillCollectID) + "' ");
                }
                // SQLセット＆データセット
                DbCls.sqlStr = sqlStr.ToString();
                DbCls.ExecuteSelect();
                // dataSet is overwritten on each call, so an earlier result held only in this
                // property is no longer reachable through it.
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形入出金情報一番大きいID取得
        /// <summary>
        /// 手形入出金情報一番大きいID取得
        /// </summary>
        public void getBillCollectMaxID()
        {
            // Returns, through dataSet, one row with column BillCollectID_MAX: the largest
            // BillCollectID under the current management number across all funding names. With no
            // matching rows, an aggregate without GROUP BY still returns one row, whose value is
            // NULL, so callers reading it must handle DBNull.
            try
            {
                // SQL文
                StringBuilder sqlStr = new StringBuilder();

                // Select句
                sqlStr.Append("SELECT ");
                // There is no FundingNameID filter here, while insert, update and delete also key
                // rows by FundingNameID, so the maximum covers every funding name of the
                // management number.
                sqlStr.Append("    MAX(BillCollectID) AS BillCollectID_MAX ");

                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    T_BillCollect ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());

                // SQLセット＆データセット
                DbCls.sqlStr = sqlStr.ToString();
                DbCls.ExecuteSelect();
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形入出金情報登録
        /// <summary>
        /// 手形入出金情報登録
        /// </summary>
        public void InsertBillCollect()
        {
            // Writes one T_BillCollect row from billCollect_Data, stamping ManagementNumber and
            // FundingNameID from StaticDataCommon; BillCollectID is taken from billCollect_Data,
            // not generated here. The VALUES list is built in the same order as the column list.
            // Adding, removing or moving a column means editing both lists at matching positions,
            // including inside the flag branches, each of which emits a fixed number of values.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // INSERT文
                sqlStr.Append("INSERT INTO T_BillCollect (");
                sqlStr.Append("    ManagementNumber, ");
                sqlStr.Append("    FundingNameID, ");
                sqlStr.Append("    BillCollectID, ");
                sqlStr.Append("    DepositWithdrawalYM, ");
                sqlStr.Append("    PeriodTerm, ");
                sqlStr.Append("    SubjectID, ");
                sqlStr.Append("    DepositWithdrawalYMD, ");
                sqlStr.Append("    BillNumber, ");
                sqlStr.Append("    SettlementDate, ");
                sqlStr.Append("    PaymentDate, ");
                sqlStr.Append("    IssueDate, ");
                sqlStr.Append("    CashierID, ");
                sqlStr.Append("    BillMaterials, ");
                sqlStr.Append("    Amount, ");
                sqlStr.Append("    DiscountFlg, ");
                sqlStr.Append("    DiscountDate, ");
                sqlStr.Append("    DiscountAmount, ");
                sqlStr.Append("    DiscountFinancialInstitutionID, ");
                sqlStr.Append("    TransferFlg, ");
                sqlStr.Append("    TransferDate, ");
                sqlStr.Append("    TransferID, ");
                sqlStr.Append("    FundingApplicableAmount, ");
                sqlStr.Append("    MakePcName, ");
                sqlStr.Append("    MakePgName, ");
                sqlStr.Append("    MakePerson, ");
                sqlStr.Append("    MakeDateTime, ");
                sqlStr.Append("    UpdPcName, ");
                sqlStr.Append("    UpdPgName, ");
                sqlStr.Append("    UpdPerson, ");
                sqlStr.Append("    UpdDateTime ");
                sqlStr.Append(") VALUES (");
                // Numeric values are appended unquoted via ToString, while string values go
                // through ConvertSingleQuoteString and are wrapped in quotes.
                sqlStr.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sqlStr.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sqlStr.Append("    " + this.billCollect_Data.BillCollectID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DepositWithdrawalYM) + "', ");
                // PeriodTerm is cast to int before ToString, so the column receives a number.
                sqlStr.Append("    " + ((int)this.billCollect_Data.PeriodTerm).ToString() + ", ");
                sqlStr.Append("    " + this.billCollect_Data.SubjectID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DepositWithdrawalYMD) + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.BillNumber) + "', ");
                // An empty or null SettlementDate is stored as NULL, while PaymentDate and
                // IssueDate below are always written as quoted text, even when empty.
                if (!string.IsNullOrEmpty(this.billCollect_Data.SettlementDate))
                {
                    sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.SettlementDate) + "', ");
                }
                else
                {
                    sqlStr.Append("    NULL, ");
                }
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.PaymentDate) + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.IssueDate) + "', ");
                sqlStr.Append("    " + this.billCollect_Data.CashierID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.BillMaterials) + "', ");
                sqlStr.Append("    " + this.billCollect_Data.Amount.ToString() + ", ");

                // DiscountFlg 
                if (this.billCollect_Data.DiscountFlg)
                {
                    sqlStr.Append("    'true', ");
                    sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DiscountDate) + "', ");
                    sqlStr.Append("    " + this.billCollect_Data.DiscountAmount.ToString() + ", ");
                    sqlStr.Append("    " + this.billCollect_Data.DiscountFinancialInstitutionID.ToString() + ", ");
                }
                else
                {
                    sqlStr.Append("    'false', ");
                    sqlStr.Append("    NULL, ");
                    sqlStr.Append("    NULL, ");
                    sqlStr.Append("    NULL, ");
                }
                // TransferFlg 
                if (this.billCollect_Data.TransferFlg)
                {
                    sqlStr.Append("    'true', ");
                    sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.TransferDate) + "', ");
                    sqlStr.Append("    " + this.billCollect_Data.TransferID.ToString() + ", ");
                }
                else
                {
                    sqlStr.Append("    'false', ");
                    sqlStr.Append("    NULL, ");
                    sqlStr.Append("    NULL, ");
                }
                // FundingApplicableAmount
                if (this.billCollect_Data.DiscountFlg)
                {
                    sqlStr.Append("    " + this.billCollect_Data.DiscountAmount.ToString() + ", ");
                }
                else
                {
                    sqlStr.Append("    " + this.billCollect_Data.Amount.ToString() + ", ");
                }
                // The creation and update audit columns get the same PC name, program label and
                // user. DateTime.Now is read separately for each and formatted with the current
                // culture's default format, so the two timestamps can differ slightly.
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    'BillCollectManagementTable', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    'BillCollectManagementTable', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sqlStr.Append(")");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                // The value ExecuteNonQuery returns is discarded here, and database errors reach
                // the caller through the rethrow.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形入出金情報更新
        /// <summary>
        /// 手形入出金情報更新
        /// </summary>
        /// <returns></returns>
        public int UpdateBillCollect()
        {
            // Overwrites every business column of the T_BillCollect row keyed by ManagementNumber,
            // FundingNameID and BillCollectID, so billCollect_Data must carry the full record, not
            // only the changed fields. The key columns and the Make* audit columns keep their
            // values, and the int from ExecuteNonQuery is returned to the caller.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // UPDATE文
                sqlStr.Append("UPDATE T_BillCollect SET ");
                sqlStr.Append("    DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DepositWithdrawalYM) + "', ");
                sqlStr.Append("    PeriodTerm = " + ((int)this.billCollect_Data.PeriodTerm).ToString() + ", ");
                sqlStr.Append("    SubjectID = " + this.billCollect_Data.SubjectID.ToString() + ", ");
                sqlStr.Append("    DepositWithdrawalYMD = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DepositWithdrawalYMD) + "', ");
                sqlStr.Append("    BillNumber = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.BillNumber) + "', ");
                // Same NULL rules as InsertBillCollect: an empty SettlementDate becomes NULL, and
                // turning DiscountFlg or TransferFlg off clears the related date, amount and ID
                // columns.
                if (!string.IsNullOrEmpty(this.billCollect_Data.SettlementDate))
                {
                    sqlStr.Append("    SettlementDate = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.SettlementDate) + "', ");
                }
                else
                {
                    sqlStr.Append("    SettlementDate = NULL, ");
                }
                sqlStr.Append("    PaymentDate = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.PaymentDate) + "', ");
                sqlStr.Append("    IssueDate = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.IssueDate) + "', ");
                sqlStr.Append("    CashierID = " + this.billCollect_Data.CashierID.ToString() + ", ");
                sqlStr.Append("    BillMaterials = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.BillMaterials) + "', ");
                sqlStr.Append("    Amount = " + this.billCollect_Data.Amount.ToString() + ", ");

                // DiscountFlg 
                if (this.billCollect_Data.DiscountFlg)
                {
                    sqlStr.Append("    DiscountFlg = 'true', ");
                    sqlStr.Append("    DiscountDate = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DiscountDate) + "', ");
                    sqlStr.Append("    DiscountAmount = " + this.billCollect_Data.DiscountAmount.ToString() + ", ");
                    sqlStr.Append("    DiscountFinancialInstitutionID = " + this.billCollect_Data.DiscountFinancialInstitutionID.ToString() + ", ");
                }
                else
                {
                    sqlStr.Append("    DiscountFlg = 'false', ");
                    sqlStr.Append("    DiscountDate = NULL, ");
                    sqlStr.Append("    DiscountAmount = NULL, ");
                    sqlStr.Append("    DiscountFinancialInstitutionID = NULL, ");
                }
                // TransferFlg 
                if (this.billCollect_Data.TransferFlg)
                {
                    sqlStr.Append("    TransferFlg = 'true', ");
                    sqlStr.Append("    TransferDate = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.TransferDate) + "', ");
                    sqlStr.Append("    TransferID = " + this.billCollect_Data.TransferID.ToString() + ", ");
                }
                else
                {
                    sqlStr.Append("    TransferFlg  = 'false', ");
                    sqlStr.Append("    TransferDate = NULL, ");
                    sqlStr.Append("    TransferID = NULL, ");
                }
                // FundingApplicableAmount
                if (this.billCollect_Data.DiscountFlg)
                {
                    sqlStr.Append("    FundingApplicableAmount = " + this.billCollect_Data.DiscountAmount.ToString() + ", ");
                }
                else
                {
                    sqlStr.Append("    FundingApplicableAmount = " + this.billCollect_Data.Amount.ToString() + ", ");
                }
                // Only the Upd* audit columns change here. The last fragment of the SET list is
                // the one entry without a trailing comma.
                sqlStr.Append("    UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    UpdPgName = 'BillCollectManagementTable', ");
                sqlStr.Append("    UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The key matches what InsertBillCollect stamps, so an update reaches only rows
                // created under the management number and funding name currently held in
                // StaticDataCommon.
                sqlStr.Append("  AND BillCollectID = " + this.billCollect_Data.BillCollectID.ToString() + " ");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形入出金情報削除
        /// <summary>
        /// 手形入出金情報削除
        /// </summary>
        public void DeleteBillCollect()
        {
            // Removes the T_BillCollect row with this key; only BillCollectID is read from
            // billCollect_Data. T_BillPayment rows are not touched here; DeleteBillPayment removes
            // those by TransferBillCollectID when it is called.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // DELETE文
                sqlStr.Append("DELETE FROM T_BillCollect ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sqlStr.Append("  AND BillCollectID = " + this.billCollect_Data.BillCollectID.ToString() + " ");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                // The value ExecuteNonQuery returns is discarded here, unlike UpdateBillCollect,
                // which passes it back.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形支払情報一番大きいID取得
        /// <summary>
        /// 手形支払情報一番大きいID取得
        /// </summary>
        public void getBillPaymentMaxID()
        {
            // Like getBillCollectMaxID but over T_BillPayment. It places in dataSet one row with
            // column BillPaymentID_MAX, which is NULL when the management number has no payment
            // rows.
            try
            {
                // SQL文
                StringBuilder sqlStr = new StringBuilder();

                // Select句
                sqlStr.Append("SELECT ");
                sqlStr.Append("    MAX(BillPaymentID) AS BillPaymentID_MAX ");

                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    T_BillPayment ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());

                // SQLセット＆データセット
                DbCls.sqlStr = sqlStr.ToString();
                DbCls.ExecuteSelect();
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形支払情報登録
        /// <summary>
        /// 手形支払情報登録
        /// </summary>
        public void InsertBillPayment()
        {
            // Writes one T_BillPayment row from billPayment_Data, with management number and
            // funding name from StaticDataCommon. TransferBillCollectID is the value
            // UpdateBillPayment and DeleteBillPayment later match on. The column and value lists
            // must stay aligned position by position.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // INSERT文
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
                sqlStr.Append("    TransferBillCollectID, ");
                sqlStr.Append("    TransferFlg, ");
                sqlStr.Append("    TransferDate, ");
                sqlStr.Append("    TransferID, ");
                sqlStr.Append("    MakePcName, ");
                sqlStr.Append("    MakePgName, ");
                sqlStr.Append("    MakePerson, ");
                sqlStr.Append("    MakeDateTime, ");
                sqlStr.Append("    UpdPcName, ");
                sqlStr.Append("    UpdPgName, ");
                sqlStr.Append("    UpdPerson, ");
                sqlStr.Append("    UpdDateTime ");
                sqlStr.Append(") VALUES (");
                sqlStr.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sqlStr.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sqlStr.Append("    " + this.billPayment_Data.BillPaymentID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.DepositWithdrawalYM) + "', ");
                sqlStr.Append("    " + ((int)this.billPayment_Data.PeriodTerm).ToString() + ", ");
                sqlStr.Append("    " + this.billPayment_Data.SubjectID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.DepositWithdrawalYMD) + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.BillNumber) + "', ");
                // An empty SettlementDate becomes NULL, while PaymentDate and IssueDate are always
                // written as quoted text.
                if (!string.IsNullOrEmpty(this.billPayment_Data.SettlementDate))
                {
                    sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.SettlementDate) + "', ");
                }
                else
                {
                    sqlStr.Append("    NULL, ");
                }
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.PaymentDate) + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.IssueDate) + "', ");
                sqlStr.Append("    " + this.billPayment_Data.ReceiverID.ToString() + ", ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.BillMaterials) + "', ");
                sqlStr.Append("    " + this.billPayment_Data.Amount.ToString() + ", ");
                sqlStr.Append("    " + this.billPayment_Data.TransferBillCollectID.ToString() + ", ");
                // TransferFlg is always 'true' here, and TransferDate and TransferID are always
                // written from billPayment_Data, unlike the receipt insert, where they depend on
                // the flag.
                sqlStr.Append("    'true', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.TransferDate) + "', ");
                sqlStr.Append("    " + this.billPayment_Data.TransferID.ToString() + ", ");
                // Audit columns are filled as in InsertBillCollect, with the same program label,
                // and DateTime.Now is read separately for the creation and update timestamps.
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    'BillCollectManagementTable', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    'BillCollectManagementTable', ");
                sqlStr.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sqlStr.Append(")");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形支払情報更新
        /// <summary>
        /// 手形支払情報更新
        /// </summary>
        /// <returns></returns>
        public int UpdateBillPayment()
        {
            // Rewrites the payment rows matched by ManagementNumber and TransferBillCollectID, not
            // by BillPaymentID or FundingNameID, so every T_BillPayment row of the management
            // number with that TransferBillCollectID receives the same values. TransferFlg, the
            // key columns and the Make* columns keep their values. Returns the int from
            // ExecuteNonQuery.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // UPDATE文
                sqlStr.Append("UPDATE T_BillPayment SET ");
                sqlStr.Append("    DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.DepositWithdrawalYM) + "', ");
                sqlStr.Append("    PeriodTerm = " + ((int)this.billPayment_Data.PeriodTerm).ToString() + ", ");
                sqlStr.Append("    SubjectID = " + this.billPayment_Data.SubjectID.ToString() + ", ");
                sqlStr.Append("    DepositWithdrawalYMD = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.DepositWithdrawalYMD) + "', ");
                sqlStr.Append("    BillNumber = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.BillNumber) + "', ");
                // An empty SettlementDate sets the column to NULL, as in the insert.
                if (!string.IsNullOrEmpty(this.billPayment_Data.SettlementDate))
                {
                    sqlStr.Append("    SettlementDate = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.SettlementDate) + "', ");
                }
                else
                {
                    sqlStr.Append("    SettlementDate = NULL, ");
                }
                sqlStr.Append("    PaymentDate = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.PaymentDate) + "', ");
                sqlStr.Append("    IssueDate = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.IssueDate) + "', ");
                sqlStr.Append("    ReceiverID = " + this.billPayment_Data.ReceiverID.ToString() + ", ");
                sqlStr.Append("    BillMaterials = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.BillMaterials) + "', ");
                sqlStr.Append("    Amount = " + this.billPayment_Data.Amount.ToString() + ", ");
                // TransferDate and TransferID are always set from billPayment_Data, never cleared
                // to NULL.
                sqlStr.Append("    TransferDate = '" + stringUtil.ConvertSingleQuoteString(this.billPayment_Data.TransferDate) + "', ");
                sqlStr.Append("    TransferID = " + this.billPayment_Data.TransferID.ToString() + ", ");
                sqlStr.Append("    UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    UpdPgName = 'BillCollectManagementTable', ");
                sqlStr.Append("    UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                // TransferBillCollectID selects the rows here and is not itself changed by the SET
                // list.
                sqlStr.Append("  AND TransferBillCollectID = " + this.billPayment_Data.TransferBillCollectID.ToString() + " ");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                // Callers get the int from ExecuteNonQuery; the method itself does not act on it.
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 手形支払情報削除
        /// <summary>
        /// 手形支払情報削除
        /// </summary>
        public void DeleteBillPayment()
        {
            // Deletes using the same ManagementNumber and TransferBillCollectID match as
            // UpdateBillPayment, so it removes every such row at once. Only TransferBillCollectID
            // is read from billPayment_Data.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // DELETE文
                sqlStr.Append("DELETE FROM T_BillPayment ");

                // Where句
                sqlStr.Append("WHERE 1 = 1 ");
                sqlStr.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sqlStr.Append("  AND TransferBillCollectID = " + this.billPayment_Data.TransferBillCollectID.ToString() + " ");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 収益計上表 手形支払情報(金額)を更新
        /// <summary>
        /// 収益計上表 手形支払情報(金額)を更新
        /// </summary>
        public void UpdateFundingPayment()
        {
            // Recomputes T_Funding.BillPickingUp for one funding name, month and term: the sum of
            // T_BillPayment.Amount for the current management number and funding name, at
            // billCollect_Data's DepositWithdrawalYM and PeriodTerm. Because those two values come
            // from billCollect_Data, not billPayment_Data, billCollect_Data must be set before
            // calling. The total reflects T_BillPayment as it stands when this runs, and when the
            // join updates nothing a second statement sets BillPickingUp to NULL.
            try
            {
                // 文字列
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sqlStr = new StringBuilder();
                // UPDATE文
                sqlStr.Append("UPDATE T_Funding SET ");
                // This UPDATE ... FROM ... INNER JOIN form updates only the T_Funding rows joined
                // to the subquery row, and each one gets that row's SUM_Amount.
                sqlStr.Append("    T_Funding.BillPickingUp = SUM_BillPayment.SUM_Amount, ");

                sqlStr.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sqlStr.Append("    T_Funding.UpdPgName = 'BillCollectManagementTable', ");
                sqlStr.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sqlStr.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                // From句
                sqlStr.Append("FROM ");
                sqlStr.Append("    T_Funding ");

                sqlStr.Append("INNER JOIN ");
                sqlStr.Append("    (SELECT ");
                sqlStr.Append("        FundingNameID, ");
                sqlStr.Append("        PeriodTerm, ");
                sqlStr.Append("        DepositWithdrawalYM, ");
                // The subquery groups by funding name, month and term, and HAVING then keeps only
                // the current funding name and billCollect_Data's month and term, so it yields at
                // most one row. For example, payments of 30000 and 20000 in that month and term
                // give SUM_Amount 50000.
                sqlStr.Append("        SUM(Amount) AS SUM_Amount ");
                sqlStr.Append("     FROM ");
                sqlStr.Append("        T_BillPayment ");
                sqlStr.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sqlStr.Append("     GROUP BY ");
                sqlStr.Append("        FundingNameID, ");
                sqlStr.Append("        DepositWithdrawalYM, ");
                sqlStr.Append("        PeriodTerm ");
                sqlStr.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // This fragment ends right after the closing quote with no space, and the next
                // fragment's leading spaces keep AND separate. The same holds for the
                // DepositWithdrawalYM line in the fallback update.
                sqlStr.Append("        AND DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DepositWithdrawalYM) + "'");
                sqlStr.Append("        AND PeriodTerm = " + ((int)this.billCollect_Data.PeriodTerm).ToString() + " ");
                sqlStr.Append("    ) AS SUM_BillPayment ");
                sqlStr.Append("ON ");
                sqlStr.Append("    T_Funding.FundingNameID = SUM_BillPayment.FundingNameID ");
                sqlStr.Append("AND T_Funding.DepositWithdrawalYM = SUM_BillPayment.DepositWithdrawalYM ");
                sqlStr.Append("AND T_Funding.PeriodTerm = SUM_BillPayment.PeriodTerm ");
                // The management number condition is part of the join, so funding rows of other
                // management numbers with the same funding name, month and term are not updated.
                sqlStr.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                // SQLセット＆実行
                DbCls.sqlStr = sqlStr.ToString();
                // The code treats zero from ExecuteNonQuery as no T_Funding row updated. That
                // happens when no payment rows remain for that month and term, or when no matching
                // T_Funding row exists.
                int updateNumber = DbCls.ExecuteNonQuery();

                // On zero, the same funding row is cleared, so deleting the last payment for a
                // month and term leaves BillPickingUp NULL rather than keeping the old total. If
                // no T_Funding row exists either, this second update also changes nothing.
                if (updateNumber == 0)
                {
                    // SQL文
                    sqlStr = new StringBuilder();

                    // UPDATE文
                    sqlStr.Append("UPDATE T_Funding SET ");
                    // NULL, not 0, marks that no bill payments exist for that month and term.
                    sqlStr.Append("    T_Funding.BillPickingUp = NULL, ");
                    sqlStr.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    sqlStr.Append("    T_Funding.UpdPgName = 'BillCollectManagementTable', ");
                    sqlStr.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    sqlStr.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    // From句
                    sqlStr.Append("FROM ");
                    sqlStr.Append("    T_Funding ");
                    // Where句
                    sqlStr.Append("WHERE ");
                    sqlStr.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sqlStr.Append("AND DepositWithdrawalYM = '" + stringUtil.ConvertSingleQuoteString(this.billCollect_Data.DepositWithdrawalYM) + "'");
                    sqlStr.Append("AND PeriodTerm = " + ((int)this.billCollect_Data.PeriodTerm).ToString() + " ");
                    sqlStr.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                    // SQLセット＆実行
                    DbCls.sqlStr = sqlStr.ToString();
                    // The fallback's result is not checked, and errors from either statement reach
                    // the caller through the rethrow.
                    DbCls.ExecuteNonQuery();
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
