namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingConfirm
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblConfirmYM = new System.Windows.Forms.Label();
            this.txtConfirmYear = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtConfirmMonth = new System.Windows.Forms.TextBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(76, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "締め処理";
            // 
            // lblConfirmYM
            // 
            this.lblConfirmYM.AutoSize = true;
            this.lblConfirmYM.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblConfirmYM.Location = new System.Drawing.Point(12, 52);
            this.lblConfirmYM.Name = "lblConfirmYM";
            this.lblConfirmYM.Size = new System.Drawing.Size(72, 16);
            this.lblConfirmYM.TabIndex = 0;
            this.lblConfirmYM.Text = "締め年月";
            // 
            // txtConfirmYear
            // 
            this.txtConfirmYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtConfirmYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtConfirmYear.Location = new System.Drawing.Point(96, 49);
            this.txtConfirmYear.MaxLength = 4;
            this.txtConfirmYear.Name = "txtConfirmYear";
            this.txtConfirmYear.Size = new System.Drawing.Size(57, 23);
            this.txtConfirmYear.TabIndex = 1;
            this.txtConfirmYear.TextChanged += new System.EventHandler(this.txtBox_Changed);
            this.txtConfirmYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYear.Location = new System.Drawing.Point(159, 52);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(24, 16);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "年";
            // 
            // txtConfirmMonth
            // 
            this.txtConfirmMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtConfirmMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtConfirmMonth.Location = new System.Drawing.Point(189, 49);
            this.txtConfirmMonth.MaxLength = 2;
            this.txtConfirmMonth.Name = "txtConfirmMonth";
            this.txtConfirmMonth.Size = new System.Drawing.Size(32, 23);
            this.txtConfirmMonth.TabIndex = 2;
            this.txtConfirmMonth.TextChanged += new System.EventHandler(this.txtBox_Changed);
            this.txtConfirmMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonth.Location = new System.Drawing.Point(227, 52);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(112, 16);
            this.lblMonth.TabIndex = 0;
            this.lblMonth.Text = "月度まで締める";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(141, 99);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(99, 42);
            this.btnConfirm.TabIndex = 3;
            this.btnConfirm.Text = "締め処理";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(246, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 42);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FundingConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 153);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.txtConfirmMonth);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.txtConfirmYear);
            this.Controls.Add(this.lblConfirmYM);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FundingConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "締め処理";
            this.Load += new System.EventHandler(this.FundingConfirm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblConfirmYM;
        public System.Windows.Forms.TextBox txtConfirmYear;
        private System.Windows.Forms.Label lblYear;
        public System.Windows.Forms.TextBox txtConfirmMonth;
        private System.Windows.Forms.Label lblMonth;
        public System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
    }
}
