/*
 * Reads and writes bill-payment records for the management-table screen. It also supplies a payee
 * pick list and recalculates a total in T_Funding. Every method builds SQL in a StringBuilder,
 * assigns it to DbCls.sqlStr and runs it; selects leave their result in the dataSet property,
 * while writes either return an update count or nothing. Inputs arrive through billPayment_Data
 * and billPayment_Search_Data, which have to be set before the method that reads them is called.
 * The management number, funding name, PC and user come from StaticDataCommon. UpdateFunding sums
 * T_BillPayment as it currently stands, so it reflects a change only after the insert, update or
 * delete has run.
 */
using System;
using System.Text;
using System.Data;

using Milestone.DB;
using Milestone.Utility;

using FinancialConditionManagementSystemCommon.Business;   //静的データ

using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 手形支払管理表のデータベースクラス
    /// </summary>
    class BillPaymentManagementTable_DB
    {
        #region　プロパティ

        /// <summary>
        /// データセットのプロパティ
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary> 内訳情報のプロパティ </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary> 手形支払情報のプロパティ </summary>
        public BillPayment_Data billPayment_Data { get; set; }

        /// <summary> 手形支払画面検索条件のプロパティ </summary>
        public BillPayment_Search_Data billPayment_Search_Data { get; set; }

        #endregion

        #region　SELECT文メソッド

        /// <summary>
        /// 支払先情報取得メソッド
        /// </summary>
        public void getCollectPaymentCompany()
        {
            // The first SELECT adds an ID -1 row with an empty name to serve as a blank choice. It
            // reads every row of M_CollectPaymentCompany without a filter, and UNION removes the
            // duplicates, so the row appears exactly once. It appears only if the table holds at
            // least one row in any management number.
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT ");
                strSql.Append("    -1 AS CollectPaymentCompanyID, ");
                strSql.Append("    '' AS CollectPaymentName ");
                strSql.Append("FROM ");
                strSql.Append("    M_CollectPaymentCompany ");
                strSql.Append("UNION ");
                strSql.Append("SELECT ");
                strSql.Append("    CollectPaymentCompanyID, ");
                // The display name joins company and branch with a full-width space. Only
                // payee-side, non-deleted companies of the current management number are listed.
                strSql.Append("    (CollectPaymentCompanyName + '　' + CollectPaymentCompanyBranchName) AS CollectPaymentName ");
                strSql.Append("FROM ");
                strSql.Append("    M_CollectPaymentCompany ");
                strSql.Append("WHERE 1 = 1 ");
                strSql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());                          //管理番号
                strSql.Append("  AND DeleteFlg = 'false' ");
                strSql.Append("  AND PaymentFlg = 'true' ");
                // Sorting by the combined name places the empty name of the -1 row first.
                strSql.Append("ORDER BY ");
                strSql.Append("    CollectPaymentName ");

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払情報最大ID取得メソッド
        /// </summary>
        public void getBillPaymentMaxID()
        {
            // Returns the highest BillPaymentID in the management number, across every funding
            // name and subject. When no rows exist the result is a single NULL value.
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT ");
                strSql.Append("    MAX(BillPaymentID) AS BillPaymentID_MAX ");
                strSql.Append("FROM ");
                strSql.Append("    T_BillPayment ");
                strSql.Append("WHERE 1 = 1 ");
                strSql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());                          //管理番号

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払情報取得メソッド
        /// </summary>
        public void getBillPayment()
        {
            // Runs in one of two modes, chosen by billPayment_Search_Data.BillPaymentID. An empty
            // or null ID runs the filtered list search for StaticDataCommon.FundingNameID; any
            // other value fetches that ID alone, with no funding-name filter and no sort. Both
            // modes keep only rows of the current management number.
            try
            {
                //文字列クラスのインスタンス
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT ");
                strSql.Append("    T_BillPayment.FundingNameID, ");
                strSql.Append("    T_BillPayment.BillPaymentID, ");
                strSql.Append("    T_BillPayment.DepositWithdrawalYM, ");
                strSql.Append("    T_BillPayment.PeriodTerm, ");
                strSql.Append("    T_BillPayment.SubjectID, ");
                strSql.Append("    T_BillPayment.DepositWithdrawalYMD, ");
                strSql.Append("    T_BillPayment.BillNumber, ");
                strSql.Append("    T_BillPayment.SettlementDate, ");
                strSql.Append("    T_BillPayment.PaymentDate, ");
                strSql.Append("    T_BillPayment.IssueDate, ");
                strSql.Append("    T_BillPayment.ReceiverID, ");
                strSql.Append("    T_BillPayment.BillMaterials, ");
                strSql.Append("    T_BillPayment.Amount, ");
                strSql.Append("    T_BillPayment.TransferFlg, ");
                strSql.Append("    T_BillPayment.TransferDate, ");
                strSql.Append("    T_BillPayment.TransferID ");

                strSql.Append("FROM ");
                strSql.Append("    T_BillPayment ");

                strSql.Append("WHERE 1 = 1 ");
                strSql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());                          //管理番号
                // SubjectID is fixed at 6, so rows of any other subject are never returned, even
                // when looked up by BillPaymentID.
                strSql.Append("  AND SubjectID = " + 6.ToString());                                                //科目

                //引数の値が空もしくはnullの場合
                if (string.IsNullOrEmpty(billPayment_Search_Data.BillPaymentID))
                {
                    //ファンディングネームID
                    strSql.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                    //引数の値が空もしくはnullでない場合
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.BillNumber))
                    {
                        // Each condition is appended only when its field is non-empty, so an
                        // all-empty search lists every row of the funding name. The bill number
                        // matches anywhere in the stored value: input 12 finds both 0123 and 4512.
                        strSql.Append(" AND BillNumber Like '%" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.BillNumber) + "%' ");             //手形番号
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.SettlementDateFrom))
                    {
                        // From and To bounds are inclusive and independent, so a From value alone
                        // gives an open-ended range.
                        strSql.Append(" AND SettlementDate >= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.SettlementDateFrom) + "' ");     //決済日From
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.SettlementDateTo))
                    {
                        strSql.Append(" AND SettlementDate <= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.SettlementDateTo) + "' ");       //決済日To
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.IssueDateFrom))
                    {
                        strSql.Append(" AND IssueDate >= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.IssueDateFrom) + "' ");               //振出日From
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.IssueDateTo))
                    {
                        strSql.Append(" AND IssueDate <= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.IssueDateTo) + "' ");                 //振出日To
                    }

                    if (!string.IsNullOrEmpty(billPayment_Search_Data.PaymentDateFrom))
                    {
                        strSql.Append(" AND PaymentDate >= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.PaymentDateFrom) + "' ");           //支払日From
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.PaymentDateTo))
                    {
                        strSql.Append(" AND PaymentDate <= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.PaymentDateTo) + "' ");             //支払日To
                    }

                    if (!string.IsNullOrEmpty(billPayment_Search_Data.TransferDateFrom))
                    {
                        strSql.Append(" AND TransferDate >= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.TransferDateFrom) + "' ");         //相殺日From
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.TransferDateTo))
                    {
                        strSql.Append(" AND TransferDate <= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.TransferDateTo) + "' ");           //相殺日To
                    }

                    // Amount bounds are quoted like the date bounds. AmountFrom 1000 with an empty
                    // AmountTo adds only Amount >= '1000'.
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.AmountFrom))
                    {
                        strSql.Append(" AND Amount >= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.AmountFrom) + "' ");                     //金額From
                    }
                    if (!string.IsNullOrEmpty(billPayment_Search_Data.AmountTo))
                    {
                        strSql.Append(" AND Amount <= '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.AmountTo) + "' ");                       //金額To
                    }

                    // Only the list search gets an ORDER BY, and it sorts by DepositWithdrawalYMD.
                    strSql.Append("ORDER BY ");
                    strSql.Append("    DepositWithdrawalYMD ");     //入金予定日
                }
                //引数の値が空もしくはnullでない場合
                else
                {
                    //手形支払ID
                    strSql.Append(" AND BillPaymentID = '" + strUtil.ConvertSingleQuoteString(billPayment_Search_Data.BillPaymentID) + "' ");
                }

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region　INSERT、UPDATE、DELETE文メソッド

        /// <summary>
        /// 手形支払情報登録メソッド
        /// </summary>
        public void InsertBillPayment()
        {
            // Writes one T_BillPayment row under the current management number and
            // StaticDataCommon.FundingNameID. BillPaymentID is taken as given from
            // billPayment_Data, because no ID is generated here. The count from ExecuteNonQuery is
            // discarded.
            try
            {
                //文字列クラスのインスタンス
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                //sql文作成
                strSql.Append("INSERT INTO T_BillPayment (");
                strSql.Append("    ManagementNumber, ");
                strSql.Append("    FundingNameID, ");
                strSql.Append("    BillPaymentID, ");
                strSql.Append("    DepositWithdrawalYM, ");
                strSql.Append("    PeriodTerm, ");
                strSql.Append("    SubjectID, ");
                strSql.Append("    DepositWithdrawalYMD, ");
                strSql.Append("    BillNumber, ");
                strSql.Append("    SettlementDate, ");
                strSql.Append("    PaymentDate, ");
                strSql.Append("    IssueDate, ");
                strSql.Append("    ReceiverID, ");
                strSql.Append("    BillMaterials, ");
                strSql.Append("    Amount, ");
                strSql.Append("    TransferFlg, ");
                strSql.Append("    TransferDate, ");
                strSql.Append("    TransferID, ");
                strSql.Append("    MakePcName, ");
                strSql.Append("    MakePgName, ");
                strSql.Append("    MakePerson, ");
                strSql.Append("    MakeDateTime, ");
                strSql.Append("    UpdPcName, ");
                strSql.Append("    UpdPgName, ");
                strSql.Append("    UpdPerson, ");
                strSql.Append("    UpdDateTime ");
                strSql.Append(") VALUES (");
                strSql.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                strSql.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                strSql.Append("    " + billPayment_Data.BillPaymentID.ToString() + ", ");
                strSql.Append("    '" + billPayment_Data.DepositWithdrawalYM + "', ");
                strSql.Append("    " + ((int)billPayment_Data.PeriodTerm).ToString() + ", ");
                strSql.Append("    " + billPayment_Data.SubjectID.ToString() + ", ");
                strSql.Append("    '" + billPayment_Data.DepositWithdrawalYMD + "', ");
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(billPayment_Data.BillNumber) + "', ");

                // An empty or null SettlementDate is stored as NULL, while PaymentDate and
                // IssueDate are always quoted.
                if (!string.IsNullOrEmpty(billPayment_Data.SettlementDate))
                
                {
                    strSql.Append("    '" + billPayment_Data.SettlementDate + "', ");
                }
                else
                {
                    strSql.Append("    NULL, ");
                }
                
                strSql.Append("    '" + billPayment_Data.PaymentDate + "', ");
                strSql.Append("    '" + billPayment_Data.IssueDate + "', ");
                strSql.Append("    " + billPayment_Data.ReceiverID.ToString() + ", ");
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(billPayment_Data.BillMaterials) + "', ");
                strSql.Append("    " + billPayment_Data.Amount.ToString() + ", ");
                // New rows always start untransferred, with TransferFlg 'false' and TransferDate
                // and TransferID NULL.
                strSql.Append("    'false', ");
                strSql.Append("    NULL, ");
                strSql.Append("    NULL, ");
                // At creation the Make and Upd audit columns get identical PC, user and program
                // values and the current time.
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                strSql.Append("    'BillPaymentManagementTable', ");
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                strSql.Append("    '" + DateTime.Now.ToString() + "', ");
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                strSql.Append("    'BillPaymentManagementTable', ");
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                strSql.Append("    '" + DateTime.Now.ToString() + "' ");
                strSql.Append(")");

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払情報更新メソッド
        /// </summary>
        public int UpdateBillPayment()
        {
            // Rewrites the editable columns of one row, located by management number,
            // StaticDataCommon.FundingNameID and BillPaymentID. It returns ExecuteNonQuery's
            // update count, so 0 means no row matched. The key columns and the Make audit columns
            // are never changed. Both try blocks only rethrow.
            try
            {
                try
                {
                    //文字列クラスのインスタンス
                    StringUtil strUtil = new StringUtil();

                    StringBuilder strSql = new StringBuilder();

                    //sql文作成
                    strSql.Append("UPDATE T_BillPayment SET ");
                    strSql.Append("    DepositWithdrawalYM = '" + billPayment_Data.DepositWithdrawalYM + "', ");
                    strSql.Append("    PeriodTerm = " + ((int)billPayment_Data.PeriodTerm).ToString() + ", ");
                    strSql.Append("    SubjectID = " + billPayment_Data.SubjectID.ToString() + ", ");
                    strSql.Append("    DepositWithdrawalYMD = '" + billPayment_Data.DepositWithdrawalYMD + "', ");
                    strSql.Append("    BillNumber = '" + strUtil.ConvertSingleQuoteString(billPayment_Data.BillNumber) + "', ");

                    // Emptying SettlementDate clears the stored value to NULL instead of leaving
                    // the old date.
                    if (!string.IsNullOrEmpty(billPayment_Data.SettlementDate))
                    {
                        strSql.Append("    SettlementDate = '" + billPayment_Data.SettlementDate + "', ");
                    }
                    else
                    {
                        strSql.Append("    SettlementDate = NULL, ");
                    }

                    strSql.Append("    PaymentDate = '" + billPayment_Data.PaymentDate + "', ");
                    strSql.Append("    IssueDate = '" + billPayment_Data.IssueDate + "', ");
                    strSql.Append("    ReceiverID = " + billPayment_Data.ReceiverID.ToString() + ", ");
                    strSql.Append("    BillMaterials = '" + strUtil.ConvertSingleQuoteString(billPayment_Data.BillMaterials) + "', ");
                    strSql.Append("    Amount = " + billPayment_Data.Amount.ToString() + ", ");
                    strSql.Append("    UpdPcName = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    strSql.Append("    UpdPgName = 'BillPaymentManagementTable', ");
                    strSql.Append("    UpdPerson = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    strSql.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                    strSql.Append("WHERE 1 = 1 ");
                    strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");        //管理番号
                    strSql.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");              //ファンディングネームID
                    strSql.Append(" AND BillPaymentID = " + billPayment_Data.BillPaymentID.ToString() + " ");              //手形支払ID

                    DbCls.sqlStr = strSql.ToString();
                    return DbCls.ExecuteNonQuery();
                }
                catch
                {
                    throw;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払情報削除メソッド
        /// </summary>
        public void DeleteBillPayment()
        {
            // Removes the row physically, using the same three-part key as UpdateBillPayment. The
            // count is discarded, so an ID with no row ends without error. The T_Funding total is
            // left alone, and UpdateFunding has to be called separately to bring it in line.
            try
            {
                //文字列クラスのインスタンス
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                //sql文作成
                strSql.Append("DELETE FROM T_BillPayment ");
                strSql.Append("WHERE 1 = 1 ");
                strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");        //管理番号
                strSql.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");              //ファンディングネームID
                strSql.Append(" AND BillPaymentID = " + billPayment_Data.BillPaymentID.ToString() + " ");              //手形支払ID

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金調達更新メソッド
        /// </summary>
        public void UpdateFunding()
        {
            // Sets T_Funding.BillPickingUp to the sum of Amount over the T_BillPayment rows that
            // share StaticDataCommon.FundingNameID and billPayment_Data's DepositWithdrawalYM and
            // PeriodTerm within the current management number. Only that one group is recomputed
            // per call.
            try
            {
                //文字列クラスのインスタンス
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                //sql文作成
                strSql.Append("UPDATE T_Funding SET ");
                strSql.Append("    T_Funding.BillPickingUp = SUM_BillPayment.SUM_Amount, ");
                strSql.Append("    T_Funding.UpdPcName = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                strSql.Append("    T_Funding.UpdPgName = 'BillPaymentManagementTable', ");
                strSql.Append("    T_Funding.UpdPerson = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                strSql.Append("    T_Funding.UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                strSql.Append("FROM ");
                strSql.Append("    T_Funding ");

                strSql.Append("INNER JOIN ");

                // The derived table groups by funding name, month and period, and HAVING keeps
                // only the requested group, so it yields zero or one row. SubjectID is not
                // filtered, so every subject's amounts are added. For example, bills of 100 and
                // 250 in the group give SUM_Amount 350.
                strSql.Append("    (SELECT ");
                strSql.Append("        FundingNameID, ");
                strSql.Append("        PeriodTerm, ");
                strSql.Append("        DepositWithdrawalYM, ");
                strSql.Append("        SUM(Amount) AS SUM_Amount ");
                strSql.Append("     FROM ");
                strSql.Append("        T_BillPayment ");
                strSql.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");                 //管理番号
                strSql.Append("     GROUP BY ");
                strSql.Append("        FundingNameID, ");
                strSql.Append("        DepositWithdrawalYM, ");
                strSql.Append("        PeriodTerm ");
                strSql.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");                      //ファンディングネームID
                strSql.Append("        AND DepositWithdrawalYM = '" + billPayment_Data.DepositWithdrawalYM + "'");                     //入金予定年月
                strSql.Append("        AND PeriodTerm = " + ((int)billPayment_Data.PeriodTerm).ToString() + " ");                      //期間区分
                strSql.Append("    ) AS SUM_BillPayment ");
                    
                // The join also requires a matching management number on T_Funding. A funding row
                // therefore changes only when it exists and its group still has at least one bill.
                strSql.Append("ON ");
                strSql.Append("    T_Funding.FundingNameID = SUM_BillPayment.FundingNameID ");                 //ファンディングネームID
                strSql.Append("AND T_Funding.DepositWithdrawalYM = SUM_BillPayment.DepositWithdrawalYM ");      //入金予定年月
                strSql.Append("AND T_Funding.PeriodTerm = SUM_BillPayment.PeriodTerm ");                        //期間区分
                strSql.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");   //管理番号

                DbCls.sqlStr = strSql.ToString();
                // The number of rows changed decides whether the NULL fallback below runs.
                int count = DbCls.ExecuteNonQuery();

                //更新件数が０件ならば合計金額にNULLを設定する
                if (count == 0)
                {
                    // Zero rows means the group has no bills left, for example after its last one
                    // was deleted, or that no T_Funding row matches. The total is then set to NULL
                    // so it does not keep the old sum; if no funding row matches, this update
                    // changes nothing either.
                    strSql = new StringBuilder();

                    //sql文作成
                    strSql.Append("UPDATE T_Funding SET ");
                    strSql.Append("    T_Funding.BillPickingUp = NULL, ");
                    strSql.Append("    T_Funding.UpdPcName = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    strSql.Append("    T_Funding.UpdPgName = 'BillPaymentManagementTable', ");
                    strSql.Append("    T_Funding.UpdPerson = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    strSql.Append("    T_Funding.UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                    strSql.Append("FROM ");
                    strSql.Append("    T_Funding ");

                    strSql.Append("WHERE ");
                    strSql.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");                      //ファンディングネームID
                    strSql.Append("AND DepositWithdrawalYM = '" + billPayment_Data.DepositWithdrawalYM + "'");                     //入金予定年月
                    // This selects the same funding row as the join above: funding name, month,
                    // period and management number.
                    strSql.Append("AND PeriodTerm = " + ((int)billPayment_Data.PeriodTerm).ToString() + " ");                      //期間区分
                    strSql.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");                 //管理番号

                    DbCls.sqlStr = strSql.ToString();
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
