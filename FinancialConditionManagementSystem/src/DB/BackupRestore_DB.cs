/*
 * Reads, deletes and reinserts the rows of the finance tables for one management number, and keeps
 * a restore marker row, by writing SQL text into DbCls.sqlStr and then calling DbCls.ExecuteSelect
 * or DbCls.ExecuteNonQuery. Each get method copies DbCls.dataSet into the dataSet property, and
 * the next select overwrites it. Each Insert method writes the row held in the matching *_Data
 * property, which the caller must fill first. Selects and deletes are limited to
 * StaticDataCommon.ManagementNumber except in Restore_ch_pc mode, where they span all management
 * numbers. Values reach the SQL through helpers that escape quotes, map empty strings to NULL and
 * reject non-numeric text.
 */
using System;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using System.Data;
using System.Globalization;
using System.Text;
using Milestone.DB;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// BackupRestore DBクラス
    /// </summary>
    class BackupRestore_DB
    {
        #region プロパティ

        /// <summary>バックアップデータベースデータセットデータセットプロパティ</summary>
        public DataSet dataSet { get; set; }

        /// <summary>区分マスタデータプロパティ</summary>
        public M_Segment_Data m_Segment_Data { get; set; }

        /// <summary>システム設定マスタデータプロパティ</summary>
        public M_SystemSetting_Data m_SystemSetting_Data { get; set; }

        /// <summary>法人情報マスタデータプロパティ</summary>
        public M_CompanyInfomation_Data m_CompanyInfomation_Data { get; set; }

        /// <summary>金融機関マスタデータプロパティ</summary>
        public M_FinancialInstitution_Data m_FinancialInstitution_Data { get; set; }

        /// <summary>リース会社マスタデータプロパティ</summary>
        public M_LeaseCompany_Data m_LeaseCompany_Data { get; set; }

        /// <summary>取立支払会社マスタデータプロパティ</summary>
        public M_CollectPaymentCompany_Data m_CollectPaymentCompany_Data { get; set; }

        /// <summary>追加項目マスタデータプロパティ</summary>
        public M_AddItem_Data m_AddItem_Data { get; set; }

        /// <summary>資金繰名データプロパティ</summary>
        public T_FundingName_Data t_FundingName_Data { get; set; }

        /// <summary>資金繰データプロパティ</summary>
        public T_Funding_Data t_Funding_Data { get; set; }

        /// <summary>入出金管理データプロパティ</summary>
        public T_SalesPaymentManagement_Data t_SalesPaymentManagement_Data { get; set; }

        /// <summary>手形回収データプロパティ</summary>
        public T_BillCollect_Data t_BillCollect_Data { get; set; }

        /// <summary>手形支払データプロパティ</summary>
        public T_BillPayment_Data t_BillPayment_Data { get; set; }

        /// <summary>リースシミュレーションデータプロパティ</summary>
        public T_LeaseSimulation_Data t_LeaseSimulation_Data { get; set; }

        /// <summary>リースシミュレーションリストデータプロパティ</summary>
        public T_LeaseSimulationList_Data t_LeaseSimulationList_Data { get; set; }

        /// <summary>休日カレンダーデータプロパティ</summary>
        public M_HolidayCalendar_Data m_HolidayCalendar_Data { get; set; }

        /// <summary>預金現預金詳細データプロパティ</summary>
        public T_DepositCashBalance_Data t_DepositCashBalance_Data { get; set; }

        /// <summary>管理番号プロパティ</summary>
        public string ManagementNumber { get; set; }

        /// <summary>ファイル名プロパティ</summary>
        public string DataFileName { get; set; }

        #endregion

        #region 取得処理

        /// <summary>
        /// 監視情報登録処理
        /// </summary>
        public long RestoreSurveillanceInsert()
        {
            // Adds one marker row to M_Segment with the key LargeSegment '3', MediumSegment set to
            // the current management number and SmallSegment '1'. It uses SegmentCode '1', Value1
            // '1' and SortBy 1, and stamps both the creation and the update audit columns with
            // this PC, this user and the program name 'BackupRestore'. The method does not look
            // for an existing row first, so every call sends a fresh INSERT.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_Segment(");
                sb.Append("    LargeSegment, ");
                sb.Append("    MediumSegment, ");
                sb.Append("    SmallSegment, ");
                sb.Append("    SegmentCode, ");
                sb.Append("    Value1, ");
                sb.Append("    Value2, ");
                sb.Append("    Value3, ");
                sb.Append("    SortBy, ");
                sb.Append("    Remark, ");
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("    ) VALUES( ");
                sb.Append("    '3', ");
                // The management number is written as a quoted string, and
                // RestoreSurveillanceUpdate filters MediumSegment with the same quoted text. Both
                // must keep producing identical text, or the update will not find the row inserted
                // here.
                sb.Append("    '" + StaticDataCommon.ManagementNumber.ToString() + "', ");
                sb.Append("    '1', ");
                sb.Append("    '1', ");
                sb.Append("    '1', ");
                // Value2 and Value3 are stored as SQL NULL rather than empty strings. SortBy gets
                // the unquoted number 1, unlike the quoted segment values around it.
                sb.Append("    NULL, ");
                sb.Append("    NULL, ");
                sb.Append("    1, ");
                // The remark text identifies the row as restore monitoring. No code in this class
                // reads it back.
                sb.Append("    'リストア監視', ");
                // DeleteFlg is stored as the text 'false', and the database is left to convert it
                // to the column's type.
                sb.Append("    'false', ");
                // pcName and userName sit between quotes, so EscapeQuote doubles any apostrophe in
                // them. Without that, the literal would end early and the statement would fail to
                // parse.
                sb.Append("    '" + EscapeQuote(StaticDataCommon.pcName) + "', ");
                sb.Append("    'BackupRestore', ");
                sb.Append("    '" + EscapeQuote(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() uses the current culture's general date and time
                // pattern, so the stored text depends on the machine's regional settings and the
                // database must accept that format. The creation and update stamps each read the
                // clock separately and can differ by a tick.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeQuote(StaticDataCommon.pcName) + "', ");
                sb.Append("    'BackupRestore', ");
                sb.Append("    '" + EscapeQuote(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                // Returns the row count reported by DbCls.ExecuteNonQuery, which is normally 1 for
                // this single-row INSERT.
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                // The bare throw hands any database error to the caller with its original stack
                // trace. Nothing is undone here, so a caller that needs a rollback must arrange it
                // around this call.
                throw;
            }
        }

        /// <summary>
        /// 監視情報更新処理
        /// </summary>
        public long RestoreSurveillanceUpdate(bool check)
        {
            // Sets Value1 of the marker row written by RestoreSurveillanceInsert: check true
            // stores '1' and false stores '0'. Only Value1 and the four update audit columns
            // change. The return value is the affected count, so 0 means no marker row exists yet
            // for the current management number, and the insert was never run for it.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE M_Segment SET ");
                // The flag is written as the text '1' or '0', which is the same form the insert
                // uses for its initial '1'. Code reading Value1 therefore sees only these two
                // strings from this class.
                if (check)
                {
                    sb.Append("    Value1 = '1', ");
                }
                else
                {
                    sb.Append("    Value1 = '0', ");
                }
                sb.Append("    UpdPcName = '" + EscapeQuote(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'BackupRestore', ");
                sb.Append("    UpdPerson = '" + EscapeQuote(StaticDataCommon.userName) + "', ");
                // The update stamp uses the same culture-dependent DateTime.Now.ToString() text as
                // the insert, so the Make and Upd columns of this row share one format.
                sb.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                // WHERE 1 = 1 is always true. Its only job is to let every real condition below
                // start with AND.
                sb.Append("WHERE 1 = 1 ");
                // The three segment values must equal those used by RestoreSurveillanceInsert.
                // SegmentCode is not in the filter, so if several rows share this triple, all of
                // them are updated.
                sb.Append("  AND LargeSegment = '3' ");
                sb.Append("  AND MediumSegment = '" + StaticDataCommon.ManagementNumber.ToString() + "' ");
                sb.Append("  AND SmallSegment = '1' ");

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 区分マスタ 取得処理
        /// </summary>
        public void getM_SegmentData()
        {
            // Reads every M_Segment row, sorted by the four segment columns. This select has no
            // WHERE clause and no mode test, so it always covers all management numbers and all
            // large segments, including the '3' marker rows.
            try
            {
                StringBuilder sb = new StringBuilder();

                // These 18 columns appear in the same order as in InsertM_Segment's column list,
                // so a row read here holds every field that insert writes back.
                sb.Append("SELECT ");
                sb.Append("    LargeSegment, ");
                sb.Append("    MediumSegment, ");
                sb.Append("    SmallSegment, ");
                sb.Append("    SegmentCode, ");
                sb.Append("    Value1, ");
                sb.Append("    Value2, ");
                sb.Append("    Value3, ");
                sb.Append("    SortBy, ");
                sb.Append("    Remark, ");
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_Segment ");
                // Sorting by LargeSegment, MediumSegment, SmallSegment and SegmentCode keeps the
                // rows of one segment group next to each other in dataSet.
                sb.Append("ORDER BY ");
                sb.Append("    LargeSegment, ");
                sb.Append("    MediumSegment, ");
                sb.Append("    SmallSegment, ");
                sb.Append("    SegmentCode ");

                DbCls.sqlStr = sb.ToString();

                // ExecuteSelect runs the text just placed in DbCls.sqlStr. The sqlStr assignment
                // must therefore come first, or the previous statement would run again.
                DbCls.ExecuteSelect();
                // Reading DbCls.dataSet straight after the select ties the dataSet property to
                // this query's result before any other statement runs through DbCls. A caller must
                // use it before calling another get method, because each one replaces it.
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定マスタ 取得処理
        /// </summary>
        public void getM_SystemSettingData()
        {
            // Reads M_SystemSetting sorted by management number, PC name, PC user and setting
            // classification. Outside Restore_ch_pc mode only the current management number's rows
            // are returned; in that mode every row in the table is returned.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    PcName, ");
                sb.Append("    PcUserName, ");
                sb.Append("    SystemSettingClassification, ");
                sb.Append("    SystemSettingValue, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_SystemSetting ");
                sb.Append("WHERE 1 = 1 ");
                // This mode test recurs in every get and Delete method for a management-numbered
                // table. That keeps a read and the matching delete working on the same set of
                // rows, so a restore replaces exactly what a backup read.
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    // The management number is appended without quotes, so it is compared as a
                    // number. For example, a value of 5 adds "AND ManagementNumber = 5". When this
                    // line is skipped, the WHERE clause is just 1 = 1.
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // The ORDER BY follows immediately whether or not the filter was added. The
                // trailing space on each appended piece keeps the keywords separated in both
                // cases.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    PcName, ");
                sb.Append("    PcUserName, ");
                sb.Append("    SystemSettingClassification ");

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
        /// 法人情報マスタ 取得処理
        /// </summary>
        public void getM_CompanyInfomationData()
        {
            // Reads M_CompanyInfomation sorted by management number, then company name, under the
            // same mode-dependent scope. The 26 columns match InsertM_CompanyInfomation's list,
            // including the LastCapture and LastOutput columns that UpdateLastCaptureImfo and
            // UpdateLastOutputImfo maintain.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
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
                sb.Append("    LastCaptureDateTime, ");
                sb.Append("    LastCaptureDataFileName, ");
                sb.Append("    LastOutputDateTime, ");
                sb.Append("    LastOutputDataFileName, ");
                // DeleteFlg is read like any other column and is not used to filter, so company
                // rows marked deleted are returned as well.
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // In Restore_ch_pc mode, sorting by management number first groups each company's
                // row under its own number when several are returned.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    CompanyName ");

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
        /// 金融機関マスタ 取得処理
        /// </summary>
        public void getM_FinancialInstitutionData()
        {
            // Reads M_FinancialInstitution sorted by management number and FinancialInstitutionID.
            // Rows whose DeleteFlg is set are included, because nothing filters on it, so a
            // restore brings back marked-deleted institutions too.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FinancialInstitutionID, ");
                sb.Append("    FinancialInstitutionName, ");
                sb.Append("    FinancialInstitutionBranchName, ");
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_FinancialInstitution ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // With the filter applied, the sort reduces to FinancialInstitutionID order within
                // the single management number.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FinancialInstitutionID ");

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
        /// リース会社マスタ 取得処理
        /// </summary>
        public void getM_LeaseCompanyData()
        {
            // Reads M_LeaseCompany, the 13 columns InsertM_LeaseCompany writes, sorted by
            // management number and LeaseCompanyID, scoped by the same mode test as the other
            // reads.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    LeaseCompanyID, ");
                sb.Append("    LeaseCompanyName, ");
                sb.Append("    LeaseCompanyBranchName, ");
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_LeaseCompany ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // Sorting by the ID gives the lease companies in a stable order for each
                // management number, independent of insertion order.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    LeaseCompanyID ");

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
        /// 取立支払会社マスタ 取得処理
        /// </summary>
        public void getM_CollectPaymentCompanyData()
        {
            // Reads M_CollectPaymentCompany sorted by management number and
            // CollectPaymentCompanyID. CollectFlg and PaymentFlg are both kept, so one company row
            // can carry either role or both after a restore.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    CollectPaymentCompanyID, ");
                // The two flags are separate columns in this select and in
                // InsertM_CollectPaymentCompany's column list, so they must stay adjacent and in
                // this order in both statements.
                sb.Append("    CollectFlg, ");
                sb.Append("    PaymentFlg, ");
                sb.Append("    CollectPaymentCompanyName, ");
                sb.Append("    CollectPaymentCompanyBranchName, ");
                sb.Append("    DeleteFlg, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_CollectPaymentCompany ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    CollectPaymentCompanyID ");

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
        /// 追加項目マスタ 取得処理
        /// </summary>
        public void getM_AddItemData()
        {
            // Reads M_AddItem sorted by management number, FundingNameID and SubjectID. If the
            // table does not exist in the database, the select fails and the error is rethrown;
            // ExistM_AddItem can test for the table before this is called.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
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
                sb.Append("FROM ");
                sb.Append("    M_AddItem ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // The three-column sort puts each funding name's added items together in SubjectID
                // order.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SubjectID ");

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
        /// 資金繰名データ 取得処理
        /// </summary>
        public void getT_FundingNameData()
        {
            // Reads T_FundingName, the named funding plans, sorted by management number and
            // FundingNameID, with the usual mode-dependent management number filter.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingName, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_FundingName ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // FundingNameID ordering here matches the order the tables below use after their
                // management number, so rows of one funding name line up across the reads.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID ");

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
        /// 資金繰データ 取得処理
        /// </summary>
        public void getT_FundingData()
        {
            // Reads T_Funding with the sixty AddItem01 to AddItem60 columns placed between the
            // fixed amount columns. InsertT_FundingV11 writes the same column set; InsertT_Funding
            // omits every AddItem column.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    ConfirmFlg, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    CashSales, ");
                sb.Append("    SalesProceedsCollection, ");
                sb.Append("    BillCollection, ");
                // AddItem01 to AddItem10 follow BillCollection and precede EtcIncome. Each later
                // block of ten sits after its own group of fixed columns in the same way, and the
                // V11 insert repeats these positions.
                sb.Append("    AddItem01, ");
                sb.Append("    AddItem02, ");
                sb.Append("    AddItem03, ");
                sb.Append("    AddItem04, ");
                sb.Append("    AddItem05, ");
                sb.Append("    AddItem06, ");
                sb.Append("    AddItem07, ");
                sb.Append("    AddItem08, ");
                sb.Append("    AddItem09, ");
                sb.Append("    AddItem10, ");
                sb.Append("    EtcIncome, ");
                sb.Append("    CashPayment, ");
                sb.Append("    AccountsPayablePayment, ");
                sb.Append("    BillPickingUp, ");
                sb.Append("    PersonnelExpenses, ");
                sb.Append("    AddItem11, ");
                sb.Append("    AddItem12, ");
                sb.Append("    AddItem13, ");
                sb.Append("    AddItem14, ");
                sb.Append("    AddItem15, ");
                sb.Append("    AddItem16, ");
                sb.Append("    AddItem17, ");
                sb.Append("    AddItem18, ");
                sb.Append("    AddItem19, ");
                sb.Append("    AddItem20, ");
                sb.Append("    EtcPayment, ");
                sb.Append("    InterestPayment, ");
                sb.Append("    EquipmentSaleIncom, ");
                sb.Append("    AddItem21, ");
                sb.Append("    AddItem22, ");
                sb.Append("    AddItem23, ");
                sb.Append("    AddItem24, ");
                sb.Append("    AddItem25, ");
                sb.Append("    AddItem26, ");
                sb.Append("    AddItem27, ");
                sb.Append("    AddItem28, ");
                sb.Append("    AddItem29, ");
                sb.Append("    AddItem30, ");
                sb.Append("    EtcEquipmentSaleIncom, ");
                sb.Append("    EquipmentPurchaseSpending, ");
                sb.Append("    AddItem31, ");
                sb.Append("    AddItem32, ");
                sb.Append("    AddItem33, ");
                sb.Append("    AddItem34, ");
                sb.Append("    AddItem35, ");
                sb.Append("    AddItem36, ");
                sb.Append("    AddItem37, ");
                sb.Append("    AddItem38, ");
                sb.Append("    AddItem39, ");
                sb.Append("    AddItem40, ");
                sb.Append("    EtcEquipmentPurchaseSpending, ");
                sb.Append("    LoanFinancialInstitution, ");
                sb.Append("    LoanEtc, ");
                sb.Append("    DepositDeposit, ");
                sb.Append("    AddItem41, ");
                sb.Append("    AddItem42, ");
                sb.Append("    AddItem43, ");
                sb.Append("    AddItem44, ");
                sb.Append("    AddItem45, ");
                sb.Append("    AddItem46, ");
                sb.Append("    AddItem47, ");
                sb.Append("    AddItem48, ");
                sb.Append("    AddItem49, ");
                sb.Append("    AddItem50, ");
                sb.Append("    EtcFinancialIncome, ");
                sb.Append("    LoanRepaymentFinancialInstitution, ");
                sb.Append("    LoanRepaymentEtc, ");
                sb.Append("    LeaseRepayment, ");
                sb.Append("    SavingsExpenses, ");
                sb.Append("    TaxPayment, ");
                sb.Append("    AddItem51, ");
                sb.Append("    AddItem52, ");
                sb.Append("    AddItem53, ");
                sb.Append("    AddItem54, ");
                sb.Append("    AddItem55, ");
                sb.Append("    AddItem56, ");
                sb.Append("    AddItem57, ");
                sb.Append("    AddItem58, ");
                sb.Append("    AddItem59, ");
                sb.Append("    AddItem60, ");
                sb.Append("    OtherFinancialExpenditure, ");
                sb.Append("    CarryNextAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // Rows come back ordered by management number, FundingNameID and FundingID, so
                // each plan's periods are contiguous in dataSet.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID ");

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
        /// 入出金管理データ 取得処理
        /// </summary>
        public void getT_SalesPaymentManagementData()
        {
            // Reads T_SalesPaymentManagement sorted by management number, FundingNameID and
            // SalesPaymentManagementID, scoped by the mode test like the other reads.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount, ");
                // LeaseSimulationID is read with the other columns and restored by
                // InsertT_SalesPaymentManagement, where an empty value becomes NULL.
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // The sort uses the row ID rather than DepositWithdrawalYMD, so entries come back
                // in ID order, not date order.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID ");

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
        /// 手形回収データ 取得処理
        /// </summary>
        public void getT_BillCollectData()
        {
            // Reads all 33 columns of T_BillCollect, including the discount, transfer and split
            // fields, sorted by management number, FundingNameID and BillCollectID.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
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
                // DiscountFlg, TransferFlg and SplitFlg are read as stored. InsertT_BillCollect
                // writes each back through BoolChangeEmptyToNull, so an empty value becomes NULL.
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
                sb.Append("    FundingApplicableAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // BillCollectID is the last sort key, so each funding name's bills come back in ID
                // order.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    BillCollectID ");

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
        /// 手形支払データ 取得処理
        /// </summary>
        public void getT_BillPaymentData()
        {
            // Reads T_BillPayment sorted by management number, FundingNameID and BillPaymentID. It
            // shares many column names with T_BillCollect but has ReceiverID and
            // TransferBillCollectID instead of the cashier and discount fields.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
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
                // TransferBillCollectID is carried through unchanged, so it stays usable after a
                // restore only if T_BillCollect is restored with the same BillCollectID values.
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
                sb.Append("FROM ");
                sb.Append("    T_BillPayment ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // BillPaymentID ordering mirrors BillCollectID ordering in the collect query.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    BillPaymentID ");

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
        /// リースシミュレーションデータ 取得処理
        /// </summary>
        public void getT_LeaseSimulationData()
        {
            // Reads T_LeaseSimulation's 31 columns sorted by management number, FundingNameID and
            // LeaseSimulationID, under the same mode-dependent scope.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    LeaseSimulationNumber, ");
                sb.Append("    LeaseName, ");
                sb.Append("    LeaseCompanyID, ");
                sb.Append("    ServiceLifeY, ");
                sb.Append("    ServiceLifeM, ");
                sb.Append("    LeaseRate, ");
                sb.Append("    LeasePropertyAmount, ");
                sb.Append("    LeaseStartY, ");
                sb.Append("    LeaseStartM, ");
                sb.Append("    LeaseDesignationClassification, ");
                sb.Append("    YearDesignationYear, ");
                sb.Append("    YearDesignationMonth, ");
                sb.Append("    EndYMDesignationYear, ");
                sb.Append("    EndYMDesignationMonth, ");
                sb.Append("    LeasePaymentsNumber, ");
                sb.Append("    LeasePaymentsClassification, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    TransferDateClassification, ");
                sb.Append("    LeaseAmountAll, ");
                sb.Append("    LeaseAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulation ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // One row per simulation comes back. Its installment rows are read separately by
                // getT_LeaseSimulationListData.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID ");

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
        /// リースシミュレーションリストデータ 取得処理
        /// </summary>
        public void getT_LeaseSimulationListData()
        {
            // Reads T_LeaseSimulationList sorted by management number, FundingNameID,
            // LeaseSimulationID and NumberOfTimes, so each simulation's installments come back in
            // sequence.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    NumberOfTimes, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    LeaseAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulationList ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // NumberOfTimes is the final sort key, so installment 1 precedes installment 2
                // within each simulation.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    NumberOfTimes ");


                // The blank line before this assignment has no effect on the statement text.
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
        /// 休日カレンダーデータ 取得処理
        /// </summary>
        public void getM_HolidayCalendarData()
        {
            // Reads M_HolidayCalendar with the usual scope. The sort is by Holiday alone, so in
            // Restore_ch_pc mode the rows of different management numbers are interleaved by date
            // rather than grouped.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    Holiday, ");
                sb.Append("    HolidayName, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    M_HolidayCalendar ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // Unlike the other reads, ManagementNumber is not a sort key here.
                sb.Append("ORDER BY ");
                sb.Append("    Holiday ");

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
        /// 預金現預金詳細データ 取得処理
        /// </summary>
        public void getT_DepositCashBalance()
        {
            // Reads T_DepositCashBalance sorted by management number, FundingNameID,
            // AccountingPeriod, DepositWithdrawalYM and LineNumber, so each month's balance lines
            // come back in line order.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append("FROM ");
                sb.Append("    T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                }
                // The five-column sort nests period, then month, then line under each funding
                // name.
                sb.Append("ORDER BY ");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber ");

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
        /// 連番(ID)制御処理
        /// </summary>
        public void IdentityOnOff(string tblName,bool sw)
        {
            // Turns SQL Server's IDENTITY_INSERT on or off for tblName. While it is on, an INSERT
            // may supply explicit values for that table's identity column. SQL Server allows it ON
            // for only one table per session at a time, so the previous table must be switched OFF
            // before the next is switched ON. The setting belongs to the session, so it affects
            // the inserts only if DbCls runs them on the same connection.
            try
            {
                StringBuilder sb = new StringBuilder();

                // sw true emits ON and false emits OFF. The trailing semicolon ends the single
                // statement.
                if (sw)
                {
                    sb.Append("SET IDENTITY_INSERT " + tblName + " ON;  ");
                }
                else
                {
                    sb.Append("SET IDENTITY_INSERT " + tblName + " OFF;  ");
                }

                DbCls.sqlStr = sb.ToString();

                // The affected count is discarded, because a SET statement changes no rows.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 区分マスタ削除処理
        /// </summary>
        public void DeleteM_Segment()
        {
            // Deletes M_Segment rows with LargeSegment '2': those of the current management number
            // outside Restore_ch_pc mode, and those of every management number in that mode. Rows
            // under any other large segment, including the '3' marker rows, are never touched by
            // this method.
            try
            {
                StringBuilder sb = new StringBuilder();

                // No 1 = 1 is needed here, because the fixed LargeSegment test already opens the
                // WHERE clause and the optional filter can start with AND.
                sb.Append("DELETE FROM M_Segment ");
                sb.Append("WHERE ");
                sb.Append("      LargeSegment = '2' ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    // The management number is trimmed and quoted before the comparison, because
                    // MediumSegment holds it as text, as in the marker row.
                    sb.Append("  AND MediumSegment = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定マスタ削除処理
        /// </summary>
        public void DeleteM_SystemSetting()
        {
            // Deletes M_SystemSetting rows in the same scope getM_SystemSettingData reads. In
            // Restore_ch_pc mode the WHERE clause is only 1 = 1, so every row in the table is
            // deleted.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_SystemSetting ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    // Unlike the selects, the delete compares ManagementNumber against a quoted
                    // literal such as '5', leaving the conversion to the database. Trim strips any
                    // surrounding spaces from the text first.
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 法人情報マスタ削除処理
        /// </summary>
        public void DeleteM_CompanyInfomation()
        {
            // Deletes M_CompanyInfomation rows for the current management number, or all rows in
            // Restore_ch_pc mode. Running this before InsertM_CompanyInfomation for the same scope
            // means the restored row does not sit beside an old one.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 金融機関マスタ削除処理
        /// </summary>
        public void DeleteM_FinancialInstitution()
        {
            // Deletes M_FinancialInstitution rows in the current scope. Rows marked deleted go
            // too, since DeleteFlg is not part of the condition.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_FinancialInstitution ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リース会社マスタ削除処理
        /// </summary>
        public void DeleteM_LeaseCompany()
        {
            // Deletes M_LeaseCompany rows for the current management number, or the whole table in
            // Restore_ch_pc mode. Nothing here checks whether T_LeaseSimulation rows still refer
            // to those companies.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_LeaseCompany ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 取立支払会社マスタ削除処理
        /// </summary>
        public void DeleteM_CollectPaymentCompany()
        {
            // Deletes M_CollectPaymentCompany rows in the current scope, whatever the values of
            // CollectFlg or PaymentFlg.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_CollectPaymentCompany ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 追加項目マスタ削除処理
        /// </summary>
        public void DeleteM_AddItem()
        {
            // Deletes M_AddItem rows in the current scope. If the table is missing, the statement
            // fails and the error is rethrown like any other.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_AddItem ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰名データ削除処理
        /// </summary>
        public void DeleteT_FundingName()
        {
            // Deletes T_FundingName rows for the current management number, or all of them in
            // Restore_ch_pc mode. The detail tables keyed by FundingNameID are cleared by their
            // own Delete methods.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_FundingName ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰データ削除処理
        /// </summary>
        public void DeleteT_Funding()
        {
            // Deletes T_Funding rows in the current scope, including every AddItem column value
            // they hold. InsertT_Funding or InsertT_FundingV11 then writes the replacements.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 入出金管理データ削除処理
        /// </summary>
        public void DeleteT_SalesPaymentManagement()
        {
            // Deletes T_SalesPaymentManagement rows in the current scope, including rows that
            // carry a LeaseSimulationID.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形回収データ削除処理
        /// </summary>
        public void DeleteT_BillCollect()
        {
            // Deletes T_BillCollect rows in the current scope. Split and transferred bills are
            // removed the same as any other, since only ManagementNumber is tested.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_BillCollect ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払データ削除処理
        /// </summary>
        public void DeleteT_BillPayment()
        {
            // Deletes T_BillPayment rows in the current scope. Rows whose TransferBillCollectID
            // points at a T_BillCollect row are removed all the same.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_BillPayment ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リースシミュレーションデータ削除処理
        /// </summary>
        public void DeleteT_LeaseSimulation()
        {
            // Deletes T_LeaseSimulation header rows in the current scope. The installment rows are
            // removed separately by DeleteT_LeaseSimulationList.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_LeaseSimulation ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リースシミュレーションリストデータ削除処理
        /// </summary>
        public void DeleteT_LeaseSimulationList()
        {
            // Deletes T_LeaseSimulationList installment rows in the current scope, every
            // NumberOfTimes at once.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_LeaseSimulationList ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 休日カレンダーデータデータ削除処理
        /// </summary>
        public void DeleteM_HolidayCalendar()
        {
            // Deletes M_HolidayCalendar rows for the current management number, or every holiday
            // in Restore_ch_pc mode.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM M_HolidayCalendar ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 預金現預金詳細データ削除処理
        /// </summary>
        public void DeleteT_DepositCashBalance()
        {
            // Deletes T_DepositCashBalance rows in the current scope, across every accounting
            // period and month.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                if (StaticDataCommon.BackupRestoreMode != StaticDataCommon.BackupRestoreMode_Enum.Restore_ch_pc)
                {
                    sb.Append("  AND ManagementNumber = '" + StaticDataCommon.ManagementNumber.ToString().Trim() + "' ");
                }

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// 区分マスタ 更新処理
        /// </summary>
        public long UpdateM_Segment()
        {
            // Writes m_Segment_Data.Value1 into each M_Segment row whose three segment columns
            // match. SegmentCode is not in the filter, and the audit columns are left unchanged.
            // The return value is the affected count, so 0 means no row had that triple and
            // several means every matching row was set.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE M_Segment SET ");
                // StringChangeEmptyToNull supplies its own quotes or the bare word NULL, so no
                // quotes surround it here. An empty Value1 therefore clears the column to NULL.
                sb.Append("    Value1 = " + StringChangeEmptyToNull(m_Segment_Data.Value1) + " ");
                sb.Append("WHERE 1 = 1 ");
                // The key values are quoted here with EscapeQuote directly. A null key becomes ''
                // and matches only rows holding an empty string, not rows holding NULL.
                sb.Append("  AND LargeSegment = '" + EscapeQuote(m_Segment_Data.LargeSegment) + "' ");
                sb.Append("  AND MediumSegment = '" + EscapeQuote(m_Segment_Data.MediumSegment) + "' ");
                sb.Append("  AND SmallSegment = '" + EscapeQuote(m_Segment_Data.SmallSegment) + "' ");

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 区分マスタ インサート処理
        /// </summary>
        public void InsertM_Segment()
        {
            // Writes m_Segment_Data as one M_Segment row. The 18 column names and 18 values pair
            // by position, so any column added or removed must be changed in both lists at the
            // same place.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_Segment(");
                sb.Append("    LargeSegment, ");
                sb.Append("    MediumSegment, ");
                sb.Append("    SmallSegment, ");
                sb.Append("    SegmentCode, ");
                sb.Append("    Value1, ");
                sb.Append("    Value2, ");
                sb.Append("    Value3, ");
                sb.Append("    SortBy, ");
                sb.Append("    Remark, ");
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
                // Segment keys and values use StringChangeEmptyToNull, so an empty string is
                // stored as NULL rather than ''.
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.LargeSegment) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.MediumSegment) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.SmallSegment) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.SegmentCode) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.Value1) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.Value2) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.Value3) + ", ");
                // SortBy must be numeric or empty. Text such as 'a' makes NumericChangeEmptyToNull
                // throw FormatException before DbCls is called, so nothing is written.
                sb.Append("    " + NumericChangeEmptyToNull(m_Segment_Data.SortBy) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_Segment_Data.Remark) + ", ");
                // The flag and audit columns are always quoted. A null property is written as ''
                // rather than NULL, because EscapeQuote returns null and concatenating null in C#
                // adds nothing.
                sb.Append("    '" + EscapeQuote(m_Segment_Data.DeleteFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.MakePerson) + "', ");
                // MakeDateTime and UpdDateTime come from the data object, so a restored row keeps
                // the timestamps it had when it was read, not the time of the restore.
                sb.Append("    '" + EscapeQuote(m_Segment_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_Segment_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定マスタ インサート処理
        /// </summary>
        public void InsertM_SystemSetting()
        {
            // Inserts m_SystemSetting_Data as one row. Every audit value comes from the data
            // object, so the restored row keeps its original creator, program and times instead of
            // this run's.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_SystemSetting(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    PcName, ");
                sb.Append("    PcUserName, ");
                sb.Append("    SystemSettingClassification, ");
                sb.Append("    SystemSettingValue, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // NumericLiteral throws FormatException when ManagementNumber is null, empty or
                // not a plain number, so a bad value stops the insert before any SQL is sent.
                sb.Append("    " + NumericLiteral(m_SystemSetting_Data.ManagementNumber) + ", ");
                // PcName, PcUserName, the classification and the value are quoted and escaped but
                // not checked. An empty one is stored as '' rather than NULL.
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.PcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.PcUserName) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.SystemSettingClassification) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.SystemSettingValue) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_SystemSetting_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システム設定マスタ 更新処理
        /// </summary>
        public long UpdateM_SystemSetting()
        {
            // Changes SystemSettingValue of the row identified by management number, PC name, PC
            // user and classification, and restamps the update audit columns with this machine,
            // user and time. The return value is the affected count, so 0 means no row had that
            // four-part key.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE M_SystemSetting SET ");
                // Only the value comes from m_SystemSetting_Data in the SET part. The audit fields
                // come from StaticDataCommon and the clock.
                sb.Append("    SystemSettingValue = '" + EscapeQuote(m_SystemSetting_Data.SystemSettingValue) + "', ");
                sb.Append("    UpdPcName = '" + EscapeQuote(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'BackupRestore', ");
                sb.Append("    UpdPerson = '" + EscapeQuote(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                // The four key values come from m_SystemSetting_Data, so the object needs the key
                // and the new value set. ManagementNumber must pass NumericLiteral or the update
                // throws FormatException.
                sb.Append("  AND ManagementNumber = " + NumericLiteral(m_SystemSetting_Data.ManagementNumber) + " ");
                sb.Append("  AND PcName = '" + EscapeQuote(m_SystemSetting_Data.PcName) + "' ");
                sb.Append("  AND PcUserName = '" + EscapeQuote(m_SystemSetting_Data.PcUserName) + "' ");
                sb.Append("  AND SystemSettingClassification = '" + EscapeQuote(m_SystemSetting_Data.SystemSettingClassification) + "' ");

                DbCls.sqlStr = sb.ToString();

                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 法人情報マスタ インサート処理
        /// </summary>
        public void InsertM_CompanyInfomation()
        {
            // Inserts m_CompanyInfomation_Data as one row of 26 columns, in the same order
            // getM_CompanyInfomationData reads them.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_CompanyInfomation(");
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
                sb.Append("    LastCaptureDateTime, ");
                sb.Append("    LastCaptureDataFileName, ");
                sb.Append("    LastOutputDateTime, ");
                sb.Append("    LastOutputDataFileName, ");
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
                sb.Append("    " + NumericLiteral(m_CompanyInfomation_Data.ManagementNumber) + ", ");
                // Name, post number, addresses and contacts are quoted as given. An empty field is
                // stored as '' here, not NULL.
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.CompanyName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.PostNumber) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.Address1) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.Address2) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.Contact1) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.Contact2) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.Contact3) + "', ");
                // FundingNameID is quoted as text rather than passed through NumericLiteral, so
                // its value is not checked in C# and the database handles the conversion.
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.FundingNameID) + "', ");
                // AccountingPeriodDate and the four LastCapture and LastOutput columns become NULL
                // when empty. A company that was never captured or output therefore keeps NULL
                // there after a restore.
                sb.Append("    " + StringChangeEmptyToNull(m_CompanyInfomation_Data.AccountingPeriodDate) + ", ");
                // AccountingPeriod, ClosingDate and ClosingDateClassification go in unquoted.
                // Empty becomes NULL, and text that decimal.TryParse rejects, such as '1,000',
                // throws FormatException.
                sb.Append("    " + NumericChangeEmptyToNull(m_CompanyInfomation_Data.AccountingPeriod) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(m_CompanyInfomation_Data.ClosingDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(m_CompanyInfomation_Data.ClosingDateClassification) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_CompanyInfomation_Data.LastCaptureDateTime) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_CompanyInfomation_Data.LastCaptureDataFileName) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_CompanyInfomation_Data.LastOutputDateTime) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(m_CompanyInfomation_Data.LastOutputDataFileName) + ", ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.DeleteFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_CompanyInfomation_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 金融機関マスタ インサート処理
        /// </summary>
        public void InsertM_FinancialInstitution()
        {
            // Inserts one M_FinancialInstitution row. ManagementNumber and FinancialInstitutionID
            // are required numbers: NumericLiteral throws on empty as well as non-numeric text,
            // unlike NumericChangeEmptyToNull.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_FinancialInstitution(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FinancialInstitutionID, ");
                sb.Append("    FinancialInstitutionName, ");
                sb.Append("    FinancialInstitutionBranchName, ");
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
                sb.Append("    " + NumericLiteral(m_FinancialInstitution_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(m_FinancialInstitution_Data.FinancialInstitutionID) + ", ");
                // Names are escaped inside quotes, so a branch name like a'b is sent as 'a''b' and
                // stored as a'b.
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.FinancialInstitutionName) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.FinancialInstitutionBranchName) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.DeleteFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_FinancialInstitution_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リース会社マスタ インサート処理
        /// </summary>
        public void InsertM_LeaseCompany()
        {
            // Inserts one M_LeaseCompany row. Both IDs are required numbers, and the names,
            // DeleteFlg and audit values are quoted text copied from m_LeaseCompany_Data.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_LeaseCompany(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    LeaseCompanyID, ");
                sb.Append("    LeaseCompanyName, ");
                sb.Append("    LeaseCompanyBranchName, ");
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
                sb.Append("    " + NumericLiteral(m_LeaseCompany_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(m_LeaseCompany_Data.LeaseCompanyID) + ", ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.LeaseCompanyName) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.LeaseCompanyBranchName) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.DeleteFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_LeaseCompany_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 取立支払会社マスタ インサート処理
        /// </summary>
        public void InsertM_CollectPaymentCompany()
        {
            // Inserts one M_CollectPaymentCompany row. The two numeric IDs are checked by
            // NumericLiteral, while CollectFlg and PaymentFlg are quoted as given, so an empty
            // flag is stored as '' rather than NULL.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_CollectPaymentCompany(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    CollectPaymentCompanyID, ");
                sb.Append("    CollectFlg, ");
                sb.Append("    PaymentFlg, ");
                sb.Append("    CollectPaymentCompanyName, ");
                sb.Append("    CollectPaymentCompanyBranchName, ");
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
                sb.Append("    " + NumericLiteral(m_CollectPaymentCompany_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(m_CollectPaymentCompany_Data.CollectPaymentCompanyID) + ", ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.CollectFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.PaymentFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.CollectPaymentCompanyName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.CollectPaymentCompanyBranchName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.DeleteFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_CollectPaymentCompany_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 追加項目マスタ インサート処理
        /// </summary>
        public void InsertM_AddItem()
        {
            // Inserts one M_AddItem row. ManagementNumber, FundingNameID and SubjectID must all
            // parse as numbers, or FormatException is thrown before DbCls runs.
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
                sb.Append("    " + NumericLiteral(m_AddItem_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(m_AddItem_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(m_AddItem_Data.SubjectID) + ", ");
                // AddItemFlg and AddItemName are quoted text, so an empty name is stored as '' and
                // not NULL.
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.AddItemFlg) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.AddItemName) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_AddItem_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰名データ インサート処理
        /// </summary>
        public void InsertT_FundingName()
        {
            // Inserts one T_FundingName row. Both IDs are required numbers, and FundingName is
            // stored as '' when empty.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_FundingName(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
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
                sb.Append("    " + NumericLiteral(t_FundingName_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_FundingName_Data.FundingNameID) + ", ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.FundingName) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_FundingName_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰データ インサート処理
        /// </summary>
        public void InsertT_Funding()
        {
            // Inserts a T_Funding row without any AddItem column, so each AddItem column gets the
            // table's default, or NULL where none is defined. InsertT_FundingV11 writes the same
            // row plus AddItem01 to AddItem60.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_Funding(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    ConfirmFlg, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    CashSales, ");
                sb.Append("    SalesProceedsCollection, ");
                sb.Append("    BillCollection, ");
                sb.Append("    EtcIncome, ");
                sb.Append("    CashPayment, ");
                sb.Append("    AccountsPayablePayment, ");
                sb.Append("    BillPickingUp, ");
                sb.Append("    PersonnelExpenses, ");
                sb.Append("    EtcPayment, ");
                sb.Append("    InterestPayment, ");
                sb.Append("    EquipmentSaleIncom, ");
                sb.Append("    EtcEquipmentSaleIncom, ");
                sb.Append("    EquipmentPurchaseSpending, ");
                sb.Append("    EtcEquipmentPurchaseSpending, ");
                sb.Append("    LoanFinancialInstitution, ");
                sb.Append("    LoanEtc, ");
                sb.Append("    DepositDeposit, ");
                sb.Append("    EtcFinancialIncome, ");
                sb.Append("    LoanRepaymentFinancialInstitution, ");
                sb.Append("    LoanRepaymentEtc, ");
                sb.Append("    LeaseRepayment, ");
                sb.Append("    SavingsExpenses, ");
                sb.Append("    TaxPayment, ");
                sb.Append("    OtherFinancialExpenditure, ");
                sb.Append("    CarryNextAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                // ManagementNumber, FundingNameID, FundingID, AccountingPeriod and PeriodTerm all
                // use NumericLiteral, so an empty or non-numeric value in any of them throws
                // instead of inserting NULL.
                sb.Append("    " + NumericLiteral(t_Funding_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.FundingID) + ", ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.AccountingPeriod) + ", ");
                // DepositWithdrawalYM is quoted text and not validated. An empty value is stored
                // as ''.
                sb.Append("    '" + EscapeQuote(t_Funding_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.PeriodTerm) + ", ");
                // ConfirmFlg goes through BoolChangeEmptyToNull: empty gives NULL, and anything
                // else, such as True, is quoted as given for the database to convert.
                sb.Append("    " + BoolChangeEmptyToNull(t_Funding_Data.ConfirmFlg) + ", ");
                // Every amount becomes NULL when empty, so NULL and zero stay distinct after a
                // restore: '' gives NULL and '0' gives 0.
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CarryForwardAmount) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CashSales) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.SalesProceedsCollection) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.BillCollection) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcIncome) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CashPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AccountsPayablePayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.BillPickingUp) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.PersonnelExpenses) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.InterestPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EquipmentSaleIncom) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcEquipmentSaleIncom) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EquipmentPurchaseSpending) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcEquipmentPurchaseSpending) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanFinancialInstitution) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanEtc) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.DepositDeposit) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcFinancialIncome) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanRepaymentFinancialInstitution) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanRepaymentEtc) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LeaseRepayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.SavingsExpenses) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.TaxPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.OtherFinancialExpenditure) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CarryNextAmount) + ", ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰データ インサート処理(バージョン1.1)
        /// </summary>
        public void InsertT_FundingV11()
        {
            // Inserts a T_Funding row including AddItem01 to AddItem60, placed in the same
            // positions as in getT_FundingData's select. The column list and the VALUES list must
            // be edited together, since they pair only by position.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_Funding(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    ConfirmFlg, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    CashSales, ");
                sb.Append("    SalesProceedsCollection, ");
                sb.Append("    BillCollection, ");
                sb.Append("    AddItem01, ");
                sb.Append("    AddItem02, ");
                sb.Append("    AddItem03, ");
                sb.Append("    AddItem04, ");
                sb.Append("    AddItem05, ");
                sb.Append("    AddItem06, ");
                sb.Append("    AddItem07, ");
                sb.Append("    AddItem08, ");
                sb.Append("    AddItem09, ");
                sb.Append("    AddItem10, ");
                sb.Append("    EtcIncome, ");
                sb.Append("    CashPayment, ");
                sb.Append("    AccountsPayablePayment, ");
                sb.Append("    BillPickingUp, ");
                sb.Append("    PersonnelExpenses, ");
                sb.Append("    AddItem11, ");
                sb.Append("    AddItem12, ");
                sb.Append("    AddItem13, ");
                sb.Append("    AddItem14, ");
                sb.Append("    AddItem15, ");
                sb.Append("    AddItem16, ");
                sb.Append("    AddItem17, ");
                sb.Append("    AddItem18, ");
                sb.Append("    AddItem19, ");
                sb.Append("    AddItem20, ");
                sb.Append("    EtcPayment, ");
                sb.Append("    InterestPayment, ");
                sb.Append("    EquipmentSaleIncom, ");
                sb.Append("    AddItem21, ");
                sb.Append("    AddItem22, ");
                sb.Append("    AddItem23, ");
                sb.Append("    AddItem24, ");
                sb.Append("    AddItem25, ");
                sb.Append("    AddItem26, ");
                sb.Append("    AddItem27, ");
                sb.Append("    AddItem28, ");
                sb.Append("    AddItem29, ");
                sb.Append("    AddItem30, ");
                sb.Append("    EtcEquipmentSaleIncom, ");
                sb.Append("    EquipmentPurchaseSpending, ");
                sb.Append("    AddItem31, ");
                sb.Append("    AddItem32, ");
                sb.Append("    AddItem33, ");
                sb.Append("    AddItem34, ");
                sb.Append("    AddItem35, ");
                sb.Append("    AddItem36, ");
                sb.Append("    AddItem37, ");
                sb.Append("    AddItem38, ");
                sb.Append("    AddItem39, ");
                sb.Append("    AddItem40, ");
                sb.Append("    EtcEquipmentPurchaseSpending, ");
                sb.Append("    LoanFinancialInstitution, ");
                sb.Append("    LoanEtc, ");
                sb.Append("    DepositDeposit, ");
                sb.Append("    AddItem41, ");
                sb.Append("    AddItem42, ");
                sb.Append("    AddItem43, ");
                sb.Append("    AddItem44, ");
                sb.Append("    AddItem45, ");
                sb.Append("    AddItem46, ");
                sb.Append("    AddItem47, ");
                sb.Append("    AddItem48, ");
                sb.Append("    AddItem49, ");
                sb.Append("    AddItem50, ");
                sb.Append("    EtcFinancialIncome, ");
                sb.Append("    LoanRepaymentFinancialInstitution, ");
                sb.Append("    LoanRepaymentEtc, ");
                sb.Append("    LeaseRepayment, ");
                sb.Append("    SavingsExpenses, ");
                sb.Append("    TaxPayment, ");
                sb.Append("    AddItem51, ");
                sb.Append("    AddItem52, ");
                sb.Append("    AddItem53, ");
                sb.Append("    AddItem54, ");
                sb.Append("    AddItem55, ");
                sb.Append("    AddItem56, ");
                sb.Append("    AddItem57, ");
                sb.Append("    AddItem58, ");
                sb.Append("    AddItem59, ");
                sb.Append("    AddItem60, ");
                sb.Append("    OtherFinancialExpenditure, ");
                sb.Append("    CarryNextAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + NumericLiteral(t_Funding_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.FundingID) + ", ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.AccountingPeriod) + ", ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + NumericLiteral(t_Funding_Data.PeriodTerm) + ", ");
                // ConfirmFlg is handled exactly as in InsertT_Funding, so both inserts store the
                // same flag for the same input.
                sb.Append("    " + BoolChangeEmptyToNull(t_Funding_Data.ConfirmFlg) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CarryForwardAmount) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CashSales) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.SalesProceedsCollection) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.BillCollection) + ", ");
                // AddItem01 to AddItem10 are numeric and nullable like the fixed amounts. A blank
                // item is stored as NULL, and text such as '1,200' throws FormatException.
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem01) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem02) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem03) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem04) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem05) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem06) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem07) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem08) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem09) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem10) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcIncome) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CashPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AccountsPayablePayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.BillPickingUp) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.PersonnelExpenses) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem11) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem12) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem13) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem14) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem15) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem16) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem17) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem18) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem19) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem20) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.InterestPayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EquipmentSaleIncom) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem21) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem22) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem23) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem24) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem25) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem26) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem27) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem28) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem29) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem30) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcEquipmentSaleIncom) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EquipmentPurchaseSpending) + ", ");
                // AddItem31 to AddItem40 sit between EquipmentPurchaseSpending and
                // EtcEquipmentPurchaseSpending here, as in the column list above.
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem31) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem32) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem33) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem34) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem35) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem36) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem37) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem38) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem39) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem40) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcEquipmentPurchaseSpending) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanFinancialInstitution) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanEtc) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.DepositDeposit) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem41) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem42) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem43) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem44) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem45) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem46) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem47) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem48) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem49) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem50) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.EtcFinancialIncome) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanRepaymentFinancialInstitution) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LoanRepaymentEtc) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.LeaseRepayment) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.SavingsExpenses) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.TaxPayment) + ", ");
                // AddItem51 to AddItem60 follow TaxPayment and precede OtherFinancialExpenditure.
                // This is the last AddItem block before CarryNextAmount.
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem51) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem52) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem53) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem54) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem55) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem56) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem57) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem58) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem59) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.AddItem60) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.OtherFinancialExpenditure) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_Funding_Data.CarryNextAmount) + ", ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_Funding_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 入出金管理データ インサート処理
        /// </summary>
        public void InsertT_SalesPaymentManagement()
        {
            // Inserts one T_SalesPaymentManagement row. ManagementNumber, FundingNameID,
            // SalesPaymentManagementID, PeriodTerm and SubjectID are required numbers checked by
            // NumericLiteral.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_SalesPaymentManagement(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + NumericLiteral(t_SalesPaymentManagement_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_SalesPaymentManagement_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_SalesPaymentManagement_Data.SalesPaymentManagementID) + ", ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + NumericLiteral(t_SalesPaymentManagement_Data.PeriodTerm) + ", ");
                sb.Append("    " + NumericLiteral(t_SalesPaymentManagement_Data.SubjectID) + ", ");
                // DepositWithdrawalYMD is always quoted, so an empty date is sent as '' rather
                // than NULL, unlike the NULL-mapped dates in the bill tables.
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                // Contents becomes NULL when empty. Amount and LeaseSimulationID become NULL when
                // empty and must otherwise parse as numbers.
                sb.Append("    " + StringChangeEmptyToNull(t_SalesPaymentManagement_Data.Contents) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_SalesPaymentManagement_Data.Amount) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_SalesPaymentManagement_Data.LeaseSimulationID) + ", ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_SalesPaymentManagement_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形回収データ インサート処理
        /// </summary>
        public void InsertT_BillCollect()
        {
            // Inserts one T_BillCollect row of 33 columns. The three IDs, PeriodTerm and SubjectID
            // must be numeric, and the month and day fields are quoted text.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_BillCollect(");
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
                sb.Append("    " + NumericLiteral(t_BillCollect_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_BillCollect_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_BillCollect_Data.BillCollectID) + ", ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + NumericLiteral(t_BillCollect_Data.PeriodTerm) + ", ");
                sb.Append("    " + NumericLiteral(t_BillCollect_Data.SubjectID) + ", ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    " + StringChangeEmptyToNull(t_BillCollect_Data.BillNumber) + ", ");
                // Dates pass through DateChangeEmptyToNull, which only quotes them. The text must
                // already be in a form the database converts, and an empty date becomes NULL
                // rather than a default date.
                sb.Append("    " + DateChangeEmptyToNull(t_BillCollect_Data.SettlementDate) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillCollect_Data.PaymentDate) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillCollect_Data.IssueDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.CashierID) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_BillCollect_Data.BillMaterials) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.Amount) + ", ");
                // DiscountFlg, TransferFlg and SplitFlg are nullable. Empty stores NULL, not
                // false.
                sb.Append("    " + BoolChangeEmptyToNull(t_BillCollect_Data.DiscountFlg) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillCollect_Data.DiscountDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.DiscountAmount) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.DiscountFinancialInstitutionID) + ", ");
                sb.Append("    " + BoolChangeEmptyToNull(t_BillCollect_Data.TransferFlg) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillCollect_Data.TransferDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.TransferID) + ", ");
                sb.Append("    " + BoolChangeEmptyToNull(t_BillCollect_Data.SplitFlg) + ", ");
                // SplitManagementNumber is quoted as text through StringChangeEmptyToNull rather
                // than checked as a number, and becomes NULL when empty.
                sb.Append("    " + StringChangeEmptyToNull(t_BillCollect_Data.SplitManagementNumber) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.SplitBillCollectID) + ", ");
                // FundingApplicableAmount is the last numeric value and becomes NULL when empty.
                sb.Append("    " + NumericChangeEmptyToNull(t_BillCollect_Data.FundingApplicableAmount) + ", ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillCollect_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手形支払データ インサート処理
        /// </summary>
        public void InsertT_BillPayment()
        {
            // Inserts one T_BillPayment row of 28 columns. ReceiverID and TransferBillCollectID
            // are optional numbers, and the dates and flags follow the same empty-to-NULL rules as
            // InsertT_BillCollect.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_BillPayment(");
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
                sb.Append("    " + NumericLiteral(t_BillPayment_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_BillPayment_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_BillPayment_Data.BillPaymentID) + ", ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + NumericLiteral(t_BillPayment_Data.PeriodTerm) + ", ");
                sb.Append("    " + NumericLiteral(t_BillPayment_Data.SubjectID) + ", ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    " + StringChangeEmptyToNull(t_BillPayment_Data.BillNumber) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillPayment_Data.SettlementDate) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillPayment_Data.PaymentDate) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillPayment_Data.IssueDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillPayment_Data.ReceiverID) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_BillPayment_Data.BillMaterials) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillPayment_Data.Amount) + ", ");
                // TransferBillCollectID is stored as given, or NULL when empty. Nothing here
                // checks that a matching T_BillCollect row exists.
                sb.Append("    " + NumericChangeEmptyToNull(t_BillPayment_Data.TransferBillCollectID) + ", ");
                sb.Append("    " + BoolChangeEmptyToNull(t_BillPayment_Data.TransferFlg) + ", ");
                sb.Append("    " + DateChangeEmptyToNull(t_BillPayment_Data.TransferDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_BillPayment_Data.TransferID) + ", ");
                sb.Append("    " + BoolChangeEmptyToNull(t_BillPayment_Data.SplitFlg) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_BillPayment_Data.SplitManagementNumber) + ", ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_BillPayment_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リースシミュレーションデータ インサート処理
        /// </summary>
        public void InsertT_LeaseSimulation()
        {
            // Inserts one T_LeaseSimulation row of 31 columns. The year and month parts and
            // LeasePaymentsNumber are quoted text with empty mapped to NULL. The rate, amounts,
            // company ID and classification codes are unquoted numbers with empty mapped to NULL.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_LeaseSimulation(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    LeaseSimulationNumber, ");
                sb.Append("    LeaseName, ");
                sb.Append("    LeaseCompanyID, ");
                sb.Append("    ServiceLifeY, ");
                sb.Append("    ServiceLifeM, ");
                sb.Append("    LeaseRate, ");
                sb.Append("    LeasePropertyAmount, ");
                sb.Append("    LeaseStartY, ");
                sb.Append("    LeaseStartM, ");
                sb.Append("    LeaseDesignationClassification, ");
                sb.Append("    YearDesignationYear, ");
                sb.Append("    YearDesignationMonth, ");
                sb.Append("    EndYMDesignationYear, ");
                sb.Append("    EndYMDesignationMonth, ");
                sb.Append("    LeasePaymentsNumber, ");
                sb.Append("    LeasePaymentsClassification, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    TransferDateClassification, ");
                sb.Append("    LeaseAmountAll, ");
                sb.Append("    LeaseAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + NumericLiteral(t_LeaseSimulation_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_LeaseSimulation_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_LeaseSimulation_Data.LeaseSimulationID) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.LeaseSimulationNumber) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.LeaseName) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeaseCompanyID) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.ServiceLifeY) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.ServiceLifeM) + ", ");
                // LeaseRate must be a plain number such as 2.5. A value carrying a percent sign
                // fails decimal.TryParse and throws FormatException.
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeaseRate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeasePropertyAmount) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.LeaseStartY) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.LeaseStartM) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeaseDesignationClassification) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.YearDesignationYear) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.YearDesignationMonth) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.EndYMDesignationYear) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.EndYMDesignationMonth) + ", ");
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.LeasePaymentsNumber) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeasePaymentsClassification) + ", ");
                // LeasePaymentsDate is stored through StringChangeEmptyToNull here, whereas
                // T_LeaseSimulationList stores its LeasePaymentsDate through
                // DateChangeEmptyToNull. Both quote the text the same way.
                sb.Append("    " + StringChangeEmptyToNull(t_LeaseSimulation_Data.LeasePaymentsDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.TransferDateClassification) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeaseAmountAll) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulation_Data.LeaseAmount) + ", ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulation_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リースシミュレーションリストデータ インサート処理
        /// </summary>
        public void InsertT_LeaseSimulationList()
        {
            // Inserts one installment row of T_LeaseSimulationList. Its four key columns, ending
            // with NumberOfTimes, must all parse as numbers.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_LeaseSimulationList(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    LeaseSimulationID, ");
                sb.Append("    NumberOfTimes, ");
                sb.Append("    LeasePaymentsDate, ");
                sb.Append("    LeaseAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + NumericLiteral(t_LeaseSimulationList_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_LeaseSimulationList_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_LeaseSimulationList_Data.LeaseSimulationID) + ", ");
                sb.Append("    " + NumericLiteral(t_LeaseSimulationList_Data.NumberOfTimes) + ", ");
                // LeasePaymentsDate becomes NULL when empty and is otherwise quoted as given.
                // LeaseAmount becomes NULL when empty.
                sb.Append("    " + DateChangeEmptyToNull(t_LeaseSimulationList_Data.LeasePaymentsDate) + ", ");
                sb.Append("    " + NumericChangeEmptyToNull(t_LeaseSimulationList_Data.LeaseAmount) + ", ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_LeaseSimulationList_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 休日カレンダーデータ インサート処理
        /// </summary>
        public void InsertM_HolidayCalendar()
        {
            // Inserts one M_HolidayCalendar row. ManagementNumber and Holiday are quoted text that
            // is not checked in C#, so a null in either is written as ''. HolidayName becomes NULL
            // when empty.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO M_HolidayCalendar(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    Holiday, ");
                sb.Append("    HolidayName, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.ManagementNumber) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.Holiday) + "', ");
                sb.Append("    " + StringChangeEmptyToNull(m_HolidayCalendar_Data.HolidayName) + ", ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(m_HolidayCalendar_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 預金現預金詳細データ インサート処理
        /// </summary>
        public void InsertT_DepositCashBalance()
        {
            // Inserts one T_DepositCashBalance row. DepositCashBalance uses NumericLiteral, so an
            // empty balance throws FormatException instead of storing NULL or 0.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_DepositCashBalance(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + NumericLiteral(t_DepositCashBalance_Data.ManagementNumber) + ", ");
                sb.Append("    " + NumericLiteral(t_DepositCashBalance_Data.FundingNameID) + ", ");
                sb.Append("    " + NumericLiteral(t_DepositCashBalance_Data.AccountingPeriod) + ", ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + NumericLiteral(t_DepositCashBalance_Data.LineNumber) + ", ");
                // DepositCashBalanceName is always quoted, so an empty name is stored as ''.
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.DepositCashBalanceName) + "', ");
                sb.Append("    " + NumericLiteral(t_DepositCashBalance_Data.DepositCashBalance) + ", ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.MakePcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.MakePgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.MakePerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.MakeDateTime) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.UpdPcName) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.UpdPgName) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.UpdPerson) + "', ");
                sb.Append("    '" + EscapeQuote(t_DepositCashBalance_Data.UpdDateTime) + "') ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 追加項目マスタ 存在確認処理
        /// </summary>
        public void ExistM_AddItem()
        {
            // Counts the entries named M_AddItem in SQL Server's sysobjects catalog. The single
            // result row lands in dataSet with a CNT column: 0 means no such object exists in the
            // current database, and any higher value means it does. A caller can use this to
            // decide whether to run the M_AddItem get, delete and insert methods.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    COUNT(ID) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    sysobjects ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND name = 'M_AddItem' ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
                // The count replaces any previous select result held in dataSet, like every other
                // read in this class.
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 最終取込日データ 更新処理
        /// </summary>
        public void UpdateLastCaptureImfo()
        {
            // Records in M_CompanyInfomation when, and from which file, data was last captured.
            // LastCaptureDateTime gets the current local time and LastCaptureDataFileName gets the
            // DataFileName property. ManagementNumber and DataFileName are properties of this
            // object, so the caller sets them first; a null DataFileName is stored as ''.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE M_CompanyInfomation SET ");
                sb.Append("    LastCaptureDateTime = '" + DateTime.Now.ToString() + "', ");
                // DataFileName is escaped, so a file name containing an apostrophe still forms one
                // literal.
                sb.Append("    LastCaptureDataFileName = '" + EscapeQuote(DataFileName) + "', ");
                sb.Append("    UpdPcName = '" + EscapeQuote(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'BackupRestore', ");
                sb.Append("    UpdPerson = '" + EscapeQuote(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                // NumericLiteral throws FormatException if the ManagementNumber property is null
                // or non-numeric, so the update is never sent without a numeric key. A number that
                // matches no company updates nothing and raises no error.
                sb.Append("  AND ManagementNumber = " + NumericLiteral(ManagementNumber) + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 最終出力日データ 更新処理
        /// </summary>
        public void UpdateLastOutputImfo()
        {
            // Mirrors UpdateLastCaptureImfo for the output columns: LastOutputDateTime takes the
            // current time and LastOutputDataFileName takes DataFileName, for the company whose
            // number is in the ManagementNumber property.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE M_CompanyInfomation SET ");
                sb.Append("    LastOutputDateTime = '" + DateTime.Now.ToString() + "', ");
                sb.Append("    LastOutputDataFileName = '" + EscapeQuote(DataFileName) + "', ");
                sb.Append("    UpdPcName = '" + EscapeQuote(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'BackupRestore', ");
                sb.Append("    UpdPerson = '" + EscapeQuote(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + NumericLiteral(ManagementNumber) + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 最終出力日データ 取得処理
        /// </summary>
        public void SelectLastOutputImfo()
        {
            // Reads the two last-output columns into dataSet for
            // m_CompanyInfomation_Data.ManagementNumber, not the ManagementNumber property used by
            // the two updates above. When no company has that number, the query returns no rows.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    LastOutputDateTime, ");
                sb.Append("    LastOutputDataFileName ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + NumericLiteral(m_CompanyInfomation_Data.ManagementNumber) + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #region クエリ生成

        /// <summary>
        /// 列が数値Nullの場合Nullで返却、それ以外はデータを返却する
        /// </summary>
        /// <param name="target">対象となる文字列</param>
        public string NumericChangeEmptyToNull(string target)
        {
            // Returns the bare word NULL for null or empty input; any other text is validated and
            // returned unquoted. For example, '' gives NULL, '1500' gives 1500, '-3.25' gives
            // -3.25, and 'abc' throws FormatException. Whitespace-only text is not empty, so it
            // reaches NumericLiteral and throws.
            try
            {
                if (string.IsNullOrEmpty(target))
                {
                    return "NULL";
                }

                return NumericLiteral(target);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 列が文字列Nullの場合Nullで返却、それ以外はデータを返却する
        /// </summary>
        /// <param name="target">対象となる文字列</param>
        public string StringChangeEmptyToNull(string target)
        {
            // Null or empty becomes NULL; any other text is escaped and wrapped in quotes, so a'b
            // becomes 'a''b'. Whitespace-only text is kept as a quoted string rather than turned
            // into NULL.
            try
            {
                if (string.IsNullOrEmpty(target))
                {
                    return "NULL";
                }

                return "'" + EscapeQuote(target) + "'";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 列が真偽値Nullの場合Nullで返却、それ以外はデータを返却する
        /// </summary>
        /// <param name="target">対象となる文字列</param>
        public string BoolChangeEmptyToNull(string target)
        {
            // Gives the same result as StringChangeEmptyToNull. The flag text is neither checked
            // nor normalised, so True, false or 1 are all passed on quoted, and the database
            // decides whether they convert.
            try
            {
                if (string.IsNullOrEmpty(target))
                {
                    return "NULL";
                }

                return "'" + EscapeQuote(target) + "'";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 列が日付Nullの場合Nullで返却、それ以外はデータを返却する
        /// </summary>
        /// <param name="target">対象となる文字列</param>
        public string DateChangeEmptyToNull(string target)
        {
            // Also quotes the text unchanged. The date is neither parsed nor reformatted, so it
            // must already be in a form the database accepts for the target column, and an empty
            // value becomes NULL.
            try
            {
                if (string.IsNullOrEmpty(target))
                {
                    return "NULL";
                }

                return "'" + EscapeQuote(target) + "'";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 文字列リテラル内のシングルクォートをエスケープする
        /// </summary>
        /// <param name="target">対象となる文字列</param>
        private static string EscapeQuote(string target)
        {
            // Doubles every single quote, so the value stays one literal when placed between
            // quotes: a'b becomes a''b. Null is returned as null, and callers that concatenate it
            // between quotes end up with ''.
            if (target == null)
            {
                return null;
            }

            // Only the apostrophe is replaced. Every other character passes through unchanged.
            return target.Replace("'", "''");
        }

        /// <summary>
        /// 数値リテラルとして解釈できる値のみを文字列で返却する
        /// </summary>
        /// <param name="value">対象となる値</param>
        private static string NumericLiteral(object value)
        {
            // Convert.ToString with the invariant culture turns a null object into an empty string
            // and formats numbers with a period as the decimal point, so a decimal 12.5 gives 12.5
            // on any machine.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            decimal parsed;
            // NumberStyles.Float accepts leading and trailing spaces, a leading sign, a decimal
            // point and an exponent, but not thousands separators or currency symbols. So -1.5e2
            // passes, while 1,000 and an empty string throw.
            if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
            {
                // The exception message includes the rejected text, which may be empty when the
                // value was null.
                throw new FormatException("数値として解釈できない値です: " + text);
            }

            // The original text is returned, not the parsed decimal, so 007 stays 007 and 1e3
            // stays 1e3. Spaces that passed the parse are kept too, and SQL treats them as
            // separators between tokens.
            return text;
        }

        #endregion
    }
}
