namespace FinancialConditionManagementSystem.Forms
{
    partial class SalesPaymentManagementCopyDialog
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
            this.txtCopyYear = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCopyYM = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnMaking = new System.Windows.Forms.Button();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtCopyMonth = new System.Windows.Forms.TextBox();
            this.lblCopyMonth = new System.Windows.Forms.Label();
            this.chkMultipleMonthCopy = new System.Windows.Forms.CheckBox();
            this.txtMultipleMonthCopy = new System.Windows.Forms.TextBox();
            this.lblMultipleMonthCopy = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtCopyYear
            // 
            this.txtCopyYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCopyYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCopyYear.Location = new System.Drawing.Point(115, 49);
            this.txtCopyYear.MaxLength = 4;
            this.txtCopyYear.Name = "txtCopyYear";
            this.txtCopyYear.Size = new System.Drawing.Size(57, 23);
            this.txtCopyYear.TabIndex = 1;
            this.txtCopyYear.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtCopyYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(93, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "データ複写";
            // 
            // lblCopyYM
            // 
            this.lblCopyYM.AutoSize = true;
            this.lblCopyYM.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCopyYM.Location = new System.Drawing.Point(5, 52);
            this.lblCopyYM.Name = "lblCopyYM";
            this.lblCopyYM.Size = new System.Drawing.Size(104, 16);
            this.lblCopyYM.TabIndex = 0;
            this.lblCopyYM.Text = "コピー先年月";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(246, 139);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 42);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnMaking
            // 
            this.btnMaking.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMaking.Location = new System.Drawing.Point(141, 139);
            this.btnMaking.Name = "btnMaking";
            this.btnMaking.Size = new System.Drawing.Size(99, 42);
            this.btnMaking.TabIndex = 5;
            this.btnMaking.Text = "作成";
            this.btnMaking.UseVisualStyleBackColor = true;
            this.btnMaking.Click += new System.EventHandler(this.btnMaking_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYear.Location = new System.Drawing.Point(178, 52);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(24, 16);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "年";
            // 
            // txtCopyMonth
            // 
            this.txtCopyMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCopyMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCopyMonth.Location = new System.Drawing.Point(208, 49);
            this.txtCopyMonth.MaxLength = 2;
            this.txtCopyMonth.Name = "txtCopyMonth";
            this.txtCopyMonth.Size = new System.Drawing.Size(32, 23);
            this.txtCopyMonth.TabIndex = 2;
            this.txtCopyMonth.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtCopyMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblCopyMonth
            // 
            this.lblCopyMonth.AutoSize = true;
            this.lblCopyMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCopyMonth.Location = new System.Drawing.Point(243, 52);
            this.lblCopyMonth.Name = "lblCopyMonth";
            this.lblCopyMonth.Size = new System.Drawing.Size(24, 16);
            this.lblCopyMonth.TabIndex = 0;
            this.lblCopyMonth.Text = "月";
            // 
            // chkMultipleMonthCopy
            // 
            this.chkMultipleMonthCopy.AutoSize = true;
            this.chkMultipleMonthCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.chkMultipleMonthCopy.Location = new System.Drawing.Point(12, 95);
            this.chkMultipleMonthCopy.Name = "chkMultipleMonthCopy";
            this.chkMultipleMonthCopy.Size = new System.Drawing.Size(187, 20);
            this.chkMultipleMonthCopy.TabIndex = 3;
            this.chkMultipleMonthCopy.Text = "複数月分の複写を行う";
            this.chkMultipleMonthCopy.UseVisualStyleBackColor = true;
            this.chkMultipleMonthCopy.CheckedChanged += new System.EventHandler(this.chkMultipleMonthCopy_CheckedChanged);
            // 
            // txtMultipleMonthCopy
            // 
            this.txtMultipleMonthCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMultipleMonthCopy.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMultipleMonthCopy.Location = new System.Drawing.Point(208, 93);
            this.txtMultipleMonthCopy.MaxLength = 2;
            this.txtMultipleMonthCopy.Name = "txtMultipleMonthCopy";
            this.txtMultipleMonthCopy.Size = new System.Drawing.Size(32, 23);
            this.txtMultipleMonthCopy.TabIndex = 4;
            this.txtMultipleMonthCopy.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtMultipleMonthCopy.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblMultipleMonthCopy
            // 
            this.lblMultipleMonthCopy.AutoSize = true;
            this.lblMultipleMonthCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMultipleMonthCopy.Location = new System.Drawing.Point(246, 96);
            this.lblMultipleMonthCopy.Name = "lblMultipleMonthCopy";
            this.lblMultipleMonthCopy.Size = new System.Drawing.Size(40, 16);
            this.lblMultipleMonthCopy.TabIndex = 0;
            this.lblMultipleMonthCopy.Text = "月分";
            // 
            // SalesPaymentManagementCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 191);
            this.Controls.Add(this.chkMultipleMonthCopy);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMaking);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblMultipleMonthCopy);
            this.Controls.Add(this.lblCopyMonth);
            this.Controls.Add(this.txtMultipleMonthCopy);
            this.Controls.Add(this.txtCopyMonth);
            this.Controls.Add(this.txtCopyYear);
            this.Controls.Add(this.lblCopyYM);
            this.Controls.Add(this.lblTitle);
            this.Name = "SalesPaymentManagementCopyDialog";
            this.Text = "複写";
            this.Load += new System.EventHandler(this.SalesPaymentManagementCopyDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnMaking;
        public System.Windows.Forms.TextBox txtCopyYear;
        public System.Windows.Forms.TextBox txtCopyMonth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblCopyMonth;
        public System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCopyYM;
        public System.Windows.Forms.TextBox txtMultipleMonthCopy;
        public System.Windows.Forms.CheckBox chkMultipleMonthCopy;
        public System.Windows.Forms.Label lblMultipleMonthCopy;
    }
}
