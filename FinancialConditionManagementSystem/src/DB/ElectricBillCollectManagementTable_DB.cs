/*
 * Builds SQL text for electric-bill collection rows in T_BillCollect, their linked payment rows in
 * T_BillPayment, the company and financial-institution pick lists, and the monthly totals in
 * T_Funding, then runs it through DbCls. Callers fill the public data properties and the
 * StaticDataCommon values before calling a method. Each method reads them, assigns the finished
 * statement to DbCls.sqlStr and calls ExecuteSelect or ExecuteNonQuery. Selects hand their result
 * back through the dataSet property. The T_Funding recalculations read the stored rows, so they
 * only reflect an insert, update or delete that has already run.
 */
using System;
using System.Data;
using System.Text;
using Milestone.DB;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using SubjectIDEnum = FinancialConditionManagementSystemCommon.Business.SubjectID;
using PlanPerformanceClassificationEnum = FinancialConditionManagementSystemCommon.Business.PlanPerformanceClassification;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// Opens no connection of its own; all input and output goes through the public properties.
    /// contents_Data.dataID picks the date filtering mode in getBillCollect.
    /// electricBillCollect_Search_Data drives the two search-ID methods. electricBillCollect_Data
    /// supplies the key and values for the T_BillCollect writes and child lookups, plus the month
    /// and term for every T_Funding update. billPayment_Data feeds the T_BillPayment insert, update
    /// and delete. dataSet receives DbCls.dataSet after each select and replaces the previous
    /// result. A property that a method reads must be set before the call, because none is checked
    /// for null here.
    /// </summary>
    class ElectricBillCollectManagementTable_DB
    {
        #region Propertie

        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 仕出し情報データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 請求データ
        /// </summary>
        public ElectricBillCollect_Data electricBillCollect_Data { get; set; }

        /// <summary>
        /// 請求データ(検索情報)
        /// </summary>
        public ElectricBillCollect_Search_Data electricBillCollect_Search_Data { get; set; }

        /// <summary>
        /// 支払データ
        /// </summary>
        public BillPayment_Data billPayment_Data { get; set; }

        #endregion Propertie

        #region  M_CollectPaymentCompany(請求先支払先情報)

        /// <summary>
        /// 取得(請求先支払先情報)
        /// 
        /// ・引数 1：収金・支金フラグ(true:収金 false:支金)
        /// ・戻値 0：なし
        /// </summary>
        public void getCollectPaymentCompany(bool collectFlg) {
            // Puts the company pick list into dataSet. It holds one blank row with ID -1 plus
            // every non-deleted company of the current ManagementNumber that is flagged as a
            // collection target (collectFlg true) or as a payment target (collectFlg false). Only
            // one of the two flag conditions is applied per call, so a company flagged for both
            // appears in both lists.
            try {

                // SQL文
                StringBuilder sb = new StringBuilder();
                // The first SELECT yields (-1, '') once for every row of M_CollectPaymentCompany.
                // UNION removes duplicates, so those collapse into a single blank row. If the
                // table holds no rows at all, the blank row is not produced either.
                sb.Append("SELECT ");
                sb.Append("    -1 AS CollectPaymentCompanyID, ");
                sb.Append("    '' AS CollectPaymentName ");
                sb.Append("FROM ");
                sb.Append("    M_CollectPaymentCompany ");
                sb.Append("UNION ");
                sb.Append("SELECT ");
                sb.Append("    CollectPaymentCompanyID, ");
                // The display name joins company name and branch name with a full-width space.
                // ORDER BY works on this combined text, so the list sorts by company name first
                // and then by branch. The blank row's empty name sorts ahead of the non-empty
                // names.
                sb.Append("    (CollectPaymentCompanyName + '　' + CollectPaymentCompanyBranchName) AS CollectPaymentName ");
                sb.Append("FROM ");
                sb.Append("    M_CollectPaymentCompany ");
                sb.Append("WHERE 1 = 1 ");
                // ManagementNumber comes from StaticDataCommon, so the same call returns a
                // different list for each management number held there. DeleteFlg = 'false' hides
                // rows that are marked deleted but still stored.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND DeleteFlg = 'false' ");
                // 収金先か支払先か判定
                if (collectFlg) {
                    // 収金先
                    sb.Append("  AND CollectFlg = 'true' ");
                }
                else {
                    // 支払先
                    sb.Append("  AND PaymentFlg = 'true' ");
                }
                // This ORDER BY applies to the whole UNION result, so it has to name the
                // select-list alias that both SELECTs share, not a table column.
                sb.Append("ORDER BY ");
                sb.Append("    CollectPaymentName ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 請求先支払先情報取得
                DbCls.ExecuteSelect();

                // データセットをセット
                dataSet = DbCls.dataSet;
            }
            catch {
                // catch { throw; } rethrows the original exception with its stack trace, so a
                // DbCls failure reaches the caller unchanged. Because the assignment comes after
                // ExecuteSelect, dataSet keeps whatever it held before the failed call.
                throw;
            }
        }

        #endregion M_CollectPaymentCompany(請求先支払先情報)

        #region M_FinancialInstitution(金融機関情報)

        /// <summary>
        /// 取得(金融機関情報)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void getFinancialInstitution() {
            // Same shape as the company list, for M_FinancialInstitution. A single (-1, '') row is
            // merged by UNION with every non-deleted institution of the current ManagementNumber.
            // Each institution is named "institution + full-width space + branch" and sorted by
            // that name. An empty table again gives no blank row.
            try {

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    -1 AS FinancialInstitutionID, ");
                sb.Append("    '' AS FinancialName ");
                sb.Append("FROM ");
                sb.Append("    M_FinancialInstitution ");
                sb.Append("UNION ");
                sb.Append("SELECT ");
                sb.Append("    FinancialInstitutionID, ");
                sb.Append("    (FinancialInstitutionName + '　' + FinancialInstitutionBranchName) AS FinancialName ");
                sb.Append("FROM ");
                sb.Append("    M_FinancialInstitution ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND DeleteFlg = 'false' ");
                sb.Append("ORDER BY ");
                sb.Append("    FinancialName ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ取得
                DbCls.ExecuteSelect();

                // データセットをセット
                dataSet = DbCls.dataSet;
            }
            catch {
                throw;
            }
        }

        #endregion M_FinancialInstitution(金融機関情報)

        #region  T_BillCollect(請求データ(変動項目))

        /// <summary>
        /// 取得(請求データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void getBillCollect() {
            // Loads electric-bill rows (SubjectID ElectricBill) of the current ManagementNumber
            // into dataSet, in one of two modes. When
            // electricBillCollect_Search_Data.ElectricBillCollectID is null or empty, it runs a
            // filtered list search ordered by DepositWithdrawalYMD. Otherwise it fetches the
            // single row with that BillCollectID and ignores every other search field. That
            // single-row path adds no ORDER BY.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                // Each returned row also carries Amount_Parent. This is the Amount of the row
                // whose BillCollectID equals this row's SplitBillCollectID, so a split part comes
                // back together with the total of the row it points to.
                sb.Append("SELECT ");
                sb.Append("    T_BillCollect_Child.FundingNameID, ");
                sb.Append("    T_BillCollect_Child.BillCollectID, ");
                sb.Append("    T_BillCollect_Child.DepositWithdrawalYM, ");
                sb.Append("    T_BillCollect_Child.PeriodTerm, ");
                sb.Append("    T_BillCollect_Child.SubjectID, ");
                sb.Append("    T_BillCollect_Child.DepositWithdrawalYMD, ");
                sb.Append("    T_BillCollect_Child.BillNumber, ");
                sb.Append("    T_BillCollect_Child.SettlementDate, ");
                sb.Append("    T_BillCollect_Child.PaymentDate, ");
                sb.Append("    T_BillCollect_Child.IssueDate, ");
                sb.Append("    T_BillCollect_Child.CashierID, ");
                sb.Append("    T_BillCollect_Child.BillMaterials, ");
                sb.Append("    T_BillCollect_Child.Amount, ");
                sb.Append("    T_BillCollect_Child.DiscountFlg, ");
                sb.Append("    T_BillCollect_Child.DiscountDate, ");
                sb.Append("    T_BillCollect_Child.DiscountAmount, ");
                sb.Append("    T_BillCollect_Child.DiscountFinancialInstitutionID, ");
                sb.Append("    T_BillCollect_Child.TransferFlg, ");
                sb.Append("    T_BillCollect_Child.TransferDate, ");
                sb.Append("    T_BillCollect_Child.TransferID, ");
                sb.Append("    T_BillCollect_Child.SplitFlg, ");
                sb.Append("    T_BillCollect_Child.SplitManagementNumber, ");
                sb.Append("    T_BillCollect_Child.SplitBillCollectID, ");
                sb.Append("    T_BillCollect_Child.SplitAmount, ");
                sb.Append("    T_BillCollect_Child.FundingApplicableAmount, ");
                sb.Append("    T_BillCollect_Parent.Amount AS Amount_Parent ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect AS T_BillCollect_Child ");
                // The LEFT JOIN keeps rows that have no parent. When SplitBillCollectID is NULL,
                // or points to no row with the same ManagementNumber and FundingNameID, the row is
                // still returned, with Amount_Parent NULL. An INNER JOIN here would drop every
                // unsplit record.
                sb.Append("LEFT JOIN ");
                sb.Append("    T_BillCollect AS T_BillCollect_Parent ");
                sb.Append("ON ");
                sb.Append("    T_BillCollect_Child.ManagementNumber = T_BillCollect_Parent.ManagementNumber ");
                sb.Append("AND T_BillCollect_Child.FundingNameID = T_BillCollect_Parent.FundingNameID ");
                sb.Append("AND T_BillCollect_Child.SplitBillCollectID = T_BillCollect_Parent.BillCollectID ");
                sb.Append("WHERE 1 = 1 ");
                // The filters test only the child's ManagementNumber and SubjectID. The joined
                // parent row may have any SubjectID, as long as it shares ManagementNumber and
                // FundingNameID with the child.
                sb.Append("  AND T_BillCollect_Child.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND T_BillCollect_Child.SubjectID = " + Convert.ToInt32(SubjectIDEnum.ElectricBill).ToString());
                // Chooses the mode. Null or empty text means list search. Any other text takes the
                // single-row branch, where long.Parse throws FormatException for non-numeric text,
                // or OverflowException beyond the long range, before ExecuteSelect is reached.
                if (string.IsNullOrEmpty(electricBillCollect_Search_Data.ElectricBillCollectID)) {
                    // In list mode FundingNameID is limited to the current one in
                    // StaticDataCommon. The single-row branch does not add this condition, so an
                    // ID belonging to another FundingNameID of the same ManagementNumber is still
                    // found there.
                    sb.Append(" AND T_BillCollect_Child.FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    // 決済/未決済判定
                    if (contents_Data.dataID == DataID.CollectionOfPayment) {
                        // 未決済
                        sb.Append(" AND (( T_BillCollect_Child.PaymentDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.PaymentDateFrom ?? string.Empty) + "' ");
                        // For CollectionOfPayment both date ranges are always written. A null
                        // bound becomes an empty string instead of being left out, unlike every
                        // other filter in this method. The two ranges are joined by OR: a row with
                        // DiscountFlg false must have PaymentDate inside the payment range, and a
                        // row with DiscountFlg true must have DiscountDate inside the discount
                        // range.
                        sb.Append(" AND T_BillCollect_Child.PaymentDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.PaymentDateTo ?? string.Empty) + "' ");
                        sb.Append(" AND T_BillCollect_Child.DiscountFlg = 'false') ");
                        // The OR sits inside the double parenthesis opened before the PaymentDate
                        // lower bound and closed after the second DiscountFlg test. Without that
                        // grouping, AND would bind first, and discounted rows in the date range
                        // would match regardless of ManagementNumber, SubjectID and FundingNameID.
                        sb.Append(" OR ( T_BillCollect_Child.DiscountDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.DiscountDateFrom ?? string.Empty) + "' ");
                        sb.Append(" AND T_BillCollect_Child.DiscountDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.DiscountDateTo ?? string.Empty) + "' ");
                        sb.Append(" AND T_BillCollect_Child.DiscountFlg = 'true')) ");
                    }
                    // 決済/未決済判定
                    if (contents_Data.dataID == DataID.ExpectedToReceive) {
                        // 決済
                        if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.PaymentDateFrom)) {
                            // For ExpectedToReceive each of the four bounds is added only when it
                            // has text, so an empty field leaves that side open. All bounds
                            // present are ANDed, whatever the row's DiscountFlg. A row with a NULL
                            // DiscountDate drops out as soon as any discount bound is given. If
                            // dataID matches neither value, no PaymentDate or DiscountDate
                            // condition is added at all.
                            sb.Append(" AND T_BillCollect_Child.PaymentDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.PaymentDateFrom) + "' ");
                        }
                        if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.PaymentDateTo)) {
                            sb.Append(" AND T_BillCollect_Child.PaymentDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.PaymentDateTo) + "' ");
                        }
                        if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.DiscountDateFrom)) {
                            sb.Append(" AND T_BillCollect_Child.DiscountDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.DiscountDateFrom) + "' ");
                        }
                        if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.DiscountDateTo)) {
                            sb.Append(" AND T_BillCollect_Child.DiscountDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.DiscountDateTo) + "' ");
                        }
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.BillNumber)) {
                        // BillNumber and SplitManagementNumber match anywhere in the column
                        // through LIKE '%text%'. Searching for 12 therefore finds 0123 as well as
                        // 1200.
                        sb.Append(" AND T_BillCollect_Child.BillNumber Like '%" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.BillNumber) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.SplitManagementNumber)) {
                        sb.Append(" AND T_BillCollect_Child.SplitManagementNumber Like '%" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.SplitManagementNumber) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.SettlementDateFrom)) {
                        // Settlement, issue and transfer dates use inclusive bounds (>= and <=),
                        // and each side is optional. A row whose column is NULL drops out once
                        // either bound for that column is given, because the comparison is
                        // unknown.
                        sb.Append(" AND T_BillCollect_Child.SettlementDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.SettlementDateFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.SettlementDateTo)) {
                        sb.Append(" AND T_BillCollect_Child.SettlementDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.SettlementDateTo) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.IssueDateFrom)) {
                        sb.Append(" AND T_BillCollect_Child.IssueDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.IssueDateFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.IssueDateTo)) {
                        sb.Append(" AND T_BillCollect_Child.IssueDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.IssueDateTo) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.TransferDateFrom)) {
                        sb.Append(" AND T_BillCollect_Child.TransferDate >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.TransferDateFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.TransferDateTo)) {
                        sb.Append(" AND T_BillCollect_Child.TransferDate <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.TransferDateTo) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.AmountFrom)) {
                        // The amount range is tested against FundingApplicableAmount, not Amount.
                        // For a discounted row it therefore filters on the discount amount, and
                        // for a split row on the split amount, as the insert and update store
                        // them. Example: Amount 100000 with DiscountAmount 97000 is found by
                        // AmountFrom 95000 to AmountTo 98000, but not by AmountFrom 99000.
                        sb.Append(" AND T_BillCollect_Child.FundingApplicableAmount >= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.AmountFrom) + "' ");
                    }
                    if (!string.IsNullOrEmpty(electricBillCollect_Search_Data.AmountTo)) {
                        sb.Append(" AND T_BillCollect_Child.FundingApplicableAmount <= '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Search_Data.AmountTo) + "' ");
                    }

                    // ORDER BY is added only in list mode and must follow the last condition, so
                    // any new filter has to be appended above it.
                    sb.Append("ORDER BY ");
                    sb.Append("    T_BillCollect_Child.DepositWithdrawalYMD ");
                }
                else {
                    sb.Append(" AND T_BillCollect_Child.BillCollectID = " + long.Parse(electricBillCollect_Search_Data.ElectricBillCollectID).ToString() + " ");
                }
                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ取得
                DbCls.ExecuteSelect();

                // データセットをセット
                dataSet = DbCls.dataSet;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 登録(請求データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void InsertBillCollect() {
            // Inserts one T_BillCollect row from electricBillCollect_Data under the current
            // ManagementNumber and FundingNameID. BillCollectID is taken from
            // ElectricBillCollectID as given, since nothing here allocates it. T_Funding is not
            // touched; UpdateFunding has to run afterwards for the monthly total to include the
            // new row.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                // The column list and the VALUES list must stay in the same order and have the
                // same count (34 columns). Each branch below appends a fixed number of values:
                // four for the discount group, three for transfer and three for split. Adding a
                // column therefore means adding it in both lists and in both arms of any if/else.
                sb.Append("INSERT INTO T_BillCollect (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    BillCollectID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    BillNumber, ");
                sb.Append("    SettlementDate, ");
                sb.Append("    PaymentDate, ");
                sb.Append("    IssueDate, ");
                sb.Append("    CashierID, ");
                sb.Append("    BillMaterials, ");
                sb.Append("    Amount, ");
                sb.Append("    DiscountFlg, ");
                sb.Append("    DiscountDate, ");
                sb.Append("    DiscountAmount, ");
                sb.Append("    DiscountFinancialInstitutionID, ");
                sb.Append("    TransferFlg, ");
                sb.Append("    TransferDate, ");
                sb.Append("    TransferID, ");
                sb.Append("    SplitFlg, ");
                sb.Append("    SplitManagementNumber, ");
                sb.Append("    SplitBillCollectID, ");
                sb.Append("    SplitAmount, ");
                sb.Append("    FundingApplicableAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // ManagementNumber and FundingNameID come from StaticDataCommon, not from
                // electricBillCollect_Data. The row is filed under whatever values
                // StaticDataCommon holds at the moment of the call.
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + electricBillCollect_Data.ElectricBillCollectID.ToString() + ", ");
                // Month, day and date texts are placed between single quotes as they are.
                // BillNumber and BillMaterials go through ConvertSingleQuoteString first. Numeric
                // and ID values are written with ToString() and no quotes.
                sb.Append("    '" + electricBillCollect_Data.DepositWithdrawalYM + "', ");
                sb.Append("    " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + electricBillCollect_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + electricBillCollect_Data.DepositWithdrawalYMD + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.BillNumber) + "', ");
                // An empty or null SettlementDate is stored as SQL NULL rather than as an empty
                // string. PaymentDate and IssueDate have no such fallback and are always quoted.
                if (!string.IsNullOrEmpty(electricBillCollect_Data.SettlementDate)) {
                    sb.Append("    '" + electricBillCollect_Data.SettlementDate + "', ");
                }
                else {
                    sb.Append("    NULL, ");
                }
                sb.Append("    '" + electricBillCollect_Data.PaymentDate + "', ");
                sb.Append("    '" + electricBillCollect_Data.IssueDate + "', ");
                sb.Append("    " + electricBillCollect_Data.CashierID.ToString() + ", ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.BillMaterials) + "', ");
                sb.Append("    " + electricBillCollect_Data.Amount.ToString() + ", ");
                // When DiscountFlg is false, the discount date, amount and institution are written
                // as NULL even if electricBillCollect_Data still holds values for them. The flag
                // alone decides whether discount details are stored, and the same holds for the
                // transfer and split groups below.
                if (electricBillCollect_Data.DiscountFlg) {
                    sb.Append("    'true', ");
                    sb.Append("    '" + electricBillCollect_Data.DiscountDate + "', ");
                    sb.Append("    " + electricBillCollect_Data.DiscountAmount.ToString() + ", ");
                    sb.Append("    " + electricBillCollect_Data.DiscountFinancialInstitutionID.ToString() + ", ");
                }
                else {
                    sb.Append("    'false', ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                }
                if (electricBillCollect_Data.TransferFlg) {
                    sb.Append("    'true', ");
                    sb.Append("    '" + electricBillCollect_Data.TransferDate + "', ");
                    sb.Append("    " + electricBillCollect_Data.TransferID.ToString() + ", ");
                }
                else {
                    sb.Append("    'false', ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                }
                if (electricBillCollect_Data.SplitFlg) {
                    sb.Append("    'true', ");
                    sb.Append("    '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.SplitManagementNumber) + "', ");
                    sb.Append("    " + electricBillCollect_Data.SplitBillCollectID.ToString() + ", ");
                }
                else {
                    sb.Append("    'false', ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                }
                // SplitAmount is written in every case, including when SplitFlg is false and
                // SplitManagementNumber and SplitBillCollectID are stored as NULL.
                sb.Append("    " + electricBillCollect_Data.SplitAmount.ToString() + ", ");
                // 決済の場合
                if (electricBillCollect_Data.DiscountFlg) {
                    sb.Append("    " + electricBillCollect_Data.DiscountAmount.ToString() + ", ");
                }
                else {
                    // 分割の場合
                    if (!string.IsNullOrEmpty(electricBillCollect_Data.SplitManagementNumber)) {
                        sb.Append("    " + electricBillCollect_Data.SplitAmount.ToString() + ", ");
                    }
                    else {
                        sb.Append("    " + electricBillCollect_Data.Amount.ToString() + ", ");
                    }
                }
                // Make* and Upd* get identical values at creation: the PC and user names from
                // StaticDataCommon, the fixed program name "ElectricBillCollectManagementTable",
                // and DateTime.Now formatted by ToString() in the current culture. Now is read
                // twice, so the two timestamps can differ slightly.
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    '" + "ElectricBillCollectManagementTable" + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    '" + "ElectricBillCollectManagementTable" + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 更新(請求データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 int：更新件数
        /// </summary>
        public int UpdateBillCollect() {
            // Rewrites every editable column of the row keyed by the current ManagementNumber,
            // FundingNameID and electricBillCollect_Data.ElectricBillCollectID. It uses the same
            // NULL and flag rules as InsertBillCollect. It returns the count from ExecuteNonQuery,
            // where 0 means no row had that key. Key columns and Make* columns are left as stored.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                // When DepositWithdrawalYM or PeriodTerm change, the row moves to another
                // T_Funding group. UpdateFunding recalculates only the group named in
                // electricBillCollect_Data, so the old group's total is refreshed only if
                // UpdateFunding also runs with the old month and term.
                sb.Append("UPDATE T_BillCollect SET ");
                sb.Append("    DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "', ");
                sb.Append("    PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    SubjectID = " + electricBillCollect_Data.SubjectID.ToString() + ", ");
                sb.Append("    DepositWithdrawalYMD = '" + electricBillCollect_Data.DepositWithdrawalYMD + "', ");
                sb.Append("    BillNumber = '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.BillNumber) + "', ");
                if (!string.IsNullOrEmpty(electricBillCollect_Data.SettlementDate)) {
                    sb.Append("    SettlementDate = '" + electricBillCollect_Data.SettlementDate + "', ");
                }
                else {
                    // Clearing SettlementDate in the data object clears the stored date as well,
                    // since an empty value becomes NULL here.
                    sb.Append("    SettlementDate = NULL, ");
                }
                sb.Append("    PaymentDate = '" + electricBillCollect_Data.PaymentDate + "', ");
                sb.Append("    IssueDate = '" + electricBillCollect_Data.IssueDate + "', ");
                sb.Append("    CashierID = " + electricBillCollect_Data.CashierID.ToString() + ", ");
                sb.Append("    BillMaterials = '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.BillMaterials ) + "', ");
                sb.Append("    Amount = " + electricBillCollect_Data.Amount.ToString() + ", ");
                if (electricBillCollect_Data.DiscountFlg) {
                    sb.Append("    DiscountFlg = 'true', ");
                    sb.Append("    DiscountDate = '" + electricBillCollect_Data.DiscountDate + "', ");
                    sb.Append("    DiscountAmount = " + electricBillCollect_Data.DiscountAmount.ToString() + ", ");
                    sb.Append("    DiscountFinancialInstitutionID = " + electricBillCollect_Data.DiscountFinancialInstitutionID.ToString() + ", ");
                }
                else {
                    // With DiscountFlg false the update erases any stored discount date, amount
                    // and institution. Transfer and split flags set to false erase their groups
                    // the same way. Turning a flag back on later needs the details supplied again.
                    sb.Append("    DiscountFlg = 'false', ");
                    sb.Append("    DiscountDate = NULL, ");
                    sb.Append("    DiscountAmount = NULL, ");
                    sb.Append("    DiscountFinancialInstitutionID = NULL, ");
                }
                if (electricBillCollect_Data.TransferFlg) {
                    sb.Append("    TransferFlg = 'true', ");
                    sb.Append("    TransferDate = '" + electricBillCollect_Data.TransferDate + "', ");
                    sb.Append("    TransferID = " + electricBillCollect_Data.TransferID.ToString() + ", ");
                }
                else {
                    sb.Append("    TransferFlg = 'false', ");
                    sb.Append("    TransferDate = NULL, ");
                    sb.Append("    TransferID = NULL, ");
                }
                if (electricBillCollect_Data.SplitFlg) {
                    sb.Append("    SplitFlg = 'true', ");
                    sb.Append("    SplitManagementNumber = '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.SplitManagementNumber) + "', ");
                    sb.Append("    SplitBillCollectID = " + electricBillCollect_Data.SplitBillCollectID.ToString() + ", ");
                }
                else {
                    sb.Append("    SplitFlg = 'false', ");
                    sb.Append("    SplitManagementNumber = NULL, ");
                    sb.Append("    SplitBillCollectID = NULL, ");
                }
                sb.Append("    SplitAmount = " + electricBillCollect_Data.SplitAmount.ToString() + ", ");
                // 決済の場合
                if (electricBillCollect_Data.DiscountFlg) {
                    sb.Append("    FundingApplicableAmount = " + electricBillCollect_Data.DiscountAmount.ToString() + ", ");
                }
                else {
                    // 分割の場合
                    if (!string.IsNullOrEmpty(electricBillCollect_Data.SplitManagementNumber)) {
                        sb.Append("    FundingApplicableAmount = " + electricBillCollect_Data.SplitAmount.ToString() + ", ");
                    }
                    else {
                        sb.Append("    FundingApplicableAmount = " + electricBillCollect_Data.Amount.ToString() + ", ");
                    }
                }
                // Only the Upd* audit columns change; Make* keeps the values written at creation.
                sb.Append("    UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = '" + "ElectricBillCollectManagementTable" + "', ");
                sb.Append("    UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND BillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ更新処理
                return DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 削除(請求データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void DeleteBillCollect() {
            // Removes the single row keyed by the current ManagementNumber, FundingNameID and
            // ElectricBillCollectID. Rows that point to it through SplitBillCollectID, and payment
            // rows linked by TransferBillCollectID, stay; DeleteChiledBillCollect and
            // DeleteBillPayment remove those. UpdateFunding must run afterwards for T_Funding to
            // drop the deleted amount.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND BillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        #endregion T_BillCollect(請求データ(変動項目))

        #region T_Funding(資金繰り管理データ)

        /// <summary>
        /// 更新(資金繰り管理データ)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void UpdateFunding() {
            // Recomputes T_Funding.BillCollection for the current FundingNameID and
            // ManagementNumber and for the DepositWithdrawalYM and PeriodTerm in
            // electricBillCollect_Data. The new value is the sum of FundingApplicableAmount over
            // the T_BillCollect rows of that group. It reads stored rows, so it has to follow the
            // write it is meant to reflect.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_Funding SET ");
                // The sum covers every T_BillCollect row of the group, whatever its SubjectID.
                // Example: two rows of the group with FundingApplicableAmount 300000 and 120000
                // set BillCollection to 420000.
                sb.Append("    T_Funding.BillCollection = SUM_BillCollect.SUM_FundingApplicableAmount, ");
                sb.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    T_Funding.UpdPgName = '" + "ElectricBillCollectManagementTable" + "', ");
                sb.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("INNER JOIN ");
                // The subquery groups all rows of the ManagementNumber by FundingNameID,
                // DepositWithdrawalYM and PeriodTerm, and HAVING keeps only the requested group,
                // so it yields at most one row. The INNER JOIN then updates the T_Funding row with
                // the same three keys and ManagementNumber.
                sb.Append("    (SELECT ");
                sb.Append("        FundingNameID, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        SUM(FundingApplicableAmount) AS SUM_FundingApplicableAmount ");
                sb.Append("     FROM ");
                sb.Append("        T_BillCollect ");
                sb.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("     GROUP BY ");
                sb.Append("        FundingNameID, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        PeriodTerm ");
                sb.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("        AND DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "'");
                sb.Append("        AND PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + " ");
                sb.Append("    ) AS SUM_BillCollect ");
                sb.Append("ON ");
                sb.Append("    T_Funding.FundingNameID = SUM_BillCollect.FundingNameID ");
                sb.Append("AND T_Funding.DepositWithdrawalYM = SUM_BillCollect.DepositWithdrawalYM ");
                sb.Append("AND T_Funding.PeriodTerm = SUM_BillCollect.PeriodTerm ");
                sb.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                int intUpdateCunt = DbCls.ExecuteNonQuery();
                // 更新件数が0件の場合
                if (intUpdateCunt == 0) {
                    // Zero updated rows means either the group has no T_BillCollect rows left, so
                    // the subquery is empty, or T_Funding has no row for the group. The second
                    // statement then sets BillCollection to NULL, not 0. When the T_Funding row is
                    // absent, this statement also updates nothing and no row is created. Example:
                    // after both rows above are deleted, BillCollection becomes NULL.
                    sb = new StringBuilder();
                    sb.Append("UPDATE T_Funding SET ");
                    sb.Append("    T_Funding.BillCollection = NULL, ");
                    sb.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    sb.Append("    T_Funding.UpdPgName = '" + "ElectricBillCollectManagementTable" + "', ");
                    sb.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    sb.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    sb.Append("FROM ");
                    sb.Append("    T_Funding ");
                    sb.Append("WHERE ");
                    sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sb.Append("AND DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "'");
                    sb.Append("AND PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + " ");
                    sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                    // SQL文をセット
                    DbCls.sqlStr = sb.ToString();

                    // 明細データ登録処理
                    DbCls.ExecuteNonQuery();
                }
            }
            catch {
                throw;
            }
        }

        #endregion T_Funding(資金繰り管理データ)

        #region  T_BillCollect(電気料金回収支払管理表)

        /// <summary>
        /// 取得(請求データ(親請求データ情報))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void getBillCollectFromBillParentBillData() {
            // Reads BillCollectID and Amount of the one row keyed by the current ManagementNumber,
            // FundingNameID and electricBillCollect_Data.ElectricBillCollectID into dataSet. The
            // ID comes from electricBillCollect_Data, not the search data. An unknown ID gives a
            // result with no rows rather than an exception.
            try {
                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    BillCollectID, ");
                sb.Append("    Amount ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND BillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString());

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ取得
                DbCls.ExecuteSelect();

                // データセットをセット
                dataSet = DbCls.dataSet;
            }
            catch {
                throw;
            }
        }

        #endregion T_BillCollect(電気料金回収支払管理表)

        #region  T_BillCollect(決済電力支払管理表)

        /// <summary>
        /// 更新(請求データ請求金額のみ)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void UpdateElectricBillCollectAmount() {
            // Sets both Amount and FundingApplicableAmount to electricBillCollect_Data.Amount, so
            // any discount- or split-derived FundingApplicableAmount on that row is replaced by
            // the plain amount. The row is matched by ManagementNumber, BillCollectID and the
            // electric-bill SubjectID. Unlike the other T_BillCollect updates, FundingNameID is
            // not part of the condition.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();
                // SQL文
                StringBuilder sb = new StringBuilder();
                sb = new StringBuilder();
                sb.Append("UPDATE T_BillCollect SET ");
                sb.Append("    Amount = " + electricBillCollect_Data.Amount.ToString() + ", ");
                sb.Append("    FundingApplicableAmount = " + electricBillCollect_Data.Amount.ToString() + ", ");
                sb.Append("    UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = '" + "ElectricBillCollectManagementTable" + "', ");
                sb.Append("    UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND BillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");
                sb.Append("  AND SubjectID = " + Convert.ToInt32(SubjectIDEnum.ElectricBill).ToString());

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ更新処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 取得(請求データ(決済電力分割データ情報))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void getBillCollectCollectIDCnt() {
            // Counts the rows whose SplitBillCollectID equals the search ID, within the current
            // ManagementNumber and FundingNameID and with any SubjectID. dataSet receives one row
            // with column CNT, which is 0 when none match. The ID goes through long.Parse, so null
            // or empty text throws before the query runs.
            try {

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    COUNT(BillCollectID) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND SplitBillCollectID = " + long.Parse(electricBillCollect_Search_Data.ElectricBillCollectID).ToString());

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ取得
                DbCls.ExecuteSelect();

                // データセットをセット
                dataSet = DbCls.dataSet;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 削除(請求データ(決済電力分割データ))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void DeleteChiledBillCollect() {
            // Deletes every row whose SplitBillCollectID equals
            // electricBillCollect_Data.ElectricBillCollectID in the current ManagementNumber and
            // FundingNameID, of any SubjectID. The record they point to stays; DeleteBillCollect
            // removes that one. With no matching rows the statement affects nothing.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND SplitBillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 登録(支払データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void InsertBillPayment() {
            // Inserts one T_BillPayment row from billPayment_Data under the current
            // ManagementNumber and FundingNameID. BillPaymentID is used as given.
            // TransferBillCollectID links the payment to a T_BillCollect row and is the key that
            // UpdateBillPayment and DeleteBillPayment match on.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                // The 28 columns here and the values below must stay in the same order. Unlike
                // InsertBillCollect there are no flag branches, so exactly one value is appended
                // per column in sequence.
                sb.Append("INSERT INTO T_BillPayment (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    BillPaymentID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    BillNumber, ");
                sb.Append("    SettlementDate, ");
                sb.Append("    PaymentDate, ");
                sb.Append("    IssueDate, ");
                sb.Append("    ReceiverID, ");
                sb.Append("    BillMaterials, ");
                sb.Append("    Amount, ");
                sb.Append("    TransferBillCollectID, ");
                sb.Append("    TransferFlg, ");

                sb.Append("    TransferDate, ");
                sb.Append("    TransferID, ");
                sb.Append("    SplitFlg, ");
                sb.Append("    SplitManagementNumber, ");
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
                sb.Append("    " + billPayment_Data.BillPaymentID.ToString() + ", ");
                sb.Append("    '" + billPayment_Data.DepositWithdrawalYM + "', ");
                sb.Append("    " + Convert.ToInt32(billPayment_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + billPayment_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + billPayment_Data.DepositWithdrawalYMD + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(billPayment_Data.BillNumber) + "', ");
                if (!string.IsNullOrEmpty(billPayment_Data.SettlementDate)) {
                    sb.Append("    '" + billPayment_Data.SettlementDate + "', ");
                }
                else {
                    sb.Append("    NULL, ");
                }
                sb.Append("    '" + billPayment_Data.PaymentDate + "', ");
                sb.Append("    '" + billPayment_Data.IssueDate + "', ");
                sb.Append("    " + billPayment_Data.ReceiverID.ToString() + ", ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(billPayment_Data.BillMaterials) + "', ");
                sb.Append("    " + billPayment_Data.Amount.ToString() + ", ");
                // TransferFlg is always written as 'true'. TransferID and SplitFlg are written
                // through ToString() inside quotes, and TransferDate and SplitManagementNumber are
                // always quoted, with no NULL substitution for any of them. SettlementDate is the
                // only column here that becomes NULL when empty.
                sb.Append("    " + billPayment_Data.TransferBillCollectID.ToString() + ", ");
                sb.Append("    'true', ");
                sb.Append("    '" + billPayment_Data.TransferDate + "', ");
                sb.Append("    '" + billPayment_Data.TransferID.ToString() + "', ");
                sb.Append("    '" + billPayment_Data.SplitFlg.ToString() + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(billPayment_Data.SplitManagementNumber) + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                // Payment rows record "BillCollectManagementTable" as the program name, while the
                // T_BillCollect writes record "ElectricBillCollectManagementTable". The audit
                // columns therefore show which group of methods last wrote a row.
                sb.Append("    '" + "BillCollectManagementTable" + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    '" + "BillCollectManagementTable" + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 更新(支払データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 int：更新件数
        /// </summary>
        public int UpdateBillPayment() {
            // Rewrites the payment rows whose TransferBillCollectID equals
            // billPayment_Data.TransferBillCollectID in the current ManagementNumber and
            // FundingNameID, and returns the affected count. The match is not on BillPaymentID, so
            // every payment linked to the same T_BillCollect row receives the same values.
            // TransferFlg, TransferBillCollectID and BillPaymentID keep their stored values, and 0
            // means no linked payment exists.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_BillPayment SET ");
                sb.Append("    DepositWithdrawalYM = '" + billPayment_Data.DepositWithdrawalYM + "', ");
                sb.Append("    PeriodTerm = " + Convert.ToInt32(billPayment_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    SubjectID = " + billPayment_Data.SubjectID.ToString() + ", ");
                sb.Append("    DepositWithdrawalYMD = '" + billPayment_Data.DepositWithdrawalYMD + "', ");
                sb.Append("    BillNumber = '" + stringUtil.ConvertSingleQuoteString(billPayment_Data.BillNumber) + "', ");
                if (!string.IsNullOrEmpty(billPayment_Data.SettlementDate)) {
                    sb.Append("    SettlementDate = '" + billPayment_Data.SettlementDate + "', ");
                }
                else {
                    sb.Append("    SettlementDate = NULL, ");
                }
                sb.Append("    PaymentDate = '" + billPayment_Data.PaymentDate + "', ");
                sb.Append("    IssueDate = '" + billPayment_Data.IssueDate + "', ");
                sb.Append("    ReceiverID = " + billPayment_Data.ReceiverID.ToString() + ", ");
                sb.Append("    BillMaterials = '" + stringUtil.ConvertSingleQuoteString(billPayment_Data.BillMaterials) + "', ");
                sb.Append("    Amount = " + billPayment_Data.Amount.ToString() + ", ");
                sb.Append("    TransferDate = '" + billPayment_Data.TransferDate + "', ");
                sb.Append("    TransferID = " + billPayment_Data.TransferID.ToString() + ", ");
                sb.Append("    SplitFlg = '" + billPayment_Data.SplitFlg.ToString() + "', ");
                sb.Append("    SplitManagementNumber = '" + stringUtil.ConvertSingleQuoteString(billPayment_Data.SplitManagementNumber) + "', ");
                sb.Append("    UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = '" + "BillCollectManagementTable" + "', ");
                sb.Append("    UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND TransferBillCollectID = " + billPayment_Data.TransferBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ更新処理
                return DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 削除(支払データ(変動項目))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void DeleteBillPayment() {
            // Removes all payment rows linked through TransferBillCollectID to the given
            // T_BillCollect row. Neither that row nor T_Funding.BillPickingUp is touched, so
            // UpdateFundingPayment must follow for the total to drop.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_BillPayment ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND TransferBillCollectID = " + billPayment_Data.TransferBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        #endregion T_BillCollect(決済電力支払管理表)

        #region  T_BillCollect(請求データ(決済電力分割データ))

        /// <summary>
        /// 取得(請求データ(決済電力分割データ情報))
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void getChiledBillCollectData() {
            // Loads the rows whose SplitBillCollectID points at
            // electricBillCollect_Data.ElectricBillCollectID, limited to the current
            // ManagementNumber, FundingNameID and the electric-bill SubjectID. No ORDER BY is
            // added, so the row order is whatever the database returns. Unlike getBillCollect, the
            // ID comes from electricBillCollect_Data and the columns include neither Amount_Parent
            // nor SplitAmount.
            try {

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    FundingNameID, ");
                sb.Append("    BillCollectID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    BillNumber, ");
                sb.Append("    SettlementDate, ");
                sb.Append("    PaymentDate, ");
                sb.Append("    IssueDate, ");
                sb.Append("    CashierID, ");
                sb.Append("    BillMaterials, ");
                sb.Append("    Amount, ");
                sb.Append("    DiscountFlg, ");
                sb.Append("    DiscountDate, ");
                sb.Append("    DiscountAmount, ");
                sb.Append("    DiscountFinancialInstitutionID, ");
                sb.Append("    TransferFlg, ");
                sb.Append("    TransferDate, ");
                sb.Append("    TransferID, ");
                sb.Append("    SplitFlg, ");
                sb.Append("    SplitManagementNumber, ");
                sb.Append("    SplitBillCollectID, ");
                sb.Append("    FundingApplicableAmount ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND SubjectID = " + Convert.ToInt32(SubjectIDEnum.ElectricBill).ToString());
                sb.Append("  AND SplitBillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString());

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ取得
                DbCls.ExecuteSelect();

                // データセットをセット
                dataSet = DbCls.dataSet;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 実績OFF/ON更新(請求データ)
        /// 
        /// ・引数 1：実績フラグ(true:ON false:OFF)
        /// ・戻値 0：なし
        /// </summary>
        public void UpdateBillCollectPerformanceFlgOnOrOff(bool PerformanceFlg) {
            // Sets PerformanceEndFlg on the one row keyed by ManagementNumber, FundingNameID and
            // ElectricBillCollectID: 'true' when PerformanceFlg is true, otherwise 'false'. Unlike
            // the other updates, it leaves the Upd* audit columns unchanged. Repeating the call
            // with the same flag rewrites the same value.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_BillCollect SET ");
                if (PerformanceFlg) {
                    sb.Append("PerformanceEndFlg = 'true' ");
                }
                else {
                    sb.Append("PerformanceEndFlg = 'false' ");
                }
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND BillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ更新処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 削除(請求データ)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void DeleteBillCollectPerformanceData() {
            // Deletes T_BillCollect rows classified as Plan whose PerformanceBillCollectID equals
            // ElectricBillCollectID, within the current FundingNameID. The condition has no
            // ManagementNumber or SubjectID term, so matching rows under any ManagementNumber are
            // removed.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // PlanPerformanceClassification is compared with the integer value of
                // PlanPerformanceClassificationEnum.Plan through Convert.ToInt32. The stored
                // column must therefore hold that number, not the enum name.
                sb.Append(" AND PlanPerformanceClassification = " + Convert.ToInt32(PlanPerformanceClassificationEnum.Plan).ToString() + " ");
                sb.Append(" AND PerformanceBillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 削除(支払データ)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void DeleteBillPaymentPerformanceData() {
            // Does the same for T_BillPayment: deletes Plan-classified payment rows whose
            // PerformanceTransferBillCollectID equals ElectricBillCollectID in the current
            // FundingNameID, again without a ManagementNumber term. It reads
            // electricBillCollect_Data, not billPayment_Data, so the bill collect ID must be set
            // even when only payments are being removed.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM T_BillPayment ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND PlanPerformanceClassification = " + Convert.ToInt32(PlanPerformanceClassificationEnum.Plan).ToString() + " ");
                sb.Append(" AND PerformanceTransferBillCollectID = " + electricBillCollect_Data.ElectricBillCollectID.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                DbCls.ExecuteNonQuery();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 更新(資金繰り管理データ)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void UpdateFundingCollect() {
            // Runs the same statement pair as UpdateFunding. BillCollection becomes the sum of
            // FundingApplicableAmount for the group given by electricBillCollect_Data's
            // DepositWithdrawalYM and PeriodTerm, or NULL when the join updates nothing. The only
            // difference is the program name written to UpdPgName, so a change to one copy of the
            // SQL has to be made in both.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_Funding SET ");
                sb.Append("    T_Funding.BillCollection = SUM_BillCollect.SUM_FundingApplicableAmount, ");
                sb.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    T_Funding.UpdPgName = '" + "BillCollectManagementTable" + "', ");
                sb.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("INNER JOIN ");
                sb.Append("    (SELECT ");
                sb.Append("        FundingNameID, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        SUM(FundingApplicableAmount) AS SUM_FundingApplicableAmount ");
                sb.Append("     FROM ");
                sb.Append("        T_BillCollect ");
                sb.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("     GROUP BY ");
                sb.Append("        FundingNameID, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        PeriodTerm ");
                sb.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("        AND DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "'");
                sb.Append("        AND PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + " ");
                sb.Append("    ) AS SUM_BillCollect ");
                sb.Append("ON ");
                sb.Append("    T_Funding.FundingNameID = SUM_BillCollect.FundingNameID ");
                sb.Append("AND T_Funding.DepositWithdrawalYM = SUM_BillCollect.DepositWithdrawalYM ");
                sb.Append("AND T_Funding.PeriodTerm = SUM_BillCollect.PeriodTerm ");
                sb.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                int intUpdateCunt = DbCls.ExecuteNonQuery();
                // 更新件数が0件の場合
                if (intUpdateCunt == 0) {
                    sb = new StringBuilder();
                    sb.Append("UPDATE T_Funding SET ");
                    sb.Append("    T_Funding.BillCollection = NULL, ");
                    sb.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    sb.Append("    T_Funding.UpdPgName = '" + "BillCollectManagementTable" + "', ");
                    sb.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    sb.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    sb.Append("FROM ");
                    sb.Append("    T_Funding ");
                    sb.Append("WHERE ");
                    sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sb.Append("AND DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "'");
                    sb.Append("AND PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + " ");
                    sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                    // SQL文をセット
                    DbCls.sqlStr = sb.ToString();

                    // 明細データ登録処理
                    DbCls.ExecuteNonQuery();
                }
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// 更新(資金繰り管理データ)
        /// 
        /// ・引数 0：なし
        /// ・戻値 0：なし
        /// </summary>
        public void UpdateFundingPayment() {
            // Recomputes T_Funding.BillPickingUp from T_BillPayment for the current FundingNameID
            // and ManagementNumber. The month and term are read from electricBillCollect_Data, not
            // billPayment_Data. A caller that changed a payment must therefore put the payment's
            // DepositWithdrawalYM and PeriodTerm there first.
            try {
                // 文字列ユーティリティ
                StringUtil stringUtil = new StringUtil();

                // SQL文
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_Funding SET ");
                sb.Append("    T_Funding.BillPickingUp = SUM_BillPayment.SUM_Amount, ");
                sb.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    T_Funding.UpdPgName = '" + "BillCollectManagementTable" + "', ");
                sb.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("INNER JOIN ");
                sb.Append("    (SELECT ");
                sb.Append("        FundingNameID, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        DepositWithdrawalYM, ");
                // The payment side sums Amount, while the collection side sums
                // FundingApplicableAmount; InsertBillPayment writes no FundingApplicableAmount.
                // Example: payment rows of 80000 and 45000 in the group set BillPickingUp to
                // 125000.
                sb.Append("        SUM(Amount) AS SUM_Amount ");
                sb.Append("     FROM ");
                sb.Append("        T_BillPayment ");
                sb.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("     GROUP BY ");
                sb.Append("        FundingNameID, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        PeriodTerm ");
                sb.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("        AND DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "'");
                sb.Append("        AND PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + " ");
                sb.Append("    ) AS SUM_BillPayment ");
                sb.Append("ON ");
                sb.Append("    T_Funding.FundingNameID = SUM_BillPayment.FundingNameID ");
                sb.Append("AND T_Funding.DepositWithdrawalYM = SUM_BillPayment.DepositWithdrawalYM ");
                sb.Append("AND T_Funding.PeriodTerm = SUM_BillPayment.PeriodTerm ");
                sb.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                // SQL文をセット
                DbCls.sqlStr = sb.ToString();

                // 明細データ登録処理
                int intUpdateCunt = DbCls.ExecuteNonQuery();
                // 更新件数が0件の場合
                if (intUpdateCunt == 0) {
                    // As in UpdateFunding, zero updated rows clears BillPickingUp to NULL for the
                    // group, and no T_Funding row is created if none exists. Example: after both
                    // payments above are deleted, BillPickingUp is NULL, not 0.
                    sb = new StringBuilder();
                    sb.Append("UPDATE T_Funding SET ");
                    sb.Append("    T_Funding.BillPickingUp = NULL, ");
                    sb.Append("    T_Funding.UpdPcName = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    sb.Append("    T_Funding.UpdPgName = '" + "BillCollectManagementTable" + "', ");
                    sb.Append("    T_Funding.UpdPerson = '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    sb.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    sb.Append("FROM ");
                    sb.Append("    T_Funding ");
                    sb.Append("WHERE ");
                    sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sb.Append("AND DepositWithdrawalYM = '" + electricBillCollect_Data.DepositWithdrawalYM + "'");
                    sb.Append("AND PeriodTerm = " + Convert.ToInt32(electricBillCollect_Data.PeriodTerm).ToString() + " ");
                    sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                    // SQL文をセット
                    DbCls.sqlStr = sb.ToString();

                    // 明細データ登録処理
                    DbCls.ExecuteNonQuery();
                }
            }
            catch {
                throw;
            }
        }

        #endregion T_BillCollect(請求データ(決済電力分割データ))
    }
}
