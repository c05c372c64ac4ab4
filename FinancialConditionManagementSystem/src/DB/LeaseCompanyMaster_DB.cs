/*
 * Searches, inserts, updates and soft-deletes M_LeaseCompany rows with SQL assembled in a
 * StringBuilder and executed by the static Milestone.DB.DbCls. leaseCompany_Data must be set
 * before a method runs, since each one reads its search text, ID or names from it; the max-ID
 * query is the exception and reads only StaticDataCommon. Results of the two selects are taken
 * from DbCls.dataSet into dataSet. Among the writes, only UpdateLeaseCompany reports back,
 * returning its affected-row count.
 */
namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 貸与会社マスタ用データベースクラス
    /// </summary>
    internal class LeaseCompanyMaster_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>
        /// 貸与会社items
        /// </summary>
        public FinancialConditionManagementSystem.Data.LeaseCompany_Data leaseCompany_Data { get; set; }

        /// <summary>
        /// 貸与会社マスタを取得します
        /// </summary>
        public void getLeaseCompany()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("SELECT ");
                _sql.Append("    LeaseCompanyID, ");
                _sql.Append("    LeaseCompanyName, ");
                _sql.Append("    LeaseCompanyBranchName ");
                _sql.Append("FROM ");
                _sql.Append("    M_LeaseCompany ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND DeleteFlg = 'false' ");
                // The trailing space keeps the optional AND clauses and the ORDER BY from running
                // into the number.
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");

                // 社名
                if (!string.IsNullOrEmpty(this.leaseCompany_Data.LeaseCompanyNameSearch))
                {
                    // Wrapping the search text in % makes this a contains-match on
                    // LeaseCompanyName; an empty or null search field adds no condition.
                    _sql.Append(" AND LeaseCompanyName LIKE '%" + _su.ConvertSingleQuoteString(this.leaseCompany_Data.LeaseCompanyNameSearch) + "%' ");
                }

                // 営業本部
                if (!string.IsNullOrEmpty(this.leaseCompany_Data.LeaseCompanyBranchNameSearch))
                {
                    // The branch-name filter joins the name filter with AND, so filling both
                    // narrows the result to rows matching both texts.
                    _sql.Append(" AND LeaseCompanyBranchName LIKE '%" + _su.ConvertSingleQuoteString(this.leaseCompany_Data.LeaseCompanyBranchNameSearch) + "%' ");
                }

                // No leading space is needed here because every fragment appended before ends in
                // one.
                _sql.Append("ORDER BY ");
                _sql.Append("    LeaseCompanyName, ");
                _sql.Append("    LeaseCompanyBranchName ");

                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                Milestone.DB.DbCls.ExecuteSelect();

                // dataSet receives the LeaseCompanyID, LeaseCompanyName and LeaseCompanyBranchName
                // columns of non-deleted rows, ordered by name and then branch.
                this.dataSet = Milestone.DB.DbCls.dataSet;
            }
            // 以下2行は必ず実装
            catch
            {
                // The catch rethrows as is, so errors from ConvertSingleQuoteString or DbCls reach
                // the caller with their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 貸与会社マスタのIDの最大値を取得します
        /// </summary>
        public void getLeaseCompanyMaxID()
        {
            try
            {
                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("SELECT ");
                // Yields one row with LeaseCompanyID_MAX, NULL when the management number has no
                // lease companies; rows flagged by DeleteLeaseCompany are still counted because
                // DeleteFlg is not filtered.
                _sql.Append("    MAX(LeaseCompanyID) AS LeaseCompanyID_MAX ");
                _sql.Append("FROM ");
                _sql.Append("    M_LeaseCompany ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString());

                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                Milestone.DB.DbCls.ExecuteSelect();

                this.dataSet = Milestone.DB.DbCls.dataSet;
            }
            // 以下2行は必ず実装
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 貸与会社マスタを挿入更新します
        /// </summary>
        public void InsertLeaseCompany()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("INSERT INTO M_LeaseCompany (");
                _sql.Append("    ManagementNumber, ");
                _sql.Append("    LeaseCompanyID, ");
                _sql.Append("    LeaseCompanyName, ");
                _sql.Append("    LeaseCompanyBranchName, ");
                _sql.Append("    DeleteFlg, ");
                _sql.Append("    MakePcName, ");
                _sql.Append("    MakePgName, ");
                _sql.Append("    MakePerson, ");
                _sql.Append("    MakeDateTime, ");
                _sql.Append("    UpdPcName, ");
                _sql.Append("    UpdPgName, ");
                _sql.Append("    UpdPerson, ");
                _sql.Append("    UpdDateTime ");
                _sql.Append(") VALUES (");
                _sql.Append("    " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + ", ");
                // LeaseCompanyID is taken as given from leaseCompany_Data and written without
                // quotes; nothing here chooses or checks it.
                _sql.Append("    " + this.leaseCompany_Data.LeaseCompanyID + ", ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.leaseCompany_Data.LeaseCompanyName) + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.leaseCompany_Data.LeaseCompanyBranchName) + "', ");
                // DeleteFlg starts as 'false', the value getLeaseCompany filters on, so a new row
                // is listed at once.
                _sql.Append("    'false', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    'LeaseCompanyMaster', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                // MakeDateTime and UpdDateTime each come from their own DateTime.Now call,
                // formatted by the current culture.
                _sql.Append("    '" + System.DateTime.Now.ToString() + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    'LeaseCompanyMaster', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append(")");

                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            // 以下2行は必ず実装
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 貸与会社マスタを更新します
        /// </summary>
        /// <returns>実行結果(実行失敗:0)</returns>
        public int UpdateLeaseCompany()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("UPDATE M_LeaseCompany SET ");
                _sql.Append("    LeaseCompanyName = '" + _su.ConvertSingleQuoteString(this.leaseCompany_Data.LeaseCompanyName) + "', ");
                _sql.Append("    LeaseCompanyBranchName = '" + _su.ConvertSingleQuoteString(this.leaseCompany_Data.LeaseCompanyBranchName) + "', ");
                _sql.Append("    UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    UpdPgName = 'LeaseCompanyMaster', ");
                _sql.Append("    UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString());
                // Only the names and Upd* columns change; ManagementNumber, ID, DeleteFlg and the
                // Make* columns keep their values. The returned count is the number of rows
                // matched, e.g. 1 for an existing ID and 0 when the ID does not exist under the
                // current management number.
                _sql.Append(" AND LeaseCompanyID = " + this.leaseCompany_Data.LeaseCompanyID);

                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                return Milestone.DB.DbCls.ExecuteNonQuery();
            }
            // 以下2行は必ず実装
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 貸与会社マスタを削除します
        /// </summary>
        public void DeleteLeaseCompany()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("UPDATE M_LeaseCompany SET ");
                // The row is kept and only DeleteFlg flips to 'true' with new Upd* values;
                // getLeaseCompany then skips it, and UpdateLeaseCompany can still change it
                // because it does not check the flag.
                _sql.Append("    DeleteFlg = 'true', ");
                _sql.Append("    UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    UpdPgName = 'LeaseCompanyMaster', ");
                _sql.Append("    UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString());
                _sql.Append(" AND LeaseCompanyID = " + this.leaseCompany_Data.LeaseCompanyID);

                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                Milestone.DB.DbCls.ExecuteNonQuery();
            }
            // 以下2行は必ず実装
            catch
            {
                throw;
            }
        }
    }
}
