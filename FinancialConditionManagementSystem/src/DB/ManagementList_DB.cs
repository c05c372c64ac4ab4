/*
 * Builds SQL for the company master M_CompanyInfomation, the segment master M_Segment and per-PC
 * settings in M_SystemSetting, runs it through the static DbCls helper, and keeps any query result
 * in dataSet. Each method reads its criteria from one property, which the caller sets first:
 * managementList_Data for the company search (where null is allowed), m_Segment_Data for segment
 * reads and the segment insert, and m_SystemSetting_Data for the settings count and insert. The
 * count methods return a single row whose column can be checked before calling the matching
 * insert. Strings go into quoted literals through EscapeSql, numbers through SqlNumber.
 */
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using Milestone.DB;
using System;
using System.Globalization;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 管理番号マスタDB
    /// </summary>
    internal class ManagementList_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>
        /// 管理番号マスタファンクションクラス
        /// </summary>
        public ManagementList_Data managementList_Data { get; set; }

        /// <summary>
        /// セグメント情報クラス
        /// </summary>
        public M_Segment_Data m_Segment_Data { get; set; }

        /// <summary>
        /// システムのセグメント情報クラス
        /// </summary>
        public M_SystemSetting_Data m_SystemSetting_Data { get; set; }

        /// <summary>
        /// SQL文字列エスケープ
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles single quotes for use inside a quoted literal. Null gives an empty string,
            // so InsertSegment stores '' for a null Remark or Value1 rather than NULL.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// SQL数値リテラル変換
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Gives a culture-neutral numeric literal: parsed with the current culture and printed
            // invariant, so SortBy 10 becomes 10 and null becomes 0. Non-numeric text throws
            // FormatException.
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 複数管理使用権限取得
        /// </summary>
        public void getMultiManagementeUseAuthority()
        {
            // The bare throw in the catch rethrows with the stack intact; each method in this
            // class uses the same wrapper, so errors reach the caller unchanged.
            try
            {
                StringBuilder sb = new StringBuilder();

                // Reads Value1 to Value3 of the segment row keyed by large 4, medium 1, small 1
                // and code 1. The key is fixed, so the result does not depend on any property of
                // this class.
                sb.Append("SELECT ");
                sb.Append("    Value1, ");
                sb.Append("    Value2, ");
                sb.Append("    Value3 ");
                sb.Append("FROM ");
                sb.Append("    M_Segment  ");
                sb.Append("WHERE 1 = 1  ");
                sb.Append("AND LargeSegment = '4'  ");
                sb.Append("AND MediumSegment = '1'  ");
                sb.Append("AND SmallSegment = '1'  ");
                sb.Append("AND SegmentCode = '1' ");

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
        /// 管理番号マスタ取得
        /// </summary>
        public void getCompanyInfomation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Lists company rows whose DeleteFlg is the text 'false', ordered by
                // ManagementNumber and then CompanyName.
                sb.Append("SELECT ");
                sb.Append("    M_CompanyInfomation.ManagementNumber, ");
                sb.Append("    M_CompanyInfomation.CompanyName, ");
                sb.Append("    M_CompanyInfomation.PostNumber, ");
                sb.Append("    M_CompanyInfomation.Address1, ");
                sb.Append("    M_CompanyInfomation.Address2, ");
                sb.Append("    M_CompanyInfomation.Contact1, ");
                sb.Append("    M_CompanyInfomation.Contact2, ");
                sb.Append("    M_CompanyInfomation.Contact3, ");
                sb.Append("    M_CompanyInfomation.AccountingPeriodDate, ");
                sb.Append("    M_CompanyInfomation.AccountingPeriod, ");
                sb.Append("    M_CompanyInfomation.ClosingDate, ");
                sb.Append("    M_CompanyInfomation.ClosingDateClassification, ");
                sb.Append("    M_CompanyInfomation.LastCaptureDateTime, ");
                sb.Append("    M_CompanyInfomation.LastCaptureDataFileName ");
                sb.Append("FROM ");
                sb.Append("    M_CompanyInfomation ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND DeleteFlg = 'false' ");
                // With no criteria object, all non-deleted companies are returned. Otherwise each
                // filter is added only when its field is set, and the filters combine with AND.
                if (managementList_Data != null)
                {
                    // A value of 0 means no management number filter, so 0 cannot be searched for
                    // as an exact number.
                    if (managementList_Data.ManagementNumber != 0)
                    {
                        sb.Append(" AND M_CompanyInfomation.ManagementNumber = " + managementList_Data.ManagementNumber.ToString() + " ");
                    }
                    // Text fields match as substrings: CompanyName abc produces Like '%abc%',
                    // which also matches xabcx. Null or empty fields add no condition. The same
                    // rule holds for PostNumber, Address1 and Address2 below.
                    if (!string.IsNullOrEmpty(managementList_Data.CompanyName))
                    {
                        sb.Append(" AND M_CompanyInfomation.CompanyName Like '%" + EscapeSql(managementList_Data.CompanyName) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(managementList_Data.PostNumber))
                    {
                        sb.Append(" AND M_CompanyInfomation.PostNumber Like '%" + EscapeSql(managementList_Data.PostNumber) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(managementList_Data.Address1))
                    {
                        sb.Append(" AND M_CompanyInfomation.Address1 Like '%" + EscapeSql(managementList_Data.Address1) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(managementList_Data.Address2))
                    {
                        sb.Append(" AND M_CompanyInfomation.Address2 Like '%" + EscapeSql(managementList_Data.Address2) + "%' ");
                    }
                }
                sb.Append("ORDER BY ");
                sb.Append("    M_CompanyInfomation.ManagementNumber, ");
                sb.Append("    M_CompanyInfomation.CompanyName");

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
        /// セグメントデータ件数取得
        /// </summary>
        public void getSegmentDataCnt()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // Counts M_Segment rows under one large and medium segment pair, returned as
                // LargeSegment_CNT. Only these two fields of m_Segment_Data are read, and the
                // object must not be null.
                sb.Append("    COUNT(LargeSegment) AS LargeSegment_CNT ");
                sb.Append("FROM ");
                sb.Append("    M_Segment ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND LargeSegment = '" + EscapeSql(m_Segment_Data.LargeSegment) + "' ");
                sb.Append("  AND MediumSegment = '" + EscapeSql(m_Segment_Data.MediumSegment) + "' ");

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
        /// セグメントデータ取得
        /// </summary>
        public void getSegmentData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // Returns Value1 of each row under the given large segment whose medium segment is
                // '0', ordered by SmallSegment. The MediumSegment of m_Segment_Data is not used
                // here.
                sb.Append("    Value1 ");
                sb.Append("FROM ");
                sb.Append("    M_Segment ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND LargeSegment = '" + EscapeSql(m_Segment_Data.LargeSegment) + "' ");
                sb.Append("  AND MediumSegment = '0' ");
                sb.Append("ORDER BY ");
                sb.Append("    SmallSegment ");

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
        /// セグメント登録
        /// </summary>
        public void InsertSegment()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Inserts one segment row. Value2 and Value3 are written as SQL NULL, DeleteFlg as
                // the text 'false', and the audit columns get the current PC and user names with
                // program name 'ManagementList'.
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
                sb.Append("    '" + EscapeSql(m_Segment_Data.LargeSegment) + "', ");
                sb.Append("    '" + EscapeSql(m_Segment_Data.MediumSegment) + "', ");
                sb.Append("    '" + EscapeSql(m_Segment_Data.SmallSegment) + "', ");
                sb.Append("    '" + EscapeSql(m_Segment_Data.SegmentCode) + "', ");
                sb.Append("    '" + EscapeSql(m_Segment_Data.Value1) + "', ");
                sb.Append("    NULL, ");
                sb.Append("    NULL, ");
                // SortBy goes in as a bare numeric literal; a null SortBy becomes 0 through
                // SqlNumber.
                sb.Append("    " + SqlNumber(m_Segment_Data.SortBy) + ", ");
                sb.Append("    '" + EscapeSql(m_Segment_Data.Remark) + "', ");
                sb.Append("    'false', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'ManagementList', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // The timestamp text follows the current culture's date format, and the Make and
                // Upd values come from two separate calls to Now.
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'ManagementList', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// システムのセグメントデータ件数取得
        /// </summary>
        public void getSystemSettingDataCnt()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // Counts settings rows matching the full four-part key of management number, PC
                // name, PC user name and classification, returned in column CNT. A CNT of 0 means
                // no row yet exists for that key.
                sb.Append("    COUNT(PcName) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    M_SystemSetting ");
                sb.Append("WHERE 1 = 1 ");
                // No trailing space follows the number; the next fragment begins with spaces,
                // which keeps the conditions apart.
                sb.Append("  AND ManagementNumber = " + SqlNumber(m_SystemSetting_Data.ManagementNumber));
                sb.Append("  AND PcName = '" + EscapeSql(m_SystemSetting_Data.PcName) + "' ");
                sb.Append("  AND PcUserName = '" + EscapeSql(m_SystemSetting_Data.PcUserName) + "' ");
                sb.Append("  AND SystemSettingClassification = '" + EscapeSql(m_SystemSetting_Data.SystemSettingClassification) + "' ");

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
        /// システムのセグメント登録
        /// </summary>
        public void InsertM_SystemSetting()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Writes one settings row from m_SystemSetting_Data. No existence check happens
                // here; getSystemSettingDataCnt gives the count for the same key.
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
                // ManagementNumber comes from m_SystemSetting_Data, not from StaticDataCommon, so
                // the row can target a management number other than the current one.
                sb.Append("    " + SqlNumber(m_SystemSetting_Data.ManagementNumber) + ", ");
                sb.Append("    '" + EscapeSql(m_SystemSetting_Data.PcName) + "', ");
                sb.Append("    '" + EscapeSql(m_SystemSetting_Data.PcUserName) + "', ");
                sb.Append("    '" + EscapeSql(m_SystemSetting_Data.SystemSettingClassification) + "', ");
                sb.Append("    '" + EscapeSql(m_SystemSetting_Data.SystemSettingValue) + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'ManagementList', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'ManagementList', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
    }
}
