/*
 * Saves the entry made on the collect/payment company master screen according to the current
 * process mode. InitialProcess checks the input: in new and edit mode the name and branch are
 * required, and in delete mode the user must confirm. Either failure clears controlFlg.
 * MainProcess copies the edit fields into a data object, gives a new record the next ID and runs
 * the insert, update or delete in one transaction that is rolled back on any exception.
 * PostProcess mirrors the change in the list sheet, picks the row shown after a deletion and
 * returns the screen to the initial mode.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using Milestone;
using Milestone.DB;
using Milestone.Dialog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// btnConfirm_Click_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　登録処理を実装する。
    /// </remarks>
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public CollectPaymentCompanyMaster parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 共通クラスの処理実行
                base.InitialProcess();

                // Both fields are checked before anything is reported, so every empty required
                // field is marked red in one pass.
                bool errFlg = false;

                // 削除処理以外(新規、訂正処理)
                if (StaticDataCommon.processMode != ProcessMode.DELETE)
                {
                    #region 必須入力
                    // Trim makes a value of only spaces count as empty. The text that is saved
                    // later is not trimmed.
                    if (string.IsNullOrEmpty(this.parentForm.txtCollectPaymentCompanyName.Text.Trim()))
                    {
                        this.parentForm.txtCollectPaymentCompanyName.BackColor = Color.Red;
                        errFlg = true;
                    }
                    if (string.IsNullOrEmpty(this.parentForm.txtBranchName.Text.Trim()))
                    {
                        this.parentForm.txtBranchName.BackColor = Color.Red;
                        errFlg = true;
                    }

                    // On failure the warning is shown once, controlFlg is cleared and the method
                    // returns. The mode stays unchanged, so the user can correct the fields and
                    // confirm again.
                    if (errFlg)
                    {
                        // ワーニングダイアログ表示「必須入力項目が未入力」
                        DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", this.parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }
                    #endregion
                }

                // Delete needs no field check because the fields are locked. Instead the user must
                // confirm, and answering No clears controlFlg.
                if (StaticDataCommon.processMode == ProcessMode.DELETE)
                {
                    if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "", this.parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        this.controlFlg = false;
                        return;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通クラスの処理実行
                base.MainProcess();

                CollectPaymentCompany_Data collectPaymentCompany_Data = new CollectPaymentCompany_Data();
                CollectPaymentCompanyMaster_DB collectPaymentCompanyMaste_DB = new CollectPaymentCompanyMaster_DB();

                #region アクセスDBに渡すデータをdata集約クラスにセットする
                // All values come from the edit fields, not from the list, so in edit mode the
                // changed text is what gets written.
                collectPaymentCompany_Data.CollectPaymentCompanyName = this.parentForm.txtCollectPaymentCompanyName.Text;
                collectPaymentCompany_Data.CollectPaymentCompanyBranchName = this.parentForm.txtBranchName.Text;

                // The flags are passed as the strings "true" and "false", which are words
                // bool.Parse accepts.
                if (this.parentForm.chkCollect.Checked == true)
                {
                    collectPaymentCompany_Data.CollectFlg = "true";
                }
                else
                {
                    collectPaymentCompany_Data.CollectFlg = "false";
                }

                if (this.parentForm.chkPayment.Checked == true)
                {
                    collectPaymentCompany_Data.PaymentFlg = "true";
                }
                else
                {
                    collectPaymentCompany_Data.PaymentFlg = "false";
                }
                
                // The ID label identifies the record for update and delete. For a new record it is
                // replaced below.
                collectPaymentCompany_Data.CollectPaymentCompanyID = this.parentForm.lblCollectPaymentCompanyID.Text;

                collectPaymentCompanyMaste_DB.collectPaymentCompany_Data = collectPaymentCompany_Data;
                #endregion

                // A new record gets the highest stored ID plus one, or 1 when no maximum is found.
                // For example, a maximum of 41 yields "42", while an empty maximum keeps the
                // default "1". The maximum is parsed as a long, so non-numeric text throws. The
                // query runs before the transaction below is started.
                if (StaticDataCommon.processMode == ProcessMode.NEW)
                {
                    collectPaymentCompany_Data.CollectPaymentCompanyID = "1";

                    collectPaymentCompanyMaste_DB.getCollectPaymentMaxID();
                    using (DataSet ds = collectPaymentCompanyMaste_DB.dataSet)
                    {
                        //IDの最大値を取得できた場合、最大値に+1して、取れない場合は1を設定
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CollectPaymentCompanyID_MAX"].ToString()))
                        {
                            collectPaymentCompany_Data.CollectPaymentCompanyID = (long.Parse(ds.Tables[0].Rows[0]["CollectPaymentCompanyID_MAX"].ToString()) + 1).ToString();
                        }
                    }
                    
                }

                // The insert, update or delete runs between TranStart and Commit. Any exception
                // raised in this method reaches the catch, which rolls back and rethrows so the
                // caller sees the failure.
                DbCls.TranStart();

                if (StaticDataCommon.processMode == ProcessMode.NEW)
                {
                    // After the insert, the new ID is placed in the label so PostProcess can write
                    // it into the hidden ID column of the added row.
                    collectPaymentCompanyMaste_DB.InsertCollectPaymentCompany();

                    //行更新のためlblに保持する
                    this.parentForm.lblCollectPaymentCompanyID.Text = collectPaymentCompany_Data.CollectPaymentCompanyID;
                }

                if (StaticDataCommon.processMode == ProcessMode.EDIT)
                {
                    collectPaymentCompanyMaste_DB.UpdateCollectPaymentCompany();

                }

                if (StaticDataCommon.processMode == ProcessMode.DELETE)
                {
                    collectPaymentCompanyMaste_DB.DeleteCollectPaymentCompany();

                }

                DbCls.Commit();
            }

            catch
            {
                DbCls.Rollback();
                throw;
            }
        }
        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            base.PostProcess();
            try
            {
                CollectPaymentCompanyMaster_Common_Bz collectPaymentCompanyMaster_Common_Bz = new CollectPaymentCompanyMaster_Common_Bz();
                collectPaymentCompanyMaster_Common_Bz.parentForm = this.parentForm;

                FpSpread spd = this.parentForm.spdCollectPaymentCompanyMasterList;
                SheetView sv = spd.Sheets[0];

                // The active row is the one to overwrite or remove. An empty sheet reports a
                // negative index, which is raised to 0 so a new record becomes the first row.
                int rowindex = sv.ActiveRowIndex;
                if (rowindex < 0)
                {
                    rowindex = 0;
                }

                //登録or訂正
                if (StaticDataCommon.processMode == ProcessMode.NEW || StaticDataCommon.processMode == ProcessMode.EDIT)
                {
                    #region

                    // New inserts a fresh row at the active position, which pushes the previously
                    // active row down by one. Edit writes over the active row in place.
                    if (StaticDataCommon.processMode == ProcessMode.NEW)
                    {
                        //新規の場合は行を追加
                        collectPaymentCompanyMaster_Common_Bz.SpreadAddRow(rowindex);
                    }

                    // The sheet is updated from the edit fields instead of being reloaded, so it
                    // shows exactly what was saved, with ● marking a set flag.
                    sv.Cells[rowindex, 0].Text = this.parentForm.txtCollectPaymentCompanyName.Text;
                    sv.Cells[rowindex, 1].Text = this.parentForm.txtBranchName.Text;
                    if (this.parentForm.chkCollect.Checked == true)
                    {
                        sv.Cells[rowindex, 2].Text = "●";
                    }
                    else
                    {
                        sv.Cells[rowindex, 2].Text = "";
                    }
                    if (this.parentForm.chkPayment.Checked == true)
                    {
                        sv.Cells[rowindex, 3].Text = "●";
                    }
                    else
                    {
                        sv.Cells[rowindex, 3].Text = "";
                    }
                    sv.Cells[rowindex, 4].Text = this.parentForm.lblCollectPaymentCompanyID.Text;
                    #endregion
                }

                //削除
                if (StaticDataCommon.processMode == ProcessMode.DELETE)
                {
                    // The active row is removed. Afterwards the edit fields must show a remaining
                    // row or be cleared.
                    sv.Rows[rowindex].Remove();

                    //行が0の場合は項目を初期化、行が1件 または 行インデックスが0の場合は先頭行、それ以外は行インデックス-1番目の項目をフォームにセットする
                    if (sv.Rows.Count == 0 )
                    {
                        //行が0の場合、項目を初期化
                        this.parentForm.txtCollectPaymentCompanyName.Text = "";
                        this.parentForm.txtBranchName.Text = "";
                        this.parentForm.chkCollect.Checked = false;
                        this.parentForm.chkPayment.Checked = false;
                        this.parentForm.lblCollectPaymentCompanyID.Text = "";
                    }
                    else
                    {
                        // With one row left, or when the first row was removed, row 0 is shown;
                        // otherwise the row just above the removed one is shown. For example,
                        // deleting index 3 of five rows leaves four and shows index 2. Deleting
                        // index 0 of five shows the row that moved up into index 0.
                        if (sv.Rows.Count == 1 || rowindex == 0)
                        {
                            this.parentForm.txtCollectPaymentCompanyName.Text = sv.Cells[0, 0].Text;
                            this.parentForm.txtBranchName.Text = sv.Cells[0, 1].Text;

                            if (sv.Cells[0, 2].Text == "●")
                            {
                                this.parentForm.chkCollect.Checked = true;
                            }
                            else
                            {
                                this.parentForm.chkCollect.Checked = false;
                            }

                            if (sv.Cells[0, 3].Text == "●")
                            {
                                this.parentForm.chkPayment.Checked = true;
                            }
                            else
                            {
                                this.parentForm.chkPayment.Checked = false;
                            }

                            this.parentForm.lblCollectPaymentCompanyID.Text = sv.Cells[0, 4].Text;
                        }
                        else
                        {
                            this.parentForm.txtCollectPaymentCompanyName.Text = sv.Cells[rowindex - 1, 0].Text;
                            this.parentForm.txtBranchName.Text = sv.Cells[rowindex - 1, 1].Text;

                            if (sv.Cells[rowindex - 1, 2].Text == "●")
                            {
                                this.parentForm.chkCollect.Checked = true;
                            }
                            else
                            {
                                this.parentForm.chkCollect.Checked = false;
                            }

                            if (sv.Cells[rowindex - 1, 3].Text == "●")
                            {
                                this.parentForm.chkPayment.Checked = true;
                            }
                            else
                            {
                                this.parentForm.chkPayment.Checked = false;
                            }

                            this.parentForm.lblCollectPaymentCompanyID.Text = sv.Cells[rowindex - 1, 4].Text;
                        }
                    }
                }
               
                // The mode goes back to initial before ControlSettings runs, so the search
                // controls reopen and the list, Delete and Update are enabled only if rows remain.
                StaticDataCommon.processMode = ProcessMode.INIT;
                collectPaymentCompanyMaster_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
