/*
 * Lists, adds, edits and soft-deletes rows of M_FinancialInstitution by building SQL text and
 * running it through the static Milestone.DB.DbCls executor. A caller fills
 * financialInstitution_Data first: its search fields drive getFinancialInstitution, and its ID and
 * names drive the insert, update and delete. Every statement is limited to the ManagementNumber
 * held in StaticDataCommon. Each select copies DbCls.dataSet into this object's dataSet, where the
 * caller reads the result.
 */
namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 資金調達先マスタ用データベースクラス
    /// </summary>
    internal class FinancialInstitutionMaster_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>
        /// 資金調達先項目
        /// </summary>
        public FinancialConditionManagementSystem.Data.FinancialInstitution_Data financialInstitution_Data { get; set; }

        /// <summary>
        /// 資金調達先マスタを取得します
        /// </summary>
        public void getFinancialInstitution()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("SELECT ");
                _sql.Append("    FinancialInstitutionID, ");
                _sql.Append("    FinancialInstitutionName, ");
                _sql.Append("    FinancialInstitutionBranchName ");
                _sql.Append("FROM ");
                _sql.Append("    M_FinancialInstitution ");
                // 1 = 1 is always true, so every following condition, fixed or optional, can start
                // with AND without tracking whether it is the first one in the WHERE clause.
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND DeleteFlg = 'false' ");
                // ManagementNumber comes from shared static session data rather than from
                // financialInstitution_Data, so rows of other management numbers are never listed;
                // it is appended unquoted, as a numeric literal.
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString());

                // 社名
                if (!string.IsNullOrEmpty(this.financialInstitution_Data.FinancialInstitutionNameSearch))
                {
                    // The search text is wrapped in % on both sides, so it matches anywhere in the
                    // name. A null or empty search field adds no condition, so with both fields
                    // empty every non-deleted row of the management number is returned.
                    _sql.Append(" AND FinancialInstitutionName LIKE '%" + _su.ConvertSingleQuoteString(this.financialInstitution_Data.FinancialInstitutionNameSearch) + "%' ");
                }

                // 支店名
                if (!string.IsNullOrEmpty(this.financialInstitution_Data.FinancialInstitutionBranchNameSearch))
                {
                    _sql.Append(" AND FinancialInstitutionBranchName LIKE '%" + _su.ConvertSingleQuoteString(this.financialInstitution_Data.FinancialInstitutionBranchNameSearch) + "%' ");
                }

                _sql.Append(" ORDER BY ");
                _sql.Append("    FinancialInstitutionName, ");
                _sql.Append("    FinancialInstitutionBranchName ");

                // DbCls is used through static members: the SQL text is handed over in sqlStr and
                // the following Execute call runs whatever is stored there, so this assignment
                // must come first.
                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                Milestone.DB.DbCls.ExecuteSelect();

                // The result is copied out of the static DbCls.dataSet straight after the select;
                // it holds the ID, name and branch name columns, sorted by name and then branch.
                this.dataSet = Milestone.DB.DbCls.dataSet;
            }
            // 以下2行は必ず実装
            catch
            {
                // throw with no operand rethrows the caught exception with its original stack
                // trace, so a DbCls failure reaches the caller unchanged; nothing is logged or
                // undone here.
                throw;
            }
        }

        /// <summary>
        /// 資金調達先マスタのIDの最大値を取得します
        /// </summary>
        public void getFinancialInstitutionMaxID()
        {
            try
            {
                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("SELECT ");
                // MAX covers every row of the management number, soft-deleted ones included, since
                // DeleteFlg is not filtered; with no rows at all the query still returns one row
                // whose FinancialInstitutionID_MAX is NULL.
                _sql.Append("    MAX(FinancialInstitutionID) AS FinancialInstitutionID_MAX ");
                _sql.Append("FROM ");
                _sql.Append("    M_FinancialInstitution ");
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
        /// 資金調達先マスタを挿入更新します
        /// </summary>
        public void InsertFinancialInstitution()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("INSERT INTO M_FinancialInstitution (");
                _sql.Append("    ManagementNumber, ");
                _sql.Append("    FinancialInstitutionID, ");
                _sql.Append("    FinancialInstitutionName, ");
                _sql.Append("    FinancialInstitutionBranchName, ");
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
                // The ID is not generated here: whatever FinancialInstitutionID the data object
                // holds is written unquoted, and the same value later keys the update and delete
                // statements.
                _sql.Append("    " + this.financialInstitution_Data.FinancialInstitutionID + ", ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.financialInstitution_Data.FinancialInstitutionName) + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.financialInstitution_Data.FinancialInstitutionBranchName) + "', ");
                _sql.Append("    'false', ");
                // The creator (Make*) and updater (Upd*) columns get the same PC name, program
                // name and user, so a new row reads as created and last changed by the same
                // session.
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    'FinancialInstitutionMaster', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                // DateTime.Now is read separately for MakeDateTime and UpdDateTime, so the two can
                // differ slightly; ToString renders each in the current culture's default format.
                _sql.Append("    '" + System.DateTime.Now.ToString() + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    'FinancialInstitutionMaster', ");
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
        /// 資金調達先マスタを更新します
        /// </summary>
        /// <returns>実行結果(実行失敗:0)</returns>
        public int UpdateFinancialInstitution()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("UPDATE M_FinancialInstitution SET ");
                _sql.Append("    FinancialInstitutionName = '" + _su.ConvertSingleQuoteString(this.financialInstitution_Data.FinancialInstitutionName) + "', ");
                _sql.Append("    FinancialInstitutionBranchName = '" + _su.ConvertSingleQuoteString(this.financialInstitution_Data.FinancialInstitutionBranchName) + "', ");
                _sql.Append("    UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    UpdPgName = 'FinancialInstitutionMaster', ");
                _sql.Append("    UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString());
                // Only the row with this management number and ID is targeted, and DeleteFlg is
                // not checked, so a soft-deleted row is updated too. If no row has, say, ID 7
                // under the current management number, nothing matches and the returned count is
                // 0.
                _sql.Append(" AND FinancialInstitutionID = " + this.financialInstitution_Data.FinancialInstitutionID);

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
        /// 資金調達先マスタを削除します
        /// </summary>
        public void DeleteFinancialInstitution()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("UPDATE M_FinancialInstitution SET ");
                // A soft delete: the row stays with DeleteFlg 'true' and new Upd* values, so
                // getFinancialInstitution no longer lists it while getFinancialInstitutionMaxID
                // still counts its ID. No row count is returned.
                _sql.Append("    DeleteFlg = 'true', ");
                _sql.Append("    UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    UpdPgName = 'FinancialInstitutionMaster', ");
                _sql.Append("    UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString());
                _sql.Append(" AND FinancialInstitutionID = " + this.financialInstitution_Data.FinancialInstitutionID);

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
