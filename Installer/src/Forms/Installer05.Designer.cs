namespace Installer.Forms
{
    partial class Installer05
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblExplanation = new System.Windows.Forms.Label();
            this.lblLicenseTitle = new System.Windows.Forms.Label();
            this.txtDatabaseSetting = new System.Windows.Forms.TextBox();
            this.txtProgramInst = new System.Windows.Forms.TextBox();
            this.lblDatabaseSetting = new System.Windows.Forms.Label();
            this.lblProgramInst = new System.Windows.Forms.Label();
            this.lblDatabaseSettingErrMsg = new System.Windows.Forms.Label();
            this.lblProgramInstErrMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblExplanation
            // 
            this.lblExplanation.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExplanation.Location = new System.Drawing.Point(24, 30);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(495, 37);
            this.lblExplanation.TabIndex = 4;
            this.lblExplanation.Text = "プログラムのインストールと設定を行います。";
            // 
            // lblLicenseTitle
            // 
            this.lblLicenseTitle.AutoSize = true;
            this.lblLicenseTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLicenseTitle.Location = new System.Drawing.Point(12, 9);
            this.lblLicenseTitle.Name = "lblLicenseTitle";
            this.lblLicenseTitle.Size = new System.Drawing.Size(285, 15);
            this.lblLicenseTitle.TabIndex = 5;
            this.lblLicenseTitle.Text = "プログラムのインストールとデータベースの設定";
            // 
            // txtDatabaseSetting
            // 
            this.txtDatabaseSetting.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseSetting.Location = new System.Drawing.Point(175, 174);
            this.txtDatabaseSetting.MaxLength = 8;
            this.txtDatabaseSetting.Name = "txtDatabaseSetting";
            this.txtDatabaseSetting.ReadOnly = true;
            this.txtDatabaseSetting.Size = new System.Drawing.Size(132, 22);
            this.txtDatabaseSetting.TabIndex = 28;
            // 
            // txtProgramInst
            // 
            this.txtProgramInst.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtProgramInst.Location = new System.Drawing.Point(175, 78);
            this.txtProgramInst.MaxLength = 8;
            this.txtProgramInst.Name = "txtProgramInst";
            this.txtProgramInst.ReadOnly = true;
            this.txtProgramInst.Size = new System.Drawing.Size(132, 22);
            this.txtProgramInst.TabIndex = 27;
            // 
            // lblDatabaseSetting
            // 
            this.lblDatabaseSetting.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDatabaseSetting.Location = new System.Drawing.Point(15, 177);
            this.lblDatabaseSetting.Name = "lblDatabaseSetting";
            this.lblDatabaseSetting.Size = new System.Drawing.Size(154, 20);
            this.lblDatabaseSetting.TabIndex = 25;
            this.lblDatabaseSetting.Text = "データベースの設定：";
            this.lblDatabaseSetting.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProgramInst
            // 
            this.lblProgramInst.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProgramInst.Location = new System.Drawing.Point(12, 81);
            this.lblProgramInst.Name = "lblProgramInst";
            this.lblProgramInst.Size = new System.Drawing.Size(157, 20);
            this.lblProgramInst.TabIndex = 26;
            this.lblProgramInst.Text = "プログラムのインストール：";
            this.lblProgramInst.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDatabaseSettingErrMsg
            // 
            this.lblDatabaseSettingErrMsg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDatabaseSettingErrMsg.ForeColor = System.Drawing.Color.Red;
            this.lblDatabaseSettingErrMsg.Location = new System.Drawing.Point(69, 209);
            this.lblDatabaseSettingErrMsg.Name = "lblDatabaseSettingErrMsg";
            this.lblDatabaseSettingErrMsg.Size = new System.Drawing.Size(468, 59);
            this.lblDatabaseSettingErrMsg.TabIndex = 29;
            // 
            // lblProgramInstErrMsg
            // 
            this.lblProgramInstErrMsg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProgramInstErrMsg.ForeColor = System.Drawing.Color.Red;
            this.lblProgramInstErrMsg.Location = new System.Drawing.Point(66, 112);
            this.lblProgramInstErrMsg.Name = "lblProgramInstErrMsg";
            this.lblProgramInstErrMsg.Size = new System.Drawing.Size(471, 59);
            this.lblProgramInstErrMsg.TabIndex = 30;
            this.lblProgramInstErrMsg.Text = "SQL Server 2017 Expressがインストールされていません。\r\n本プログラムをインストールする前にSQL Se" +
    "rver 2017 Expressをインストールしてください。";
            // 
            // Installer05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 348);
            this.Controls.Add(this.txtDatabaseSetting);
            this.Controls.Add(this.txtProgramInst);
            this.Controls.Add(this.lblDatabaseSetting);
            this.Controls.Add(this.lblProgramInst);
            this.Controls.Add(this.lblDatabaseSettingErrMsg);
            this.Controls.Add(this.lblProgramInstErrMsg);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.lblLicenseTitle);
            this.Name = "Installer05";
            this.Text = "Installer05";
            this.Load += new System.EventHandler(this.Installer05_Load);
            this.Controls.SetChildIndex(this.btnReturn, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblLicenseTitle, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.Controls.SetChildIndex(this.lblProgramInstErrMsg, 0);
            this.Controls.SetChildIndex(this.lblDatabaseSettingErrMsg, 0);
            this.Controls.SetChildIndex(this.lblProgramInst, 0);
            this.Controls.SetChildIndex(this.lblDatabaseSetting, 0);
            this.Controls.SetChildIndex(this.txtProgramInst, 0);
            this.Controls.SetChildIndex(this.txtDatabaseSetting, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblLicenseTitle;
        public System.Windows.Forms.TextBox txtDatabaseSetting;
        public System.Windows.Forms.TextBox txtProgramInst;
        public System.Windows.Forms.Label lblDatabaseSettingErrMsg;
        public System.Windows.Forms.Label lblProgramInstErrMsg;
        public System.Windows.Forms.Label lblDatabaseSetting;
        public System.Windows.Forms.Label lblProgramInst;
        public System.Windows.Forms.Label lblExplanation;
    }
}
