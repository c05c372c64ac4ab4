/*
 * Handles the copy button. InitialProcess requires a ticked row, and when any row carries the
 * change flag "1" it warns that a save will run first. MainProcess saves pending edits by running
 * the register handler without its completion message and stops if that run cleared controlFlg. It
 * then builds records from the ticked rows, passes them to the copy dialog, and reloads the table
 * through the period handler. processMode is set to 再再表示 for the reload and to 入力編集 afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 複写ボタン押下時の事後処理
    /// </summary>
    public class btnPlanCopy_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public SalesManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面(資金繰り表データ)データを取得/設定
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnPlanCopy_Click_Bz()
        {
        }

        /// <summary>
        /// メイン処理前処理を行います。
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.InitialProcess();

                FarPoint.Win.Spread.SheetView sheet =
                this.parentForm.spdContentsList.Sheets[0];

                #region 複写対象行チェック
                bool rowCheck = false;

                // The last spread row is the blank input row and is not checked.
                for (int i = 0; i < sheet.Rows.Count - 1; i++)
                {
                    // 行選択チェックボックスに値が入っている場合
                    if (sheet.Cells[i, 0].Value != null)
                    {
                        // 行選択チェックボックスがONの場合
                        if (bool.Parse(sheet.Cells[i, 0].Value.ToString()))
                        {
                            rowCheck = true;
                            break;
                        }
                    }
                }

                // 判定
                if (!rowCheck)
                {
                    DialogMessage.ShowWarningMessage("複写対象行が選択されていません。",
                            "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }
                #endregion

                #region 売上入金データ表示フラグチェック

                // This loop covers every row, including the last one. The first flagged row
                // triggers a single prompt, and the break after it keeps further flagged rows from
                // prompting again.
                for (int i = 0; i < sheet.RowCount; i++)
                {
                    // 追加・変更された行がある場合は、ダイアログを表示
                    if (sheet.Cells[i, 5].Text == "1")
                    {
                        if (DialogMessage.ShowConfirmDialog(
                                    "新規入力、または、変更された内容があります。" 
                                    + "\r\n" + "複写前に登録が行われます。" + "\r\n" + "よろしいですか？",
                                    "", this.parentForm.Text) == DialogResult.No)
                        {
                            this.controlFlg = false;
                            return;
                        }
                        break;
                    }
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 売上入金計画表画面の「複写」ボタンの主処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet =
                this.parentForm.spdContentsList.Sheets[0];

                // The register handler's validation, save and cleanup run before the copy. Its
                // post step drops rows with an empty date and clears column 5, so the ticked rows
                // read below are the rows that were just saved.
                btnRegistrarion_Click_Bz bz = new btnRegistrarion_Click_Bz();
                bz.parentForm = this.parentForm;
                bz.contents_Data = this.contents_Data;
                // CompleteMsgFlg false suppresses the register handler's "registration complete"
                // message during this chained save.
                bz.CompleteMsgFlg = false;
                bz.ControlProsess();

                // A failed validation in the register step leaves controlFlg false, and the copy
                // ends here without opening the dialog.
                if (!bz.controlFlg)
                {
                    return;
                }

                #region 資金繰りパターン管理情報
                // 資金繰りパターン管理情報リスト
                List<SalesPaymentManagement_Data> data_List = new List<SalesPaymentManagement_Data>();

                // The bottom input row is skipped here as well.
                for (int i = 0; i < sheet.Rows.Count - 1; i++)
                {

                    // 行選択チェックボックスに値が入っている場合
                    if (sheet.Cells[i, 0].Value != null)
                    {
                        // 行選択チェックボックスがONの場合
                        if (bool.Parse(sheet.Cells[i, 0].Value.ToString()))
                        {
                            // 資金繰りパターン管理情報
                            SalesPaymentManagement_Data data =
                                new SalesPaymentManagement_Data();

                            // Only the subject, the date as yyyyMMdd, the contents and the amount
                            // are passed to the dialog. The stored ID in column 4 is not copied.
                            data.SubjectID = this.contents_Data.SubjectID;
                            data.DepositWithdrawalYMD =
                                sheet.Cells[i, 1].Text.Trim().Replace("/", "");
                            data.Contents = sheet.Cells[i, 2].Text.Trim();
                            // An amount cell whose value reads as empty text is taken as 0.
                            if (!string.IsNullOrEmpty(sheet.Cells[i, 3].Value.ToString()))
                            {
                                data.Amount = long.Parse(sheet.Cells[i, 3].Value.ToString());
                            }
                            else
                            {
                                data.Amount = 0;
                            }

                            // 資金繰りパターン管理情報リストに登録
                            data_List.Add(data);
                        }
                    }
                }
                #endregion

                // 選択月度の値をメンバに保持
                DataID data_ID = this.contents_Data.dataID;

                // コピー画面に値を受け渡し
                SalesPaymentManagementCopyDialog copyDialog =
                    new SalesPaymentManagementCopyDialog();

                // The dialog receives the record list and the same contents_Data object this
                // handler holds.
                copyDialog.SalesPaymentManagement_Data_List = data_List;
                copyDialog.contents_Data = this.contents_Data;
                // ShowDialog blocks until the copy dialog closes, and the reload below runs
                // however it was closed.
                copyDialog.ShowDialog();

                /* 再表示による主処理 */
                StaticDataCommon.processMode = ProcessMode.再再表示;
                // The period handler clears the spread, queries the records again and redraws
                // them, so copied rows appear without a manual refresh.
                cmbPeriod_SelectedIndexChanged_Bz cmbPeriod_SelectedIndexChanged_Bz = new cmbPeriod_SelectedIndexChanged_Bz();
                cmbPeriod_SelectedIndexChanged_Bz.parentForm = this.parentForm;
                // dataID is restored from the value saved before the dialog, because the dialog
                // was given the same contents_Data object.
                this.contents_Data.dataID = data_ID;
                cmbPeriod_SelectedIndexChanged_Bz.contents_Data = this.contents_Data;
                cmbPeriod_SelectedIndexChanged_Bz.ControlProsess();

                // 再々表示の状態を移行
                StaticDataCommon.processMode = ProcessMode.入力編集;
            }
            catch
            {
                throw;
            }
        }
    }
}
