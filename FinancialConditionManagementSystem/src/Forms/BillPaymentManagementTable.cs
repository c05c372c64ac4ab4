/*
 * A Windows Forms screen for paper promissory notes issued: search fields at the top, a spread
 * list of notes in the middle, a single-tab detail editor below, and action buttons. The form
 * holds no business rules itself. Each button, the list's cell click and Load create a dedicated
 * business class, hand it this form and contents_Data, and call ControlProsess, so the work
 * happens in that class. Text box events go through ProcessCommon to select, reformat or check the
 * text. Failures in the button, click and Load handlers show the exception and close the screen,
 * while failures in the text box handlers are rethrown.
 */
using FinancialConditionManagementSystem.Business;
using FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Forms;
using FarPoint.Win.Spread;
using Milestone.Dialog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary> フォームクラス：手形支払処理 </summary>
    public class BillPaymentManagementTable : FinancialConditionManagementSystemFormCommon
    {
        /// <summary>契約全体のデータクラス</summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>必要なデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BillPaymentManagementTable()
        {
            // Creates and wires all controls. Until other code replaces them, the controls hold
            // the designer's sample texts, such as 9999/99/99 and 999,999,999.
            InitializeComponent();
        }

        /// <summary>
        /// 指定したForm を破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、
        /// リソースを破棄しない場合 は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only disposes the container when called from Dispose() rather than a finalizer,
                // and only when one was created.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // Base disposal also releases the child controls in Controls, including the spread
                // and the tab control.
                base.Dispose(disposing);
            }
            catch
            {
                // The catch only rethrows and keeps the original stack trace.
                throw;
            }
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo currentCulture = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType33 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType34 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType35 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType36 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType37 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType38 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType39 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType40 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType41 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType42 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.lblTitle = new System.Windows.Forms.Label();
            this.spdBillList = new FarPoint.Win.Spread.FpSpread();
            this.spdBillList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.lblSearchSettlementDate = new System.Windows.Forms.Label();
            this.txtSearchSettlementDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchSettlementDateKara = new System.Windows.Forms.Label();
            this.txtSearchSettlementDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchPaymentDate = new System.Windows.Forms.Label();
            this.lblSearchPaymentDateKara = new System.Windows.Forms.Label();
            this.txtSearchPaymentDateFrom = new System.Windows.Forms.TextBox();
            this.txtSearchPaymentDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchAmount = new System.Windows.Forms.Label();
            this.lblSearchAmountKara = new System.Windows.Forms.Label();
            this.txtSearchAmountFrom = new System.Windows.Forms.TextBox();
            this.txtSearchAmountTo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSearchClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.tabPageBillCollection = new System.Windows.Forms.TabPage();
            this.chkTransfer = new System.Windows.Forms.CheckBox();
            this.txtIssueDate = new System.Windows.Forms.TextBox();
            this.txtSettlementDate = new System.Windows.Forms.TextBox();
            this.txtBillNumber = new System.Windows.Forms.TextBox();
            this.txtBillMaterials = new System.Windows.Forms.TextBox();
            this.txtBillPaymentID = new System.Windows.Forms.TextBox();
            this.txtTransferDate = new System.Windows.Forms.TextBox();
            this.txtPaymentDate = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.lblSettlementDate = new System.Windows.Forms.Label();
            this.lblBillNumber = new System.Windows.Forms.Label();
            this.cmbTransfer = new System.Windows.Forms.ComboBox();
            this.lblTransfer = new System.Windows.Forms.Label();
            this.cmbReceiver = new System.Windows.Forms.ComboBox();
            this.lblReceiver = new System.Windows.Forms.Label();
            this.lblTransferDate = new System.Windows.Forms.Label();
            this.lblBillCollectID = new System.Windows.Forms.Label();
            this.lblPaymentDate = new System.Windows.Forms.Label();
            this.lblBillMaterials = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tabBill = new System.Windows.Forms.TabControl();
            this.lblSearchBillNumber = new System.Windows.Forms.Label();
            this.txtSearchBillNumber = new System.Windows.Forms.TextBox();
            this.txtSearchIssueDateTo = new System.Windows.Forms.TextBox();
            this.txtSearchIssueDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchIssueDateKara = new System.Windows.Forms.Label();
            this.lblSearchIssueDate = new System.Windows.Forms.Label();
            this.txtSearchTransferDateTo = new System.Windows.Forms.TextBox();
            this.txtSearchTransferDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchTransferDateKara = new System.Windows.Forms.Label();
            this.lblSearchTransferDate = new System.Windows.Forms.Label();
            this.btnPlanCopy = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList_Sheet1)).BeginInit();
            this.tabPageBillCollection.SuspendLayout();
            this.tabBill.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(209, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "紙手形　振出 管理表";
            // 
            // spdBillList
            // 
            this.spdBillList.AccessibleDescription = "spdBillList, Sheet1, Row 0, Column 0";
            this.spdBillList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdBillList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdBillList.HorizontalScrollBar.Name = "";
            this.spdBillList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdBillList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.spdBillList.Location = new System.Drawing.Point(16, 104);
            this.spdBillList.Name = "spdBillList";
            this.spdBillList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdBillList_Sheet1});
            this.spdBillList.Size = new System.Drawing.Size(1154, 223);
            this.spdBillList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdBillList.TabIndex = 14;
            this.spdBillList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdBillList.VerticalScrollBar.Name = "";
            this.spdBillList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
            this.spdBillList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdBillList_CellClick);
            // 
            // spdBillList_Sheet1
            // 
            this.spdBillList_Sheet1.Reset();
            this.spdBillList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdBillList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdBillList_Sheet1.ColumnCount = 8;
            this.spdBillList_Sheet1.RowCount = 20;
            this.spdBillList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdBillList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdBillList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(0, 0).Value = 123456;
            this.spdBillList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.Cells.Get(0, 1).Value = "AB12345678";
            this.spdBillList_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 2).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 3).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 4).CellType = textCellType2;
            this.spdBillList_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 4).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 5).CellType = textCellType3;
            this.spdBillList_Sheet1.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 5).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 6).CellType = textCellType4;
            this.spdBillList_Sheet1.Cells.Get(0, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdBillList_Sheet1.Cells.Get(0, 6).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(0, 6).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(0, 6).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(0, 6).Value = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０";
            this.spdBillList_Sheet1.Cells.Get(0, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spdBillList_Sheet1.Cells.Get(0, 7).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(0, 7).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(0, 7).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(0, 7).Value = 999999999;
            this.spdBillList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(1, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(1, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(1, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 4).CellType = textCellType5;
            this.spdBillList_Sheet1.Cells.Get(1, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 5).CellType = textCellType6;
            this.spdBillList_Sheet1.Cells.Get(1, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(2, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(2, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(2, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 4).CellType = textCellType7;
            this.spdBillList_Sheet1.Cells.Get(2, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 5).CellType = textCellType8;
            this.spdBillList_Sheet1.Cells.Get(2, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(3, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(3, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(3, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 4).CellType = textCellType9;
            this.spdBillList_Sheet1.Cells.Get(3, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 5).CellType = textCellType10;
            this.spdBillList_Sheet1.Cells.Get(3, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(4, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(4, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(4, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 4).CellType = textCellType11;
            this.spdBillList_Sheet1.Cells.Get(4, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 5).CellType = textCellType12;
            this.spdBillList_Sheet1.Cells.Get(4, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(5, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(5, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 4).CellType = textCellType13;
            this.spdBillList_Sheet1.Cells.Get(5, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 5).CellType = textCellType14;
            this.spdBillList_Sheet1.Cells.Get(5, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(6, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(6, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(6, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 4).CellType = textCellType15;
            this.spdBillList_Sheet1.Cells.Get(6, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 5).CellType = textCellType16;
            this.spdBillList_Sheet1.Cells.Get(6, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(7, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(7, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(7, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 4).CellType = textCellType17;
            this.spdBillList_Sheet1.Cells.Get(7, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 5).CellType = textCellType18;
            this.spdBillList_Sheet1.Cells.Get(7, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(8, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(8, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(8, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 4).CellType = textCellType19;
            this.spdBillList_Sheet1.Cells.Get(8, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 5).CellType = textCellType20;
            this.spdBillList_Sheet1.Cells.Get(8, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(9, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(9, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(9, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 4).CellType = textCellType21;
            this.spdBillList_Sheet1.Cells.Get(9, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 5).CellType = textCellType22;
            this.spdBillList_Sheet1.Cells.Get(9, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(10, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(10, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(10, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 4).CellType = textCellType23;
            this.spdBillList_Sheet1.Cells.Get(10, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 5).CellType = textCellType24;
            this.spdBillList_Sheet1.Cells.Get(10, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(10, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(11, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(11, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(11, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 4).CellType = textCellType25;
            this.spdBillList_Sheet1.Cells.Get(11, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 5).CellType = textCellType26;
            this.spdBillList_Sheet1.Cells.Get(11, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(11, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(12, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(12, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(12, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 4).CellType = textCellType27;
            this.spdBillList_Sheet1.Cells.Get(12, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 5).CellType = textCellType28;
            this.spdBillList_Sheet1.Cells.Get(12, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(12, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(13, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(13, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(13, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 4).CellType = textCellType29;
            this.spdBillList_Sheet1.Cells.Get(13, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 5).CellType = textCellType30;
            this.spdBillList_Sheet1.Cells.Get(13, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(13, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(14, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(14, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(14, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 4).CellType = textCellType31;
            this.spdBillList_Sheet1.Cells.Get(14, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 5).CellType = textCellType32;
            this.spdBillList_Sheet1.Cells.Get(14, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(14, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(15, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(15, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(15, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 4).CellType = textCellType33;
            this.spdBillList_Sheet1.Cells.Get(15, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 5).CellType = textCellType34;
            this.spdBillList_Sheet1.Cells.Get(15, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(15, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(16, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(16, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(16, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 4).CellType = textCellType35;
            this.spdBillList_Sheet1.Cells.Get(16, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 5).CellType = textCellType36;
            this.spdBillList_Sheet1.Cells.Get(16, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(16, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(17, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(17, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(17, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 4).CellType = textCellType37;
            this.spdBillList_Sheet1.Cells.Get(17, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 5).CellType = textCellType38;
            this.spdBillList_Sheet1.Cells.Get(17, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(17, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(18, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(18, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(18, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 4).CellType = textCellType39;
            this.spdBillList_Sheet1.Cells.Get(18, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 5).CellType = textCellType40;
            this.spdBillList_Sheet1.Cells.Get(18, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(18, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(currentCulture.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(19, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(19, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(19, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 4).CellType = textCellType41;
            this.spdBillList_Sheet1.Cells.Get(19, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 5).CellType = textCellType42;
            this.spdBillList_Sheet1.Cells.Get(19, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(19, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "手形ID";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "手形番号";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "決済日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "振出日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "支払期日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "譲渡日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "手形内容";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "金　　額";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.Columns.Get(0).Label = "手形ID";
            this.spdBillList_Sheet1.Columns.Get(0).Width = 67F;
            this.spdBillList_Sheet1.Columns.Get(1).Label = "手形番号";
            this.spdBillList_Sheet1.Columns.Get(1).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(2).Label = "決済日";
            this.spdBillList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(2).Visible = false;
            this.spdBillList_Sheet1.Columns.Get(2).Width = 96F;
            this.spdBillList_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(3).Label = "振出日";
            this.spdBillList_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(3).Width = 96F;
            this.spdBillList_Sheet1.Columns.Get(4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(4).Label = "支払期日";
            this.spdBillList_Sheet1.Columns.Get(4).Width = 96F;
            this.spdBillList_Sheet1.Columns.Get(5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(5).Label = "譲渡日";
            this.spdBillList_Sheet1.Columns.Get(5).Width = 96F;
            this.spdBillList_Sheet1.Columns.Get(6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(6).Label = "手形内容";
            this.spdBillList_Sheet1.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(6).Width = 527F;
            this.spdBillList_Sheet1.Columns.Get(7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(7).Label = "金　　額";
            this.spdBillList_Sheet1.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(7).Width = 125F;
            this.spdBillList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdBillList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.GrayAreaBackColor = System.Drawing.Color.LavenderBlush;
            this.spdBillList_Sheet1.Protect = true;
            this.spdBillList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdBillList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdBillList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdBillList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // lblSearchSettlementDate
            // 
            this.lblSearchSettlementDate.AutoSize = true;
            this.lblSearchSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchSettlementDate.Location = new System.Drawing.Point(356, 11);
            this.lblSearchSettlementDate.Name = "lblSearchSettlementDate";
            this.lblSearchSettlementDate.Size = new System.Drawing.Size(56, 16);
            this.lblSearchSettlementDate.TabIndex = 0;
            this.lblSearchSettlementDate.Text = "決済日";
            this.lblSearchSettlementDate.Visible = false;
            // 
            // txtSearchSettlementDateFrom
            // 
            this.txtSearchSettlementDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchSettlementDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchSettlementDateFrom.Location = new System.Drawing.Point(418, 8);
            this.txtSearchSettlementDateFrom.MaxLength = 10;
            this.txtSearchSettlementDateFrom.Name = "txtSearchSettlementDateFrom";
            this.txtSearchSettlementDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchSettlementDateFrom.TabIndex = 2;
            this.txtSearchSettlementDateFrom.Text = "9999/99/99";
            this.txtSearchSettlementDateFrom.Visible = false;
            this.txtSearchSettlementDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchSettlementDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchSettlementDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchSettlementDateKara
            // 
            this.lblSearchSettlementDateKara.AutoSize = true;
            this.lblSearchSettlementDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchSettlementDateKara.Location = new System.Drawing.Point(524, 11);
            this.lblSearchSettlementDateKara.Name = "lblSearchSettlementDateKara";
            this.lblSearchSettlementDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchSettlementDateKara.TabIndex = 0;
            this.lblSearchSettlementDateKara.Text = "～";
            this.lblSearchSettlementDateKara.Visible = false;
            // 
            // txtSearchSettlementDateTo
            // 
            this.txtSearchSettlementDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchSettlementDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchSettlementDateTo.Location = new System.Drawing.Point(554, 8);
            this.txtSearchSettlementDateTo.MaxLength = 10;
            this.txtSearchSettlementDateTo.Name = "txtSearchSettlementDateTo";
            this.txtSearchSettlementDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchSettlementDateTo.TabIndex = 3;
            this.txtSearchSettlementDateTo.Text = "9999/99/99";
            this.txtSearchSettlementDateTo.Visible = false;
            this.txtSearchSettlementDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchSettlementDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchSettlementDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchPaymentDate
            // 
            this.lblSearchPaymentDate.AutoSize = true;
            this.lblSearchPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchPaymentDate.Location = new System.Drawing.Point(545, 41);
            this.lblSearchPaymentDate.Name = "lblSearchPaymentDate";
            this.lblSearchPaymentDate.Size = new System.Drawing.Size(72, 16);
            this.lblSearchPaymentDate.TabIndex = 0;
            this.lblSearchPaymentDate.Text = "支払期日";
            // 
            // lblSearchPaymentDateKara
            // 
            this.lblSearchPaymentDateKara.AutoSize = true;
            this.lblSearchPaymentDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchPaymentDateKara.Location = new System.Drawing.Point(729, 41);
            this.lblSearchPaymentDateKara.Name = "lblSearchPaymentDateKara";
            this.lblSearchPaymentDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchPaymentDateKara.TabIndex = 0;
            this.lblSearchPaymentDateKara.Text = "～";
            // 
            // txtSearchPaymentDateFrom
            // 
            this.txtSearchPaymentDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchPaymentDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchPaymentDateFrom.Location = new System.Drawing.Point(623, 38);
            this.txtSearchPaymentDateFrom.MaxLength = 10;
            this.txtSearchPaymentDateFrom.Name = "txtSearchPaymentDateFrom";
            this.txtSearchPaymentDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchPaymentDateFrom.TabIndex = 6;
            this.txtSearchPaymentDateFrom.Text = "9999/99/99";
            this.txtSearchPaymentDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchPaymentDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchPaymentDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSearchPaymentDateTo
            // 
            this.txtSearchPaymentDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchPaymentDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchPaymentDateTo.Location = new System.Drawing.Point(759, 38);
            this.txtSearchPaymentDateTo.MaxLength = 10;
            this.txtSearchPaymentDateTo.Name = "txtSearchPaymentDateTo";
            this.txtSearchPaymentDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchPaymentDateTo.TabIndex = 7;
            this.txtSearchPaymentDateTo.Text = "9999/99/99";
            this.txtSearchPaymentDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchPaymentDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchPaymentDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchAmount
            // 
            this.lblSearchAmount.AutoSize = true;
            this.lblSearchAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchAmount.Location = new System.Drawing.Point(51, 70);
            this.lblSearchAmount.Name = "lblSearchAmount";
            this.lblSearchAmount.Size = new System.Drawing.Size(40, 16);
            this.lblSearchAmount.TabIndex = 0;
            this.lblSearchAmount.Text = "金額";
            // 
            // lblSearchAmountKara
            // 
            this.lblSearchAmountKara.AutoSize = true;
            this.lblSearchAmountKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchAmountKara.Location = new System.Drawing.Point(213, 70);
            this.lblSearchAmountKara.Name = "lblSearchAmountKara";
            this.lblSearchAmountKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchAmountKara.TabIndex = 0;
            this.lblSearchAmountKara.Text = "～";
            // 
            // txtSearchAmountFrom
            // 
            this.txtSearchAmountFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchAmountFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchAmountFrom.Location = new System.Drawing.Point(97, 67);
            this.txtSearchAmountFrom.MaxLength = 13;
            this.txtSearchAmountFrom.Name = "txtSearchAmountFrom";
            this.txtSearchAmountFrom.Size = new System.Drawing.Size(110, 23);
            this.txtSearchAmountFrom.TabIndex = 8;
            this.txtSearchAmountFrom.Text = "999,999,999";
            this.txtSearchAmountFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchAmountFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchAmountFrom.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtSearchAmountFrom.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // txtSearchAmountTo
            // 
            this.txtSearchAmountTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchAmountTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchAmountTo.Location = new System.Drawing.Point(243, 67);
            this.txtSearchAmountTo.MaxLength = 13;
            this.txtSearchAmountTo.Name = "txtSearchAmountTo";
            this.txtSearchAmountTo.Size = new System.Drawing.Size(110, 23);
            this.txtSearchAmountTo.TabIndex = 9;
            this.txtSearchAmountTo.Text = "999,999,999";
            this.txtSearchAmountTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchAmountTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchAmountTo.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtSearchAmountTo.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(944, 58);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 40);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchClear
            // 
            this.btnSearchClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearchClear.Location = new System.Drawing.Point(1060, 58);
            this.btnSearchClear.Name = "btnSearchClear";
            this.btnSearchClear.Size = new System.Drawing.Size(110, 40);
            this.btnSearchClear.TabIndex = 13;
            this.btnSearchClear.Text = "クリア";
            this.btnSearchClear.UseVisualStyleBackColor = true;
            this.btnSearchClear.Click += new System.EventHandler(this.btnSearchClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(1060, 333);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Location = new System.Drawing.Point(944, 333);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(110, 40);
            this.btnUpdate.TabIndex = 19;
            this.btnUpdate.Text = "訂正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(828, 333);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 40);
            this.btnNew.TabIndex = 18;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(712, 333);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 40);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(1056, 616);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 32;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(940, 616);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(110, 40);
            this.btnConfirm.TabIndex = 31;
            this.btnConfirm.Text = "確定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // tabPageBillCollection
            // 
            this.tabPageBillCollection.BackColor = System.Drawing.Color.White;
            this.tabPageBillCollection.Controls.Add(this.chkTransfer);
            this.tabPageBillCollection.Controls.Add(this.txtIssueDate);
            this.tabPageBillCollection.Controls.Add(this.txtSettlementDate);
            this.tabPageBillCollection.Controls.Add(this.txtBillNumber);
            this.tabPageBillCollection.Controls.Add(this.txtBillMaterials);
            this.tabPageBillCollection.Controls.Add(this.txtBillPaymentID);
            this.tabPageBillCollection.Controls.Add(this.txtTransferDate);
            this.tabPageBillCollection.Controls.Add(this.txtPaymentDate);
            this.tabPageBillCollection.Controls.Add(this.txtAmount);
            this.tabPageBillCollection.Controls.Add(this.lblIssueDate);
            this.tabPageBillCollection.Controls.Add(this.lblSettlementDate);
            this.tabPageBillCollection.Controls.Add(this.lblBillNumber);
            this.tabPageBillCollection.Controls.Add(this.cmbTransfer);
            this.tabPageBillCollection.Controls.Add(this.lblTransfer);
            this.tabPageBillCollection.Controls.Add(this.cmbReceiver);
            this.tabPageBillCollection.Controls.Add(this.lblReceiver);
            this.tabPageBillCollection.Controls.Add(this.lblTransferDate);
            this.tabPageBillCollection.Controls.Add(this.lblBillCollectID);
            this.tabPageBillCollection.Controls.Add(this.lblPaymentDate);
            this.tabPageBillCollection.Controls.Add(this.lblBillMaterials);
            this.tabPageBillCollection.Controls.Add(this.lblAmount);
            this.tabPageBillCollection.Location = new System.Drawing.Point(4, 26);
            this.tabPageBillCollection.Name = "tabPageBillCollection";
            this.tabPageBillCollection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBillCollection.Size = new System.Drawing.Size(1146, 221);
            this.tabPageBillCollection.TabIndex = 0;
            this.tabPageBillCollection.Text = "手形振出";
            // 
            // chkTransfer
            // 
            this.chkTransfer.AutoSize = true;
            this.chkTransfer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkTransfer.Location = new System.Drawing.Point(33, 185);
            this.chkTransfer.Name = "chkTransfer";
            this.chkTransfer.Size = new System.Drawing.Size(59, 20);
            this.chkTransfer.TabIndex = 0;
            this.chkTransfer.TabStop = false;
            this.chkTransfer.Text = "譲渡";
            this.chkTransfer.UseVisualStyleBackColor = true;
            // 
            // txtIssueDate
            // 
            this.txtIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIssueDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtIssueDate.Location = new System.Drawing.Point(108, 58);
            this.txtIssueDate.MaxLength = 10;
            this.txtIssueDate.Name = "txtIssueDate";
            this.txtIssueDate.Size = new System.Drawing.Size(100, 23);
            this.txtIssueDate.TabIndex = 24;
            this.txtIssueDate.Text = "9999/99/99";
            this.txtIssueDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtIssueDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtIssueDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSettlementDate
            // 
            this.txtSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSettlementDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSettlementDate.Location = new System.Drawing.Point(1026, 22);
            this.txtSettlementDate.MaxLength = 10;
            this.txtSettlementDate.Name = "txtSettlementDate";
            this.txtSettlementDate.Size = new System.Drawing.Size(100, 23);
            this.txtSettlementDate.TabIndex = 23;
            this.txtSettlementDate.Text = "9999/99/99";
            this.txtSettlementDate.Visible = false;
            this.txtSettlementDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSettlementDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSettlementDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBillNumber.Location = new System.Drawing.Point(306, 19);
            this.txtBillNumber.MaxLength = 10;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Size = new System.Drawing.Size(100, 23);
            this.txtBillNumber.TabIndex = 22;
            this.txtBillNumber.Text = "AB12345678";
            this.txtBillNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBillNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtBillNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // txtBillMaterials
            // 
            this.txtBillMaterials.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBillMaterials.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillMaterials.Location = new System.Drawing.Point(108, 94);
            this.txtBillMaterials.MaxLength = 80;
            this.txtBillMaterials.Multiline = true;
            this.txtBillMaterials.Name = "txtBillMaterials";
            this.txtBillMaterials.Size = new System.Drawing.Size(664, 43);
            this.txtBillMaterials.TabIndex = 27;
            this.txtBillMaterials.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０\r\n１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０";
            this.txtBillMaterials.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBillMaterials.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtBillPaymentID
            // 
            this.txtBillPaymentID.BackColor = System.Drawing.Color.Silver;
            this.txtBillPaymentID.Enabled = false;
            this.txtBillPaymentID.Location = new System.Drawing.Point(108, 19);
            this.txtBillPaymentID.Name = "txtBillPaymentID";
            this.txtBillPaymentID.Size = new System.Drawing.Size(79, 23);
            this.txtBillPaymentID.TabIndex = 0;
            this.txtBillPaymentID.TabStop = false;
            this.txtBillPaymentID.Text = "123456";
            // 
            // txtTransferDate
            // 
            this.txtTransferDate.BackColor = System.Drawing.Color.Silver;
            this.txtTransferDate.Enabled = false;
            this.txtTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTransferDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtTransferDate.Location = new System.Drawing.Point(184, 183);
            this.txtTransferDate.MaxLength = 10;
            this.txtTransferDate.Name = "txtTransferDate";
            this.txtTransferDate.Size = new System.Drawing.Size(100, 23);
            this.txtTransferDate.TabIndex = 29;
            this.txtTransferDate.Text = "9999/99/99";
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPaymentDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPaymentDate.Location = new System.Drawing.Point(308, 59);
            this.txtPaymentDate.MaxLength = 10;
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.Size = new System.Drawing.Size(100, 23);
            this.txtPaymentDate.TabIndex = 25;
            this.txtPaymentDate.Text = "9999/99/99";
            this.txtPaymentDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtPaymentDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtPaymentDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAmount.Location = new System.Drawing.Point(108, 149);
            this.txtAmount.MaxLength = 11;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(145, 23);
            this.txtAmount.TabIndex = 28;
            this.txtAmount.Text = "9,999,999,999,999";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAmount.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtAmount.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.AutoSize = true;
            this.lblIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIssueDate.Location = new System.Drawing.Point(30, 61);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(56, 16);
            this.lblIssueDate.TabIndex = 0;
            this.lblIssueDate.Text = "振出日";
            // 
            // lblSettlementDate
            // 
            this.lblSettlementDate.AutoSize = true;
            this.lblSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettlementDate.Location = new System.Drawing.Point(948, 25);
            this.lblSettlementDate.Name = "lblSettlementDate";
            this.lblSettlementDate.Size = new System.Drawing.Size(56, 16);
            this.lblSettlementDate.TabIndex = 0;
            this.lblSettlementDate.Text = "決済日";
            this.lblSettlementDate.Visible = false;
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.Location = new System.Drawing.Point(228, 22);
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.Size = new System.Drawing.Size(72, 16);
            this.lblBillNumber.TabIndex = 0;
            this.lblBillNumber.Text = "手形番号";
            // 
            // cmbTransfer
            // 
            this.cmbTransfer.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransfer.Enabled = false;
            this.cmbTransfer.FormattingEnabled = true;
            this.cmbTransfer.Items.AddRange(new object[] {
            "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０",
            "１２３４５６７８９０"});
            this.cmbTransfer.Location = new System.Drawing.Point(368, 182);
            this.cmbTransfer.Name = "cmbTransfer";
            this.cmbTransfer.Size = new System.Drawing.Size(506, 24);
            this.cmbTransfer.TabIndex = 30;
            // 
            // lblTransfer
            // 
            this.lblTransfer.AutoSize = true;
            this.lblTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransfer.Location = new System.Drawing.Point(306, 186);
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.Size = new System.Drawing.Size(56, 16);
            this.lblTransfer.TabIndex = 0;
            this.lblTransfer.Text = "譲渡先";
            // 
            // cmbReceiver
            // 
            this.cmbReceiver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiver.FormattingEnabled = true;
            this.cmbReceiver.Items.AddRange(new object[] {
            "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０",
            "１２３４５６７８９０"});
            this.cmbReceiver.Location = new System.Drawing.Point(493, 58);
            this.cmbReceiver.Name = "cmbReceiver";
            this.cmbReceiver.Size = new System.Drawing.Size(506, 24);
            this.cmbReceiver.TabIndex = 26;
            // 
            // lblReceiver
            // 
            this.lblReceiver.AutoSize = true;
            this.lblReceiver.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblReceiver.Location = new System.Drawing.Point(431, 62);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Size = new System.Drawing.Size(56, 16);
            this.lblReceiver.TabIndex = 0;
            this.lblReceiver.Text = "受取人";
            // 
            // lblTransferDate
            // 
            this.lblTransferDate.AutoSize = true;
            this.lblTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransferDate.Location = new System.Drawing.Point(105, 186);
            this.lblTransferDate.Name = "lblTransferDate";
            this.lblTransferDate.Size = new System.Drawing.Size(56, 16);
            this.lblTransferDate.TabIndex = 0;
            this.lblTransferDate.Text = "譲渡日";
            // 
            // lblBillCollectID
            // 
            this.lblBillCollectID.AutoSize = true;
            this.lblBillCollectID.Location = new System.Drawing.Point(30, 22);
            this.lblBillCollectID.Name = "lblBillCollectID";
            this.lblBillCollectID.Size = new System.Drawing.Size(56, 16);
            this.lblBillCollectID.TabIndex = 0;
            this.lblBillCollectID.Text = "手形ID";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.AutoSize = true;
            this.lblPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPaymentDate.Location = new System.Drawing.Point(230, 63);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(72, 16);
            this.lblPaymentDate.TabIndex = 0;
            this.lblPaymentDate.Text = "支払期日";
            // 
            // lblBillMaterials
            // 
            this.lblBillMaterials.AutoSize = true;
            this.lblBillMaterials.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBillMaterials.Location = new System.Drawing.Point(30, 97);
            this.lblBillMaterials.Name = "lblBillMaterials";
            this.lblBillMaterials.Size = new System.Drawing.Size(72, 16);
            this.lblBillMaterials.TabIndex = 0;
            this.lblBillMaterials.Text = "手形内容";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAmount.Location = new System.Drawing.Point(30, 152);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(40, 16);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "金額";
            // 
            // tabBill
            // 
            this.tabBill.Controls.Add(this.tabPageBillCollection);
            this.tabBill.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabBill.Location = new System.Drawing.Point(16, 359);
            this.tabBill.Name = "tabBill";
            this.tabBill.SelectedIndex = 0;
            this.tabBill.Size = new System.Drawing.Size(1154, 251);
            this.tabBill.TabIndex = 21;
            // 
            // lblSearchBillNumber
            // 
            this.lblSearchBillNumber.AutoSize = true;
            this.lblSearchBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchBillNumber.Location = new System.Drawing.Point(19, 41);
            this.lblSearchBillNumber.Name = "lblSearchBillNumber";
            this.lblSearchBillNumber.Size = new System.Drawing.Size(72, 16);
            this.lblSearchBillNumber.TabIndex = 0;
            this.lblSearchBillNumber.Text = "手形番号";
            // 
            // txtSearchBillNumber
            // 
            this.txtSearchBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchBillNumber.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchBillNumber.Location = new System.Drawing.Point(97, 38);
            this.txtSearchBillNumber.MaxLength = 10;
            this.txtSearchBillNumber.Name = "txtSearchBillNumber";
            this.txtSearchBillNumber.Size = new System.Drawing.Size(100, 23);
            this.txtSearchBillNumber.TabIndex = 1;
            this.txtSearchBillNumber.Text = "AB12345678";
            this.txtSearchBillNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchBillNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSearchBillNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // txtSearchIssueDateTo
            // 
            this.txtSearchIssueDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchIssueDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchIssueDateTo.Location = new System.Drawing.Point(418, 38);
            this.txtSearchIssueDateTo.MaxLength = 10;
            this.txtSearchIssueDateTo.Name = "txtSearchIssueDateTo";
            this.txtSearchIssueDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchIssueDateTo.TabIndex = 5;
            this.txtSearchIssueDateTo.Text = "9999/99/99";
            this.txtSearchIssueDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchIssueDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchIssueDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSearchIssueDateFrom
            // 
            this.txtSearchIssueDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchIssueDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchIssueDateFrom.Location = new System.Drawing.Point(282, 38);
            this.txtSearchIssueDateFrom.MaxLength = 10;
            this.txtSearchIssueDateFrom.Name = "txtSearchIssueDateFrom";
            this.txtSearchIssueDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchIssueDateFrom.TabIndex = 4;
            this.txtSearchIssueDateFrom.Text = "9999/99/99";
            this.txtSearchIssueDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchIssueDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchIssueDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchIssueDateKara
            // 
            this.lblSearchIssueDateKara.AutoSize = true;
            this.lblSearchIssueDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchIssueDateKara.Location = new System.Drawing.Point(388, 41);
            this.lblSearchIssueDateKara.Name = "lblSearchIssueDateKara";
            this.lblSearchIssueDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchIssueDateKara.TabIndex = 35;
            this.lblSearchIssueDateKara.Text = "～";
            // 
            // lblSearchIssueDate
            // 
            this.lblSearchIssueDate.AutoSize = true;
            this.lblSearchIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchIssueDate.Location = new System.Drawing.Point(220, 41);
            this.lblSearchIssueDate.Name = "lblSearchIssueDate";
            this.lblSearchIssueDate.Size = new System.Drawing.Size(56, 16);
            this.lblSearchIssueDate.TabIndex = 36;
            this.lblSearchIssueDate.Text = "振出日";
            // 
            // txtSearchTransferDateTo
            // 
            this.txtSearchTransferDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchTransferDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchTransferDateTo.Location = new System.Drawing.Point(759, 70);
            this.txtSearchTransferDateTo.MaxLength = 10;
            this.txtSearchTransferDateTo.Name = "txtSearchTransferDateTo";
            this.txtSearchTransferDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchTransferDateTo.TabIndex = 11;
            this.txtSearchTransferDateTo.Text = "9999/99/99";
            this.txtSearchTransferDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchTransferDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchTransferDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSearchTransferDateFrom
            // 
            this.txtSearchTransferDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchTransferDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchTransferDateFrom.Location = new System.Drawing.Point(623, 70);
            this.txtSearchTransferDateFrom.MaxLength = 10;
            this.txtSearchTransferDateFrom.Name = "txtSearchTransferDateFrom";
            this.txtSearchTransferDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchTransferDateFrom.TabIndex = 10;
            this.txtSearchTransferDateFrom.Text = "9999/99/99";
            this.txtSearchTransferDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchTransferDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchTransferDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchTransferDateKara
            // 
            this.lblSearchTransferDateKara.AutoSize = true;
            this.lblSearchTransferDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchTransferDateKara.Location = new System.Drawing.Point(729, 73);
            this.lblSearchTransferDateKara.Name = "lblSearchTransferDateKara";
            this.lblSearchTransferDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchTransferDateKara.TabIndex = 39;
            this.lblSearchTransferDateKara.Text = "～";
            // 
            // lblSearchTransferDate
            // 
            this.lblSearchTransferDate.AutoSize = true;
            this.lblSearchTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchTransferDate.Location = new System.Drawing.Point(529, 73);
            this.lblSearchTransferDate.Name = "lblSearchTransferDate";
            this.lblSearchTransferDate.Size = new System.Drawing.Size(88, 16);
            this.lblSearchTransferDate.TabIndex = 40;
            this.lblSearchTransferDate.Text = "裏書譲渡日";
            // 
            // btnPlanCopy
            // 
            this.btnPlanCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPlanCopy.Location = new System.Drawing.Point(596, 333);
            this.btnPlanCopy.Name = "btnPlanCopy";
            this.btnPlanCopy.Size = new System.Drawing.Size(110, 40);
            this.btnPlanCopy.TabIndex = 15;
            this.btnPlanCopy.Text = "複写";
            this.btnPlanCopy.UseVisualStyleBackColor = true;
            this.btnPlanCopy.Click += new System.EventHandler(this.btnPlanCopy_Click);
            // 
            // BillPaymentManagementTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MistyRose;
            this.ClientSize = new System.Drawing.Size(1183, 661);
            this.Controls.Add(this.btnPlanCopy);
            this.Controls.Add(this.txtSearchTransferDateTo);
            this.Controls.Add(this.txtSearchTransferDateFrom);
            this.Controls.Add(this.lblSearchTransferDateKara);
            this.Controls.Add(this.lblSearchTransferDate);
            this.Controls.Add(this.txtSearchIssueDateTo);
            this.Controls.Add(this.txtSearchIssueDateFrom);
            this.Controls.Add(this.lblSearchIssueDateKara);
            this.Controls.Add(this.lblSearchIssueDate);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.tabBill);
            this.Controls.Add(this.btnSearchClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.spdBillList);
            this.Controls.Add(this.txtSearchAmountTo);
            this.Controls.Add(this.txtSearchPaymentDateTo);
            this.Controls.Add(this.txtSearchSettlementDateTo);
            this.Controls.Add(this.txtSearchBillNumber);
            this.Controls.Add(this.txtSearchAmountFrom);
            this.Controls.Add(this.lblSearchAmountKara);
            this.Controls.Add(this.txtSearchPaymentDateFrom);
            this.Controls.Add(this.lblSearchPaymentDateKara);
            this.Controls.Add(this.lblSearchBillNumber);
            this.Controls.Add(this.lblSearchAmount);
            this.Controls.Add(this.txtSearchSettlementDateFrom);
            this.Controls.Add(this.lblSearchPaymentDate);
            this.Controls.Add(this.lblSearchSettlementDateKara);
            this.Controls.Add(this.lblSearchSettlementDate);
            this.Controls.Add(this.lblTitle);
            this.Name = "BillPaymentManagementTable";
            this.Text = "紙手形　振出 管理表";
            this.Load += new System.EventHandler(this.BillPaymentManagementTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList_Sheet1)).EndInit();
            this.tabPageBillCollection.ResumeLayout(false);
            this.tabPageBillCollection.PerformLayout();
            this.tabBill.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The list's only sheet has 8 columns: ID, number, settlement date (hidden), issue date,
        /// payment due date, transfer date, content and amount. It has 20 rows at design time.
        /// </summary>
        private FarPoint.Win.Spread.SheetView spdBillList_Sheet1;
        /// <summary>
        /// The settlement-date search label, both range boxes and the "～" label are created hidden,
        /// like the settlement-date detail field.
        /// </summary>
        public System.Windows.Forms.Label lblSearchSettlementDate;
        public System.Windows.Forms.TextBox txtSearchSettlementDateFrom;
        public System.Windows.Forms.Label lblSearchSettlementDateKara;
        public System.Windows.Forms.TextBox txtSearchSettlementDateTo;
        /// <summary>
        /// Payment due date search range. Both boxes use the date Enter/Leave handlers and allow 10
        /// characters, the length of 9999/99/99.
        /// </summary>
        public System.Windows.Forms.Label lblSearchPaymentDate;
        public System.Windows.Forms.Label lblSearchPaymentDateKara;
        public System.Windows.Forms.TextBox txtSearchPaymentDateFrom;
        public System.Windows.Forms.TextBox txtSearchPaymentDateTo;
        /// <summary>
        /// The amount range boxes allow 13 characters, enough for a comma-grouped 10-digit amount
        /// such as 9,999,999,999.
        /// </summary>
        public System.Windows.Forms.Label lblSearchAmount;
        public System.Windows.Forms.Label lblSearchAmountKara;
        public System.Windows.Forms.TextBox txtSearchAmountFrom;
        public System.Windows.Forms.TextBox txtSearchAmountTo;
        /// <summary>
        /// Search and clear buttons. Each click runs its own business class.
        /// </summary>
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnSearchClear;
        /// <summary>
        /// The detail page holding every input control for one note.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageBillCollection;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.Label lblSettlementDate;
        private System.Windows.Forms.Label lblBillNumber;
        private System.Windows.Forms.Label lblReceiver;
        private System.Windows.Forms.Label lblBillCollectID;
        private System.Windows.Forms.Label lblPaymentDate;
        private System.Windows.Forms.Label lblBillMaterials;
        private System.Windows.Forms.Label lblAmount;
        /// <summary>
        /// The tab control has a single page, tabPageBillCollection.
        /// </summary>
        private System.Windows.Forms.TabControl tabBill;
        /// <summary>
        /// The bill-number search box shares the detail box's Leave handler, so it is upper-cased
        /// too.
        /// </summary>
        public System.Windows.Forms.Label lblSearchBillNumber;
        public System.Windows.Forms.TextBox txtSearchBillNumber;
        /// <summary>
        /// Issue-date search range, From at x=282 and To at x=418.
        /// </summary>
        public System.Windows.Forms.TextBox txtSearchIssueDateTo;
        public System.Windows.Forms.TextBox txtSearchIssueDateFrom;
        public System.Windows.Forms.Label lblSearchIssueDateKara;
        public System.Windows.Forms.Label lblSearchIssueDate;
        /// <summary>
        /// Transfer-date search range, labelled 裏書譲渡日.
        /// </summary>
        public System.Windows.Forms.TextBox txtSearchTransferDateTo;
        public System.Windows.Forms.TextBox txtSearchTransferDateFrom;
        public System.Windows.Forms.Label lblSearchTransferDateKara;
        public System.Windows.Forms.Label lblSearchTransferDate;
        /// <summary>
        /// Transfer checkbox. TabStop is off and this form wires no handler to it.
        /// </summary>
        public System.Windows.Forms.CheckBox chkTransfer;
        /// <summary>
        /// The copy button, handled by btnPlanCopy_Click.
        /// </summary>
        public System.Windows.Forms.Button btnPlanCopy;

        #region 画面に配置したものデータの型に変換して宣言

        /// <summary>手形一覧を定義</summary>
        public FpSpread spdBillList;

        /// <summary>キャンセルボタン</summary>
        public Button btnCancel;

        /// <summary>訂正ボタン</summary>
        public Button btnUpdate;

        /// <summary>新規ボタン</summary>
        public Button btnNew;

        /// <summary>削除ボタン</summary>
        public Button btnDelete;

        /// <summary>閉じるボタン</summary>
        public Button btnClose;

        /// <summary>確定ボタン</summary>
        public Button btnConfirm;

        /// <summary>振出日テキスト</summary>
        public TextBox txtIssueDate;

        /// <summary>決済日テキスト</summary>
        public TextBox txtSettlementDate;

        /// <summary>手形番号テキスト</summary>
        public TextBox txtBillNumber;

        /// <summary>手形内容テキスト</summary>
        public TextBox txtBillMaterials;

        /// <summary>支払期日テキスト</summary>
        public TextBox txtPaymentDate;

        /// <summary>金額テキスト</summary>
        public TextBox txtAmount;

        /// <summary>受取人コンボボックス</summary>
        public ComboBox cmbReceiver;

        /// <summary>譲渡日テキスト</summary>
        public TextBox txtTransferDate;

        /// <summary>譲渡先コンボボックス</summary>
        public ComboBox cmbTransfer;

        /// <summary>手形IDテキスト</summary>
        public TextBox txtBillPaymentID;

        /// <summary>タイトルテキスト</summary>
        public Label lblTitle;

        /// <summary>
        /// Labels for the transfer fields. They are public, like the other controls the business
        /// classes reach through parentForm.
        /// </summary>
        public Label lblTransfer;
        public Label lblTransferDate;

        #endregion

        #region 画面が表示されるとき

        /// <summary>
        /// 画面ロード
        /// 画面を開き切る前に一度だけ自動で通る処理
        /// </summary>
        private void BillPaymentManagementTable_Load(object sender, EventArgs e)
        {
            // Runs once before the form is first shown.
            try
            {
                //クラスの呼び出し
                BillPaymentManagementTable_Load_Bz processBz = new BillPaymentManagementTable_Load_Bz();

                // The business class reaches the public controls through parentForm.
                processBz.parentForm = this;
                // Passes whatever reference contents_Data holds at this moment. This form never
                // assigns the property itself.
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                // Shows the exception message and stack trace through DialogMessage, together with
                // the form's Text.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                // Closing here ends the screen instead of leaving it open with partly loaded data.
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// テキストボックス共通イベント[Enter]時
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            // Wired to txtBillNumber, txtBillMaterials and txtSearchBillNumber, all of them
            // TextBoxes, so the cast below holds.
            try
            {
                //UIとビジネスロジックの間のやり取りを操作するロジック
                ProcessCommon processBz = new ProcessCommon();
                processBz.textBox = (TextBox)sender;
                // Selects the whole text when the box gains focus.
                processBz.SelectAllTextBox();
            }
            catch
            {
                // Unlike the button handlers, the text box handlers rethrow instead of showing a
                // dialog and closing.
                throw;
            }
        }

        /// <summary>
        /// テキストボックス共通イベント[TextChenged]時
        /// </summary>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            // Wired to every editable text box. It is attached after the designer sets Text, so
            // the sample texts never trigger it.
            try
            {
                //UIとビジネスロジックの間のやり取りを操作するロジック
                ProcessCommon processBz = new ProcessCommon();
                processBz.textBox = (TextBox)sender;
                // ProcessCommon decides what a text change means for the box it is given.
                processBz.TextBoxChanged();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックス：金額[Enter]時
        /// </summary>
        private void txtPriceBox_Enter(object sender, EventArgs e)
        {
            // Shared by txtSearchAmountFrom, txtSearchAmountTo and txtAmount.
            try
            {
                //UIとビジネスロジックの間のやり取りを操作するロジック
                ProcessCommon processBz = new ProcessCommon();
                processBz.textBox = (TextBox)sender;
                // Prepares the amount for editing when the box gains focus. MoneyTextBoxLeave
                // below handles leaving the box.
                processBz.MoneyTextBoxEnter();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックス：金額[Leave]時
        /// </summary>
        private void txtPriceBox_Leave(object sender, EventArgs e)
        {
            // The Leave counterpart for the same three amount boxes.
            try
            {
                //UIとビジネスロジックの間のやり取りを操作するロジック
                ProcessCommon processBz = new ProcessCommon();
                processBz.textBox = (TextBox)sender;
                processBz.MoneyTextBoxLeave();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックス(Date)[Enter]時
        /// </summary>
        private void txtDateBox_Enter(object sender, EventArgs e)
        {
            // Used by the search date boxes and by txtIssueDate, txtSettlementDate and
            // txtPaymentDate. txtTransferDate is disabled and has no handlers.
            try
            {
                //UIとビジネスロジックの間のやり取りを操作するロジック
                ProcessCommon processBz = new ProcessCommon();
                processBz.textBox = (TextBox)sender;
                // Prepares the date text for editing. DateTextBoxLeave handles leaving the box.
                processBz.DateTextBoxEnter();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックス(Date)[Leave]時
        /// </summary>
        private void txtDateBox_Leave(object sender, EventArgs e)
        {
            try
            {
                //UIとビジネスロジックの間のやり取りを操作するロジック
                ProcessCommon processBz = new ProcessCommon();
                processBz.textBox = (TextBox)sender;
                // Handles the date text when focus leaves the box.
                processBz.DateTextBoxLeave();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックス：手形番号[Leave]時
        /// </summary>
        private void txtBillnumber_Leave(object sender, EventArgs e)
        {
            // Shared by txtBillNumber and txtSearchBillNumber.
            TextBox txtb = (TextBox)sender;

            // ToUpper uses the current culture, so "ab12345678" becomes "AB12345678". Assigning a
            // changed Text raises TextChanged, which runs txtBox_Cheanged again.
            txtb.Text = txtb.Text.ToUpper();
        }

        #region 押下ボタンイベント
        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search runs in its own business class, which gets the form and the shared data.
            try
            {
                //クラスの呼び出し
                btnSearch_Click_Bz processBz = new btnSearch_Click_Bz();

                processBz.parentForm = this;
                // The same contents_Data reference is given to every business class except the
                // close one.
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                // As in Load, any error shows the exception and then closes the whole screen, not
                // just the action.
                this.Close();
            }
        }

        /// <summary>
        /// クリアボタン押下
        /// </summary>
        private void btnSearchClear_Click(object sender, EventArgs e)
        {
            // Clears the search conditions through its business class.
            try
            {
                //クラスの呼び出し
                btnSearchClear_Click_Bz processBz = new btnSearchClear_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete click runs in btnDelete_Click_Bz. The confirm button's comment says edits
            // are settled only on confirm.
            try
            {
                //クラスの呼び出し
                btnDelete_Click_Bz processBz = new btnDelete_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }
        /// <summary>
        /// 新規ボタン押下
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The new-entry click runs in btnNew_Click_Bz.
            try
            {
                //クラスの呼び出し
                btnNew_Click_Bz processBz = new btnNew_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 訂正ボタン押下
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The correction (訂正) click runs in btnUpdate_Click_Bz.
            try
            {
                //クラスの呼び出し
                btnUpdate_Click_Bz processBz = new btnUpdate_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタン押下
        /// 入力を破棄して一つ前のデータに戻る
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Its summary says it drops the input and returns to the previous data.
            try
            {
                //クラスの呼び出し
                btnCancel_Click_Bz processBz = new btnCancel_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 確定ボタン押下
        /// 一覧画面で訂正および新規作成または削除した情報を確定すする
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Its summary says it commits the corrections, new entries and deletions made on the
            // screen.
            try
            {
                //クラスの呼び出し
                btnConfirm_Click_Bz processBz = new btnConfirm_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close handler is the only one that reads a result back from its business class.
            try
            {
                //クラスの呼び出し
                btnClose_Click_Bz processBz = new btnClose_Click_Bz();

                // Only the form is passed. contents_Data is not given to the close logic.
                processBz.parentForm = this;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();

                //戻り値がtrueの場合は閉じる
                if (processBz.controlFlg == true)
                {
                    // The form closes only when controlFlg comes back true; otherwise it stays
                    // open.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                // An exception closes the form whatever controlFlg would have been.
                this.Close();
            }
        }
        #endregion

        #region セルクリックしたとき
        /// <summary>
        /// 手形一覧クリック
        /// </summary>
        private void spdBillList_CellClick(object sender, CellClickEventArgs e)
        {
            // Clicks anywhere in spdBillList arrive here.
            try
            {
                //クラスの呼び出し
                spdBillList_CellClick_Bz processBz = new spdBillList_CellClick_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;
                // The business class gets the raw event arguments, so it can read which row and
                // column were clicked.
                processBz.e = e;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// 手形振出複製ボタン押下
        /// </summary>
        private void btnPlanCopy_Click(object sender, EventArgs e)
        {
            // Copy (複写) click, run in btnPlanCopy_Click_Bz with the same form and data hand-off as
            // the other buttons.
            try
            {
                //クラスの呼び出し
                btnPlanCopy_Click_Bz processBz = new btnPlanCopy_Click_Bz();

                processBz.parentForm = this;
                processBz.contents_Data = contents_Data;

                //メイン処理（コントロールプロセス処理）
                processBz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", Text);
                // Errors in copying close the screen like the other button handlers.
                this.Close();
            }
        }

    }
}
