/*
 * Handles the database work for a bill-collection copy dialog. Each method builds one SQL
 * statement as text, puts it in the static DbCls.sqlStr and runs it. Select results are copied
 * from DbCls.dataSet into this object's dataSet. The management number, funding name, PC name and
 * user name come from StaticDataCommon, and the row to insert comes from billCollect_Data, which
 * must be set before InsertBillCollectManagement is called.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Utility;
using System;
using System.Data;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    internal class BillCollectManagementCopyDialog_DB
    {
        /// <summary>
        /// Holds the latest select result; getBillCollectMaxID and getPeriodFromFunding each
        /// replace it.
        /// </summary>
        public DataSet dataSet { get; set; }
        /// <summary>
        /// Source of the values for InsertBillCollectManagement; if it is null, building the insert
        /// text throws a NullReferenceException.
        /// </summary>
        public BillCollect_Data billCollect_Data { get; set; }

        public void getBillCollectMaxID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // MAX over no matching rows still yields one row, with BillCollectID_MAX set to
                // NULL, so readers must handle DBNull when a management number has no bills yet.
                sb.Append("    MAX(BillCollectID) AS BillCollectID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect ");
                // 1 = 1 lets every real condition be appended with a leading AND.
                sb.Append("WHERE 1 = 1 ");
                // Only the management number filters here, so the maximum spans every funding name
                // under it.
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

        /// <summary>
        /// Writes billCollect_Data as a new T_BillCollect row under the current management number
        /// and funding name, and returns the long from DbCls.ExecuteNonQueryIdentity. BillCollectID
        /// is written as given rather than generated here.
        /// </summary>
        public long InsertBillCollectManagement()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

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
                sb.Append("    TransferFlg, ");
                sb.Append("    SplitFlg, ");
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
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + billCollect_Data.BillCollectID.ToString() + ", ");
                // Text values pass through ConvertSingleQuoteString before they are wrapped in
                // quotes; numbers such as PeriodTerm (as its integer value) are appended with
                // ToString.
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + ((int)billCollect_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + billCollect_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.BillNumber) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.SettlementDate) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.PaymentDate) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.IssueDate) + "', ");
                sb.Append("    " + billCollect_Data.CashierID.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(billCollect_Data.BillMaterials) + "', ");
                sb.Append("    " + billCollect_Data.Amount.ToString() + ", ");
                // A copied row always starts with DiscountFlg, TransferFlg and SplitFlg set to
                // false and SplitAmount set to 0, whatever billCollect_Data holds.
                sb.Append("    'false', ");
                sb.Append("    'false', ");
                sb.Append("    'false', ");
                sb.Append("    0, ");
                // FundingApplicableAmount repeats Amount, so an Amount of 50000 is stored as 50000
                // applicable with 0 split off.
                sb.Append("    " + billCollect_Data.Amount.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'BillCollectManagementTable', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                // DateTime.Now is written in the current culture's default text form; the Make and
                // Upd stamps come from separate calls and can differ slightly.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'BillCollectManagementTable', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQueryIdentity();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the distinct AccountingPeriod values in T_Funding for the current management
        /// number and funding name into dataSet, largest first; an empty table means no funding
        /// rows exist yet.
        /// </summary>
        public void getPeriodFromFunding()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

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
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
    }
}
