namespace FinancialConditionManagementSystem.Forms
{
    partial class BackupRestore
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
            this.grpProcess = new System.Windows.Forms.GroupBox();
            this.radBackup = new System.Windows.Forms.RadioButton();
            this.radRestore = new System.Windows.Forms.RadioButton();
            this.lblTargetName = new System.Windows.Forms.Label();
            this.txtTargetName = new System.Windows.Forms.TextBox();
            this.btnTargetDialog = new System.Windows.Forms.Button();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.grpProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProcess
            // 
            this.grpProcess.Controls.Add(this.radBackup);
            this.grpProcess.Controls.Add(this.radRestore);
            this.grpProcess.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpProcess.Location = new System.Drawing.Point(16, 12);
            this.grpProcess.Name = "grpProcess";
            this.grpProcess.Size = new System.Drawing.Size(300, 60);
            this.grpProcess.TabIndex = 0;
            this.grpProcess.TabStop = false;
            this.grpProcess.Text = "処理選択";
            // 
            // radBackup
            // 
            this.radBackup.AutoSize = true;
            this.radBackup.Checked = true;
            this.radBackup.Location = new System.Drawing.Point(20, 26);
            this.radBackup.Name = "radBackup";
            this.radBackup.Size = new System.Drawing.Size(106, 20);
            this.radBackup.TabIndex = 1;
            this.radBackup.TabStop = true;
            this.radBackup.Text = "バックアップ";
            this.radBackup.UseVisualStyleBackColor = true;
            // 
            // radRestore
            // 
            this.radRestore.AutoSize = true;
            this.radRestore.Location = new System.Drawing.Point(160, 26);
            this.radRestore.Name = "radRestore";
            this.radRestore.Size = new System.Drawing.Size(82, 20);
            this.radRestore.TabIndex = 2;
            this.radRestore.Text = "リストア";
            this.radRestore.UseVisualStyleBackColor = true;
            // 
            // lblTargetName
            // 
            this.lblTargetName.AutoSize = true;
            this.lblTargetName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTargetName.Location = new System.Drawing.Point(16, 90);
            this.lblTargetName.Name = "lblTargetName";
            this.lblTargetName.Size = new System.Drawing.Size(88, 16);
            this.lblTargetName.TabIndex = 0;
            this.lblTargetName.Text = "対象ファイル";
            // 
            // txtTargetName
            // 
            this.txtTargetName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTargetName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTargetName.Location = new System.Drawing.Point(16, 112);
            this.txtTargetName.MaxLength = 256;
            this.txtTargetName.Name = "txtTargetName";
            this.txtTargetName.Size = new System.Drawing.Size(480, 23);
            this.txtTargetName.TabIndex = 3;
            // 
            // btnTargetDialog
            // 
            this.btnTargetDialog.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTargetDialog.Location = new System.Drawing.Point(502, 110);
            this.btnTargetDialog.Name = "btnTargetDialog";
            this.btnTargetDialog.Size = new System.Drawing.Size(80, 27);
            this.btnTargetDialog.TabIndex = 4;
            this.btnTargetDialog.Text = "参照...";
            this.btnTargetDialog.UseVisualStyleBackColor = true;
            this.btnTargetDialog.Click += new System.EventHandler(this.btnTargetDialog_Click);
            // 
            // btnRegistration
            // 
            this.btnRegistration.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRegistration.Location = new System.Drawing.Point(378, 156);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(99, 42);
            this.btnRegistration.TabIndex = 5;
            this.btnRegistration.Text = "実行";
            this.btnRegistration.UseVisualStyleBackColor = true;
            this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(483, 156);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(99, 42);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // BackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 212);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.btnTargetDialog);
            this.Controls.Add(this.txtTargetName);
            this.Controls.Add(this.lblTargetName);
            this.Controls.Add(this.grpProcess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バックアップ／リストア";
            this.Load += new System.EventHandler(this.BackupRestore_Load);
            this.grpProcess.ResumeLayout(false);
            this.grpProcess.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpProcess;
        public System.Windows.Forms.RadioButton radBackup;
        public System.Windows.Forms.RadioButton radRestore;
        private System.Windows.Forms.Label lblTargetName;
        public System.Windows.Forms.TextBox txtTargetName;
        public System.Windows.Forms.Button btnTargetDialog;
        public System.Windows.Forms.Button btnRegistration;
        public System.Windows.Forms.Button btnReturn;
    }
}
