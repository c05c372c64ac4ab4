namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingSheetNewDataDialog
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
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblPeriodInput = new System.Windows.Forms.Label();
            this.lblPeriodUnit = new System.Windows.Forms.Label();
            this.chkCopyForward = new System.Windows.Forms.CheckBox();
            this.btnMaking = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(161, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "資金繰り表新規作成";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriod.Location = new System.Drawing.Point(30, 48);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(104, 16);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "作成する期　第";
            // 
            // lblPeriodInput
            // 
            this.lblPeriodInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPeriodInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriodInput.Location = new System.Drawing.Point(140, 45);
            this.lblPeriodInput.Name = "lblPeriodInput";
            this.lblPeriodInput.Size = new System.Drawing.Size(50, 23);
            this.lblPeriodInput.TabIndex = 0;
            this.lblPeriodInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPeriodUnit
            // 
            this.lblPeriodUnit.AutoSize = true;
            this.lblPeriodUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriodUnit.Location = new System.Drawing.Point(196, 48);
            this.lblPeriodUnit.Name = "lblPeriodUnit";
            this.lblPeriodUnit.Size = new System.Drawing.Size(24, 16);
            this.lblPeriodUnit.TabIndex = 0;
            this.lblPeriodUnit.Text = "期";
            // 
            // chkCopyForward
            // 
            this.chkCopyForward.AutoSize = true;
            this.chkCopyForward.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.chkCopyForward.Location = new System.Drawing.Point(30, 86);
            this.chkCopyForward.Name = "chkCopyForward";
            this.chkCopyForward.Size = new System.Drawing.Size(187, 20);
            this.chkCopyForward.TabIndex = 1;
            this.chkCopyForward.Text = "前期の内容を複写する";
            this.chkCopyForward.UseVisualStyleBackColor = true;
            // 
            // btnMaking
            // 
            this.btnMaking.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMaking.Location = new System.Drawing.Point(141, 127);
            this.btnMaking.Name = "btnMaking";
            this.btnMaking.Size = new System.Drawing.Size(99, 42);
            this.btnMaking.TabIndex = 2;
            this.btnMaking.Text = "作成";
            this.btnMaking.UseVisualStyleBackColor = true;
            this.btnMaking.Click += new System.EventHandler(this.btnMaking_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(246, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 42);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FundingSheetNewDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 181);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMaking);
            this.Controls.Add(this.chkCopyForward);
            this.Controls.Add(this.lblPeriodUnit);
            this.Controls.Add(this.lblPeriodInput);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FundingSheetNewDataDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新規作成";
            this.Load += new System.EventHandler(this.FundingSheetNewDataDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblPeriod;
        public System.Windows.Forms.Label lblPeriodInput;
        private System.Windows.Forms.Label lblPeriodUnit;
        public System.Windows.Forms.CheckBox chkCopyForward;
        public System.Windows.Forms.Button btnMaking;
        private System.Windows.Forms.Button btnCancel;
    }
}
