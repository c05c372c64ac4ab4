/*
 * Keeps the single deposit and withdrawal entries of T_SalesPaymentManagement and recomputes one
 * cell of T_Funding from them. A caller fills the property a method reads first: contents_Data for
 * the entry list, salesPaymentManagement_Data for insert, update and delete, and fundingSheet_Data
 * with indexName for UpdateFunding. Every statement is scoped by StaticDataCommon's
 * ManagementNumber, and all but the insert and the max-ID query also by its FundingNameID.
 * UpdateFunding sums entries already stored, so it reflects an insert, update or delete only after
 * that statement has run.
 */
namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 入出金テーブル用データベースクラス
    /// </summary>
    internal class SalesManagementTable_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>
        /// 入出金データ
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 入出金items
        /// </summary>
        public FinancialConditionManagementSystem.Data.SalesPaymentManagement_Data salesPaymentManagement_Data { get; set; }

        /// <summary>
        /// インデックス名
        /// </summary>
        public string indexName { get; set; }

        /// <summary>
        /// 資金繰表items
        /// </summary>
        public FinancialConditionManagementSystem.Data.FundingSheet_Data fundingSheet_Data { get; set; }

        /// <summary>
        /// 入出金テーブルを取得します
        /// </summary>
        public void getSalesPaymentManagementData()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("SELECT ");
                _sql.Append("    SalesPaymentManagementID, ");
                _sql.Append("    DepositWithdrawalYMD, ");
                _sql.Append("    Contents, ");
                _sql.Append("    Amount ");
                _sql.Append("FROM ");
                _sql.Append("    T_SalesPaymentManagement ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");
                _sql.Append(" AND FundingNameID = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID.ToString() + " ");
                // Entries are narrowed to one subject of the current funding name; SubjectID comes
                // from contents_Data, while the management number and FundingNameID come from
                // static session data.
                _sql.Append(" AND SubjectID = " + this.contents_Data.SubjectID.ToString() + " ");

                // For DataID.SalesManagementTable, targetYM is treated as one month value and
                // matched exactly against DepositWithdrawalYM, whatever its length.
                if (this.contents_Data.dataID == FinancialConditionManagementSystemCommon.Business.DataID.SalesManagementTable)
                {
                    _sql.Append(" AND DepositWithdrawalYM = '" + _su.ConvertSingleQuoteString(this.contents_Data.targetYM) + "' ");
                }
                else
                {
                    // For any other data ID, a targetYM of up to 8 characters is also matched
                    // exactly against the month column, and a longer one is read as a range packed
                    // into two 8-character halves.
                    if (this.contents_Data.targetYM.Length <= 8)
                    {
                        _sql.Append(" AND DepositWithdrawalYM = '" + _su.ConvertSingleQuoteString(this.contents_Data.targetYM) + "' ");
                    }
                    else
                    {
                        // A 16-character targetYM such as "AAAAAAAABBBBBBBB" becomes
                        // DepositWithdrawalYMD >= 'AAAAAAAA' AND <= 'BBBBBBBB', an inclusive range
                        // on the day column instead of the month column. A length of 9 to 15 makes
                        // Substring(8, 8) throw ArgumentOutOfRangeException, a null targetYM fails
                        // at Length, and characters past the 16th are ignored.
                        _sql.Append(" AND DepositWithdrawalYMD >= '" + _su.ConvertSingleQuoteString(this.contents_Data.targetYM.Substring(0, 8)) + "' ");
                        _sql.Append(" AND DepositWithdrawalYMD <= '" + _su.ConvertSingleQuoteString(this.contents_Data.targetYM.Substring(8, 8)) + "' ");
                    }
                }

                // Entries come back in day order; entries that share a DepositWithdrawalYMD have
                // no fixed relative order in this query.
                _sql.Append("ORDER BY ");
                _sql.Append("    DepositWithdrawalYMD ");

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
        /// 入出金テーブルのIDの最大値を取得します
        /// </summary>
        public void getSalesPaymentManagementMaxID()
        {
            try
            {
                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("SELECT ");
                // The maximum is taken over every funding name and subject of the management
                // number, not only the current FundingNameID; with no rows,
                // SalesPaymentManagementID_MAX is NULL.
                _sql.Append("    MAX(SalesPaymentManagementID) AS SalesPaymentManagementID_MAX ");
                _sql.Append("FROM ");
                _sql.Append("    T_SalesPaymentManagement ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");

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
        /// 入出金テーブルを更新します
        /// </summary>
        /// <returns>実行結果(実行失敗:0)</returns>
        public int UpdateSalesPaymentManagement()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("UPDATE T_SalesPaymentManagement SET ");
                _sql.Append("    DepositWithdrawalYM = '" + _su.ConvertSingleQuoteString(this.salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                // PeriodTerm is cast to int so its numeric value is stored; the insert and
                // UpdateFunding use the same cast, and UpdateFunding only finds T_Funding rows
                // whose PeriodTerm equals that number.
                _sql.Append("    PeriodTerm = " + ((int)this.salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                _sql.Append("    DepositWithdrawalYMD = '" + _su.ConvertSingleQuoteString(this.salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                _sql.Append("    Contents = '" + _su.ConvertSingleQuoteString(this.salesPaymentManagement_Data.Contents) + "', ");
                _sql.Append("    Amount = " + salesPaymentManagement_Data.Amount.ToString() + ", ");
                _sql.Append("    UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    UpdPgName = 'SalesManagementTabl', ");
                _sql.Append("    UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");
                _sql.Append(" AND FundingNameID = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID.ToString() + " ");
                // SubjectID is not in the SET list, so an entry keeps its subject. The row is
                // found by its ID within the current management number and static FundingNameID,
                // so an entry stored under another FundingNameID is left alone and the method
                // returns 0.
                _sql.Append(" AND SalesPaymentManagementID = " + this.salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + " ");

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
        /// 入出金テーブルを挿入更新します
        /// </summary>
        public void InsertSalesPaymentManagement()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                _sql.Append("INSERT INTO T_SalesPaymentManagement (");
                _sql.Append("    ManagementNumber, ");
                _sql.Append("    FundingNameID, ");
                _sql.Append("    SalesPaymentManagementID, ");
                _sql.Append("    PeriodTerm, ");
                _sql.Append("    SubjectID, ");
                _sql.Append("    DepositWithdrawalYM, ");
                _sql.Append("    DepositWithdrawalYMD, ");
                _sql.Append("    Contents, ");
                _sql.Append("    Amount, ");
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
                // Unlike the other statements, FundingNameID comes from
                // salesPaymentManagement_Data, not StaticDataCommon; a row inserted with a
                // different value is not seen by the list, update or delete methods, which filter
                // on the static FundingNameID.
                _sql.Append("    " + this.salesPaymentManagement_Data.FundingNameID.ToString() + ", ");
                // The entry ID is supplied by the caller, not generated;
                // getSalesPaymentManagementMaxID reports the largest one already used under the
                // management number.
                _sql.Append("    " + this.salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + ", ");
                _sql.Append("    " + ((int)this.salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                _sql.Append("    " + this.salesPaymentManagement_Data.SubjectID.ToString() + ", ");
                // Both the month (DepositWithdrawalYM) and the day (DepositWithdrawalYMD) are
                // stored; UpdateFunding groups by the month column, while the range search in
                // getSalesPaymentManagementData uses the day column.
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(this.salesPaymentManagement_Data.Contents) + "', ");
                _sql.Append("    " + salesPaymentManagement_Data.Amount.ToString() + ", ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    'SalesManagementTabl', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    '" + System.DateTime.Now.ToString() + "', ");
                _sql.Append("    '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    'SalesManagementTabl', ");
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
        /// 入出金テーブルを削除します
        /// </summary>
        public void DeleteSalesPaymentManagement()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                // A hard DELETE, unlike the DeleteFlg flag of the master tables: the row is gone,
                // so a later UpdateFunding for its month no longer counts its Amount.
                _sql.Append("DELETE FROM T_SalesPaymentManagement ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");
                _sql.Append(" AND FundingNameID = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID.ToString() + " ");
                _sql.Append(" AND SalesPaymentManagementID = " + this.salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + " ");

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
        /// 資金繰表を更新します
        /// </summary>
        public void UpdateFunding()
        {
            try
            {
                Milestone.Utility.StringUtil _su = new Milestone.Utility.StringUtil();

                System.Text.StringBuilder _sql = new System.Text.StringBuilder();
                // 入出金テーブルから集計して資金繰表を更新します
                _sql.Append("UPDATE T_Funding SET ");
                // The target column is chosen at run time from indexName and wrapped in square
                // brackets; each ']' inside the name is doubled so it stays part of the identifier
                // instead of closing the bracket. For indexName "X]Y" the text becomes [X]]Y].
                _sql.Append("    T_Funding.[" + this.indexName.Replace("]", "]]") + "] = SUM_SalesPaymentManagement.SUM_Amount, ");
                _sql.Append("    T_Funding.UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                _sql.Append("    T_Funding.UpdPgName = 'SalesManagementTabl', ");
                _sql.Append("    T_Funding.UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                _sql.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                _sql.Append("FROM ");
                _sql.Append("    T_Funding ");
                _sql.Append("INNER JOIN ");
                _sql.Append("    (SELECT ");
                _sql.Append("        FundingNameID, ");
                _sql.Append("        PeriodTerm, ");
                _sql.Append("        DepositWithdrawalYM, ");
                _sql.Append("        SUM(Amount) AS SUM_Amount ");
                _sql.Append("     FROM ");
                _sql.Append("        T_SalesPaymentManagement ");
                _sql.Append("     WHERE ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");
                // Grouping by funding name, month, period term and subject, with HAVING keeping
                // only the static FundingNameID and fundingSheet_Data's month, PeriodTerm and
                // SubjectID, leaves at most one group. Two entries of 100 and 250 for that subject
                // and month give SUM_Amount 350, which is written into the indexName column.
                _sql.Append("     GROUP BY ");
                _sql.Append("        FundingNameID, ");
                _sql.Append("        DepositWithdrawalYM, ");
                _sql.Append("        PeriodTerm, ");
                _sql.Append("        SubjectID ");
                _sql.Append("     HAVING FundingNameID = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID.ToString() + " ");
                _sql.Append("        AND DepositWithdrawalYM = '" + _su.ConvertSingleQuoteString(this.fundingSheet_Data.DepositWithdrawalYM) + "'"); // 選択した年月に対するデータのみ取得
                _sql.Append("        AND PeriodTerm = " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + " ");
                _sql.Append("        AND SubjectID = " + this.fundingSheet_Data.SubjectID.ToString() + " ");
                _sql.Append("    ) AS SUM_SalesPaymentManagement ");
                // SubjectID filters the subquery but is not a join key, so every T_Funding row
                // with this funding name, month, period term and management number receives the
                // sum in its indexName column.
                _sql.Append("ON ");
                _sql.Append("    T_Funding.FundingNameID = SUM_SalesPaymentManagement.FundingNameID ");
                _sql.Append("AND T_Funding.DepositWithdrawalYM = SUM_SalesPaymentManagement.DepositWithdrawalYM ");
                _sql.Append("AND T_Funding.PeriodTerm = SUM_SalesPaymentManagement.PeriodTerm ");
                _sql.Append("AND T_Funding.ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");

                Milestone.DB.DbCls.sqlStr = _sql.ToString();

                // cnt is the number of T_Funding rows changed. It is 0 when no entry exists for
                // that subject and month, because the subquery then returns no group and the join
                // matches nothing; it is also 0 when T_Funding has no row for the month.
                int cnt = Milestone.DB.DbCls.ExecuteNonQuery();

                // 未更新の場合
                if (cnt == 0)
                {
                    // When nothing was summed, the column is reset to NULL rather than left at an
                    // old total, so a month whose last entry was deleted no longer shows the
                    // previous sum. If T_Funding has no row for the month, this statement changes
                    // nothing either; no T_Funding row is created here.
                    _sql = new System.Text.StringBuilder();

                    // テーブルの対象項目をNULLで更新
                    _sql.Append("UPDATE T_Funding SET ");
                    _sql.Append("    T_Funding.[" + this.indexName.Replace("]", "]]") + "] = NULL, ");
                    _sql.Append("    T_Funding.UpdPcName = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.pcName) + "', ");
                    _sql.Append("    T_Funding.UpdPgName = 'SalesManagementTabl', ");
                    _sql.Append("    T_Funding.UpdPerson = '" + _su.ConvertSingleQuoteString(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.userName) + "', ");
                    _sql.Append("    T_Funding.UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    _sql.Append("FROM ");
                    _sql.Append("    T_Funding ");
                    // Same row selection as the join above, written as a plain WHERE because there
                    // is no sum to join against.
                    _sql.Append("WHERE ");
                    _sql.Append("    FundingNameID = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID.ToString() + " ");
                    _sql.Append("AND DepositWithdrawalYM = '" + _su.ConvertSingleQuoteString(this.fundingSheet_Data.DepositWithdrawalYM) + "'"); // 選択した年月に対するデータのみ取得
                    _sql.Append("AND PeriodTerm = " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + " ");
                    _sql.Append("AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");

                    Milestone.DB.DbCls.sqlStr = _sql.ToString();

                    Milestone.DB.DbCls.ExecuteNonQuery();
                }
            }
            // 以下2行は必ず実装
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰表から任意期取得します
        /// </summary>
        public void getPeriodFromFunding()
        {
            try
            {
                System.Text.StringBuilder _sql = new System.Text.StringBuilder();

                // DISTINCT collapses the many T_Funding rows of one accounting period into a
                // single value, and DESC puts the largest AccountingPeriod first in dataSet.
                _sql.Append("SELECT DISTINCT ");
                _sql.Append("    AccountingPeriod ");
                _sql.Append("FROM ");
                _sql.Append("    T_Funding ");
                _sql.Append("WHERE 1 = 1 ");
                _sql.Append(" AND ManagementNumber = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.ManagementNumber.ToString() + " ");
                _sql.Append(" AND FundingNameID = " + FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID.ToString() + " ");
                _sql.Append("ORDER BY ");
                _sql.Append("    AccountingPeriod DESC ");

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
    }
}
