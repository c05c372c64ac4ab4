/*
 * Backs the copy dialog for bill-payment rows. One query reads the highest BillPaymentID under the
 * current management number, and one insert writes a new T_BillPayment row from billPayment_Data.
 * Each method builds SQL text in a StringBuilder, assigns it to DbCls.sqlStr and only then
 * executes it, so the text has to be set before each execute call. The select leaves its result in
 * the dataSet property, and the insert returns the value of ExecuteNonQueryIdentity. Exceptions
 * are rethrown unchanged to the caller.
 */
using System;
using System.Text;
using System.Data;

using Milestone.DB;
using Milestone.Utility;

using FinancialConditionManagementSystemCommon.Business;

using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 手形支払管理表コピーダイアログのデータベースクラス
    /// </summary>
    class BillPaymentManagementCopyDialog_DB
    {
        #region　プロパティ

        /// <summary>
        /// データセットのプロパティ
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary> 手形支払情報のプロパティ </summary>
        public BillPayment_Data billPayment_Data { get; set; }

        #endregion

        #region　SELECT文メソッド

        /// <summary>
        /// 手形支払ID取得メソッド
        /// </summary>
        public void getBillPaymentMaxID()
        {
            // Only rows of StaticDataCommon.ManagementNumber count, across every funding name and
            // subject. With IDs 4, 7 and 9 the single result row holds 9. With no rows MAX still
            // yields one row whose BillPaymentID_MAX is NULL, so a reader of dataSet has to handle
            // DBNull.
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT ");
                strSql.Append("    MAX(BillPaymentID) AS BillPaymentID_MAX ");
                strSql.Append("FROM ");
                strSql.Append("    T_BillPayment ");

                strSql.Append("WHERE 1 = 1 ");

                strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");                          //管理番号

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteSelect();

                // DataSet is a class, so this stores a reference to the same object DbCls.dataSet
                // holds after the select.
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
        /// <returns></returns>
        public long InsertBillPaymentManagement()
        {
            // BillPaymentID is written as given and is not generated here. FundingNameID also
            // comes from billPayment_Data rather than StaticDataCommon.FundingNameID, which is
            // what the management-table insert uses, so a copied row can belong to a different
            // funding name.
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
                // Numeric fields go in unquoted, and PeriodTerm is written as its integer value.
                // Dates and text go between single quotes, and only BillNumber and BillMaterials
                // are passed through ConvertSingleQuoteString first.
                strSql.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                strSql.Append("    " + billPayment_Data.FundingNameID.ToString() + ", ");
                strSql.Append("    " + billPayment_Data.BillPaymentID.ToString() + ", ");
                strSql.Append("    '" + billPayment_Data.DepositWithdrawalYM + "', ");
                strSql.Append("    " + ((int)billPayment_Data.PeriodTerm).ToString() + ", ");
                strSql.Append("    " + billPayment_Data.SubjectID.ToString() + ", ");
                strSql.Append("    '" + billPayment_Data.DepositWithdrawalYMD + "', ");
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(billPayment_Data.BillNumber) + "', ");

                // An empty or null SettlementDate is stored as SQL NULL instead of an empty
                // string. PaymentDate and IssueDate have no such branch and are always quoted.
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
                // A new row always starts with TransferFlg 'false' and with TransferDate and
                // TransferID NULL, whatever billPayment_Data holds.
                strSql.Append("    'false', ");
                strSql.Append("    NULL, ");
                strSql.Append("    NULL, ");
                // The Make and Upd audit columns receive the same PC name, user name and current
                // time, and the program name is the literal 'BillPaymentManagementTable' in this
                // dialog as well.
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
                // The long returned by ExecuteNonQueryIdentity is passed straight back to the
                // caller.
                return DbCls.ExecuteNonQueryIdentity();
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
