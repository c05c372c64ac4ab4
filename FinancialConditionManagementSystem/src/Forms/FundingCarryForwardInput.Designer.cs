namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingCarryForwardInput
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
            this.lblCarryForward = new System.Windows.Forms.Label();
            this.txtCarryForward = new System.Windows.Forms.TextBox();
            this.lblYen = new System.Windows.Forms.Label();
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
            this.lblTitle.Size = new System.Drawing.Size(110, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "前月繰越金入力";
            // 
            // lblCarryForward
            // 
            this.lblCarryForward.AutoSize = true;
            this.lblCarryForward.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCarryForward.Location = new System.Drawing.Point(12, 52);
            this.lblCarryForward.Name = "lblCarryForward";
            this.lblCarryForward.Size = new System.Drawing.Size(88, 16);
            this.lblCarryForward.TabIndex = 0;
            this.lblCarryForward.Text = "前月繰越金";
            // 
            // txtCarryForward
            // 
            this.txtCarryForward.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCarryForward.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCarryForward.Location = new System.Drawing.Point(110, 49);
            this.txtCarryForward.MaxLength = 16;
            this.txtCarryForward.Name = "txtCarryForward";
            this.txtCarryForward.Size = new System.Drawing.Size(180, 23);
            this.txtCarryForward.TabIndex = 1;
            this.txtCarryForward.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCarryForward.TextChanged += new System.EventHandler(this.txtCarryForward_TextChanged);
            this.txtCarryForward.Enter += new System.EventHandler(this.txtCarryForward_Enter);
            this.txtCarryForward.Leave += new System.EventHandler(this.txtCarryForward_Leave);
            // 
            // lblYen
            // 
            this.lblYen.AutoSize = true;
            this.lblYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYen.Location = new System.Drawing.Point(296, 52);
            this.lblYen.Name = "lblYen";
            this.lblYen.Size = new System.Drawing.Size(24, 16);
            this.lblYen.TabIndex = 0;
            this.lblYen.Text = "円";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(141, 99);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(99, 42);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "登録";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(246, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 42);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FundingCarryForwardInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 153);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblYen);
            this.Controls.Add(this.txtCarryForward);
            this.Controls.Add(this.lblCarryForward);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FundingCarryForwardInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "繰越金入力";
            this.Load += new System.EventHandler(this.FundingCarryForwardInput_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCarryForward;
        public System.Windows.Forms.TextBox txtCarryForward;
        private System.Windows.Forms.Label lblYen;
        public System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
    }
}
