/*
 * Builds and runs the SQL behind the InitialSetting program. It looks up company rows and the
 * highest ManagementNumber, inserts or updates a company and its funding name, checks a funding
 * name for duplicates, adds M_AddItem rows and sets a company's DeleteFlg. Most inputs come from
 * this object's own properties (companyInfomation_Data, addItem_Data, ManagementNumber,
 * FundingName) rather than StaticDataCommon, so each must be set before the method that reads it.
 * Every statement goes through the static DbCls: sqlStr is set, then ExecuteSelect fills dataSet,
 * or ExecuteNonQuery or ExecuteNonQueryIdentity returns a value the method passes back.
 * Management-number text is run through int.Parse before use everywhere except
 * getSameFundingNameCnt.
 */
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Data;
using System.Linq;
using System.Text;
using Milestone.DB;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// Keeps state only in its properties: the inputs set by the caller and dataSet, which each
    /// select replaces with the reference DbCls.dataSet holds.
    /// </summary>
    class InitialSetting_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 会社情報一時データ
        /// </summary>
        public Data.CompanyInfomation_Data companyInfomation_Data { get; set; }

        /// <summary>
        /// 会計期間変更フラグ
        /// </summary>
        public bool chgPeriodFlg { get; set; }
        /// <summary>
        /// 資金名（比較用）
        /// </summary>
        public string FundingName { get; set; }

        /// <summary>
        /// 任意科目データ
        /// </summary>
        public Data.AddItem_Data addItem_Data { get; set; }
        /// <summary>
        /// 管理番号
        /// </summary>

        public string ManagementNumber { get; set; }

        #region 初期化/会社情報登録画面
        /// <summary>
        /// Runs the same query as getCompanyInfomationMaxManagementNumber: one row whose
        /// ManagementNumber_MAX is NULL on an empty table, so a caller deriving the next number has
        /// to handle DBNull.
        /// </summary>
        public void getCompanyMaxManageNum()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MAX(ManagementNumber) AS ManagementNumber_MAX ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");

                // DbCls is reached through the using Milestone.DB directive; it is the same static
                // class the menu class names in full.
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;

            }
            catch
            {
                // Rethrown unchanged, as in every method of this class.
                throw;
            }
        }
        #endregion

        #region 保存ボタン押下時/初期化/会社情報登録画面

        /// <summary>
        /// Returns company rows with their funding name attached; the LEFT JOIN keeps a company
        /// whose FundingNameID is NULL or has no match, giving it a NULL FundingName.
        /// </summary>
        public void getCompanyInfomation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    M_CompanyInfomation.CompanyName, ");
                sb.Append("    M_CompanyInfomation.PostNumber, ");
                sb.Append("    M_CompanyInfomation.Address1, ");
                sb.Append("    M_CompanyInfomation.Address2, ");
                sb.Append("    M_CompanyInfomation.Contact1, ");
                sb.Append("    M_CompanyInfomation.Contact2, ");
                sb.Append("    M_CompanyInfomation.Contact3, ");
                sb.Append("    M_CompanyInfomation.FundingNameID, ");
                sb.Append("    T_FundingName.FundingName, ");
                sb.Append("    M_CompanyInfomation.AccountingPeriodDate, ");
                sb.Append("    M_CompanyInfomation.AccountingPeriod, ");
                sb.Append("    M_CompanyInfomation.ClosingDate, ");
                sb.Append("    M_CompanyInfomation.ClosingDateClassification, ");
                sb.Append("    M_CompanyInfomation.LastCaptureDateTime, ");
                sb.Append("    M_CompanyInfomation.LastCaptureDataFileName, ");
                sb.Append("    M_CompanyInfomation.LastOutputDateTime, ");
                sb.Append("    M_CompanyInfomation.LastOutputDataFileName ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("LEFT JOIN ");
                sb.Append("    T_FundingName ");
                sb.Append("ON ");
                sb.Append("    M_CompanyInfomation.FundingNameID = T_FundingName.FundingNameID ");
                sb.Append("WHERE 1 = 1 ");
                // With ManagementNumber null or empty the filter is skipped and every company row
                // is returned. Otherwise int.Parse turns the text into a bare number, e.g. " 007"
                // becomes 7, and throws FormatException or OverflowException on text that is not
                // an int.
                if (!string.IsNullOrEmpty(ManagementNumber)) {
                    sb.Append(" AND M_CompanyInfomation.ManagementNumber = " + int.Parse(ManagementNumber).ToString());                
                }

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;

            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 資金管理データ登録
        /// <summary>
        /// 会社情報最大管理番号取得
        /// </summary>
        public void getCompanyInfomationMaxManagementNumber()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    MAX(ManagementNumber) AS ManagementNumber_MAX ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                // There is no WHERE clause, so the maximum spans every company, including rows
                // whose DeleteFlg is 'true'.
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金名登録
        /// <summary>
        /// Inserts a funding name for companyInfomation_Data.ManagementNumber. The statement asks
        /// for the new row's FundingNameID through RETURNING, and the method returns the long that
        /// ExecuteNonQueryIdentity yields for it.
        /// </summary>
        public long InsertFundingName()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO T_FundingName (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingName, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // int.Parse normalises the management-number text and throws before any SQL runs
                // if it is not an int.
                sb.Append("    " + int.Parse(companyInfomation_Data.ManagementNumber).ToString() + ", ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.FundingName) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'InitialSetting', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'InitialSetting', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");
                sb.Append("RETURNING FundingNameID");

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQueryIdentity();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金名更新
        /// <summary>
        /// Renames one funding name. Both ManagementNumber and FundingNameID must match, so an ID
        /// belonging to another company updates nothing. The result of ExecuteNonQuery is
        /// implicitly widened to long.
        /// </summary>
        public long UpdateFundingName()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE T_FundingName SET ");
                // The new name goes through EscapeSql inside quotes, so a null name is stored as
                // an empty string rather than NULL.
                sb.Append("    FundingName = '" + EscapeSql(companyInfomation_Data.FundingName) + "' ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + int.Parse(companyInfomation_Data.ManagementNumber).ToString() + " ");
                sb.Append("  AND FundingNameID = " + companyInfomation_Data.FundingNameID.ToString());

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 会社情報更新
        /// <summary>
        /// Rewrites every editable column of the company identified by
        /// companyInfomation_Data.ManagementNumber and returns the value ExecuteNonQuery gives
        /// back.
        /// </summary>
        public int UpdateCompanyInfomation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE M_CompanyInfomation SET ");
                sb.Append("CompanyName = '" + EscapeSql(companyInfomation_Data.CompanyName) + "', ");
                sb.Append("PostNumber = '" + EscapeSql(companyInfomation_Data.PostNumber) + "', ");
                sb.Append("Address1 = '" + EscapeSql(companyInfomation_Data.Address1) + "', ");
                sb.Append("Address2 = '" + EscapeSql(companyInfomation_Data.Address2) + "', ");
                sb.Append("Contact1 = '" + EscapeSql(companyInfomation_Data.Contact1) + "', ");
                sb.Append("Contact2 = '" + EscapeSql(companyInfomation_Data.Contact2) + "', ");
                sb.Append("Contact3 = '" + EscapeSql(companyInfomation_Data.Contact3) + "', ");
                // Only a FundingNameID above zero writes the entered funding and period values;
                // zero or below sets all five columns to NULL together. This method therefore
                // never keeps period settings while clearing the funding name.
                if (companyInfomation_Data.FundingNameID > 0) {
                    sb.Append("FundingNameID = " + companyInfomation_Data.FundingNameID.ToString() + ", ");
                    // AccountingPeriodDate goes in quoted as its ToString text, while
                    // AccountingPeriod, ClosingDate and ClosingDateClassification are concatenated
                    // bare, so each must render as valid SQL on its own.
                    sb.Append("AccountingPeriodDate = '" + companyInfomation_Data.AccountingPeriodDate.ToString() + "', ");        
                    sb.Append("AccountingPeriod = " + companyInfomation_Data.AccountingPeriod + ", ");
                    sb.Append("ClosingDate = " + companyInfomation_Data.ClosingDate + ", ");
                    sb.Append("ClosingDateClassification = " + companyInfomation_Data.ClosingDateClassification + ", ");
                }
                else {
                    sb.Append("FundingNameID = NULL, ");
                    sb.Append("AccountingPeriodDate = NULL, ");
                    sb.Append("AccountingPeriod = NULL, ");
                    sb.Append("ClosingDate = NULL, ");
                    sb.Append("ClosingDateClassification = NULL, ");
                }
                // Every assignment above ends in a comma so these audit columns can follow either
                // branch; only the Upd columns change, and the Make values written at insert stay
                // as they were.
                sb.Append("UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("UpdPgName = 'InitialSetting', ");
                sb.Append("UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1= 1 ");
                // The row is found by the parsed management number; text that is not an int throws
                // before the update reaches the database.
                sb.Append(" AND ManagementNumber = " + int.Parse(companyInfomation_Data.ManagementNumber).ToString());

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 会社情報登録
        /// <summary>
        /// Creates the company row with DeleteFlg 'false'. The result of ExecuteNonQuery is
        /// dropped, so only an exception reports failure.
        /// </summary>
        public void InsertCompanyInfomation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO M_CompanyInfomation (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    CompanyName, ");
                sb.Append("    PostNumber, ");
                sb.Append("    Address1, ");
                sb.Append("    Address2, ");
                sb.Append("    Contact1, ");
                sb.Append("    Contact2, ");
                sb.Append("    Contact3, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriodDate, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    ClosingDate, ");
                sb.Append("    ClosingDateClassification, ");
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + int.Parse(companyInfomation_Data.ManagementNumber).ToString() + ", ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.CompanyName) + "', ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.PostNumber) + "', ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.Address1) + "', ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.Address2) + "', ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.Contact1) + "', ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.Contact2) + "', ");
                sb.Append("    '" + EscapeSql(companyInfomation_Data.Contact3) + "', ");
                // Both branches append exactly five values, matching FundingNameID through
                // ClosingDateClassification in the column list; adding or dropping one would shift
                // every later value into the wrong column.
                if (companyInfomation_Data.FundingNameID > 0)
                {
                    sb.Append("    " + companyInfomation_Data.FundingNameID.ToString() + ", ");
                    sb.Append("    '" + companyInfomation_Data.AccountingPeriodDate.ToString() + "', ");
                    sb.Append("    " + companyInfomation_Data.AccountingPeriod + ", ");
                    sb.Append("    " + companyInfomation_Data.ClosingDate + ", ");
                    sb.Append("    " + companyInfomation_Data.ClosingDateClassification + ", ");
                }
                else
                {
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                    sb.Append("    NULL, ");
                }
                // DeleteFlg starts as the text 'false'; UpdateCompanyInfomationDeleteON later sets
                // it to 'true' rather than removing the row.
                sb.Append("    'false', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'InitialSetting', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'InitialSetting', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 資金名検索
        /// <summary>
        /// 資金名称検索
        /// </summary>
        public void getSameFundingNameCnt()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                // Counts T_FundingName rows with exactly this name under this company; the single
                // CNT row is always present, and a value of 0 means the name is not yet used.
                sb.Append("    COUNT(FundingName) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_FundingName ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND FundingName = '" + EscapeSql(FundingName) + "'");
                // Here ManagementNumber is compared as a quoted text literal instead of being
                // parsed with int.Parse, so a null value becomes '' and no FormatException is
                // raised in C#.
                sb.Append("  AND ManagementNumber = '"+EscapeSql(ManagementNumber)+"'");
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 任意科目データの登録
        /// <summary>
        /// Inserts one M_AddItem row from addItem_Data; AddItemName is always written as NULL,
        /// whatever addItem_Data.AddItemName holds.
        /// </summary>
        public void InsertAddIndex()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO M_AddItem(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SubjectID, ");
                sb.Append("    AddItemFlg, ");
                sb.Append("    AddItemName, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // ManagementNumber is parsed, while FundingNameID and SubjectID are numeric
                // properties appended as their plain digits.
                sb.Append("    " + int.Parse(addItem_Data.ManagementNumber).ToString() + ", ");
                sb.Append("    " + addItem_Data.FundingNameID.ToString() + ", ");
                sb.Append("    " + addItem_Data.SubjectID.ToString() + ", ");
                // bool.ToString gives True or False, so AddItemFlg is sent as the quoted text
                // 'True' or 'False'.
                sb.Append("    '" + addItem_Data.AddItemFlg.ToString() + "', ");
                sb.Append("    NULL, ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FinancialConditionManagementSystemMenu', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FinancialConditionManagementSystemMenu', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 会社情報次データ削除フラグON
        /// <summary>
        /// Marks a company by setting DeleteFlg to 'true' for its ManagementNumber. The row and its
        /// related data stay in place, and the Upd audit columns are not touched.
        /// </summary>
        public int UpdateCompanyInfomationDeleteON()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE M_CompanyInfomation SET ");
                sb.Append("DeleteFlg = 'true' ");
                sb.Append("WHERE 1= 1 ");
                sb.Append(" AND ManagementNumber = " + int.Parse(companyInfomation_Data.ManagementNumber).ToString());

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region SQL文字列エスケープ
        /// <summary>
        /// SQL文字列リテラル用エスケープ
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Same escaping as the menu class: single quotes are doubled, so it's becomes it''s;
            // null returns null, which concatenates as nothing and leaves the literal ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
        #endregion
    }
}
