/*
 * Shows the funding sheet for one accounting period and routes every user action to a business
 * object built for that event. Each handler creates its object, gives it this form as parentForm
 * so it can read and write the controls, and calls ControlProsess. Load also passes contents_Data,
 * so the caller sets that property before showing the form. A double-click also passes the clicked
 * cell. Any exception is shown with its message and stack trace, and the form then closes. Load,
 * New, Delete and the double-click detach cmbPeriod_SelectedIndexChanged while they run, so their
 * changes to the period combo don't trigger a second reload.
 */
using FinancialConditionManagementSystem.Business.FundingSheet_Bz;
using Milestone.Dialog;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り表画面 (会計期ごとの月別・上中下旬別の資金繰り)
    /// </summary>
    public partial class FundingSheet : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 処理状況データ (呼び出し元)
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 資金繰り表のコンストラクター　：　コンポーネントを初期化
        /// </summary>
        public FundingSheet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loadイベント　：　最新の会計期の資金繰り表を表示
        /// </summary>
        private void FundingSheet_Load(object sender, EventArgs e)
        {
            // Detached first so any items or selection the load logic puts in cmbPeriod don't run
            // the period-change handler before loading has finished.
            cmbPeriod.SelectedIndexChanged -= cmbPeriod_SelectedIndexChanged;
            try
            {
                FundingSheet_Load_Bz bz = new FundingSheet_Load_Bz();
                bz.parentForm = this;
                // Only the Load handler passes contents_Data to its business object. The others
                // work from parentForm alone.
                bz.contents_Data = contents_Data;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // The catch doesn't rethrow, so execution continues after Close and still reaches
                // the reattach below.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
            // Reattached on both the success and failure paths, so later user selections in the
            // combo reload the sheet again.
            cmbPeriod.SelectedIndexChanged += cmbPeriod_SelectedIndexChanged;
        }

        /// <summary>
        /// 会計期のSelectedIndexChangedイベント　：　選んだ会計期の資金繰り表を表示
        /// </summary>
        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Not detached here: this is the period-change handler itself, and it runs only
                // while it is attached.
                cmbPeriod_SelectedIndexChanged_Bz bz = new cmbPeriod_SelectedIndexChanged_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 新規作成のClickイベント　：　次の会計期の資金繰り表を作成
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Detached so any combo update the creation logic makes doesn't fire a reload partway
            // through.
            cmbPeriod.SelectedIndexChanged -= cmbPeriod_SelectedIndexChanged;
            try
            {
                btnNew_Click_Bz bz = new btnNew_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
            cmbPeriod.SelectedIndexChanged += cmbPeriod_SelectedIndexChanged;
        }

        /// <summary>
        /// 削除のClickイベント　：　表示中の会計期の資金繰り表を削除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Detached for the same reason as in New: any combo change made while deleting must
            // not start a reload of its own.
            cmbPeriod.SelectedIndexChanged -= cmbPeriod_SelectedIndexChanged;
            try
            {
                btnDelete_Click_Bz bz = new btnDelete_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
            cmbPeriod.SelectedIndexChanged += cmbPeriod_SelectedIndexChanged;
        }

        /// <summary>
        /// 内容複写のClickイベント　：　他の会計期の内容を表示中の会計期へ複写
        /// </summary>
        private void btnContentCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike New and Delete, this handler leaves the period handler attached. If the
                // copy logic changes cmbPeriod's selection, cmbPeriod_SelectedIndexChanged runs as
                // well.
                btnContentCopy_Click_Bz bz = new btnContentCopy_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 締め処理のClickイベント　：　指定した年月度まで締める
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The period handler also stays attached here, as it does for the content copy.
                btnConfirm_Click_Bz bz = new btnConfirm_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// シミュレーションのClickイベント　：　資金シミュレーション画面を開く
        /// </summary>
        private void btnSimulation_Click(object sender, EventArgs e)
        {
            try
            {
                btnSimulation_Click_Bz bz = new btnSimulation_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 印刷のClickイベント　：　印刷プレビューまたはCSV出力
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btnPrint_Click_Bz bz = new btnPrint_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 戻るのClickイベント　：　画面を閉じる
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes at once, with no business object and no error handling.
            this.Close();
        }

        /// <summary>
        /// 資金繰り表のCellDoubleClickイベント　：　科目に応じた入力画面を開く
        /// </summary>
        private void spdFundingList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            cmbPeriod.SelectedIndexChanged -= cmbPeriod_SelectedIndexChanged;
            try
            {
                spdFundingList_CellDoubleClick_Bz bz = new spdFundingList_CellDoubleClick_Bz();
                bz.parentForm = this;
                // The row and column from the Spread event tell the business object which cell was
                // double-clicked.
                bz.clickRow = e.Row;
                bz.clickCol = e.Column;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
            cmbPeriod.SelectedIndexChanged += cmbPeriod_SelectedIndexChanged;
        }

        /// <summary>
        /// 資金繰り表のEditModeOffイベント　：　入力した前月繰越金を登録
        /// </summary>
        private void spdFundingList_EditModeOff(object sender, EventArgs e)
        {
            try
            {
                // Runs when a cell leaves edit mode. Like the other handlers, it reads the entered
                // value through parentForm.
                spdFundingList_EditModeOff_Bz bz = new spdFundingList_EditModeOff_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }
    }
}
