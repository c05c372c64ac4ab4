/*
 * Reads, inserts and updates rows of M_AddItem by building SQL text, assigning it to the static
 * DbCls.sqlStr and then calling ExecuteSelect or ExecuteNonQuery, so each query must be set and
 * run before another caller overwrites sqlStr. Every statement is scoped by
 * StaticDataCommon.ManagementNumber. The read filters by StaticDataCommon.FundingNameID, while
 * insert and update take the funding and subject IDs from addItem_Data, which must be assigned
 * before either is called. Text values pass through EscapeSql before being placed inside
 * single-quoted literals; numeric IDs are concatenated as written by ToString.
 */
using System;
using System.Text;
using System.Data;
using Milestone.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// DB処理クラス
    /// </summary>
    class DispSetting_DB
    {
        /// <summary>
        /// Holds the result of getAddItemData, taken from DbCls.dataSet after the select runs.
        /// </summary>
        public DataSet dataSet
        {
            set;
            get;
        }
        public CompanyInfomation_Data companyInfomation_Data
        {
            set;
            get;
        }

        public bool chgPeriodFlg
        {
            get;
            set;
        }
        public string FundingName
        {
            get;
            set;
        }
        /// <summary>
        /// Row values used by InsertAddIndexCnt and UpdateAddItem; a null here makes either method
        /// throw when reading its fields.
        /// </summary>
        public AddItem_Data addItem_Data
        {
            set;
            get;
        }


        /// <summary>
        /// 追加科目割り当て数量を取得する
        /// </summary>
        public void getAddItemData()
        {
            try
            {
                StringBuilder buiSql = new StringBuilder();
                buiSql.Append("SELECT ");
                buiSql.Append("    FundingNameID, ");
                buiSql.Append("    SubjectID, ");
                buiSql.Append("    AddItemFlg, ");
                buiSql.Append("    AddItemName ");
                buiSql.Append("FROM ");
                buiSql.Append("    M_AddItem ");
                buiSql.Append("WHERE 1 = 1 ");
                // Both filters come from shared static state rather than addItem_Data, so the
                // result follows whatever management number and funding ID are current.
                buiSql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                buiSql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                buiSql.Append("ORDER BY ");
                // Ordering by SubjectID gives callers rows in subject order, e.g. subjects 1, 2, 3
                // regardless of insert order.
                buiSql.Append("    SubjectID ");

                DbCls.sqlStr = buiSql.ToString();
                DbCls.ExecuteSelect();
                // DbCls keeps its result in a shared field, so it is copied here before another
                // query can replace it.
                this.dataSet = DbCls.dataSet;
            }
            catch { throw; }
        }

        /// <summary>
        /// 追加科目割り当て数量を登録する
        /// </summary>
        public void InsertAddIndexCnt()
        {
            try
            {
                StringBuilder buiSql = new StringBuilder();
                //登録処理
                buiSql.Append("INSERT INTO M_AddItem(");
                buiSql.Append("    ManagementNumber, ");
                buiSql.Append("    FundingNameID, ");
                buiSql.Append("    SubjectID, ");
                buiSql.Append("    AddItemFlg, ");
                buiSql.Append("    AddItemName, ");
                buiSql.Append("    MakePcName, ");
                buiSql.Append("    MakePgName, ");
                buiSql.Append("    MakePerson, ");
                buiSql.Append("    MakeDateTime, ");
                buiSql.Append("    UpdPcName, ");
                buiSql.Append("    UpdPgName, ");
                buiSql.Append("    UpdPerson, ");
                buiSql.Append("    UpdDateTime ");
                buiSql.Append(") VALUES (");
                buiSql.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                buiSql.Append("    " + addItem_Data.FundingNameID.ToString() + ", ");
                buiSql.Append("    " + addItem_Data.SubjectID.ToString() + ", ");
                buiSql.Append("    '" + EscapeSql(addItem_Data.AddItemFlg.ToString()) + "', ");
                // A new row always starts with AddItemName NULL; a name is only set later through
                // UpdateAddItem.
                buiSql.Append("    NULL, ");
                buiSql.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                buiSql.Append("    'FinancialConditionManagementSystemMenu', ");
                buiSql.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() uses the current culture's date format, and the database
                // must be able to parse that text.
                buiSql.Append("    '" + DateTime.Now.ToString() + "', ");
                // The creation and update audit columns receive the same PC, program and user
                // values on insert.
                buiSql.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                buiSql.Append("    'FinancialConditionManagementSystemMenu', ");
                buiSql.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                buiSql.Append("    '" + DateTime.Now.ToString() + "' ");
                buiSql.Append(")");

                DbCls.sqlStr = buiSql.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch { throw; }
        }

        /// <summary>
        /// 追加科目割り当て数量を更新する
        /// </summary>
        public void UpdateAddItem()
        {
            try
            {
                //更新
                StringBuilder buiSql = new StringBuilder();
                buiSql.Append("UPDATE M_AddItem SET ");
                buiSql.Append("    AddItemFlg = '" + EscapeSql(addItem_Data.AddItemFlg.ToString()) + "', ");
                // Null and empty names are both stored as NULL, so an empty string never reaches
                // the column.
                if (String.IsNullOrEmpty(addItem_Data.AddItemName))
                {
                    buiSql.Append("    AddItemName = NULL, ");
                }
                else
                {
                    buiSql.Append("    AddItemName = '" + EscapeSql(addItem_Data.AddItemName) + "', ");
                }
                buiSql.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                // The program name recorded on update is 'InitialSetting', unlike the name written
                // on insert.
                buiSql.Append("    UpdPgName = 'InitialSetting', ");
                buiSql.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                buiSql.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                buiSql.Append("WHERE 1 = 1 ");
                // Each following condition begins with spaces, so concatenation without a trailing
                // space still yields valid SQL, e.g. "= 3  AND FundingNameID = 7".
                buiSql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                buiSql.Append("  AND FundingNameID = " + addItem_Data.FundingNameID.ToString());
                buiSql.Append("  AND SubjectID = " + addItem_Data.SubjectID.ToString());

                DbCls.sqlStr = buiSql.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch { throw; }
        }

        /// <summary>
        /// SQL文字列リテラル用にシングルクォートをエスケープする
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return value;
            }
            // Doubling each quote keeps it inside the literal, e.g. O'Neil becomes O''Neil; a null
            // input is returned as null, and string concatenation then places nothing between the
            // quotes.
            return value.Replace("'", "''");
        }
    }
}
