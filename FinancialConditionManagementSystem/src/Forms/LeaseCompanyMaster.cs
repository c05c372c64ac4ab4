/*
 * Runs a Windows Forms screen that lists lease company and branch names in a Spread grid, with
 * search boxes above it and edit boxes below it. The form holds no business logic of its own. On
 * load, and on every button or cell event, it creates the matching object from the
 * LeaseCompanyMaster_Bz namespace, gives it this form through parentForm and calls ControlProsess.
 * Many controls are public fields, so that object can reach them through the form. Any exception
 * from ControlProsess is shown in an error dialog with its stack trace, and the form then closes.
 */
#region 使用ソースコード

#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FinancialConditionManagementSystemCommon.Forms;
using Milestone.Business;
using Milestone.Dialog;

#endregion


/// <summary>
/// リース会社一覧フォーム
/// </summary>
/// <remarks>
/// リース会社一覧フォーム
/// </remarks>

#endregion

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// Main form for the lease company register; all its behaviour reaches the business layer
    /// through the same create, assign parentForm and ControlProsess sequence in each handler.
    /// </summary>
    public class LeaseCompanyMaster : FinancialConditionManagementSystemFormCommon
    {
        #region 定数定義

        #endregion
        #region 変数定義
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBranchName;
        private System.Windows.Forms.Label lblLeasingCompanyName;
        private FarPoint.Win.Spread.SheetView spdLeaseCompanyMasterList_Sheet1;
        private System.Windows.Forms.Label lblBranchNameSearch;
        private System.Windows.Forms.Label lblLeasingCompanyNameSearch;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Shows the current editing mode above the edit boxes; its design-time text is the
        /// new-entry caption, and it is public so code holding the form can change it.
        /// </summary>
        public System.Windows.Forms.Label lblMode;
        /// <summary>
        /// Confirm button (確定) for the entry in the edit boxes; its handler passes the form to
        /// btnConfirm_Click_Bz.
        /// </summary>
        public System.Windows.Forms.Button btnConfirm;
        public System.Windows.Forms.TextBox txtBranchName;
        public System.Windows.Forms.TextBox txtLeasingCompanyName;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// Grid with 3 columns and 15 rows at design time; columns 0 and 1 hold the company and
        /// branch names, and column 2 is hidden.
        /// </summary>
        public FarPoint.Win.Spread.FpSpread spdLeaseCompanyMasterList;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.TextBox txtBranchNameSearch;
        public System.Windows.Forms.TextBox txtLeasingCompanyNameSearch;
        /// <summary>
        /// Hidden label placed next to the mode label; it is never shown to the user, so any value
        /// stored in it is only a carrier between the form and code that holds the form.
        /// </summary>
        public System.Windows.Forms.Label lblLeaseCompanyMasterID;
        /// <summary>
        /// 必須のデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region プロパティ

        #endregion
        #region パブリックメソッド
        /// <summary>
        /// LeaseCompanyMasterコンストラクタ
        /// </summary>
        public LeaseCompanyMaster()
        {
            // Must run first: it creates every control and wires all the event handlers below,
            // including Load, so no handler can fire before it.
            InitializeComponent();
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeaseCompanyMaster_Load(object sender, EventArgs e)
        {
            // Every handler in this form follows this pattern: a new business object per event, so
            // nothing carries over between clicks except what is stored in the form's own
            // controls.
            try
            {
                // A failure anywhere in the load processing falls through to the catch, which
                // closes the form before the user can work with it.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.LeaseCompanyMaster_Load_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.LeaseCompanyMaster_Load_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                // Closing here means an error in any step ends the screen instead of leaving it
                // half initialised.
                this.Close();
            }
        }

        /// <summary>
        /// 「検索」ボタンを押して一覧を表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Search input is read by the business object from the form; nothing is passed to
                // it except the form itself.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnSearch_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnSearch_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// 「クリア」ボタンを押して、検索入力項目をクリアする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the form is handed over; this handler passes no other value.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnClear_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnClear_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// CellClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdLeaseCompanyMasterList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.spdLeaseCompanyMasterList_CellClick_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.spdLeaseCompanyMasterList_CellClick_Bz();
                bz.parentForm = this;
                // The clicked row index from the Spread event is the only event data passed on, so
                // the business object knows which grid row the user picked.
                bz.clickRow = e.Row;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        ///  「削除」ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler passes no row or key; any selection the delete needs has to be
                // already held in the form's controls.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnDelete_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnDelete_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// 新規ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for starting a new entry; the form reference is the only input.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnNew_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnNew_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// 訂正ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for the correct (訂正) button; the form reference is the only input.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnUpdate_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnUpdate_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for cancel; the form reference is the only input.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnCancel_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnCancel_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// 確定ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for confirm; any exception raised while confirming closes the whole
                // screen through the catch below.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnConfirm_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnConfirm_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                this.Close();
            }
        }

        /// <summary>
        /// 『閉じる』押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other handlers, this one reads a result back from the business object
                // after ControlProsess returns.
                FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnClose_Click_Bz bz = new FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz.btnClose_Click_Bz();
                bz.parentForm = this;
                bz.ControlProsess();
                // The form closes only when controlFlg is true; when it is false the screen stays
                // open.
                if (bz.controlFlg == true)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // ユーザーに知らせる。
                Milestone.Dialog.DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);

                // On an exception the form closes regardless of controlFlg, so an error during
                // close processing can't leave the screen open.
                this.Close();
            }
        }

        /// <summary>
        /// リース会社名TEXT変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLeasingCompanyName_TextChanged(object sender, EventArgs e)
        {
            // Any background colour set on this box is replaced with white on every change.
            // TextChanged also fires when code assigns Text, so setting the text from code resets
            // the colour too.
            txtLeasingCompanyName.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// 本支店名TEXT変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBranchName_TextChanged(object sender, EventArgs e)
        {
            // Same reset as the company-name box: each text change, typed or assigned from code,
            // returns the background to white.
            txtBranchName.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// リース会社名フォーカス取得時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLeasingCompanyName_Enter(object sender, EventArgs e)
        {
            // Selecting everything on focus lets a new value be typed over the old one without
            // clearing it first.
            txtLeasingCompanyName.SelectAll();
        }

        /// <summary>
        /// 本支店名フォーカス取得時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBranchName_Enter(object sender, EventArgs e)
        {
            txtBranchName.SelectAll();
        }

        /// <summary>
        /// リース会社名_検索フォーカス取得時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLeasingCompanyNameSearch_Enter(object sender, EventArgs e)
        {
            // The search boxes have only this Enter handler and no TextChanged handler, so their
            // background colour is never reset here.
            txtLeasingCompanyNameSearch.SelectAll();
        }

        /// <summary>
        /// 本支店名_検索フォーカス取得時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBranchNameSearch_Enter(object sender, EventArgs e)
        {
            // Same select-all on focus for the branch-name search box.
            txtBranchNameSearch.SelectAll();
        }

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called with true; the controls
            // themselves are disposed through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base Form releases its controls and window handle even when
            // components is null.
            base.Dispose(disposing);
        }

        #region デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.lblMode = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtBranchName = new System.Windows.Forms.TextBox();
            this.lblBranchName = new System.Windows.Forms.Label();
            this.txtLeasingCompanyName = new System.Windows.Forms.TextBox();
            this.lblLeasingCompanyName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.spdLeaseCompanyMasterList = new FarPoint.Win.Spread.FpSpread();
            this.spdLeaseCompanyMasterList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtBranchNameSearch = new System.Windows.Forms.TextBox();
            this.lblBranchNameSearch = new System.Windows.Forms.Label();
            this.txtLeasingCompanyNameSearch = new System.Windows.Forms.TextBox();
            this.lblLeasingCompanyNameSearch = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLeaseCompanyMasterID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseCompanyMasterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseCompanyMasterList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMode.Location = new System.Drawing.Point(9, 364);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(135, 19);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "［　新規　］";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(550, 476);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(110, 40);
            this.btnConfirm.TabIndex = 13;
            this.btnConfirm.Text = "確定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(666, 476);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtBranchName
            // 
            this.txtBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBranchName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBranchName.Location = new System.Drawing.Point(199, 445);
            this.txtBranchName.MaxLength = 20;
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(361, 23);
            this.txtBranchName.TabIndex = 12;
            this.txtBranchName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtBranchName.TextChanged += new System.EventHandler(this.txtBranchName_TextChanged);
            this.txtBranchName.Enter += new System.EventHandler(this.txtBranchName_Enter);
            // 
            // lblBranchName
            // 
            this.lblBranchName.AutoSize = true;
            this.lblBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBranchName.Location = new System.Drawing.Point(41, 448);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(152, 16);
            this.lblBranchName.TabIndex = 0;
            this.lblBranchName.Text = "本支店名(営業所名)";
            // 
            // txtLeasingCompanyName
            // 
            this.txtLeasingCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeasingCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLeasingCompanyName.Location = new System.Drawing.Point(199, 408);
            this.txtLeasingCompanyName.MaxLength = 20;
            this.txtLeasingCompanyName.Name = "txtLeasingCompanyName";
            this.txtLeasingCompanyName.Size = new System.Drawing.Size(361, 23);
            this.txtLeasingCompanyName.TabIndex = 11;
            this.txtLeasingCompanyName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLeasingCompanyName.TextChanged += new System.EventHandler(this.txtLeasingCompanyName_TextChanged);
            this.txtLeasingCompanyName.Enter += new System.EventHandler(this.txtLeasingCompanyName_Enter);
            // 
            // lblLeasingCompanyName
            // 
            this.lblLeasingCompanyName.AutoSize = true;
            this.lblLeasingCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasingCompanyName.Location = new System.Drawing.Point(41, 411);
            this.lblLeasingCompanyName.Name = "lblLeasingCompanyName";
            this.lblLeasingCompanyName.Size = new System.Drawing.Size(104, 16);
            this.lblLeasingCompanyName.TabIndex = 0;
            this.lblLeasingCompanyName.Text = "リース会社名";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(666, 342);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 41);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Location = new System.Drawing.Point(550, 341);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(110, 41);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "訂正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(434, 342);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 41);
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(318, 342);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 41);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // spdLeaseCompanyMasterList
            // 
            this.spdLeaseCompanyMasterList.AccessibleDescription = "spdLeaseCompanyMasterList, Sheet1, Row 0, Column 0";
            this.spdLeaseCompanyMasterList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdLeaseCompanyMasterList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdLeaseCompanyMasterList.HorizontalScrollBar.Name = "";
            this.spdLeaseCompanyMasterList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdLeaseCompanyMasterList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.spdLeaseCompanyMasterList.Location = new System.Drawing.Point(24, 113);
            this.spdLeaseCompanyMasterList.Name = "spdLeaseCompanyMasterList";
            this.spdLeaseCompanyMasterList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdLeaseCompanyMasterList_Sheet1});
            this.spdLeaseCompanyMasterList.Size = new System.Drawing.Size(752, 223);
            this.spdLeaseCompanyMasterList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdLeaseCompanyMasterList.TabIndex = 5;
            this.spdLeaseCompanyMasterList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdLeaseCompanyMasterList.VerticalScrollBar.Name = "";
            this.spdLeaseCompanyMasterList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
            this.spdLeaseCompanyMasterList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdLeaseCompanyMasterList_CellClick);
            // 
            // spdLeaseCompanyMasterList_Sheet1
            // 
            this.spdLeaseCompanyMasterList_Sheet1.Reset();
            this.spdLeaseCompanyMasterList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdLeaseCompanyMasterList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnCount = 3;
            this.spdLeaseCompanyMasterList_Sheet1.RowCount = 15;
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(0, 0).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(0, 1).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdLeaseCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "リース会社名";
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "本支店名（営業所名）";
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(0).Label = "リース会社名";
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(0).Width = 347F;
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(1).Label = "本支店名（営業所名）";
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(1).Width = 347F;
            this.spdLeaseCompanyMasterList_Sheet1.Columns.Get(2).Visible = false;
            this.spdLeaseCompanyMasterList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdLeaseCompanyMasterList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdLeaseCompanyMasterList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseCompanyMasterList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdLeaseCompanyMasterList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(666, 66);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 41);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(550, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 41);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBranchNameSearch
            // 
            this.txtBranchNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBranchNameSearch.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBranchNameSearch.Location = new System.Drawing.Point(177, 75);
            this.txtBranchNameSearch.MaxLength = 20;
            this.txtBranchNameSearch.Name = "txtBranchNameSearch";
            this.txtBranchNameSearch.Size = new System.Drawing.Size(361, 23);
            this.txtBranchNameSearch.TabIndex = 2;
            this.txtBranchNameSearch.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtBranchNameSearch.Enter += new System.EventHandler(this.txtBranchNameSearch_Enter);
            // 
            // lblBranchNameSearch
            // 
            this.lblBranchNameSearch.AutoSize = true;
            this.lblBranchNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBranchNameSearch.Location = new System.Drawing.Point(25, 78);
            this.lblBranchNameSearch.Name = "lblBranchNameSearch";
            this.lblBranchNameSearch.Size = new System.Drawing.Size(152, 16);
            this.lblBranchNameSearch.TabIndex = 0;
            this.lblBranchNameSearch.Text = "本支店名(営業所名)";
            // 
            // txtLeasingCompanyNameSearch
            // 
            this.txtLeasingCompanyNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeasingCompanyNameSearch.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLeasingCompanyNameSearch.Location = new System.Drawing.Point(177, 46);
            this.txtLeasingCompanyNameSearch.MaxLength = 20;
            this.txtLeasingCompanyNameSearch.Name = "txtLeasingCompanyNameSearch";
            this.txtLeasingCompanyNameSearch.Size = new System.Drawing.Size(361, 23);
            this.txtLeasingCompanyNameSearch.TabIndex = 1;
            this.txtLeasingCompanyNameSearch.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLeasingCompanyNameSearch.Enter += new System.EventHandler(this.txtLeasingCompanyNameSearch_Enter);
            // 
            // lblLeasingCompanyNameSearch
            // 
            this.lblLeasingCompanyNameSearch.AutoSize = true;
            this.lblLeasingCompanyNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasingCompanyNameSearch.Location = new System.Drawing.Point(25, 49);
            this.lblLeasingCompanyNameSearch.Name = "lblLeasingCompanyNameSearch";
            this.lblLeasingCompanyNameSearch.Size = new System.Drawing.Size(104, 16);
            this.lblLeasingCompanyNameSearch.TabIndex = 0;
            this.lblLeasingCompanyNameSearch.Text = "リース会社名";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(156, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "リース会社一覧";
            // 
            // lblLeaseCompanyMasterID
            // 
            this.lblLeaseCompanyMasterID.AutoSize = true;
            this.lblLeaseCompanyMasterID.Location = new System.Drawing.Point(158, 370);
            this.lblLeaseCompanyMasterID.Name = "lblLeaseCompanyMasterID";
            this.lblLeaseCompanyMasterID.Size = new System.Drawing.Size(128, 12);
            this.lblLeaseCompanyMasterID.TabIndex = 15;
            this.lblLeaseCompanyMasterID.Text = "LeaseCompanyMasterID";
            this.lblLeaseCompanyMasterID.Visible = false;
            // 
            // LeaseCompanyMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 523);
            this.Controls.Add(this.lblLeaseCompanyMasterID);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.txtLeasingCompanyName);
            this.Controls.Add(this.lblLeasingCompanyName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.spdLeaseCompanyMasterList);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtBranchNameSearch);
            this.Controls.Add(this.lblBranchNameSearch);
            this.Controls.Add(this.txtLeasingCompanyNameSearch);
            this.Controls.Add(this.lblLeasingCompanyNameSearch);
            this.Controls.Add(this.lblTitle);
            this.Name = "LeaseCompanyMaster";
            this.Text = "リース会社一覧";
            this.Load += new System.EventHandler(this.LeaseCompanyMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseCompanyMasterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseCompanyMasterList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        #region プライベートメソッド

        #endregion
    }
}
