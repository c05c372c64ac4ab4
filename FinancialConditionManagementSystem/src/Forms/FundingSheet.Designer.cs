namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingSheet
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPeriod = new System.Windows.Forms.Label();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.lblPeriodUnit = new System.Windows.Forms.Label();
            this.lblPeriodFromTo = new System.Windows.Forms.Label();
            this.lblConfirmInfo = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnContentCopy = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnSimulation = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.spdFundingList = new FarPoint.Win.Spread.FpSpread();
            this.spdFundingList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spdFundingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdFundingList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriod.Location = new System.Drawing.Point(12, 15);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(24, 16);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "第";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Location = new System.Drawing.Point(40, 12);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(70, 24);
            this.cmbPeriod.TabIndex = 1;
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
            // 
            // lblPeriodUnit
            // 
            this.lblPeriodUnit.AutoSize = true;
            this.lblPeriodUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriodUnit.Location = new System.Drawing.Point(114, 15);
            this.lblPeriodUnit.Name = "lblPeriodUnit";
            this.lblPeriodUnit.Size = new System.Drawing.Size(24, 16);
            this.lblPeriodUnit.TabIndex = 0;
            this.lblPeriodUnit.Text = "期";
            // 
            // lblPeriodFromTo
            // 
            this.lblPeriodFromTo.AutoSize = true;
            this.lblPeriodFromTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriodFromTo.Location = new System.Drawing.Point(142, 15);
            this.lblPeriodFromTo.Name = "lblPeriodFromTo";
            this.lblPeriodFromTo.Size = new System.Drawing.Size(271, 16);
            this.lblPeriodFromTo.TabIndex = 0;
            this.lblPeriodFromTo.Text = "(2018年4月21日～2019年4月20日)";
            // 
            // lblConfirmInfo
            // 
            this.lblConfirmInfo.AutoSize = true;
            this.lblConfirmInfo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblConfirmInfo.ForeColor = System.Drawing.Color.Red;
            this.lblConfirmInfo.Location = new System.Drawing.Point(460, 15);
            this.lblConfirmInfo.Name = "lblConfirmInfo";
            this.lblConfirmInfo.Size = new System.Drawing.Size(0, 16);
            this.lblConfirmInfo.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(12, 45);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 42);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "新規作成";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(128, 45);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 42);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnContentCopy
            // 
            this.btnContentCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnContentCopy.Location = new System.Drawing.Point(244, 45);
            this.btnContentCopy.Name = "btnContentCopy";
            this.btnContentCopy.Size = new System.Drawing.Size(110, 42);
            this.btnContentCopy.TabIndex = 4;
            this.btnContentCopy.Text = "内容複写";
            this.btnContentCopy.UseVisualStyleBackColor = true;
            this.btnContentCopy.Click += new System.EventHandler(this.btnContentCopy_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(360, 45);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(110, 42);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "締め処理";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnSimulation
            // 
            this.btnSimulation.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSimulation.Location = new System.Drawing.Point(476, 45);
            this.btnSimulation.Name = "btnSimulation";
            this.btnSimulation.Size = new System.Drawing.Size(110, 42);
            this.btnSimulation.TabIndex = 6;
            this.btnSimulation.Text = "シミュレーション";
            this.btnSimulation.UseVisualStyleBackColor = true;
            this.btnSimulation.Click += new System.EventHandler(this.btnSimulation_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.Location = new System.Drawing.Point(592, 45);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 42);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(958, 45);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(110, 42);
            this.btnReturn.TabIndex = 9;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // spdFundingList
            // 
            this.spdFundingList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdFundingList.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F);
            this.spdFundingList.Location = new System.Drawing.Point(12, 95);
            this.spdFundingList.Name = "spdFundingList";
            this.spdFundingList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdFundingList_Sheet1});
            this.spdFundingList.Size = new System.Drawing.Size(1056, 600);
            this.spdFundingList.TabIndex = 8;
            this.spdFundingList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdFundingList_CellDoubleClick);
            this.spdFundingList.EditModeOff += new System.EventHandler(this.spdFundingList_EditModeOff);
            // 
            // spdFundingList_Sheet1
            // 
            this.spdFundingList_Sheet1.Reset();
            this.spdFundingList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdFundingList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdFundingList_Sheet1.ColumnCount = 50;
            this.spdFundingList_Sheet1.RowCount = 99;
            this.spdFundingList_Sheet1.ColumnHeader.Visible = false;
            this.spdFundingList_Sheet1.RowHeader.Visible = false;
            this.spdFundingList_Sheet1.FrozenColumnCount = 1;
            this.spdFundingList_Sheet1.FrozenRowCount = 2;
            this.spdFundingList_Sheet1.Protect = true;
            this.InitializeFundingListCells();
            // 
            // FundingSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 707);
            this.Controls.Add(this.spdFundingList);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSimulation);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnContentCopy);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblConfirmInfo);
            this.Controls.Add(this.lblPeriodFromTo);
            this.Controls.Add(this.lblPeriodUnit);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.lblPeriod);
            this.Name = "FundingSheet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "資金繰り表";
            this.Load += new System.EventHandler(this.FundingSheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdFundingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdFundingList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 資金繰り表の行・列の設定 (0行 年月、1行 上中下旬、2行 前月繰越金、3～96行 科目と計、97行 翌月繰越金、98行 預金・現金残高)
        /// 1～48列 = 12か月 × (上旬・中旬・下旬・月計)、49列 = 合計
        /// </summary>
        private void InitializeFundingListCells()
        {
            FarPoint.Win.Spread.SheetView sv = this.spdFundingList_Sheet1;
            System.Drawing.Color headerColor = System.Drawing.Color.FromArgb(224, 224, 224);
            System.Drawing.Color totalColor = System.Drawing.Color.FromArgb(255, 255, 192);

            // 科目列・金額列
            sv.Columns[0].Width = 190F;
            for (int c = 1; c < sv.ColumnCount; c++)
            {
                sv.Columns[c].Width = 100F;
                FarPoint.Win.Spread.CellType.NumberCellType numberCellType = new FarPoint.Win.Spread.CellType.NumberCellType();
                numberCellType.DecimalPlaces = 0;
                numberCellType.MaximumValue = 999999999999D;
                numberCellType.MinimumValue = -999999999999D;
                numberCellType.Separator = ",";
                numberCellType.ShowSeparator = true;
                numberCellType.NegativeRed = true;
                sv.Columns[c].CellType = numberCellType;
                sv.Columns[c].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            }

            // 見出し行 (年月・上中下旬)
            for (int r = 0; r < 2; r++)
            {
                sv.Rows[r].BackColor = headerColor;
                for (int c = 0; c < sv.ColumnCount; c++)
                {
                    sv.Cells[r, c].CellType = new FarPoint.Win.Spread.CellType.TextCellType();
                    sv.Cells[r, c].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                }
            }
            sv.Cells[0, 0].Text = "年月";
            sv.Cells[0, sv.ColumnCount - 1].Text = "合計";
            for (int c = 4; c < sv.ColumnCount - 1; c += 4)
            {
                sv.Cells[1, c].Text = "月計";
            }

            // 科目名 (科目の行は読込時に科目リストから入る)
            for (int r = 2; r < sv.RowCount; r++)
            {
                sv.Cells[r, 0].BackColor = headerColor;
                sv.Cells[r, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            }

            // 計の行: 行番号、科目名、計算式 (R1C1、同じ列)
            string[,] totalRows = new string[,]
            {
                { "2", "前月繰越金", "" },
                { "17", "経常収入計", "SUM(R4C:R17C)" },
                { "34", "経常支出計", "SUM(R19C:R34C)" },
                { "35", "経常収支", "R18C-R35C" },
                { "48", "設備関係収入計", "SUM(R37C:R48C)" },
                { "61", "設備関係支出計", "SUM(R50C:R61C)" },
                { "62", "設備関係収支", "R49C-R62C" },
                { "77", "財務収入計", "SUM(R64C:R77C)" },
                { "94", "財務支出計", "SUM(R79C:R94C)" },
                { "95", "財務収支", "R78C-R95C" },
                { "96", "当月収支", "R36C+R63C+R96C" },
                { "97", "翌月繰越金", "R3C+R97C" },
                { "98", "預金・現金残高", "" },
            };
            bool[] isTotalRow = new bool[sv.RowCount];
            for (int i = 0; i < totalRows.GetLength(0); i++)
            {
                int r = int.Parse(totalRows[i, 0]);
                isTotalRow[r] = true;
                sv.Cells[r, 0].Text = totalRows[i, 1];
                sv.Cells[r, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                sv.Rows[r].BackColor = totalColor;
                for (int c = 1; c < sv.ColumnCount && totalRows[i, 2] != ""; c++)
                {
                    sv.Cells[r, c].Formula = totalRows[i, 2];
                }
            }
            sv.Rows[98].BackColor = headerColor;

            // 前月繰越金: 前の旬の翌月繰越金 (1列目は入力値)、月計と合計はその月・その期の最初の旬
            for (int c = 2; c < sv.ColumnCount; c++)
            {
                if (c == sv.ColumnCount - 1)
                {
                    sv.Cells[2, c].Formula = "R3C2";
                }
                else if (c % 4 == 0)
                {
                    sv.Cells[2, c].Formula = "RC[-3]";
                }
                else
                {
                    sv.Cells[2, c].Formula = c % 4 == 1 ? "R98C[-2]" : "R98C[-1]";
                }
            }

            // 科目の行の月計 (3つの旬の和) と合計 (12か月の月計の和)
            string yearSum = "";
            for (int c = 5; c < sv.ColumnCount; c += 4)
            {
                yearSum += (yearSum == "" ? "" : ",") + "RC" + c;
            }
            for (int r = 3; r < 97; r++)
            {
                if (isTotalRow[r])
                {
                    continue;
                }
                for (int c = 4; c < sv.ColumnCount - 1; c += 4)
                {
                    sv.Cells[r, c].Formula = "SUM(RC[-3]:RC[-1])";
                }
                sv.Cells[r, sv.ColumnCount - 1].Formula = "SUM(" + yearSum + ")";
            }
        }

        private System.Windows.Forms.Label lblPeriod;
        public System.Windows.Forms.ComboBox cmbPeriod;
        private System.Windows.Forms.Label lblPeriodUnit;
        public System.Windows.Forms.Label lblPeriodFromTo;
        public System.Windows.Forms.Label lblConfirmInfo;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnContentCopy;
        public System.Windows.Forms.Button btnConfirm;
        public System.Windows.Forms.Button btnSimulation;
        public System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnReturn;
        public FarPoint.Win.Spread.FpSpread spdFundingList;
        private FarPoint.Win.Spread.SheetView spdFundingList_Sheet1;
    }
}
