namespace Installer.Forms
{
    partial class Installer04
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
            this.lblProductKeyTitle = new System.Windows.Forms.Label();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.lblSQLServerCheck = new System.Windows.Forms.Label();
            this.lblDatabaseCheck = new System.Windows.Forms.Label();
            this.txtSQLServerCheck = new System.Windows.Forms.TextBox();
            this.txtDatabaseCheck = new System.Windows.Forms.TextBox();
            this.lblSQLServerCheckErrMsg = new System.Windows.Forms.Label();
            this.lblDatabaseCheckErrMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.TabIndex = 3;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.TabIndex = 4;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 5;
            // 
            // lblProductKeyTitle
            // 
            this.lblProductKeyTitle.AutoSize = true;
            this.lblProductKeyTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProductKeyTitle.Location = new System.Drawing.Point(12, 9);
            this.lblProductKeyTitle.Name = "lblProductKeyTitle";
            this.lblProductKeyTitle.Size = new System.Drawing.Size(256, 15);
            this.lblProductKeyTitle.TabIndex = 0;
            this.lblProductKeyTitle.Text = "データベースのインストールと設定の確認";
            // 
            // lblExplanation
            // 
            this.lblExplanation.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExplanation.Location = new System.Drawing.Point(12, 35);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(495, 37);
            this.lblExplanation.TabIndex = 0;
            this.lblExplanation.Text = "データベースのインストールと設定の確認を行います。";
            // 
            // lblSQLServerCheck
            // 
            this.lblSQLServerCheck.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSQLServerCheck.Location = new System.Drawing.Point(12, 218);
            this.lblSQLServerCheck.Name = "lblSQLServerCheck";
            this.lblSQLServerCheck.Size = new System.Drawing.Size(149, 20);
            this.lblSQLServerCheck.TabIndex = 0;
            this.lblSQLServerCheck.Text = "SQL Server  Express：";
            this.lblSQLServerCheck.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSQLServerCheck.Visible = false;
            // 
            // lblDatabaseCheck
            // 
            this.lblDatabaseCheck.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDatabaseCheck.Location = new System.Drawing.Point(12, 72);
            this.lblDatabaseCheck.Name = "lblDatabaseCheck";
            this.lblDatabaseCheck.Size = new System.Drawing.Size(149, 20);
            this.lblDatabaseCheck.TabIndex = 0;
            this.lblDatabaseCheck.Text = "データベースの確認：";
            this.lblDatabaseCheck.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSQLServerCheck
            // 
            this.txtSQLServerCheck.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSQLServerCheck.Location = new System.Drawing.Point(167, 215);
            this.txtSQLServerCheck.MaxLength = 8;
            this.txtSQLServerCheck.Name = "txtSQLServerCheck";
            this.txtSQLServerCheck.ReadOnly = true;
            this.txtSQLServerCheck.Size = new System.Drawing.Size(132, 22);
            this.txtSQLServerCheck.TabIndex = 1;
            this.txtSQLServerCheck.Visible = false;
            // 
            // txtDatabaseCheck
            // 
            this.txtDatabaseCheck.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseCheck.Location = new System.Drawing.Point(167, 69);
            this.txtDatabaseCheck.MaxLength = 8;
            this.txtDatabaseCheck.Name = "txtDatabaseCheck";
            this.txtDatabaseCheck.ReadOnly = true;
            this.txtDatabaseCheck.Size = new System.Drawing.Size(132, 22);
            this.txtDatabaseCheck.TabIndex = 2;
            // 
            // lblSQLServerCheckErrMsg
            // 
            this.lblSQLServerCheckErrMsg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSQLServerCheckErrMsg.ForeColor = System.Drawing.Color.Red;
            this.lblSQLServerCheckErrMsg.Location = new System.Drawing.Point(58, 246);
            this.lblSQLServerCheckErrMsg.Name = "lblSQLServerCheckErrMsg";
            this.lblSQLServerCheckErrMsg.Size = new System.Drawing.Size(471, 59);
            this.lblSQLServerCheckErrMsg.TabIndex = 24;
            this.lblSQLServerCheckErrMsg.Text = "SQL Server 2017 Expressがインストールされていません。\r\n本プログラムをインストールする前にSQL Se" +
    "rver 2017 Expressをインストールしてください。";
            this.lblSQLServerCheckErrMsg.Visible = false;
            // 
            // lblDatabaseCheckErrMsg
            // 
            this.lblDatabaseCheckErrMsg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDatabaseCheckErrMsg.ForeColor = System.Drawing.Color.Red;
            this.lblDatabaseCheckErrMsg.Location = new System.Drawing.Point(61, 104);
            this.lblDatabaseCheckErrMsg.Name = "lblDatabaseCheckErrMsg";
            this.lblDatabaseCheckErrMsg.Size = new System.Drawing.Size(468, 59);
            this.lblDatabaseCheckErrMsg.TabIndex = 24;
            // 
            // Installer04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 348);
            this.Controls.Add(this.txtDatabaseCheck);
            this.Controls.Add(this.txtSQLServerCheck);
            this.Controls.Add(this.lblProductKeyTitle);
            this.Controls.Add(this.lblDatabaseCheck);
            this.Controls.Add(this.lblSQLServerCheck);
            this.Controls.Add(this.lblDatabaseCheckErrMsg);
            this.Controls.Add(this.lblSQLServerCheckErrMsg);
            this.Controls.Add(this.lblExplanation);
            this.Name = "Installer04";
            this.Text = "Installer04";
            this.Load += new System.EventHandler(this.Installer04_Load);
            this.Controls.SetChildIndex(this.btnReturn, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.Controls.SetChildIndex(this.lblSQLServerCheckErrMsg, 0);
            this.Controls.SetChildIndex(this.lblDatabaseCheckErrMsg, 0);
            this.Controls.SetChildIndex(this.lblSQLServerCheck, 0);
            this.Controls.SetChildIndex(this.lblDatabaseCheck, 0);
            this.Controls.SetChildIndex(this.lblProductKeyTitle, 0);
            this.Controls.SetChildIndex(this.txtSQLServerCheck, 0);
            this.Controls.SetChildIndex(this.txtDatabaseCheck, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProductKeyTitle;
        public System.Windows.Forms.TextBox txtSQLServerCheck;
        public System.Windows.Forms.TextBox txtDatabaseCheck;
        public System.Windows.Forms.Label lblSQLServerCheckErrMsg;
        public System.Windows.Forms.Label lblDatabaseCheckErrMsg;
        public System.Windows.Forms.Label lblExplanation;
        public System.Windows.Forms.Label lblSQLServerCheck;
        public System.Windows.Forms.Label lblDatabaseCheck;
    }
}
