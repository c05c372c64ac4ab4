/*
 * Handles the database work of the copy dialog for electric bill collection management. Two
 * methods list the accounting periods found in T_Funding for the current management number and
 * funding name, one in ascending order and one in descending order, and leave the result in
 * dataSet. InsertBillCollectManagement writes one T_ElectricBillCollect row from the values in
 * electricBillCollect_Data and returns the result of DbCls.ExecuteNonQueryIdentity. Every method
 * passes its SQL through DbCls.sqlStr before running it. electricBillCollect_Data must be set
 * before the insert; otherwise reading its fields throws a NullReferenceException.
 */
using System;
using System.Text;

using System.Data;
using Milestone.DB;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using FinancialConditionManagementSystem.Data;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// クラス名 　　　：　電力料金回収管理複写ダイアログ_DB
    /// クラス概要　　 ：　電力料金回収管理複写ダイアログ画面に関するデータベース処理を行います
    /// ver5.0.0.0(ADD)
    /// </summary>
    internal class ElectricBillCollectManagementCopyDialog_DB
    {
        #region プロパティ

        /// <summary>取得データセット</summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>電力料金回収データクラス</summary>
        public ElectricBillCollect_Data electricBillCollect_Data { get; set; }

        #endregion プロパティ

        #region メソッド
        
        /// <summary>
        /// 会計期間 取得
        /// </summary>
        public void getFundingAccountingPeriod()
        {
            // The catch only rethrows, so errors from the query reach the caller unchanged.
            try
            {
                StringBuilder sb = new StringBuilder();
                // DISTINCT gives one row per accounting period, in ascending order;
                // getPeriodFromFunding runs the same query in descending order.
                sb.Append("SELECT DISTINCT ");
                sb.Append("    AccountingPeriod ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    AccountingPeriod ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 電力料金回収管理情報登録
        /// </summary>
        public long InsertBillCollectManagement()
        {
            try
            {
                // StringUtil supplies ConvertSingleQuoteString, which is applied to the free-text
                // values and user data before they are placed inside quoted SQL literals.
                StringUtil stringUtil = new StringUtil();

                //SQL作成
                StringBuilder sb = new StringBuilder();
                // The 29 columns listed here must match the 29 values appended below in the same
                // order, including the branches that write NULL, or values would land in the wrong
                // columns.
                sb.Append("INSERT INTO T_ElectricBillCollect (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    BillCollectID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PlanPerformanceClassification, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    BillNumber, ");
                sb.Append("    DiscountFlg, ");
                sb.Append("    SplitManagementNumber, ");
                sb.Append("    SettlementDate, ");
                sb.Append("    PaymentDate, ");
                sb.Append("    IssueDate, ");
                sb.Append("    CashierID, ");
                sb.Append("    BillMaterials, ");
                sb.Append("    Amount, ");
                sb.Append("    DiscountDate, ");
                sb.Append("    DiscountAmount, ");
                sb.Append("    DiscountFinancialInstitutionID, ");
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
                // ManagementNumber is taken from StaticDataCommon, but FundingNameID is taken from
                // the data object, unlike the period queries, which filter on
                // StaticDataCommon.FundingNameID.
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + electricBillCollect_Data.FundingNameID.ToString() + ", ");
                // ElectricBillCollectID is written into the BillCollectID column.
                sb.Append("    " + electricBillCollect_Data.ElectricBillCollectID.ToString() + ", ");
                sb.Append("    '" + electricBillCollect_Data.DepositWithdrawalYM + "', ");
                // The enum values are written as their integer codes through the cast.
                sb.Append("    " + ((int)electricBillCollect_Data.PlanPerformanceClassification).ToString() + ", ");
                sb.Append("    " + ((int)electricBillCollect_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + electricBillCollect_Data.SubjectID.ToString() + ", ");
                // The date fields are written as quoted text exactly as held in the data object,
                // without quote conversion.
                sb.Append("    '" + electricBillCollect_Data.DepositWithdrawalYMD + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.BillNumber) + "', ");
                // The flag is written as the quoted literal 'true' or 'false', the same form the
                // ConfirmFlg filters elsewhere compare against.
                if (electricBillCollect_Data.DiscountFlg == true)
                {
                    sb.Append("    '" + "true" + "', ");
                }
                else
                {
                    sb.Append("    '" + "false" + "', ");
                }
                // SplitManagementNumber is written only for discounted bills; when DiscountFlg is
                // false, NULL is written even if the data object holds a value.
                if (electricBillCollect_Data.DiscountFlg == true)
                {
                    sb.Append("    '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.SplitManagementNumber) + "', ");
                }
                else
                {
                    sb.Append("    " + "NULL" + ", ");
                }
                sb.Append("    '" + electricBillCollect_Data.SettlementDate + "', ");
                sb.Append("    '" + electricBillCollect_Data.PaymentDate + "', ");
                sb.Append("    '" + electricBillCollect_Data.IssueDate + "', ");
                sb.Append("    " + electricBillCollect_Data.CashierID.ToString() + ", ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(electricBillCollect_Data.BillMaterials) + "', ");
                sb.Append("    " + electricBillCollect_Data.Amount.ToString() + ", ");
                // The discount date and discount amount are written together or both set to NULL,
                // so a row that is not discounted has no discount values.
                if (electricBillCollect_Data.DiscountFlg == true)
                {
                    sb.Append("    '" + electricBillCollect_Data.DiscountDate + "', ");
                    sb.Append("    " + electricBillCollect_Data.DiscountAmount.ToString() + ", ");
                }
                else
                {
                    sb.Append("    " + "NULL" + ", ");
                    sb.Append("    " + "NULL" + ", ");
                }
                // The discount institution ID is written whatever the value of DiscountFlg.
                sb.Append("    " + electricBillCollect_Data.DiscountFinancialInstitutionID.ToString() + ", ");
                sb.Append("    " + electricBillCollect_Data.FundingApplicableAmount.ToString() + ", ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                // The program name is the fixed text "BillCollectManagementTable" in both the make
                // and the update columns.
                sb.Append("    '" + "BillCollectManagementTable" + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                // DateTime.Now is read separately for the make time and the update time, so the
                // two values can differ slightly. Both use the current culture's default format.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    '" + "BillCollectManagementTable" + "', ");
                sb.Append("    '" + stringUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                long genbaID;
                // ExecuteNonQueryIdentity runs the insert, and its long result is returned to the
                // caller as is.
                genbaID = DbCls.ExecuteNonQueryIdentity();

                return genbaID;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 会計期間 取得
        /// </summary>
        public void getPeriodFromFunding()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Returns the same distinct periods as getFundingAccountingPeriod, but with the
                // newest period first.
                sb.Append("SELECT DISTINCT ");
                sb.Append("    AccountingPeriod ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    AccountingPeriod DESC ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #endregion メソッド
    }
}
