using FinancialConditionManagementSystem.Business;
using FinancialConditionManagementSystem.Business.DepositCashBalance_Bz;
using FinancialConditionManagementSystem.Data;

using Milestone.Dialog;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Viewer.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace FinancialConditionManagementSystem.Forms {
    /// <summary>
    /// 預金・現金残高入力
    /// </summary>
    public class DepositCashBalance : FinancialConditionManagementSystemFormCommon {
        /// <summary>
        /// 月
        /// </summary>
        public System.Windows.Forms.Label lblMonth;
        /// <summary>
        /// cmdMonth
        /// </summary>
        public System.Windows.Forms.ComboBox cmdMonth;
        /// <summary>
        /// 期間表示
        /// </summary>
        public System.Windows.Forms.Label lblPeriod;
        /// <summary>
        /// lblPeriodFromTo
        /// </summary>
        public System.Windows.Forms.Label lblPeriodFromTo;
        /// <summary>
        /// spdDepositCashBalance
        /// </summary>
        public FarPoint.Win.Spread.FpSpread spdDepositCashBalance;
        private FarPoint.Win.Spread.SheetView spdDepositCashBalance_Sheet1;
        /// <summary>
        /// lblTotal
        /// </summary>
        private System.Windows.Forms.Label lblTotal;
        /// <summary>
        /// 合計金額の表示
        /// </summary>
        public System.Windows.Forms.Label lblTotalAmount;
        /// <summary>
        /// 戻る
        /// </summary>
        public System.Windows.Forms.Button btnReturn;
        /// <summary>
        /// 行の挿入
        /// </summary>
        public System.Windows.Forms.Button btnAddLine;
        /// <summary>
        /// 登録
        /// </summary>
        public System.Windows.Forms.Button btnRegistrarion;
        /// <summary>
        /// 行の削除
        /// </summary>
        public System.Windows.Forms.Button btnDelete;

        #region "プロパティ"

        /// <summary>
        /// 設定情報データ(コンテンツ)
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DepositCashBalance() {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepositCashBalance_Load(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                DepositCashBalance_Load_Bz cDepositCashBalance_Load_Bz = new DepositCashBalance_Load_Bz();
                cDepositCashBalance_Load_Bz.parentForm = this;
                cDepositCashBalance_Load_Bz.contents_Data = this.contents_Data;
                cDepositCashBalance_Load_Bz.ControlProsess();
                //コピペ用コンテキストメニューを作成
                ContextMenu cm = new ContextMenu();
                cm.MenuItems.Add("&コピー", new System.EventHandler(this.spdDepositCashBalance_Data_Copy));
                cm.MenuItems.Add("&貼り付け", new System.EventHandler(this.spdDepositCashBalance_Data_Paste));
                spdDepositCashBalance.ContextMenu = cm;
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 月変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdMonth_SelectionChangeCommitted(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                cmdMonth_SelectionChangeCommitted_Bz cMonth_SelectionChangeCommitted_Bz = new cmdMonth_SelectionChangeCommitted_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.contents_Data = this.contents_Data;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 貼り付け完了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdDepositCashBalance_ClipboardPasted(object sender, FarPoint.Win.Spread.ClipboardPastedEventArgs e) {
            try {
                //制御プロセス開始
                spdDepositCashBalance_ClipboardPasted_Bz cMonth_SelectionChangeCommitted_Bz = new spdDepositCashBalance_ClipboardPasted_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 貼り付け実施前の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdDepositCashBalance_ClipboardPasting(object sender, ClipboardPastingEventArgs e) {
            try {
                //制御プロセス開始
                spdDepositCashBalance_ClipboardPasting_Bz cMonth_SelectionChangeCommitted_Bz = new spdDepositCashBalance_ClipboardPasting_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// コピーの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdDepositCashBalance_Data_Copy(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                spdDepositCashBalance_Data_Copy_Bz cMonth_SelectionChangeCommitted_Bz = new spdDepositCashBalance_Data_Copy_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 貼り付けの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdDepositCashBalance_Data_Paste(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                spdDepositCashBalance_Data_Paste_Bz cMonth_SelectionChangeCommitted_Bz = new spdDepositCashBalance_Data_Paste_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdDepositCashBalance_EditModeOff(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                spdDepositCashBalance_EditModeOff_Bz cMonth_SelectionChangeCommitted_Bz = new spdDepositCashBalance_EditModeOff_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 開始時に行われる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spdDepositCashBalance_EditModeStarting(object sender, EditModeStartingEventArgs e) {
            try {
                //制御プロセス開始
                spdDepositCashBalance_EditModeStarting_Bz cMonth_SelectionChangeCommitted_Bz = new spdDepositCashBalance_EditModeStarting_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 行挿入の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddLine_Click(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                btnAddLine_Click_Bz cMonth_SelectionChangeCommitted_Bz = new btnAddLine_Click_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 登録ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegistrarion_Click(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                btnRegistrarion_Click_Bz cMonth_SelectionChangeCommitted_Bz = new btnRegistrarion_Click_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.contents_Data = this.contents_Data;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 戻るボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                btnReturn_Click_Bz cMonth_SelectionChangeCommitted_Bz = new btnReturn_Click_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
                if (cMonth_SelectionChangeCommitted_Bz.controlFlg == true) {
                    this.Close();
                }
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 行削除時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, System.EventArgs e) {
            try {
                //制御プロセス開始
                btnDelete_Click_Bz cMonth_SelectionChangeCommitted_Bz = new btnDelete_Click_Bz();
                cMonth_SelectionChangeCommitted_Bz.parentForm = this;
                cMonth_SelectionChangeCommitted_Bz.contents_Data = this.contents_Data;
                cMonth_SelectionChangeCommitted_Bz.ControlProsess();
            } catch (Exception ex) {
                /*想定外エラー*/
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        /// <summary>
        /// 使用されているリソースに、後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmdMonth = new System.Windows.Forms.ComboBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblPeriodFromTo = new System.Windows.Forms.Label();
            this.spdDepositCashBalance = new FarPoint.Win.Spread.FpSpread();
            this.spdDepositCashBalance_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnAddLine = new System.Windows.Forms.Button();
            this.btnRegistrarion = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spdDepositCashBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdDepositCashBalance_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonth.Location = new System.Drawing.Point(493, 9);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(24, 16);
            this.lblMonth.TabIndex = 14;
            this.lblMonth.Text = "月";
            // 
            // cmdMonth
            // 
            this.cmdMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmdMonth.FormattingEnabled = true;
            this.cmdMonth.Location = new System.Drawing.Point(385, 6);
            this.cmdMonth.Name = "cmdMonth";
            this.cmdMonth.Size = new System.Drawing.Size(102, 24);
            this.cmdMonth.TabIndex = 1;
            this.cmdMonth.SelectionChangeCommitted += new System.EventHandler(this.cmdMonth_SelectionChangeCommitted);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriod.Location = new System.Drawing.Point(12, 9);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(78, 16);
            this.lblPeriod.TabIndex = 20;
            this.lblPeriod.Text = "第 999期";
            // 
            // lblPeriodFromTo
            // 
            this.lblPeriodFromTo.AutoSize = true;
            this.lblPeriodFromTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriodFromTo.Location = new System.Drawing.Point(92, 9);
            this.lblPeriodFromTo.Name = "lblPeriodFromTo";
            this.lblPeriodFromTo.Size = new System.Drawing.Size(271, 16);
            this.lblPeriodFromTo.TabIndex = 18;
            this.lblPeriodFromTo.Text = "(2018年4月21日～2019年4月20日)";
            // 
            // spdDepositCashBalance
            // 
            this.spdDepositCashBalance.AccessibleDescription = "spdContentsList, Sheet1, Row 0, Column 0";
            this.spdDepositCashBalance.AutoAdvance = true;
            this.spdDepositCashBalance.EditModeReplace = true;
            this.spdDepositCashBalance.FocusRenderer = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            this.spdDepositCashBalance.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdDepositCashBalance.HorizontalScrollBar.Name = "";
            this.spdDepositCashBalance.HorizontalScrollBar.Renderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.spdDepositCashBalance.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdDepositCashBalance.Location = new System.Drawing.Point(12, 39);
            this.spdDepositCashBalance.Name = "spdDepositCashBalance";
            this.spdDepositCashBalance.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdDepositCashBalance_Sheet1});
            this.spdDepositCashBalance.Size = new System.Drawing.Size(505, 238);
            this.spdDepositCashBalance.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdDepositCashBalance.TabIndex = 1;
            this.spdDepositCashBalance.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdDepositCashBalance.VerticalScrollBar.Name = "";
            this.spdDepositCashBalance.VerticalScrollBar.Renderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.spdDepositCashBalance.EditModeStarting += new FarPoint.Win.Spread.EditModeStartingEventHandler(this.spdDepositCashBalance_EditModeStarting);
            this.spdDepositCashBalance.EditModeOff += new System.EventHandler(this.spdDepositCashBalance_EditModeOff);
            this.spdDepositCashBalance.ClipboardPasting += new FarPoint.Win.Spread.ClipboardPastingEventHandler(this.spdDepositCashBalance_ClipboardPasting);
            this.spdDepositCashBalance.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.spdDepositCashBalance_ClipboardPasted);
            // 
            // spdDepositCashBalance_Sheet1
            // 
            this.spdDepositCashBalance_Sheet1.Reset();
            this.spdDepositCashBalance_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdDepositCashBalance_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdDepositCashBalance_Sheet1.ColumnCount = 2;
            this.spdDepositCashBalance_Sheet1.RowCount = 10;
            this.spdDepositCashBalance_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdDepositCashBalance_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 0).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 1).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdDepositCashBalance_Sheet1.Cells.Get(0, 1).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 1).ParseFormatString = "n";
            this.spdDepositCashBalance_Sheet1.Cells.Get(0, 1).Value = 999999999;
            this.spdDepositCashBalance_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdDepositCashBalance_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdDepositCashBalance_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "内　　容";
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "金　　額";
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdDepositCashBalance_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.Columns.Get(0).Label = "内　　容";
            this.spdDepositCashBalance_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.Columns.Get(0).Width = 338F;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.MaximumValue = 999999999D;
            numberCellType1.MinimumValue = 0D;
            numberCellType1.Separator = ",";
            this.spdDepositCashBalance_Sheet1.Columns.Get(1).CellType = numberCellType1;
            this.spdDepositCashBalance_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDepositCashBalance_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.Columns.Get(1).Label = "金　　額";
            this.spdDepositCashBalance_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.Columns.Get(1).Width = 108F;
            this.spdDepositCashBalance_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.DefaultStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdDepositCashBalance_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdDepositCashBalance_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdDepositCashBalance_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.Protect = true;
            this.spdDepositCashBalance_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdDepositCashBalance_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdDepositCashBalance_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDepositCashBalance_Sheet1.Rows.Default.Height = 21F;
            this.spdDepositCashBalance_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDepositCashBalance_Sheet1.SheetCornerStyle.Locked = false;
            this.spdDepositCashBalance_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdDepositCashBalance_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDepositCashBalance_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            // Cant be changed by user
            this.spdDepositCashBalance_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotal.Location = new System.Drawing.Point(334, 292);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(40, 16);
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "合計";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalAmount.Location = new System.Drawing.Point(380, 289);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(162, 23);
            this.lblTotalAmount.TabIndex = 23;
            this.lblTotalAmount.Text = "999,999,999,999";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(414, 324);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(128, 42);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnAddLine
            // 
            this.btnAddLine.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnAddLine.Location = new System.Drawing.Point(77, 279);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(128, 42);
            this.btnAddLine.TabIndex = 3;
            this.btnAddLine.Text = "行追加";
            this.btnAddLine.UseVisualStyleBackColor = true;
            this.btnAddLine.Visible = false;
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // btnRegistrarion
            // 
            this.btnRegistrarion.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnRegistrarion.Location = new System.Drawing.Point(280, 324);
            this.btnRegistrarion.Name = "btnRegistrarion";
            this.btnRegistrarion.Size = new System.Drawing.Size(128, 42);
            this.btnRegistrarion.TabIndex = 4;
            this.btnRegistrarion.Text = "登録";
            this.btnRegistrarion.UseVisualStyleBackColor = true;
            this.btnRegistrarion.Click += new System.EventHandler(this.btnRegistrarion_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnDelete.Location = new System.Drawing.Point(146, 324);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(128, 42);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "行削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // DepositCashBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Plum;
            this.ClientSize = new System.Drawing.Size(549, 378);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.btnRegistrarion);
            this.Controls.Add(this.spdDepositCashBalance);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblPeriodFromTo);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.cmdMonth);
            this.Name = "DepositCashBalance";
            this.Text = "預金・現金残高入力";
            this.Load += new System.EventHandler(this.DepositCashBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdDepositCashBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdDepositCashBalance_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
