namespace FinancialConditionManagementSystem.Forms
{
    partial class OutpuSelectDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.optCSVFileOutput = new System.Windows.Forms.RadioButton();
            this.optPrintView = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(186, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 42);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.Location = new System.Drawing.Point(81, 100);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(99, 42);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "出力";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // optCSVFileOutput
            // 
            this.optCSVFileOutput.AutoSize = true;
            this.optCSVFileOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optCSVFileOutput.Location = new System.Drawing.Point(12, 53);
            this.optCSVFileOutput.Name = "optCSVFileOutput";
            this.optCSVFileOutput.Size = new System.Drawing.Size(146, 20);
            this.optCSVFileOutput.TabIndex = 2;
            this.optCSVFileOutput.Text = "CSVファイル出力";
            this.optCSVFileOutput.UseVisualStyleBackColor = true;
            // 
            // optPrintView
            // 
            this.optPrintView.AutoSize = true;
            this.optPrintView.Checked = true;
            this.optPrintView.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.optPrintView.Location = new System.Drawing.Point(12, 12);
            this.optPrintView.Name = "optPrintView";
            this.optPrintView.Size = new System.Drawing.Size(170, 20);
            this.optPrintView.TabIndex = 1;
            this.optPrintView.TabStop = true;
            this.optPrintView.Text = "印刷プレビュー表示";
            this.optPrintView.UseVisualStyleBackColor = true;
            // 
            // OutpuSelectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 154);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.optCSVFileOutput);
            this.Controls.Add(this.optPrintView);
            this.Name = "OutpuSelectDialog";
            this.Text = "出力選択";
            this.Load += new System.EventHandler(this.OutpuSelectDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelect;
        public System.Windows.Forms.RadioButton optCSVFileOutput;
        public System.Windows.Forms.RadioButton optPrintView;
    }
}
