/*
 * Backs up the application's master and transaction tables into a zip of UTF-8 text files, and
 * restores them. Backup runs one BackupRestore_DB query per table and writes each row as one line,
 * with columns joined by a double-quoted tilde-percent-tilde separator. It adds a BackupVersion
 * file holding the format version and either ALL or the current management number, zips the work
 * folder and records the archive name as the last output. Restore extracts the archive and checks
 * BackupVersion against the mode and management number in StaticDataCommon. It then refills the
 * tables one by one, each in its own DbCls transaction, using a per-version column offset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using Milestone.DB;
using Milestone.Utility;
using System.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
namespace FinancialConditionManagementSystem.Business.BackupRestore_Bz
{
    /// <summary>
    /// バックアップ･リストアを行うデータの取扱を定義
    /// </summary>
    public class BackupRestore_Common_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
	{
        /// <summary>
        /// Work folder for the table files. Backup writes the files into it and zips it; Restore
        /// extracts the archive into it and reads from its Backup subfolder. Both methods append a
        /// backslash to this property itself, and Restore also appends Backup\\, so after a call it
        /// no longer holds the value the caller set. A second call on the same instance would start
        /// from the already extended path.
        /// </summary>
        public string TmpFolderName { get; set; }

        /// <summary>
        /// Full path of the zip archive: the file Backup creates, replacing any existing file of
        /// that name, and the file Restore extracts. Only its file-name part, taken with
        /// Path.GetFileName, is stored in the database as the last output or last capture data file
        /// name.
        /// </summary>
        public string BackupFileName { get; set; }

        /// <summary>
        /// Reason code read by callers after Restore returns false. It is 0 from the constructor
        /// and 1 when BackupVersion is missing, unreadable, has the wrong number of lines, or has a
        /// first line that is empty or not numeric. It is 2 when the backup's mode or management
        /// number does not fit the current StaticDataCommon settings. A false result caused by a
        /// failed table transaction does not change it.
        /// </summary>
        public int ErrorKbn { get; set; }
        /// <summary>
        /// Starts with no error reason. On a fresh instance, a false result from Restore with
        /// ErrorKbn still 0 therefore means a table transaction failed rather than a version check.
        /// </summary>
        public BackupRestore_Common_Bz()
        {
            ErrorKbn = 0;
        }

        /// <summary>
        /// バックアップを行います。
        /// </summary>
        public void Backup()
        {
            // The outer catch rethrows unchanged. Any failure in a query, a file write, the zip
            // step or the final transaction reaches the caller with the table files written so far
            // still in TmpFolderName.
            try
            {
                // Start time for the short pause near the end of Backup. The pause shrinks as the
                // backup itself takes longer.
                DateTime StartTime = DateTime.Now;

                // One FileUtil serves every file in turn. Each block opens a file, writes all its
                // lines and closes it before the next block opens another one.
                FileUtil fu = new FileUtil();
                // Appending the separator here lets each file name be concatenated directly.
                // Restore looks for the files under a folder named Backup inside the archive, and
                // CreateFromDirectory below names that top-level folder after this one. An archive
                // made here can therefore only be restored when TmpFolderName ends in a folder
                // called Backup.
                TmpFolderName += "\\";
                // Each getX call fills backupRestore_DB.dataSet with one table's rows, and the
                // using block right after it reads that DataSet from Tables[0]. A query must
                // therefore always run immediately before its block, and the block disposes that
                // DataSet once the file is written.
                BackupRestore_DB backupRestore_DB = new BackupRestore_DB();
                // Management number that the final transaction stores together with the output
                // file name. It is filled from the company rows below.
                string ManagementNumber="";

                //バージョンファイルの作成
                fu.OpenTxtFile(TmpFolderName + "BackupVersion", "W", System.Text.Encoding.UTF8);
                // Format version written into every new backup. Restore picks column layouts from
                // it: 1.0 and 1.1 rows have no leading management number, while 1.2 and later rows
                // do. T_DepositCashBalance is only restored from 1.4 on, and the company rows have
                // separate branches for 1.2 and for 1.3/1.4. A changed row layout needs a new
                // value here and a matching branch in Restore.
                fu.WriteLine("1.4");

                // Second line of BackupVersion: ALL for a full backup, otherwise the current
                // management number. Restore rejects an ALL file outside full mode and any other
                // value in full mode. When several management numbers are in use, Restore may also
                // compare this value with StaticDataCommon.ManagementNumber.
                if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                {
                    fu.WriteLine("ALL");
                }
                else
                {
                    // Trimmed so the string matches the one Restore builds in the same way from
                    // StaticDataCommon.ManagementNumber when it compares the two.
                    fu.WriteLine(StaticDataCommon.ManagementNumber.ToString().Trim());
                }

                fu.CloseTxtFile();
                
                //M_Segment
                backupRestore_DB.getM_SegmentData();

                // M_Segment rows are the only lines without a leading management number. They have
                // 18 columns: LargeSegment at 0, MediumSegment at 1, SegmentCode at 3, DeleteFlg
                // at 9, the four Make columns at 10 to 13 and the four Upd columns at 14 to 17.
                // Restore reads them at these fixed indexes whatever the version. Every field goes
                // through ToString, so a DBNull value becomes an empty column.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "01_M_Segment", "W", System.Text.Encoding.UTF8);

                    // Each column except the last is followed by the separator, so a row with n
                    // fields gets n-1 separators and splits back into exactly n parts. For
                    // example, M_Segment's 18 fields give 17 separators. An empty table produces
                    // an empty file.
                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();

                        // The column order written here is what Restore depends on. Its M_Segment
                        // loop keeps only lines whose column 0, LargeSegment, is 2, and in one
                        // mode it compares column 1 with the current management number.
                        sb.Append(getData.Tables[0].Rows[i]["LargeSegment"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MediumSegment"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SmallSegment"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SegmentCode"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Value1"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Value2"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Value3"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SortBy"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Remark"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["DeleteFlg"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        // The last column has no separator after it. This keeps the split count
                        // equal to the field count that Restore's indexes assume.
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        // One line per row. Restore reads the file back as a list of lines and
                        // splits each line on the same separator text.
                        fu.WriteLine(sb.ToString());
                    }

                    // Closed inside the using block, so the file is finished before the DataSet is
                    // disposed and before the next table reuses the same FileUtil.
                    fu.CloseTxtFile();
                }

                //M_SystemSetting
                backupRestore_DB.getM_SystemSettingData();

                // 13 columns: ManagementNumber at 0, PcName, PcUserName,
                // SystemSettingClassification and SystemSettingValue at 1 to 4, Make at 5 to 8 and
                // Upd at 9 to 12. Restore reads PcName as column[VersionChange + 0], which is
                // index 1 for files of version 1.2 and later.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "02_M_SystemSetting", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PcUserName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SystemSettingClassification"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SystemSettingValue"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //M_CompanyInfomation
                backupRestore_DB.getM_CompanyInfomationData();

                // 26 columns: ManagementNumber at 0, CompanyName at 1 through
                // ClosingDateClassification at 12, LastCapture date and file name at 13 and 14,
                // LastOutput date and file name at 15 and 16, DeleteFlg at 17, Make at 18 to 21
                // and Upd at 22 to 25. Restore's 1.3/1.4 branch reads 13 and 14 but skips 15 and
                // 16.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "03_M_CompanyInfomation", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        // Overwritten for every company row. With several rows, the value later
                        // passed to UpdateLastOutputImfo is the last row's number. With no rows it
                        // stays the empty string set above.
                        ManagementNumber = getData.Tables[0].Rows[i]["ManagementNumber"].ToString();
                        sb.Append(getData.Tables[0].Rows[i]["CompanyName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PostNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Address1"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Address2"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Contact1"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Contact2"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Contact3"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AccountingPeriodDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AccountingPeriod"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["ClosingDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["ClosingDateClassification"].ToString() + "\"~%~\"");

                        // Restore's 1.2 branch has no such columns and expects DeleteFlg directly
                        // after ClosingDateClassification. Only its 1.3/1.4 branch expects these
                        // four columns before DeleteFlg.
                        sb.Append(getData.Tables[0].Rows[i]["LastCaptureDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LastCaptureDataFileName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LastOutputDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LastOutputDataFileName"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["DeleteFlg"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //M_FinancialInstitution
                backupRestore_DB.getM_FinancialInstitutionData();

                // 13 columns: ManagementNumber, FinancialInstitutionID, name and branch name at 0
                // to 3, DeleteFlg at 4, Make at 5 to 8 and Upd at 9 to 12. Restore reads the ID as
                // column[VersionChange + 0].
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "04_M_FinancialInstitution", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FinancialInstitutionID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FinancialInstitutionName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FinancialInstitutionBranchName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DeleteFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }

                //M_LeaseCompany
                backupRestore_DB.getM_LeaseCompanyData();

                // Same 13-column shape as M_FinancialInstitution, holding the lease company ID,
                // name and branch name instead.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "05_M_LeaseCompany", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseCompanyID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseCompanyName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseCompanyBranchName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DeleteFlg"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }

                //M_CollectPaymentCompany
                backupRestore_DB.getM_CollectPaymentCompanyData();

                // 15 columns: ManagementNumber, CollectPaymentCompanyID, CollectFlg at 2,
                // PaymentFlg at 3, name and branch name at 4 and 5, DeleteFlg at 6, Make at 7 to
                // 10 and Upd at 11 to 14.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "06_M_CollectPaymentCompany", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["CollectPaymentCompanyID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["CollectFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PaymentFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["CollectPaymentCompanyName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["CollectPaymentCompanyBranchName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DeleteFlg"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }

                //M_AddItem
                backupRestore_DB.getM_AddItemData();

                // Although it is written seventh, this file carries the prefix 15. Restore opens
                // every file by its full name, so the numeric prefix does not decide restore
                // order. The row has 13 columns: ManagementNumber, FundingNameID, SubjectID,
                // AddItemFlg at 3, AddItemName at 4, Make at 5 to 8 and Upd at 9 to 12.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "15_M_AddItem", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SubjectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItemFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItemName"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_FundingName
                backupRestore_DB.getT_FundingNameData();

                // 11 columns: ManagementNumber, FundingNameID, FundingName, Make at 3 to 6 and Upd
                // at 7 to 10.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "07_T_FundingName", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingName"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_Funding
                backupRestore_DB.getT_FundingData();

                // 101 columns: ManagementNumber, then 100 values that Restore's non-1.0 branch
                // reads as column[1 + 0] through column[1 + 99]. The values are the keys and
                // ConfirmFlg, then six amount groups, each ending with a run of ten AddItem
                // columns placed just before that group's Etc or Other column, then
                // CarryNextAmount and the Make and Upd columns.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "08_T_Funding", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AccountingPeriod"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PeriodTerm"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["ConfirmFlg"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["CarryForwardAmount"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["CashSales"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SalesProceedsCollection"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillCollection"].ToString() + "\"~%~\"");

                        // AddItem01 to AddItem10 sit between BillCollection and EtcIncome, at
                        // indexes 11 to 20 of the line. Restore maps them to column[VersionChange
                        // + 10] through column[VersionChange + 19], so inserting or removing any
                        // append in this block shifts every later index on both sides.
                        sb.Append(getData.Tables[0].Rows[i]["AddItem01"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem02"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem03"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem04"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem05"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem06"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem07"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem08"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem09"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem10"].ToString() + "\"~%~\"");
                        
                        sb.Append(getData.Tables[0].Rows[i]["EtcIncome"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["CashPayment"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AccountsPayablePayment"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillPickingUp"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PersonnelExpenses"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["AddItem11"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem12"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem13"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem14"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem15"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem16"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem17"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem18"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem19"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem20"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["EtcPayment"].ToString() + "\"~%~\"");
                        
                        sb.Append(getData.Tables[0].Rows[i]["InterestPayment"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["EquipmentSaleIncom"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["AddItem21"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem22"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem23"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem24"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem25"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem26"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem27"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem28"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem29"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem30"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["EtcEquipmentSaleIncom"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["EquipmentPurchaseSpending"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["AddItem31"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem32"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem33"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem34"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem35"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem36"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem37"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem38"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem39"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem40"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["EtcEquipmentPurchaseSpending"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["LoanFinancialInstitution"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LoanEtc"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["DepositDeposit"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["AddItem41"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem42"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem43"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem44"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem45"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem46"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem47"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem48"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem49"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem50"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["EtcFinancialIncome"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["LoanRepaymentFinancialInstitution"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LoanRepaymentEtc"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseRepayment"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SavingsExpenses"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TaxPayment"].ToString() + "\"~%~\"");
                        
                        sb.Append(getData.Tables[0].Rows[i]["AddItem51"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem52"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem53"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem54"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem55"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem56"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem57"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem58"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem59"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AddItem60"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["OtherFinancialExpenditure"].ToString() + "\"~%~\"");

                        // CarryNextAmount is the 92nd value after ManagementNumber, index 92 of
                        // the line, and Restore reads it back as column[VersionChange + 91].
                        sb.Append(getData.Tables[0].Rows[i]["CarryNextAmount"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_SalesPaymentManagement
                backupRestore_DB.getT_SalesPaymentManagementData();

                // 18 columns: ManagementNumber, then FundingNameID, SalesPaymentManagementID,
                // DepositWithdrawalYM, PeriodTerm, SubjectID, DepositWithdrawalYMD, Contents,
                // Amount and LeaseSimulationID at 1 to 9, Make at 10 to 13 and Upd at 14 to 17.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "09_T_SalesPaymentManagement", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SalesPaymentManagementID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PeriodTerm"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SubjectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Contents"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Amount"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseSimulationID"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_BillCollect
                backupRestore_DB.getT_BillCollectData();

                // 33 columns: ManagementNumber, keys and dates at 1 to 13 ending with Amount,
                // DiscountFlg at 14, discount data at 15 to 17, TransferFlg at 18, TransferDate
                // and TransferID at 19 and 20, SplitFlg at 21, the two split IDs at 22 and 23,
                // FundingApplicableAmount at 24, Make at 25 to 28 and Upd at 29 to 32.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "10_T_BillCollect", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillCollectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PeriodTerm"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SubjectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SettlementDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PaymentDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["IssueDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["CashierID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillMaterials"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Amount"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DiscountFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DiscountDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DiscountAmount"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DiscountFinancialInstitutionID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SplitFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SplitManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SplitBillCollectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingApplicableAmount"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_BillPayment
                backupRestore_DB.getT_BillPaymentData();

                // 28 columns, laid out like T_BillCollect up to Amount at 13, but with ReceiverID
                // in the CashierID position. After that come TransferBillCollectID at 14,
                // TransferFlg at 15, TransferDate and TransferID at 16 and 17, SplitFlg at 18,
                // SplitManagementNumber at 19, Make at 20 to 23 and Upd at 24 to 27.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "11_T_BillPayment", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillPaymentID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PeriodTerm"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SubjectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SettlementDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["PaymentDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["IssueDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["ReceiverID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["BillMaterials"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Amount"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferBillCollectID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SplitFlg"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["SplitManagementNumber"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
					    sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_LeaseSimulation
                backupRestore_DB.getT_LeaseSimulationData();

                // 31 columns: ManagementNumber, then 22 lease values at 1 to 22 ending with
                // LeaseAmountAll and LeaseAmount, Make at 23 to 26 and Upd at 27 to 30.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "12_T_LeaseSimulation", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseSimulationID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseSimulationNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseCompanyID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["ServiceLifeY"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["ServiceLifeM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseRate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeasePropertyAmount"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseStartY"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseStartM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseDesignationClassification"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["YearDesignationYear"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["YearDesignationMonth"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["EndYMDesignationYear"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["EndYMDesignationMonth"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeasePaymentsNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeasePaymentsClassification"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeasePaymentsDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["TransferDateClassification"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseAmountAll"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseAmount"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //T_LeaseSimulationList
                backupRestore_DB.getT_LeaseSimulationListData();

                // 14 columns: ManagementNumber, FundingNameID, LeaseSimulationID, NumberOfTimes,
                // LeasePaymentsDate and LeaseAmount at 0 to 5, Make at 6 to 9 and Upd at 10 to 13.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "13_T_LeaseSimulationList", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseSimulationID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["NumberOfTimes"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeasePaymentsDate"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LeaseAmount"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }
                
                //M_HolidayCalendar
                backupRestore_DB.getM_HolidayCalendarData();

                // 11 columns: ManagementNumber, Holiday, HolidayName, Make at 3 to 6 and Upd at 7
                // to 10.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "14_M_HolidayCalendar", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["Holiday"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["HolidayName"].ToString() + "\"~%~\"");

                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }

                //T_DepositCashBalance
                backupRestore_DB.getT_DepositCashBalance();

                // 15 columns: ManagementNumber, FundingNameID, AccountingPeriod,
                // DepositWithdrawalYM, LineNumber, DepositCashBalanceName and DepositCashBalance
                // at 0 to 6, Make at 7 to 10 and Upd at 11 to 14. Restore reads this file only for
                // version 1.4 and later.
                using (DataSet getData = backupRestore_DB.dataSet)
                {
                    fu.OpenTxtFile(TmpFolderName + "16_T_DepositCashBalance", "W", System.Text.Encoding.UTF8);

                    for (int i = 0; i < getData.Tables[0].Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(getData.Tables[0].Rows[i]["ManagementNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["FundingNameID"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["AccountingPeriod"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["LineNumber"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositCashBalanceName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["DepositCashBalance"].ToString() + "\"~%~\"");
                        
                        sb.Append(getData.Tables[0].Rows[i]["MakePcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakePerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["MakeDateTime"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPcName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPgName"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdPerson"].ToString() + "\"~%~\"");
                        sb.Append(getData.Tables[0].Rows[i]["UpdDateTime"].ToString());

                        fu.WriteLine(sb.ToString());
                    }

                    fu.CloseTxtFile();
                }

                //ファイルが既に存在していた場合の対応
                if (File.Exists(BackupFileName))
                {
                    // ZipFile.CreateFromDirectory throws when the destination file already exists,
                    // so an earlier archive with the same name is deleted first. Passing true as
                    // the last argument stores the work folder itself as the top-level folder
                    // inside the archive, which is the folder Restore later looks for.
                    File.Delete(BackupFileName);
                }
                //zipファイルの作成
                ZipFile.CreateFromDirectory(TmpFolderName, BackupFileName, CompressionLevel.Fastest, true);

                // End of the file and zip work. The difference from StartTime decides how long to
                // pause below.
                DateTime EndTime = DateTime.Now;

                TimeSpan ts = EndTime - StartTime;

                // The cast truncates elapsed time to whole seconds; for example, 1.7 s becomes 1.
                int sec = (int)ts.TotalSeconds;

                // Number of 100 ms waits still to make. With 1.7 s elapsed this is 3 - 1 = 2
                // waits. With 3 s or more elapsed it is 0 or negative, and the loop below does not
                // run at all.
                sec = 3 - sec;

                //ファイルが開放されるタイミングで時間がかかってしまう為
                //経過秒数に応じて待機する
                for (int i = 0; i < sec; i++)
                {
                    // Each pass waits 100 ms, so the whole pause is at most 300 ms, reached when
                    // less than one second has elapsed. Application.DoEvents lets the window
                    // process pending messages between waits.
                    Thread.Sleep(100);

                    //滑らかに動作するために必要
                    Application.DoEvents();
                }
                // The last-output record is written in its own transaction after the archive
                // exists. If that step fails it is rolled back and the exception rethrown, while
                // the zip already written stays on disk.
                try
                {
                    DbCls.TranStart();

                    //最終出力情報を保存
                    backupRestore_DB.ManagementNumber = ManagementNumber;
                    // Path.GetFileName keeps only the archive's file name, without its folder.
                    backupRestore_DB.DataFileName = Path.GetFileName(BackupFileName);
                    // UpdateLastOutputImfo works from the ManagementNumber and DataFileName
                    // properties, so both must be assigned before this call.
                    backupRestore_DB.UpdateLastOutputImfo();
                    
                    DbCls.Commit();
                }
                catch
                {
                    // Undoes the last-output update before passing the exception on to the caller.
                    DbCls.Rollback();
                    throw;
                }

                
            }
            catch
            {
                // Rethrows the exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// リストアを行う
        /// </summary>
        public bool Restore()
        {
            // Returns true only after every table block and the final bookkeeping have committed.
            // Version-file problems return false with ErrorKbn 1 or 2 before any table is written.
            // A failing table transaction returns false without touching ErrorKbn, and the tables
            // committed before it keep their restored rows. Other exceptions propagate to the
            // caller.
            try
            {
                //処理時間を計測する為、時間取得
                DateTime StartTime = DateTime.Now;

                FileUtil fu = new FileUtil();
                // Same in-place extension as in Backup. The folder gets Backup\\ appended once the
                // archive has been extracted.
                TmpFolderName += "\\";
                BackupRestore_DB backupRestore_DB = new BackupRestore_DB();
                // Split separator, the same text Backup puts between columns. Splitting with
                // StringSplitOptions.None keeps empty fields, so an empty value still occupies its
                // index and the later columns stay where the fixed indexes expect them.
                string[] mojiretu = new string[] { "\"~%~\"" };
                // Column offset into each split row. It is 0 for version 1.0 and 1.1 files, whose
                // rows start with the first data column, and 1 for later files, whose column 0
                // holds the management number. Each table block resets and recomputes it, because
                // the M_AddItem block uses a different rule.
                int VersionChange = 0;
                // Management number of the last company row parsed. It is passed to
                // UpdateLastCaptureImfo at the end and stays empty when 03_M_CompanyInfomation has
                // no lines.
                string ManagementNumber = "";

                //ファイル解凍
                ZipFile.ExtractToDirectory(BackupFileName, TmpFolderName);

                // Backup stores its work folder as the archive's top-level folder, so files are
                // read from a subfolder named Backup. ExtractToDirectory does not overwrite
                // existing files and throws when one is already present. That exception reaches
                // the caller through the outer catch.
                TmpFolderName += "Backup\\";

                //バージョンファイル無し
                if (!File.Exists(TmpFolderName + "BackupVersion"))
                {
                    // A missing version file means the archive is not accepted as a backup.
                    // Nothing has been written to the database at this point.
                    ErrorKbn = 1;
                    return false;
                }

                try
                {
                    fu.OpenTxtFile(TmpFolderName + "BackupVersion", "R", System.Text.Encoding.UTF8);
                }
                catch
                {
                    // A version file that exists but cannot be opened is handled like a missing
                    // one, with ErrorKbn 1.
                    ErrorKbn = 1;
                    return false;
                }

                List<string> backVersion = fu.ReadLine();
                fu.CloseTxtFile();
                StringUtil stringUtil = new StringUtil();

                //バージョンごとの行数を確認
                if ("1.0" == backVersion[0] || "1.1" == backVersion[0])
                {
                    // Line-count rule: a version 1.0 or 1.1 file must have exactly one line, and
                    // any other version exactly two. For example, 1.4 followed by ALL passes,
                    // while 1.1 followed by a number fails with ErrorKbn 1.
                    if (!(backVersion.Count == 1))
                    {
                        ErrorKbn = 1;
                        return false;
                    }
                }
                else
                {
                    if (!(backVersion.Count == 2))
                    {
                        ErrorKbn = 1;
                        return false;
                    }
                }
                //ファイルバージョンが空の場合
                if (string.IsNullOrEmpty(backVersion[0]))
                {
                    // An empty first line is rejected with ErrorKbn 1. This happens before the
                    // numeric check and before any decimal.Parse further down.
                    ErrorKbn = 1;
                    return false;
                }
                //バージョンが数値以外の場合
                if (!stringUtil.CheckNumString(backVersion[0], -1))
                {
                    // A version that fails StringUtil.CheckNumString is rejected with ErrorKbn 1.
                    // This check comes before the decimal.Parse calls on the version further down.
                    ErrorKbn = 1;
                    return false;
                }
                //管理番号モードが異なる場合
                if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                {
                    // In full mode, a file whose second line is a management number is refused; in
                    // the else branch, other modes refuse an ALL file. One-line files pass both of
                    // these checks, and the next block decides about them.
                    if (backVersion.Count >= 2 && backVersion[1] != "ALL")
                    {
                        ErrorKbn = 2;
                        return false;
                    }
                }
                else
                {
                    if (backVersion.Count >= 2 && backVersion[1] == "ALL")
                    {
                        ErrorKbn = 2;
                        return false;
                    }

                }

                if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                {
                    //全データモードで管理番号が指定されていた場合はエラー
                    if (backVersion.Count < 2 || backVersion[1] != "ALL")
                    {
                        ErrorKbn = 2;
                        return false;
                    }

                    // Full mode also needs version 1.2 or later, because the full-mode branches
                    // below keep each row's own management number from column 0, and only those
                    // rows have one. For example, 1.1 gives 1.1 < 1.2 and is rejected, while 1.4
                    // passes.
                    if (decimal.Parse(backVersion[0]) < decimal.Parse("1.2"))
                    {
                        ErrorKbn = 2;
                        return false;
                    }
                }
                else
                {
                    //複数試算表を行わない場合、管理番号を１に時にバックアップした場合
                    //管理番号を０で削除しているため。

                    if (StaticDataCommon.MultiManagemente)
                    {
                        // When several management numbers are in use, a restore in any mode except
                        // MainDataModeByMenu must come from a backup of the current management
                        // number. The strings compare equal because Backup writes the trimmed
                        // ToString of that number.
                        if (StaticDataCommon.BackupRestoreMode != BackupRestoreMode.MainDataModeByMenu &&
                            backVersion[1] != StaticDataCommon.ManagementNumber.ToString().Trim())
                        {
                            ErrorKbn = 2;
                            return false;
                        }
                    }
                    else
                    {
                        // With a single management number, the shared StaticDataCommon value is
                        // forced to 1. If the company table reports no maximum number yet (empty
                        // or 0), the number in the backup's second line is used instead. For
                        // example, an empty MAX and a second line of 3 make ManagementNumber 3 for
                        // the rest of the application.
                        StaticDataCommon.ManagementNumber = 1;
                        FinancialConditionManagementSystemMenu_DB finacialConditionManagementSystemMenu_DB = new FinancialConditionManagementSystemMenu_DB();
                        finacialConditionManagementSystemMenu_DB.getCompanyMaxManageNum();

                        using (DataSet getData = finacialConditionManagementSystemMenu_DB.dataSet)
                        {
                            if (string.IsNullOrEmpty(getData.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()) || int.Parse(getData.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()) == 0)
                            {
                                if (backVersion.Count > 1)
                                {
                                    StaticDataCommon.ManagementNumber = int.Parse(backVersion[1]);
                                }
                            }
                        }
                    }
                }

                //システムの最終操作情報を格納
                if (backupRestore_DB.RestoreSurveillanceUpdate(true) == 0)
                {
                    // Update-or-insert. When RestoreSurveillanceUpdate(true) returns 0, nothing
                    // was updated and a new record is inserted. This runs outside any transaction
                    // and before the first table is touched. The closing transaction calls
                    // RestoreSurveillanceUpdate(false) again.
                    backupRestore_DB.RestoreSurveillanceInsert();

                }

            
                // M_Segment is restored only when several management numbers are in use or the
                // current number is not 0. Otherwise the existing M_Segment rows are left as they
                // are and Restore continues with M_SystemSetting.
                if (StaticDataCommon.MultiManagemente || StaticDataCommon.ManagementNumber != 0)
                {
                    try
                    {
                        // The delete and every upsert for M_Segment share this one transaction. A
                        // failure rolls back the delete too, and Restore returns false before any
                        // other table is touched.
                        DbCls.TranStart();

                        //M_Segment
                        backupRestore_DB.DeleteM_Segment();

                        // The whole file is read and closed before any row is written, so the file
                        // is not held open during the database work.
                        fu.OpenTxtFile(TmpFolderName + "01_M_Segment", "R", System.Text.Encoding.UTF8);


                        List<string> txtFile01 = fu.ReadLine();
                        fu.CloseTxtFile();

                        // One pass per line of the file. An empty file leaves M_Segment with only
                        // what the delete above did not remove.
                        foreach (string BackupData in txtFile01)
                        {
                            M_Segment_Data m_Segment_Data = new M_Segment_Data();


                            // No VersionChange offset here: Backup never puts a management number
                            // in front of segment rows, so indexes 0 to 17 are read directly for
                            // every version.
                            string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                            // Only rows whose LargeSegment is 2 are written back. Lines with any
                            // other LargeSegment are skipped without error.
                            if (column[0] == "2")
                            {
                                m_Segment_Data.LargeSegment = column[0];   //大分類(Form)

                                if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.MainDataModeByMenu || StaticDataCommon.BackupRestoreMode == BackupRestoreMode.CapturePlanModeByMenu)
                                {
                                    // In MainDataModeByMenu and CapturePlanModeByMenu,
                                    // MediumSegment is replaced with the current management
                                    // number, so the row lands under the number being restored
                                    // into. Other modes keep the value from the file.
                                    m_Segment_Data.MediumSegment = StaticDataCommon.ManagementNumber.ToString().Trim();    //中分類(Form)
                                }
                                else
                                {
                                    m_Segment_Data.MediumSegment = column[1];    //中分類(Form)
                                }
                                
                                m_Segment_Data.SmallSegment = column[2];    //小分類(Form)
                                m_Segment_Data.SegmentCode = column[3];    //分類コード(Form)
                                m_Segment_Data.Value1 = column[4];    //value1(Form)
                                m_Segment_Data.Value2 = column[5];    //value2(Form)
                                m_Segment_Data.Value3 = column[6];    //value3(Form)
                                m_Segment_Data.SortBy = column[7];    //並び順(Form)
                                m_Segment_Data.Remark = column[8];    //備考(Form)

                                // A blank DeleteFlg leaves the property at its default. A
                                // non-blank one is lowercased, so a flag written as True comes
                                // back as true.
                                if (!string.IsNullOrEmpty(column[9].Trim()))
                                {
                                    m_Segment_Data.DeleteFlg = column[9].ToLower();    //削除フラグ(Form)
                                }
                                
                                m_Segment_Data.MakePcName = column[10];    //作成端末名(Form)
                                m_Segment_Data.MakePgName = column[11];    //作成プログラム名(Form)
                                m_Segment_Data.MakePerson = column[12];    //作成者(Form)
                                m_Segment_Data.MakeDateTime = column[13];    //作成日付(Form)
                                m_Segment_Data.UpdPcName = column[14];    //更新端末名(Form)
                                m_Segment_Data.UpdPgName = column[15];    //更新プログラム名(Form)	
                                m_Segment_Data.UpdPerson = column[16];    //更新者(Form)
                                m_Segment_Data.UpdDateTime = column[17];    //更新日付(Form)

                                // The DB object's Update and Insert methods work on this shared
                                // property, so it must be replaced before each row's calls.
                                backupRestore_DB.m_Segment_Data = m_Segment_Data;

                                // Outside CapturePlanModeByMenu every kept row is upserted: Update
                                // runs first, and Insert runs only when Update reports 0.
                                if (!(StaticDataCommon.BackupRestoreMode == BackupRestoreMode.CapturePlanModeByMenu))
                                {
                                    if (backupRestore_DB.UpdateM_Segment() == 0)
                                    {
                                        backupRestore_DB.InsertM_Segment();
                                    }
                                }
                                else
                                {
                                    // In CapturePlanModeByMenu, only rows whose original
                                    // MediumSegment (column 1) equals the current management
                                    // number are written. For example, with current number 2 and
                                    // rows carrying 1 and 2, only the second is restored. A
                                    // non-numeric column 1 makes int.Parse throw, which ends in
                                    // the rollback below.
                                    if (int.Parse(column[1]) == StaticDataCommon.ManagementNumber)
                                    {
                                        if (backupRestore_DB.UpdateM_Segment() == 0)
                                        {
                                            backupRestore_DB.InsertM_Segment();
                                        }
                                    }
                                }
                                
                            }
                        }

                        // Commits the delete and all segment upserts together.
                        DbCls.Commit();
                    }
                    catch
                    {
                        DbCls.Rollback();
                        // A failed row also rolls back the segment delete, and Restore returns
                        // false with no later table touched.
                        return false;
                    }
                }


                try
                {
                    // VersionChange is 1 for every version other than 1.0 and 1.1. For example, a
                    // 1.4 row has ManagementNumber at 0, so PcName is column[1 + 0], while in a
                    // 1.1 row PcName is column[0].
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    

                    //M_SystemSetting
                    fu.OpenTxtFile(TmpFolderName + "02_M_SystemSetting", "R", System.Text.Encoding.UTF8);

                    // Read inside the transaction. A missing file makes OpenTxtFile fail and ends
                    // this block with a rollback and false.
                    List<string> txtFile02 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile02)
                    {
                        M_SystemSetting_Data m_SystemSetting_Data = new M_SystemSetting_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        // Full mode keeps each row's own management number from column 0, which
                        // exists because versions below 1.2 were already refused. Every other mode
                        // rewrites all rows to StaticDataCommon.ManagementNumber, moving the
                        // backup's settings under the current number.
                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            m_SystemSetting_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            m_SystemSetting_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                                
                        // Indexes follow Backup's 13-column M_SystemSetting line. The last one
                        // read, column[VersionChange + 11], is UpdDateTime, at index 12 in a 1.4
                        // file.
                        m_SystemSetting_Data.PcName = column[VersionChange + 0];    //ＰＣ名(既存)(Form)
                        m_SystemSetting_Data.PcUserName = column[VersionChange + 1] ;    //ＰＣユーザ名(既存)(Form)
                        m_SystemSetting_Data.SystemSettingClassification = column[VersionChange + 2] ;    //システム設定区分(Form)
                        m_SystemSetting_Data.SystemSettingValue = column[VersionChange + 3] ;    //システム設定値(Form)
                        m_SystemSetting_Data.MakePcName = column[VersionChange + 4] ;    //作成端末名(Form)
                        m_SystemSetting_Data.MakePgName = column[VersionChange + 5];    //作成プログラム名(Form)
                        m_SystemSetting_Data.MakePerson = column[VersionChange + 6] ;    //作成者(Form)
                        m_SystemSetting_Data.MakeDateTime = column[VersionChange + 7];    //作成日付(Form)
                        m_SystemSetting_Data.UpdPcName = column[VersionChange + 8];    //更新端末名(Form)
                        m_SystemSetting_Data.UpdPgName = column[VersionChange + 9];    //更新プログラム名(Form)	
                        m_SystemSetting_Data.UpdPerson = column[VersionChange + 10];    //更新者(Form)
                        m_SystemSetting_Data.UpdDateTime = column[VersionChange + 11];    //更新日付(Form)

                        backupRestore_DB.m_SystemSetting_Data = m_SystemSetting_Data;
                        // M_SystemSetting is not cleared first. Each row updates a matching
                        // setting or is inserted, so settings absent from the backup keep their
                        // current values.
                        if (backupRestore_DB.UpdateM_SystemSetting() == 0)
                        {
                            backupRestore_DB.InsertM_SystemSetting();
                        }
                    }

                    // Commits all setting upserts together.
                    DbCls.Commit();
                }
                catch
                {
                    // Only the settings are rolled back. M_Segment, if it was restored above,
                    // stays committed.
                    DbCls.Rollback();
                    return false;
                }


                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    // The company file and the per-row lookups of current last-output values run
                    // before DbCls.TranStart. Only the delete and the inserts further down run
                    // inside the transaction.
                    fu.OpenTxtFile(TmpFolderName + "03_M_CompanyInfomation", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile03 = fu.ReadLine();
                    fu.CloseTxtFile();

                    // All rows are parsed into this list first. A short or malformed line
                    // therefore fails with an index error before any company row is deleted.
                    List<M_CompanyInfomation_Data> m_CompanyInfomation_DataList = new List<M_CompanyInfomation_Data>();

                    foreach (string BackupData in txtFile03)
                    {
                        M_CompanyInfomation_Data m_CompanyInfomation_Data = new M_CompanyInfomation_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            m_CompanyInfomation_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            m_CompanyInfomation_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                        
                        backupRestore_DB.m_CompanyInfomation_Data = m_CompanyInfomation_Data;

                        // Looks up the last-output date and file name currently stored, using the
                        // ManagementNumber just set on m_CompanyInfomation_Data. The restored
                        // company row keeps this installation's last-output record instead of the
                        // one inside the backup.
                        backupRestore_DB.SelectLastOutputImfo();

                        using (DataSet getData = backupRestore_DB.dataSet)
                        {

                            //最終出力日時が保存されていた場合データ取得
                            if (getData.Tables[0].Rows.Count > 0)
                            {
                                // Empty values are not copied, so the property keeps its default
                                // when the stored row has none. When no row is found at all, both
                                // last-output properties stay unset.
                                if (!string.IsNullOrEmpty(getData.Tables[0].Rows[0]["LastOutputDateTime"].ToString()))
                                {
                                    m_CompanyInfomation_Data.LastOutputDateTime = getData.Tables[0].Rows[0]["LastOutputDateTime"].ToString();
                                }

                                if (!string.IsNullOrEmpty(getData.Tables[0].Rows[0]["LastOutputDataFileName"].ToString()))
                                {
                                    m_CompanyInfomation_Data.LastOutputDataFileName = getData.Tables[0].Rows[0]["LastOutputDataFileName"].ToString();
                                }
                            }
                        }


                        // Recorded for the final UpdateLastCaptureImfo. With several company rows,
                        // the last row's number is the one used.
                        ManagementNumber = m_CompanyInfomation_Data.ManagementNumber;

                        m_CompanyInfomation_Data.CompanyName = column[VersionChange + 0];    //会社名(Form)
                        m_CompanyInfomation_Data.PostNumber = column[VersionChange + 1];    //郵便番号(Form)
                        m_CompanyInfomation_Data.Address1 = column[VersionChange + 2];    //住所１(Form)
                        m_CompanyInfomation_Data.Address2 = column[VersionChange + 3];    //住所２(Form)
                        m_CompanyInfomation_Data.Contact1 = column[VersionChange + 4];    //連絡先１(Form)
                        m_CompanyInfomation_Data.Contact2 = column[VersionChange + 5];    //連絡先２(Form)
                        m_CompanyInfomation_Data.Contact3 = column[VersionChange + 6];    //連絡先３(Form)
                        m_CompanyInfomation_Data.FundingNameID = column[VersionChange + 7];    //最終使用資金繰名ＩＤ(Form)
                        m_CompanyInfomation_Data.AccountingPeriodDate = column[VersionChange + 8];    //会計年度開始年月日(Form)
                        m_CompanyInfomation_Data.AccountingPeriod = column[VersionChange + 9];    //会計年度(Form)
                        m_CompanyInfomation_Data.ClosingDate = column[VersionChange + 10];    //締日(Form)
                        m_CompanyInfomation_Data.ClosingDateClassification = column[VersionChange + 11];    //締日区分(Form)

                        // The layout depends on the exact version string. For 1.0 and 1.1, the
                        // twelve base columns are followed by Make and Upd at +12 to +19, and
                        // DeleteFlg is fixed to false because those lines have no such column. A
                        // version matching none of the three branches sets only the base columns
                        // above.
                        if ("1.0" == backVersion[0] || "1.1" == backVersion[0])
                        {
                            m_CompanyInfomation_Data.DeleteFlg = "false";    //削除フラグ(Form)

                            m_CompanyInfomation_Data.MakePcName = column[VersionChange + 12];    //作成端末名(Form)
                            m_CompanyInfomation_Data.MakePgName = column[VersionChange + 13];    //作成プログラム名(Form)
                            m_CompanyInfomation_Data.MakePerson = column[VersionChange + 14];    //作成者(Form)
                            m_CompanyInfomation_Data.MakeDateTime = column[VersionChange + 15];    //作成日付(Form)
                            m_CompanyInfomation_Data.UpdPcName = column[VersionChange + 16];    //更新端末名(Form)
                            m_CompanyInfomation_Data.UpdPgName = column[VersionChange + 17];    //更新プログラム名(Form)	
                            m_CompanyInfomation_Data.UpdPerson = column[VersionChange + 18];    //更新者(Form)
                            m_CompanyInfomation_Data.UpdDateTime = column[VersionChange + 19];    //更新日付(Form)	
                        }
                        else if("1.2" == backVersion[0])
                        {
                            // For 1.2, DeleteFlg follows ClosingDateClassification at +12, and
                            // Make and Upd are at +13 to +20. These lines have no last-capture or
                            // last-output columns.
                            if (!string.IsNullOrEmpty(column[VersionChange + 12].Trim()))
                            {
                                m_CompanyInfomation_Data.DeleteFlg = column[VersionChange + 12].ToLower();    //削除フラグ(Form)
                            }
                            

                            m_CompanyInfomation_Data.MakePcName = column[VersionChange + 13];    //作成端末名(Form)
                            m_CompanyInfomation_Data.MakePgName = column[VersionChange + 14];    //作成プログラム名(Form)
                            m_CompanyInfomation_Data.MakePerson = column[VersionChange + 15];    //作成者(Form)
                            m_CompanyInfomation_Data.MakeDateTime = column[VersionChange + 16];    //作成日付(Form)
                            m_CompanyInfomation_Data.UpdPcName = column[VersionChange + 17];    //更新端末名(Form)
                            m_CompanyInfomation_Data.UpdPgName = column[VersionChange + 18];    //更新プログラム名(Form)	
                            m_CompanyInfomation_Data.UpdPerson = column[VersionChange + 19];    //更新者(Form)
                            m_CompanyInfomation_Data.UpdDateTime = column[VersionChange + 20];    //更新日付(Form)	
                        }
                        else if ("1.3" == backVersion[0] || "1.4" == backVersion[0])
                        {
                            // For 1.3 and 1.4, the LastCapture date and file name are at +12 and
                            // +13. The LastOutput columns at +14 and +15 are skipped so the values
                            // read from the database above are kept. For a 1.4 line, DeleteFlg at
                            // +16 is index 17, matching Backup's layout.
                            m_CompanyInfomation_Data.LastCaptureDateTime = column[VersionChange + 12];
                            m_CompanyInfomation_Data.LastCaptureDataFileName = column[VersionChange + 13];

                            if (!string.IsNullOrEmpty(column[VersionChange + 16].Trim()))
                            {
                                m_CompanyInfomation_Data.DeleteFlg = column[VersionChange + 16].ToLower();    //削除フラグ(Form)
                            }
                            
                            m_CompanyInfomation_Data.MakePcName = column[VersionChange + 17];    //作成端末名(Form)
                            m_CompanyInfomation_Data.MakePgName = column[VersionChange + 18];    //作成プログラム名(Form)
                            m_CompanyInfomation_Data.MakePerson = column[VersionChange + 19];    //作成者(Form)
                            m_CompanyInfomation_Data.MakeDateTime = column[VersionChange + 20];    //作成日付(Form)
                            m_CompanyInfomation_Data.UpdPcName = column[VersionChange + 21];    //更新端末名(Form)
                            m_CompanyInfomation_Data.UpdPgName = column[VersionChange + 22];    //更新プログラム名(Form)	
                            m_CompanyInfomation_Data.UpdPerson = column[VersionChange + 23];    //更新者(Form)
                            m_CompanyInfomation_Data.UpdDateTime = column[VersionChange + 24];    //更新日付(Form)
                        }

                        m_CompanyInfomation_DataList.Add(m_CompanyInfomation_Data);
                    }

                    // The transaction starts only after the whole file has been parsed and every
                    // lookup has run.
                    DbCls.TranStart();

                    //全データモードの場合
                    if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                    {
                        // Full mode clears the company table once, then inserts every row with its
                        // own management number from the file.
                        backupRestore_DB.DeleteM_CompanyInfomation();
                    }

                    // Each list entry is assigned to the DB object's property before Delete and
                    // Insert, which act on that property.
                    foreach (M_CompanyInfomation_Data Data in m_CompanyInfomation_DataList)
                    {
                        backupRestore_DB.m_CompanyInfomation_Data = Data;

                        //登録データを削除する場合
                        if (StaticDataCommon.BackupRestoreMode != BackupRestoreMode.FullBackUp)
                        {
                            // Other modes delete before each insert, with the row's management
                            // number already set to the current one.
                            backupRestore_DB.DeleteM_CompanyInfomation();
                        }
                        backupRestore_DB.InsertM_CompanyInfomation();
                    }
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    // Rolls back only the company rows. M_Segment and M_SystemSetting are already
                    // committed.
                    return false;
                }
                                
                
                try
                {

                    // Reset before recomputing, so whatever a previous block left in VersionChange
                    // has no effect here.
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    // Delete-all-then-insert pattern, used by most tables from here on. The delete
                    // and every insert share one transaction, so a failing row also undoes the
                    // delete and the table keeps its old rows.
                    DbCls.TranStart();

                    //M_FinancialInstitution
                    backupRestore_DB.DeleteM_FinancialInstitution();

                    // Opened after the delete but inside the same transaction. A missing file
                    // therefore also rolls back the delete.
                    fu.OpenTxtFile(TmpFolderName + "04_M_FinancialInstitution", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile04 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile04)
                    {
                        M_FinancialInstitution_Data m_FinancialInstitution_Data = new M_FinancialInstitution_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            m_FinancialInstitution_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            m_FinancialInstitution_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                        // Indexes follow Backup's 13-column line: ID, name and branch name at +0
                        // to +2, DeleteFlg at +3, Make at +4 to +7 and Upd at +8 to +11.
                        m_FinancialInstitution_Data.FinancialInstitutionID = column[VersionChange + 0];    //金融機関ＩＤ(Form)
                        m_FinancialInstitution_Data.FinancialInstitutionName = column[VersionChange + 1];    //金融機関名称(Form)
                        m_FinancialInstitution_Data.FinancialInstitutionBranchName = column[VersionChange + 2];    //金融機関支店名称(Form)
                                
                        // A blank DeleteFlg leaves the property at its default; otherwise it is
                        // lowercased, as in M_Segment.
                        if (!string.IsNullOrEmpty(column[VersionChange + 3].Trim()))
                        {
                            m_FinancialInstitution_Data.DeleteFlg = column[VersionChange + 3].ToLower();    //削除フラグ(Form)
                        }
                        
                        m_FinancialInstitution_Data.MakePcName = column[VersionChange + 4];    //作成端末名(Form)
                        m_FinancialInstitution_Data.MakePgName = column[VersionChange + 5];    //作成プログラム名(Form)
                        m_FinancialInstitution_Data.MakePerson = column[VersionChange + 6];    //作成者(Form)
                        m_FinancialInstitution_Data.MakeDateTime = column[VersionChange + 7];    //作成日付(Form)
                        m_FinancialInstitution_Data.UpdPcName = column[VersionChange + 8];    //更新端末名(Form)
                        m_FinancialInstitution_Data.UpdPgName = column[VersionChange + 9];    //更新プログラム名(Form)	
                        m_FinancialInstitution_Data.UpdPerson = column[VersionChange + 10];    //更新者(Form)
                        m_FinancialInstitution_Data.UpdDateTime = column[VersionChange + 11];    //更新日付(Form)

                        backupRestore_DB.m_FinancialInstitution_Data = m_FinancialInstitution_Data;
                        // Plain insert with no update fallback, unlike M_Segment and
                        // M_SystemSetting. Each row relies on the delete above having cleared the
                        // table.
                        backupRestore_DB.InsertM_FinancialInstitution();
                    }                  

                    // Commits the delete and all financial institution inserts together.
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //M_LeaseCompany
                    backupRestore_DB.DeleteM_LeaseCompany();

                    // Same steps and 13-column layout as M_FinancialInstitution, filled with lease
                    // company ID, name and branch name.
                    fu.OpenTxtFile(TmpFolderName + "05_M_LeaseCompany", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile05 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile05)
                    {
                        M_LeaseCompany_Data m_LeaseCompany_Data = new M_LeaseCompany_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            m_LeaseCompany_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            m_LeaseCompany_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }

                        m_LeaseCompany_Data.LeaseCompanyID = column[VersionChange + 0];    //リース会社ＩＤ(Form)
                        m_LeaseCompany_Data.LeaseCompanyName = column[VersionChange + 1];    //リース会社名称(Form)
                        m_LeaseCompany_Data.LeaseCompanyBranchName = column[VersionChange + 2];    //リース会社支店名称(Form)
                                
                        if (!string.IsNullOrEmpty(column[VersionChange + 3].Trim()))
                        {
                            m_LeaseCompany_Data.DeleteFlg = column[VersionChange + 3].ToLower();    //削除フラグ(Form)
                        }
                        
                        m_LeaseCompany_Data.MakePcName = column[VersionChange + 4];    //作成端末名(Form)
                        m_LeaseCompany_Data.MakePgName = column[VersionChange + 5];    //作成プログラム名(Form)
                        m_LeaseCompany_Data.MakePerson = column[VersionChange + 6];    //作成者(Form)
                        m_LeaseCompany_Data.MakeDateTime = column[VersionChange + 7];    //作成日付(Form)
                        m_LeaseCompany_Data.UpdPcName = column[VersionChange + 8];    //更新端末名(Form)
                        m_LeaseCompany_Data.UpdPgName = column[VersionChange + 9];    //更新プログラム名(Form)	
                        m_LeaseCompany_Data.UpdPerson = column[VersionChange + 10];    //更新者(Form)
                        m_LeaseCompany_Data.UpdDateTime = column[VersionChange + 11];    //更新日付(Form)

                        backupRestore_DB.m_LeaseCompany_Data = m_LeaseCompany_Data;
                        backupRestore_DB.InsertM_LeaseCompany();
                    }                   

                    // A failure before this commit leaves the lease companies as they were and
                    // ends Restore with false. The tables already committed stay restored.
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //M_CollectPaymentCompany
                    backupRestore_DB.DeleteM_CollectPaymentCompany();

                    // 15-column line: ID at +0, CollectFlg and PaymentFlg at +1 and +2, name and
                    // branch name at +3 and +4, DeleteFlg at +5, Make at +6 to +9 and Upd at +10
                    // to +13.
                    fu.OpenTxtFile(TmpFolderName + "06_M_CollectPaymentCompany", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile06 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile06)
                    {
                        M_CollectPaymentCompany_Data m_CollectPaymentCompany_Data = new M_CollectPaymentCompany_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            m_CollectPaymentCompany_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            m_CollectPaymentCompany_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                        m_CollectPaymentCompany_Data.CollectPaymentCompanyID = column[VersionChange + 0];    //集金支払先ＩＤ(Form)

                        // Blank flags stay unset, and non-blank ones are lowercased, so True
                        // becomes true. The same rule applies to PaymentFlg just below.
                        if (!string.IsNullOrEmpty(column[VersionChange + 1].Trim()))
                        {
                            m_CollectPaymentCompany_Data.CollectFlg = column[VersionChange + 1].ToLower();    //集金先フラグ(Form)
                        }
                        if (!string.IsNullOrEmpty(column[VersionChange + 2].Trim()))
                        {
                            m_CollectPaymentCompany_Data.PaymentFlg = column[VersionChange + 2].ToLower();    //支払先フラグ(Form)
                        }
                        
                        m_CollectPaymentCompany_Data.CollectPaymentCompanyName = column[VersionChange + 3];    //取引先名称(Form)
                        m_CollectPaymentCompany_Data.CollectPaymentCompanyBranchName = column[VersionChange + 4];    //取引先支店名称(Form)

                        if (!string.IsNullOrEmpty(column[VersionChange + 5].Trim()))
                        {
                            m_CollectPaymentCompany_Data.DeleteFlg = column[VersionChange + 5];    //削除フラグ(Form)
                        }
                        
                        m_CollectPaymentCompany_Data.MakePcName = column[VersionChange + 6];    //作成端末名(Form)
                        m_CollectPaymentCompany_Data.MakePgName = column[VersionChange + 7];    //作成プログラム名(Form)
                        m_CollectPaymentCompany_Data.MakePerson = column[VersionChange + 8];    //作成者(Form)
                        m_CollectPaymentCompany_Data.MakeDateTime = column[VersionChange + 9];    //作成日付(Form)
                        m_CollectPaymentCompany_Data.UpdPcName = column[VersionChange + 10];    //更新端末名(Form)
                        m_CollectPaymentCompany_Data.UpdPgName = column[VersionChange + 11];    //更新プログラム名(Form)	
                        m_CollectPaymentCompany_Data.UpdPerson = column[VersionChange + 12];    //更新者(Form)
                        m_CollectPaymentCompany_Data.UpdDateTime = column[VersionChange + 13];    //更新日付(Form)

                        backupRestore_DB.m_CollectPaymentCompany_Data = m_CollectPaymentCompany_Data;
                        backupRestore_DB.InsertM_CollectPaymentCompany();
                    }                   

                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                // For a 1.0 backup the 15_M_AddItem file is not read at all. Existing M_AddItem
                // rows are removed instead, leaving no additional items after the restore.
                if ("1.0" == backVersion[0])
                {
                    //V1.0と互換性が無い為に削除処理を行う
                    try
                    {
                        // The row count is read from the CNT column of the first row in the query
                        // result.
                        backupRestore_DB.ExistM_AddItem();

                        using (DataSet getData = backupRestore_DB.dataSet)
                        {
                            //登録データが存在する場合
                            if (int.Parse(getData.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                            {
                                // A transaction is opened only when CNT is above 0. With a count
                                // of 0 this step writes nothing.
                                DbCls.TranStart();

                                backupRestore_DB.DeleteM_AddItem();

                                DbCls.Commit();
                            }
                        }
                    }
                    catch
                    {
                        DbCls.Rollback();
                        return false;
                    }
                }
                
                //1.0以外
                if ("1.0" != backVersion[0])
                {
                    try
                    {
                        // M_AddItem has its own offset rule. This block never runs for 1.0, so the
                        // offset is 0 only for 1.1 and 1 for 1.2 and later.
                        VersionChange = 0;
                        if (!("1.1" == backVersion[0]))
                        {
                            VersionChange = 1;
                        }
                        DbCls.TranStart();

                        //M_AddItem
                        backupRestore_DB.DeleteM_AddItem();

                        fu.OpenTxtFile(TmpFolderName + "15_M_AddItem", "R", System.Text.Encoding.UTF8);

                        List<string> txtFile15 = fu.ReadLine();
                        fu.CloseTxtFile();

                        foreach (string BackupData in txtFile15)
                        {
                            M_AddItem_Data m_AddItem_Data = new M_AddItem_Data();

                            string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                            if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                            {
                                m_AddItem_Data.ManagementNumber = column[0];    //管理番号(Form)
                            }
                            else
                            {
                                m_AddItem_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                            }
                            // 13-column line: FundingNameID and SubjectID at +0 and +1, AddItemFlg
                            // at +2 (lowercased when not blank), AddItemName at +3, Make at +4 to
                            // +7 and Upd at +8 to +11.
                            m_AddItem_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                            m_AddItem_Data.SubjectID = column[VersionChange + 1];    //科目ＩＤ(Form)

                            if (!string.IsNullOrEmpty(column[VersionChange + 2].Trim()))
                            {
                                m_AddItem_Data.AddItemFlg = column[VersionChange + 2].ToLower();
                            }
                            m_AddItem_Data.AddItemName = column[VersionChange + 3];    //追加項目名(Form)
                            m_AddItem_Data.MakePcName = column[VersionChange + 4];    //作成端末名(Form)
                            m_AddItem_Data.MakePgName = column[VersionChange + 5];    //作成プログラム名(Form)
                            m_AddItem_Data.MakePerson = column[VersionChange + 6];    //作成者(Form)
                            m_AddItem_Data.MakeDateTime = column[VersionChange + 7];    //作成日付(Form)
                            m_AddItem_Data.UpdPcName = column[VersionChange + 8];    //更新端末名(Form)
                            m_AddItem_Data.UpdPgName = column[VersionChange + 9];    //更新プログラム名(Form)	
                            m_AddItem_Data.UpdPerson = column[VersionChange + 10];    //更新者(Form)
                            m_AddItem_Data.UpdDateTime = column[VersionChange + 11];    //更新日付(Form)

                            backupRestore_DB.m_AddItem_Data = m_AddItem_Data;

                            // Inserted straight after the delete above, with no update fallback.
                            backupRestore_DB.InsertM_AddItem();
                                
                        }

                        DbCls.Commit();
                    }
                    catch
                    {
                        DbCls.Rollback();
                        return false;
                    }
                }
                

                
                try
                {
                    // From here the general rule applies again: the offset is 0 for 1.0 and 1.1
                    // and 1 otherwise.
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //T_FundingName
                    backupRestore_DB.DeleteT_FundingName();

                    // 11-column line: FundingNameID and FundingName at +0 and +1, Make at +2 to +5
                    // and Upd at +6 to +9.
                    fu.OpenTxtFile(TmpFolderName + "07_T_FundingName", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile07 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile07)
                    {
                        T_FundingName_Data t_FundingName_Data = new T_FundingName_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            t_FundingName_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            t_FundingName_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                        t_FundingName_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                        t_FundingName_Data.FundingName = column[VersionChange + 1];    //資金繰名(Form)
                        t_FundingName_Data.MakePcName = column[VersionChange + 2];    //作成端末名(Form)
                        t_FundingName_Data.MakePgName = column[VersionChange + 3];    //作成プログラム名(Form)
                        t_FundingName_Data.MakePerson = column[VersionChange + 4];    //作成者(Form)
                        t_FundingName_Data.MakeDateTime = column[VersionChange + 5];    //作成日付(Form)
                        t_FundingName_Data.UpdPcName = column[VersionChange + 6];    //更新端末名(Form)
                        t_FundingName_Data.UpdPgName = column[VersionChange + 7];    //更新プログラム名(Form)	
                        t_FundingName_Data.UpdPerson = column[VersionChange + 8];    //更新者(Form)
                        t_FundingName_Data.UpdDateTime = column[VersionChange + 9];    //更新日付(Form)

                        backupRestore_DB.t_FundingName_Data = t_FundingName_Data;
                        backupRestore_DB.InsertT_FundingName();
                    }                  

                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                // T_Funding has two restore paths. A 1.0 file uses a 40-column layout without
                // AddItem columns and InsertT_Funding. Every later version uses the 100-value
                // layout with AddItem columns and InsertT_FundingV11. Exactly one of the two
                // blocks runs.
                if ("1.0" == backVersion[0])
                {
                    try
                    {
                        DbCls.TranStart();

                        //T_Funding
                        backupRestore_DB.DeleteT_Funding();

                        // Read after the delete in the same transaction, so a missing file rolls
                        // the delete back.
                        fu.OpenTxtFile(TmpFolderName + "08_T_Funding", "R", System.Text.Encoding.UTF8);

                        List<string> txtFile08 = fu.ReadLine();
                        fu.CloseTxtFile();

                        foreach (string BackupData in txtFile08)
                        {
                            T_Funding_Data t_Funding_Data = new T_Funding_Data();

                            string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                            // Full mode already returned false for versions below 1.2. On this 1.0
                            // path the mode is therefore not FullBackUp, and the else branch
                            // applies the current management number.
                            if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)

                            {
                                t_Funding_Data.ManagementNumber = column[0];    //管理番号(Form)
                            }
                            else
                            {
                                t_Funding_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                            }
                            // Fixed indexes with no offset: a 1.0 row starts with FundingNameID at
                            // 0 and runs to UpdDateTime at 39, 40 columns in all. ConfirmFlg at 5
                            // follows the blank-or-lowercase rule.
                            t_Funding_Data.FundingNameID = column[0];    //資金繰名ＩＤ(Form)
                            t_Funding_Data.FundingID = column[1];    //資金繰ＩＤ(Form)
                            t_Funding_Data.AccountingPeriod = column[2];    //会計年度(Form)
                            t_Funding_Data.DepositWithdrawalYM = column[3];    //入出年月(Form)
                            t_Funding_Data.PeriodTerm = column[4];    //期間(Form)

                            if (!string.IsNullOrEmpty(column[5].Trim()))
                            {
                                t_Funding_Data.ConfirmFlg = column[5].ToLower();    //確定フラグ(Form)
                            }
                            
                            t_Funding_Data.CarryForwardAmount = column[6];    //繰越額(Form)
                            t_Funding_Data.CashSales = column[7];    //現金売上高(Form)
                            t_Funding_Data.SalesProceedsCollection = column[8];    //売上代金回収(Form)
                            t_Funding_Data.BillCollection = column[9];    //手形回収(Form)
                            t_Funding_Data.EtcIncome = column[10];    //雑収入(Form)
                            t_Funding_Data.CashPayment = column[11];    //現金支払い(Form)
                            t_Funding_Data.AccountsPayablePayment = column[12];    //買掛金支払い(Form)
                            t_Funding_Data.BillPickingUp = column[13];    //手形引落(Form)
                            t_Funding_Data.PersonnelExpenses = column[14];    //人件費(Form)
                            t_Funding_Data.EtcPayment = column[15];    //雑支出(Form)
                            t_Funding_Data.InterestPayment = column[16];    //支払利息割引料(Form)
                            t_Funding_Data.EquipmentSaleIncom = column[17];    //有形固定資産売却収入(Form)
                            t_Funding_Data.EtcEquipmentSaleIncom = column[18];    //その他売却収入(Form)
                            t_Funding_Data.EquipmentPurchaseSpending = column[19];    //有形固定資産購入支出(Form)
                            t_Funding_Data.EtcEquipmentPurchaseSpending = column[20];    //その他購入支出(Form)
                            t_Funding_Data.LoanFinancialInstitution = column[21];    //金融機関借入(Form)
                            t_Funding_Data.LoanEtc = column[22];    //その他借入(Form)
                            t_Funding_Data.DepositDeposit = column[23];    //定期預金預入(Form)
                            t_Funding_Data.EtcFinancialIncome = column[24];    //その他(Form)
                            t_Funding_Data.LoanRepaymentFinancialInstitution = column[25];    //借入金返済金融機関(Form)
                            t_Funding_Data.LoanRepaymentEtc = column[26];    //借入金返済その他(Form)
                            t_Funding_Data.LeaseRepayment = column[27];    //リース返済額(Form)
                            t_Funding_Data.SavingsExpenses = column[28];    //預り保証金返済支出(Form)
                            t_Funding_Data.TaxPayment = column[29];    //法人税等支払い(Form)
                            t_Funding_Data.OtherFinancialExpenditure = column[30];    //その他(Form)
                            t_Funding_Data.CarryNextAmount = column[31];    //次月繰越額(Form)
                            t_Funding_Data.MakePcName = column[32];    //作成端末名(Form)
                            t_Funding_Data.MakePgName = column[33];    //作成プログラム名(Form)
                            t_Funding_Data.MakePerson = column[34];    //作成者(Form)
                            t_Funding_Data.MakeDateTime = column[35];    //作成日付(Form)
                            t_Funding_Data.UpdPcName = column[36];    //更新端末名(Form)
                            t_Funding_Data.UpdPgName = column[37];    //更新プログラム名(Form)	
                            t_Funding_Data.UpdPerson = column[38];    //更新者(Form)
                            t_Funding_Data.UpdDateTime = column[39];    //更新日付(Form)

                            backupRestore_DB.t_Funding_Data = t_Funding_Data;
                            backupRestore_DB.InsertT_Funding();
                        }                      

                        DbCls.Commit();
                    }
                    catch
                    {
                        DbCls.Rollback();
                        return false;
                    }
                }

                //1.0以外
                if ("1.0" != backVersion[0])
                {
                    try
                    {
                        // Recomputed with the general rule. Since 1.0 cannot reach this block, the
                        // offset is 0 for 1.1 and 1 otherwise.
                        VersionChange = 0;
                        if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                        {
                            VersionChange = 1;
                        }
                        DbCls.TranStart();

                        //T_Funding
                        backupRestore_DB.DeleteT_Funding();

                        fu.OpenTxtFile(TmpFolderName + "08_T_Funding", "R", System.Text.Encoding.UTF8);

                        List<string> txtFile08 = fu.ReadLine();
                        fu.CloseTxtFile();

                        foreach (string BackupData in txtFile08)
                        {
                            T_Funding_Data t_Funding_Data = new T_Funding_Data();

                            string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                            if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                            {
                                t_Funding_Data.ManagementNumber = column[0];    //管理番号(Form)
                            }
                            else
                            {
                                t_Funding_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                            }
                            // Each index is Backup's position minus the leading management number.
                            // For a 1.4 line, ConfirmFlg is column[1 + 5] = 6, CarryNextAmount is
                            // column[1 + 91] = 92, and UpdDateTime is column[1 + 99] = 100, the
                            // 101st and last column.
                            t_Funding_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                            t_Funding_Data.FundingID = column[VersionChange + 1];    //資金繰ＩＤ(Form)
                            t_Funding_Data.AccountingPeriod = column[VersionChange + 2];    //会計年度(Form)
                            t_Funding_Data.DepositWithdrawalYM = column[VersionChange + 3];    //入出年月(Form)
                            t_Funding_Data.PeriodTerm = column[VersionChange + 4];    //期間(Form)

                            if (!string.IsNullOrEmpty(column[VersionChange + 5].Trim()))
                            {
                                t_Funding_Data.ConfirmFlg = column[VersionChange + 5].ToLower();    //確定フラグ(Form)
                            }
                            
                            t_Funding_Data.CarryForwardAmount = column[VersionChange + 6];    //繰越額(Form)
                            t_Funding_Data.CashSales = column[VersionChange + 7];    //現金売上高(Form)
                            t_Funding_Data.SalesProceedsCollection = column[VersionChange + 8];    //売上代金回収(Form)
                            t_Funding_Data.BillCollection = column[VersionChange + 9];    //手形回収(Form)
                            
                            // The AddItem values are copied as the strings written in the file.
                            // AddItem01 to AddItem10 occupy +10 to +19, directly after
                            // BillCollection.
                            t_Funding_Data.AddItem01 = column[VersionChange + 10];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem02 = column[VersionChange + 11];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem03 = column[VersionChange + 12];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem04 = column[VersionChange + 13];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem05 = column[VersionChange + 14];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem06 = column[VersionChange + 15];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem07 = column[VersionChange + 16];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem08 = column[VersionChange + 17];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem09 = column[VersionChange + 18];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem10 = column[VersionChange + 19];    //追加項目存在数０１～３０（固定項目）(Form)
                            t_Funding_Data.EtcIncome = column[VersionChange + 20];    //雑収入(Form)

                            t_Funding_Data.CashPayment = column[VersionChange + 21];    //現金支払い(Form)
                            t_Funding_Data.AccountsPayablePayment = column[VersionChange + 22];    //買掛金支払い(Form)
                            t_Funding_Data.BillPickingUp = column[VersionChange + 23];    //手形引落(Form)
                            t_Funding_Data.PersonnelExpenses = column[VersionChange + 24];    //人件費(Form)
                            t_Funding_Data.AddItem11 = column[VersionChange + 25];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem12 = column[VersionChange + 26];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem13 = column[VersionChange + 27];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem14 = column[VersionChange + 28];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem15 = column[VersionChange + 29];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem16 = column[VersionChange + 30];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem17 = column[VersionChange + 31];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem18 = column[VersionChange + 32];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem19 = column[VersionChange + 33];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem20 = column[VersionChange + 34];    //追加項目存在数１１～３０（固定項目）(Form)
                            t_Funding_Data.EtcPayment = column[VersionChange + 35];    //雑支出(Form)
                            t_Funding_Data.InterestPayment = column[VersionChange + 36];    //支払利息割引料(Form)
                            t_Funding_Data.EquipmentSaleIncom = column[VersionChange + 37];    //有形固定資産売却収入(Form)

                            t_Funding_Data.AddItem21 = column[VersionChange + 38];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem22 = column[VersionChange + 39];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem23 = column[VersionChange + 40];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem24 = column[VersionChange + 41];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem25 = column[VersionChange + 42];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem26 = column[VersionChange + 43];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem27 = column[VersionChange + 44];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem28 = column[VersionChange + 45];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem29 = column[VersionChange + 46];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.AddItem30 = column[VersionChange + 47];    //追加項目存在数２１～３０（固定項目）(Form)
                            t_Funding_Data.EtcEquipmentSaleIncom = column[VersionChange + 48];    //その他売却収入(Form)

                            t_Funding_Data.EquipmentPurchaseSpending = column[VersionChange + 49];    //有形固定資産購入支出(Form)
                            t_Funding_Data.AddItem31 = column[VersionChange + 50];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem32 = column[VersionChange + 51];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem33 = column[VersionChange + 52];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem34 = column[VersionChange + 53];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem35 = column[VersionChange + 54];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem36 = column[VersionChange + 55];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem37 = column[VersionChange + 56];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem38 = column[VersionChange + 57];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem39 = column[VersionChange + 58];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.AddItem40 = column[VersionChange + 59];    //追加項目存在数３１～４０（固定項目）(Form)
                            t_Funding_Data.EtcEquipmentPurchaseSpending = column[VersionChange + 60];    //その他購入支出(Form)

                            t_Funding_Data.LoanFinancialInstitution = column[VersionChange + 61];    //金融機関借入(Form)
                            t_Funding_Data.LoanEtc = column[VersionChange + 62];    //その他借入(Form)
                            t_Funding_Data.DepositDeposit = column[VersionChange + 63];    //定期預金預入(Form)

                            t_Funding_Data.AddItem41 = column[VersionChange + 64];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem42 = column[VersionChange + 65];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem43 = column[VersionChange + 66];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem44 = column[VersionChange + 67];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem45 = column[VersionChange + 68];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem46 = column[VersionChange + 69];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem47 = column[VersionChange + 70];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem48 = column[VersionChange + 71];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem49 = column[VersionChange + 72];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.AddItem50 = column[VersionChange + 73];    //追加項目存在数４１～５０（固定項目）(Form)
                            t_Funding_Data.EtcFinancialIncome = column[VersionChange + 74];    //その他(Form)

                            t_Funding_Data.LoanRepaymentFinancialInstitution = column[VersionChange + 75];    //借入金返済金融機関(Form)
                            t_Funding_Data.LoanRepaymentEtc = column[VersionChange + 76];    //借入金返済その他(Form)
                            t_Funding_Data.LeaseRepayment = column[VersionChange + 77];    //リース返済額(Form)
                            t_Funding_Data.SavingsExpenses = column[VersionChange + 78];    //預り保証金返済支出(Form)
                            t_Funding_Data.TaxPayment = column[VersionChange + 79];    //法人税等支払い(Form)
                            
                            t_Funding_Data.AddItem51 = column[VersionChange + 80];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem52 = column[VersionChange + 81];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem53 = column[VersionChange + 82];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem54 = column[VersionChange + 83];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem55 = column[VersionChange + 84];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem56 = column[VersionChange + 85];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem57 = column[VersionChange + 86];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem58 = column[VersionChange + 87];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem59 = column[VersionChange + 88];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.AddItem60 = column[VersionChange + 89];    //追加項目存在数５１～６０（固定項目）(Form)
                            t_Funding_Data.OtherFinancialExpenditure = column[VersionChange + 90];    //その他(Form)

                            t_Funding_Data.CarryNextAmount = column[VersionChange + 91];    //次月繰越額(Form)
                            t_Funding_Data.MakePcName = column[VersionChange + 92];    //作成端末名(Form)
                            t_Funding_Data.MakePgName = column[VersionChange + 93];    //作成プログラム名(Form)
                            t_Funding_Data.MakePerson = column[VersionChange + 94];    //作成者(Form)
                            t_Funding_Data.MakeDateTime = column[VersionChange + 95];    //作成日付(Form)
                            t_Funding_Data.UpdPcName = column[VersionChange + 96];    //更新端末名(Form)
                            t_Funding_Data.UpdPgName = column[VersionChange + 97];    //更新プログラム名(Form)	
                            t_Funding_Data.UpdPerson = column[VersionChange + 98];    //更新者(Form)
                            t_Funding_Data.UpdDateTime = column[VersionChange + 99];    //更新日付(Form)

                            backupRestore_DB.t_Funding_Data = t_Funding_Data;
                            // Uses InsertT_FundingV11, not the 1.0 path's InsertT_Funding, because
                            // these rows carry all sixty AddItem values.
                            backupRestore_DB.InsertT_FundingV11();
                        }

                        DbCls.Commit();
                    }
                    catch
                    {
                        DbCls.Rollback();
                        return false;
                    }
                }


                try
                {
                    // Same offset rule as the other tables: 0 for 1.0 and 1.1, 1 otherwise.
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //T_SalesPaymentManagement
                    backupRestore_DB.DeleteT_SalesPaymentManagement();

                    // 18-column line: FundingNameID, SalesPaymentManagementID,
                    // DepositWithdrawalYM, PeriodTerm, SubjectID, DepositWithdrawalYMD, Contents,
                    // Amount and LeaseSimulationID at +0 to +8, Make at +9 to +12 and Upd at +13
                    // to +16.
                    fu.OpenTxtFile(TmpFolderName + "09_T_SalesPaymentManagement", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile09 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile09)
                    {
                        T_SalesPaymentManagement_Data t_SalesPaymentManagement_Data = new T_SalesPaymentManagement_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            t_SalesPaymentManagement_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            t_SalesPaymentManagement_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }

                        t_SalesPaymentManagement_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                        t_SalesPaymentManagement_Data.SalesPaymentManagementID = column[VersionChange + 1];    //売上・支払管理ＩＤ(Form)
                        t_SalesPaymentManagement_Data.DepositWithdrawalYM = column[VersionChange + 2];    //入出年月(Form)
                        t_SalesPaymentManagement_Data.PeriodTerm = column[VersionChange + 3];    //期間(Form)
                        t_SalesPaymentManagement_Data.SubjectID = column[VersionChange + 4];    //科目ＩＤ(Form)
                        t_SalesPaymentManagement_Data.DepositWithdrawalYMD = column[VersionChange + 5];    //入出年月日(Form)
                        t_SalesPaymentManagement_Data.Contents = column[VersionChange + 6];    //内容(Form)
                        t_SalesPaymentManagement_Data.Amount = column[VersionChange + 7];    //金額(Form)
                        t_SalesPaymentManagement_Data.LeaseSimulationID = column[VersionChange + 8];    //リースシミュレーションＩＤ(Form)
                        t_SalesPaymentManagement_Data.MakePcName = column[VersionChange + 9];    //作成端末名(Form)
                        t_SalesPaymentManagement_Data.MakePgName = column[VersionChange + 10];    //作成プログラム名(Form)
                        t_SalesPaymentManagement_Data.MakePerson = column[VersionChange + 11];    //作成者(Form)
                        t_SalesPaymentManagement_Data.MakeDateTime = column[VersionChange + 12];    //作成日付(Form)
                        t_SalesPaymentManagement_Data.UpdPcName = column[VersionChange + 13];    //更新端末名(Form)
                        t_SalesPaymentManagement_Data.UpdPgName = column[VersionChange + 14];    //更新プログラム名(Form)	
                        t_SalesPaymentManagement_Data.UpdPerson = column[VersionChange + 15];    //更新者(Form)
                        t_SalesPaymentManagement_Data.UpdDateTime = column[VersionChange + 16];    //更新日付(Form)

                        backupRestore_DB.t_SalesPaymentManagement_Data = t_SalesPaymentManagement_Data;
                        backupRestore_DB.InsertT_SalesPaymentManagement();
                    }

                    // Commits the delete and all sales and payment rows together. A failure rolls
                    // back only this table.
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }


                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //T_BillCollect
                    backupRestore_DB.DeleteT_BillCollect();

                    // 33-column line: keys, dates and Amount at +0 to +12, DiscountFlg at +13,
                    // TransferFlg at +17, SplitFlg at +20, FundingApplicableAmount at +23, Make at
                    // +24 to +27 and Upd at +28 to +31.
                    fu.OpenTxtFile(TmpFolderName + "10_T_BillCollect", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile10 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile10)
                    {
                        T_BillCollect_Data t_BillCollect_Data = new T_BillCollect_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            t_BillCollect_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            t_BillCollect_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }

                        t_BillCollect_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                        t_BillCollect_Data.BillCollectID = column[VersionChange + 1];    //手形回収ＩＤ(Form)
                        t_BillCollect_Data.DepositWithdrawalYM = column[VersionChange + 2];    //入出年月(Form)
                        t_BillCollect_Data.PeriodTerm = column[VersionChange + 3];    //期間(Form)
                        t_BillCollect_Data.SubjectID = column[VersionChange + 4];    //科目ＩＤ(Form)
                        t_BillCollect_Data.DepositWithdrawalYMD = column[VersionChange + 5];    //入出年月日(Form)
                        t_BillCollect_Data.BillNumber = column[VersionChange + 6];    //手形番号(Form)
                        t_BillCollect_Data.SettlementDate = column[VersionChange + 7];    //決済予定日(Form)
                        t_BillCollect_Data.PaymentDate = column[VersionChange + 8];    //支払日(Form)
                        t_BillCollect_Data.IssueDate = column[VersionChange + 9];    //振出日(Form)
                        t_BillCollect_Data.CashierID = column[VersionChange + 10];    //出納СＤ(Form)
                        t_BillCollect_Data.BillMaterials = column[VersionChange + 11];    //支払手形材料(Form)
                        t_BillCollect_Data.Amount = column[VersionChange + 12];    //金額(Form)

                        // Each of the three flags in this row follows the same rule: left unset
                        // when blank, otherwise lowercased.
                        if (!string.IsNullOrEmpty(column[VersionChange + 13].Trim()))
                        {
                            t_BillCollect_Data.DiscountFlg = column[VersionChange + 13].ToLower();    //割引区分(Form)
                        }
                        
                        t_BillCollect_Data.DiscountDate = column[VersionChange + 14];    //割引日(Form)
                        t_BillCollect_Data.DiscountAmount = column[VersionChange + 15];    //割引料(Form)
                        t_BillCollect_Data.DiscountFinancialInstitutionID = column[VersionChange + 16];    //割引金融機関СＤ(Form)

                        if (!string.IsNullOrEmpty(column[VersionChange + 17].Trim()))
                        {
                            t_BillCollect_Data.TransferFlg = column[VersionChange + 17].ToLower();    //振替区分(Form)
                        }
                        
                        t_BillCollect_Data.TransferDate = column[VersionChange + 18];    //振替日(Form)
                        t_BillCollect_Data.TransferID = column[VersionChange + 19];    //振替先管理番号（支払手形）(Form)
                        
                        if (!string.IsNullOrEmpty(column[VersionChange + 20].Trim()))
                        {
                            t_BillCollect_Data.SplitFlg = column[VersionChange + 20].ToLower();    //分割区分(Form)
                        }
                        
                        t_BillCollect_Data.SplitManagementNumber = column[VersionChange + 21];    //分割金相殺ＩＤ(Form)
                        t_BillCollect_Data.SplitBillCollectID = column[VersionChange + 22];    //相殺売上管理ＩＤ(Form)
                        t_BillCollect_Data.FundingApplicableAmount = column[VersionChange + 23];    //ファンディング充当金額(Form)
                        t_BillCollect_Data.MakePcName = column[VersionChange + 24];    //作成端末名(Form)
                        t_BillCollect_Data.MakePgName = column[VersionChange + 25];    //作成プログラム名(Form)
                        t_BillCollect_Data.MakePerson = column[VersionChange + 26];    //作成者(Form)
                        t_BillCollect_Data.MakeDateTime = column[VersionChange + 27];    //作成日付(Form)
                        t_BillCollect_Data.UpdPcName = column[VersionChange + 28];    //更新端末名(Form)
                        t_BillCollect_Data.UpdPgName = column[VersionChange + 29];    //更新プログラム名(Form)	
                        t_BillCollect_Data.UpdPerson = column[VersionChange + 30];    //更新者(Form)
                        t_BillCollect_Data.UpdDateTime = column[VersionChange + 31];    //更新日付(Form)

                        backupRestore_DB.t_BillCollect_Data = t_BillCollect_Data;
                        backupRestore_DB.InsertT_BillCollect();
                    }

                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //T_BillPayment
                    backupRestore_DB.DeleteT_BillPayment();

                    // 28-column line: ReceiverID at +10, Amount at +12, TransferBillCollectID at
                    // +13, TransferFlg at +14, TransferDate and TransferID at +15 and +16,
                    // SplitFlg at +17, SplitManagementNumber at +18, Make at +19 to +22 and Upd at
                    // +23 to +26.
                    fu.OpenTxtFile(TmpFolderName + "11_T_BillPayment", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile11 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile11)
                    {
                        T_BillPayment_Data t_BillPayment_Data = new T_BillPayment_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            t_BillPayment_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            t_BillPayment_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                        
                        t_BillPayment_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                        t_BillPayment_Data.BillPaymentID = column[VersionChange + 1];    //手形支払ＩＤ(Form)
                        t_BillPayment_Data.DepositWithdrawalYM = column[VersionChange + 2];    //入出年月(Form)
                        t_BillPayment_Data.PeriodTerm = column[VersionChange + 3];    //期間(Form)
                        t_BillPayment_Data.SubjectID = column[VersionChange + 4];    //科目ＩＤ(Form)
                        t_BillPayment_Data.DepositWithdrawalYMD = column[VersionChange + 5];    //入出年月日(Form)
                        t_BillPayment_Data.BillNumber = column[VersionChange + 6];    //手形番号(Form)
                        t_BillPayment_Data.SettlementDate = column[VersionChange + 7];    //決済予定日(Form)
                        t_BillPayment_Data.PaymentDate = column[VersionChange + 8];    //支払日(Form)
                        t_BillPayment_Data.IssueDate = column[VersionChange + 9];    //振出日(Form)
                        t_BillPayment_Data.ReceiverID = column[VersionChange + 10];    //受領者СＤ(Form)
                        t_BillPayment_Data.BillMaterials = column[VersionChange + 11];    //支払手形材料(Form)
                        t_BillPayment_Data.Amount = column[VersionChange + 12];    //金額(Form)
                        t_BillPayment_Data.TransferBillCollectID = column[VersionChange + 13];    //振替先管理番号(Form)
                        
                        // TransferFlg and SplitFlg follow the blank-or-lowercase rule.
                        if (!string.IsNullOrEmpty(column[VersionChange + 14].Trim()))
                        {
                            t_BillPayment_Data.TransferFlg = column[VersionChange + 14].ToLower();    //振替区分(Form)
                        }
                        
                        t_BillPayment_Data.TransferDate = column[VersionChange + 15];    //振替日(Form)
                        t_BillPayment_Data.TransferID = column[VersionChange + 16];    //振替先管理番号（受取手形）(Form)
                        
                        if (!string.IsNullOrEmpty(column[VersionChange + 17].Trim()))
                        {
                            t_BillPayment_Data.SplitFlg = column[VersionChange + 17].ToLower();    //分割区分(Form)
                        }
                        
                        t_BillPayment_Data.SplitManagementNumber = column[VersionChange + 18];    //分割金相殺ＩＤ(Form)
                        t_BillPayment_Data.MakePcName = column[VersionChange + 19];    //作成端末名(Form)
                        t_BillPayment_Data.MakePgName = column[VersionChange + 20];    //作成プログラム名(Form)
                        t_BillPayment_Data.MakePerson = column[VersionChange + 21];    //作成者(Form)
                        t_BillPayment_Data.MakeDateTime = column[VersionChange + 22];    //作成日付(Form)
                        t_BillPayment_Data.UpdPcName = column[VersionChange + 23];    //更新端末名(Form)
                        t_BillPayment_Data.UpdPgName = column[VersionChange + 24];    //更新プログラム名(Form)	
                        t_BillPayment_Data.UpdPerson = column[VersionChange + 25];    //更新者(Form)
                        t_BillPayment_Data.UpdDateTime = column[VersionChange + 26];    //更新日付(Form)

                        backupRestore_DB.t_BillPayment_Data = t_BillPayment_Data;
                        backupRestore_DB.InsertT_BillPayment();
                    }

                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //T_LeaseSimulation
                    backupRestore_DB.DeleteT_LeaseSimulation();

                    // 31-column line: 22 lease values at +0 to +21, ending with LeaseAmountAll and
                    // LeaseAmount, then Make at +22 to +25 and Upd at +26 to +29. This table is
                    // restored after T_SalesPaymentManagement and before T_LeaseSimulationList.
                    fu.OpenTxtFile(TmpFolderName + "12_T_LeaseSimulation", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile12 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile12)
                    {
                        T_LeaseSimulation_Data t_LeaseSimulation_Data = new T_LeaseSimulation_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            t_LeaseSimulation_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            t_LeaseSimulation_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }

                        t_LeaseSimulation_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                        t_LeaseSimulation_Data.LeaseSimulationID = column[VersionChange + 1];    //リースシミュレーションＩＤ(Form)
                        t_LeaseSimulation_Data.LeaseSimulationNumber = column[VersionChange + 2];    //リースシミュレーション番号(Form)
                        t_LeaseSimulation_Data.LeaseName = column[VersionChange + 3];    //リース物件名(Form)
                        t_LeaseSimulation_Data.LeaseCompanyID = column[VersionChange + 4];    //リース会社ＩＤ(Form)
                        t_LeaseSimulation_Data.ServiceLifeY = column[VersionChange + 5];    //耐用年数（年）(Form)
                        t_LeaseSimulation_Data.ServiceLifeM = column[VersionChange + 6];    //耐用年数（ヶ月）(Form)
                        t_LeaseSimulation_Data.LeaseRate = column[VersionChange + 7];    //リース料率(Form)
                        t_LeaseSimulation_Data.LeasePropertyAmount = column[VersionChange + 8];    //リース物件金額(Form)
                        t_LeaseSimulation_Data.LeaseStartY = column[VersionChange + 9];    //リース開始年(Form)
                        t_LeaseSimulation_Data.LeaseStartM = column[VersionChange + 10];    //リース開始月(Form)
                        t_LeaseSimulation_Data.LeaseDesignationClassification = column[VersionChange + 11];    //リース料設定区分(Form)
                        t_LeaseSimulation_Data.YearDesignationYear = column[VersionChange + 12];    //年額指定年(Form)
                        t_LeaseSimulation_Data.YearDesignationMonth = column[VersionChange + 13];    //年額指定月(Form)
                        t_LeaseSimulation_Data.EndYMDesignationYear = column[VersionChange + 14];    //終了年月指定年(Form)
                        t_LeaseSimulation_Data.EndYMDesignationMonth = column[VersionChange + 15];    //終了年月指定月(Form)
                        t_LeaseSimulation_Data.LeasePaymentsNumber = column[VersionChange + 16];    //リース料回数(Form)
                        t_LeaseSimulation_Data.LeasePaymentsClassification = column[VersionChange + 17];    //リース料区分(Form)
                        t_LeaseSimulation_Data.LeasePaymentsDate = column[VersionChange + 18];    //リース料日付(Form)
                        t_LeaseSimulation_Data.TransferDateClassification = column[VersionChange + 19];    //振替日区分(Form)
                        t_LeaseSimulation_Data.LeaseAmountAll = column[VersionChange + 20];    //リース料総額(Form)
                        t_LeaseSimulation_Data.LeaseAmount = column[VersionChange + 21];    //リース料（１回分）(Form)

                        t_LeaseSimulation_Data.MakePcName = column[VersionChange + 22];    //作成端末名(Form)
                        t_LeaseSimulation_Data.MakePgName = column[VersionChange + 23];    //作成プログラム名(Form)
                        t_LeaseSimulation_Data.MakePerson = column[VersionChange + 24];    //作成者(Form)
                        t_LeaseSimulation_Data.MakeDateTime = column[VersionChange + 25];    //作成日付(Form)
                        t_LeaseSimulation_Data.UpdPcName = column[VersionChange + 26];    //更新端末名(Form)
                        t_LeaseSimulation_Data.UpdPgName = column[VersionChange + 27];    //更新プログラム名(Form)	
                        t_LeaseSimulation_Data.UpdPerson = column[VersionChange + 28];    //更新者(Form)
                        t_LeaseSimulation_Data.UpdDateTime = column[VersionChange + 29];    //更新日付(Form)

                        backupRestore_DB.t_LeaseSimulation_Data = t_LeaseSimulation_Data;
                        backupRestore_DB.InsertT_LeaseSimulation();
                    }

                    // Commits the delete and all lease simulation rows together.
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //T_LeaseSimulationList
                    backupRestore_DB.DeleteT_LeaseSimulationList();

                    // 14-column line: FundingNameID, LeaseSimulationID, NumberOfTimes,
                    // LeasePaymentsDate and LeaseAmount at +0 to +4, Make at +5 to +8 and Upd at
                    // +9 to +12.
                    fu.OpenTxtFile(TmpFolderName + "13_T_LeaseSimulationList", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile13 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile13)
                    {
                        T_LeaseSimulationList_Data t_LeaseSimulationList_Data = new T_LeaseSimulationList_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            t_LeaseSimulationList_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            t_LeaseSimulationList_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }

                        t_LeaseSimulationList_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                        t_LeaseSimulationList_Data.LeaseSimulationID = column[VersionChange + 1];    //リースシミュレーションＩＤ(Form)
                        t_LeaseSimulationList_Data.NumberOfTimes = column[VersionChange + 2];    //回目(Form)
                        t_LeaseSimulationList_Data.LeasePaymentsDate = column[VersionChange + 3];    //リース料日付(Form)
                        t_LeaseSimulationList_Data.LeaseAmount = column[VersionChange + 4];    //リース料（１回分）(Form)
                        t_LeaseSimulationList_Data.MakePcName = column[VersionChange + 5];    //作成端末名(Form)
                        t_LeaseSimulationList_Data.MakePgName = column[VersionChange + 6];    //作成プログラム名(Form)
                        t_LeaseSimulationList_Data.MakePerson = column[VersionChange + 7];    //作成者(Form)
                        t_LeaseSimulationList_Data.MakeDateTime = column[VersionChange + 8];    //作成日付(Form)
                        t_LeaseSimulationList_Data.UpdPcName = column[VersionChange + 9];    //更新端末名(Form)
                        t_LeaseSimulationList_Data.UpdPgName = column[VersionChange + 10];    //更新プログラム名(Form)	
                        t_LeaseSimulationList_Data.UpdPerson = column[VersionChange + 11];    //更新者(Form)
                        t_LeaseSimulationList_Data.UpdDateTime = column[VersionChange + 12];    //更新日付(Form)

                        backupRestore_DB.t_LeaseSimulationList_Data = t_LeaseSimulationList_Data;
                        backupRestore_DB.InsertT_LeaseSimulationList();
                    }

                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                try
                {
                    VersionChange = 0;
                    if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                    {
                        VersionChange = 1;
                    }
                    DbCls.TranStart();

                    //M_HolidayCalendar
                    backupRestore_DB.DeleteM_HolidayCalendar();

                    // 11-column line: Holiday and HolidayName at +0 and +1, Make at +2 to +5 and
                    // Upd at +6 to +9.
                    fu.OpenTxtFile(TmpFolderName + "14_M_HolidayCalendar", "R", System.Text.Encoding.UTF8);

                    List<string> txtFile14 = fu.ReadLine();
                    fu.CloseTxtFile();

                    foreach (string BackupData in txtFile14)
                    {
                        M_HolidayCalendar_Data m_HolidayCalendar_Data = new M_HolidayCalendar_Data();

                        string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                        if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                        {
                            m_HolidayCalendar_Data.ManagementNumber = column[0];    //管理番号(Form)
                        }
                        else
                        {
                            m_HolidayCalendar_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                        }
                        m_HolidayCalendar_Data.Holiday = column[VersionChange + 0];    //休日(Form)
                        m_HolidayCalendar_Data.HolidayName = column[VersionChange + 1];    //休日名(Form)

                        m_HolidayCalendar_Data.MakePcName = column[VersionChange + 2];
                        m_HolidayCalendar_Data.MakePgName = column[VersionChange + 3];
                        m_HolidayCalendar_Data.MakePerson = column[VersionChange + 4];
                        m_HolidayCalendar_Data.MakeDateTime = column[VersionChange + 5];
                        m_HolidayCalendar_Data.UpdPcName = column[VersionChange + 6];
                        m_HolidayCalendar_Data.UpdPgName = column[VersionChange + 7];
                        m_HolidayCalendar_Data.UpdPerson = column[VersionChange + 8];
                        m_HolidayCalendar_Data.UpdDateTime = column[VersionChange + 9];

                        backupRestore_DB.m_HolidayCalendar_Data = m_HolidayCalendar_Data;
                        backupRestore_DB.InsertM_HolidayCalendar();
                    }              
                    // Last table that every version restores. T_DepositCashBalance below depends
                    // on the version.
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    return false;
                }

                
                //現金摘要バージョン1.4より前は復元処理を行わない
                if (decimal.Parse("1.4") <= decimal.Parse(backVersion[0]))
                {

                    // For example, version 1.3 gives 1.4 <= 1.3, which is false, so
                    // T_DepositCashBalance is neither deleted nor refilled and keeps its current
                    // rows. Version 1.4 restores it.
                    try
                    {
                        // Only version 1.4 and later reach this point, so VersionChange always
                        // ends up as 1 here.
                        VersionChange = 0;
                        if (!("1.0" == backVersion[0] || "1.1" == backVersion[0]))
                        {
                            VersionChange = 1;
                        }
                        DbCls.TranStart();

                        //T_DepositCashBalance
                        backupRestore_DB.DeleteT_DepositCashBalance();

                        // 15-column line: FundingNameID, AccountingPeriod, DepositWithdrawalYM,
                        // LineNumber, DepositCashBalanceName and DepositCashBalance at +0 to +5,
                        // Make at +6 to +9 and Upd at +10 to +13.
                        fu.OpenTxtFile(TmpFolderName + "16_T_DepositCashBalance", "R", System.Text.Encoding.UTF8);

                        List<string> txtFile16 = fu.ReadLine();
                        fu.CloseTxtFile();

                        foreach (string BackupData in txtFile16)
                        {
                            T_DepositCashBalance_Data t_DepositCashBalance_Data = new T_DepositCashBalance_Data();

                            string[] column = BackupData.Split(mojiretu, StringSplitOptions.None);

                            if (StaticDataCommon.BackupRestoreMode == BackupRestoreMode.FullBackUp)
                            {
                                t_DepositCashBalance_Data.ManagementNumber = column[0];    //管理番号(Form)
                            }
                            else
                            {
                                t_DepositCashBalance_Data.ManagementNumber = StaticDataCommon.ManagementNumber.ToString();    //管理番号(Form)
                            }
                            t_DepositCashBalance_Data.FundingNameID = column[VersionChange + 0];    //資金繰名ＩＤ(Form)
                            t_DepositCashBalance_Data.AccountingPeriod = column[VersionChange + 1];    //会計年度(Form)
                            t_DepositCashBalance_Data.DepositWithdrawalYM = column[VersionChange + 2];    //入出年月(Form)
                            t_DepositCashBalance_Data.LineNumber = column[VersionChange + 3];    //行番号(Form)
                            t_DepositCashBalance_Data.DepositCashBalanceName = column[VersionChange + 4];    //預金・現金名称(Form)
                            t_DepositCashBalance_Data.DepositCashBalance = column[VersionChange + 5];    //預金・現金残高(Form)
                            t_DepositCashBalance_Data.MakePcName = column[VersionChange + 6];    //作成端末名(Form)
                            t_DepositCashBalance_Data.MakePgName = column[VersionChange + 7];    //作成プログラム名(Form)
                            t_DepositCashBalance_Data.MakePerson = column[VersionChange + 8];    //作成者(Form)
                            t_DepositCashBalance_Data.MakeDateTime = column[VersionChange + 9];    //作成日付(Form)
                            t_DepositCashBalance_Data.UpdPcName = column[VersionChange + 10];    //更新端末名(Form)
                            t_DepositCashBalance_Data.UpdPgName = column[VersionChange + 11];    //更新プログラム名(Form)	
                            t_DepositCashBalance_Data.UpdPerson = column[VersionChange + 12];    //更新者(Form)
                            t_DepositCashBalance_Data.UpdDateTime = column[VersionChange + 13];    //更新日付(Form)

                            backupRestore_DB.t_DepositCashBalance_Data = t_DepositCashBalance_Data;
                            backupRestore_DB.InsertT_DepositCashBalance();
                        }

                        DbCls.Commit();
                    }
                    catch
                    {
                        DbCls.Rollback();
                        return false;
                    }
                }

                // Measured from StartTime, which includes extraction and every table block.
                DateTime EndTime = DateTime.Now;

                TimeSpan ts = EndTime - StartTime;

                int sec = (int)ts.TotalSeconds;

                // Same pause rule as in Backup. Under 1 s elapsed gives three 100 ms waits, 2.5 s
                // gives 3 - 2 = 1 wait, and 3 s or more gives none.
                sec = 3 - sec;

                //ファイルが開放されるタイミングで時間がかかってしまう為
                //経過秒数に応じて待機する
                for (int i = 0; i < sec; i++)
                {
                    // At most 300 ms in all, with Application.DoEvents handling window messages
                    // between waits.
                    Thread.Sleep(100);

                    //滑らかに動作するために必要
                    Application.DoEvents();
                }
                //システム管理の更新
                try
                {
                    // Final bookkeeping runs in one transaction: the surveillance record is
                    // updated with false, and the last-capture record is stored. A failure here is
                    // rolled back and rethrown rather than turned into false, although every table
                    // is already committed.
                    DbCls.TranStart();

                    //システムの最終操作情報を格納
                    backupRestore_DB.RestoreSurveillanceUpdate(false);

                    //最終取込情報を保存
                    backupRestore_DB.ManagementNumber = ManagementNumber;
                    // As in Backup, Path.GetFileName drops the archive's folder and keeps only its
                    // file name.
                    backupRestore_DB.DataFileName = Path.GetFileName(BackupFileName);
                    // UpdateLastCaptureImfo works from the two properties set just above, so they
                    // must be assigned first. ManagementNumber is the last company row's number,
                    // or the empty string when the company file had no lines.
                    backupRestore_DB.UpdateLastCaptureImfo();

                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    throw;
                }

                // Reached only after every table block and the final bookkeeping have committed.
                return true;

            }
            catch
            {
                // Rethrows unchanged. Exceptions from extraction, from reading the version file,
                // from the surveillance update and from the closing transaction reach the caller
                // here.
                throw;
            }
        }
    }
}
