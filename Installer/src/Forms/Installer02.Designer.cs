using System.ComponentModel;
using System.Windows.Forms;

namespace Installer.Forms
{
    partial class Installer02
    {
        private System.Windows.Forms.Label lblLicenseTitle;
        public System.Windows.Forms.RichTextBox rtxLicense;
        public System.Windows.Forms.RadioButton radLicenseOK;
        public System.Windows.Forms.RadioButton radLicenseNG;
        private System.Windows.Forms.Label lblLicencetxt;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.rtxLicense = new System.Windows.Forms.RichTextBox();
            this.lblLicenseTitle = new System.Windows.Forms.Label();
            this.radLicenseOK = new System.Windows.Forms.RadioButton();
            this.radLicenseNG = new System.Windows.Forms.RadioButton();
            this.lblLicencetxt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.TabIndex = 2;
            // 
            // btnNext
            // 
            this.btnNext.TabIndex = 3;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 4;
            // 
            // rtxLicense
            // 
            this.rtxLicense.Location = new System.Drawing.Point(11, 67);
            this.rtxLicense.Name = "rtxLicense";
            this.rtxLicense.ReadOnly = true;
            this.rtxLicense.Size = new System.Drawing.Size(533, 188);
            this.rtxLicense.TabIndex = 5;
            this.rtxLicense.Text = "";
            // 
            // lblLicenseTitle
            // 
            this.lblLicenseTitle.AutoSize = true;
            this.lblLicenseTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLicenseTitle.Location = new System.Drawing.Point(12, 9);
            this.lblLicenseTitle.Name = "lblLicenseTitle";
            this.lblLicenseTitle.Size = new System.Drawing.Size(164, 15);
            this.lblLicenseTitle.TabIndex = 0;
            this.lblLicenseTitle.Text = "使用許諾契約書の同意";
            // 
            // radLicenseOK
            // 
            this.radLicenseOK.AutoSize = true;
            this.radLicenseOK.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radLicenseOK.Location = new System.Drawing.Point(15, 261);
            this.radLicenseOK.Name = "radLicenseOK";
            this.radLicenseOK.Size = new System.Drawing.Size(79, 19);
            this.radLicenseOK.TabIndex = 6;
            this.radLicenseOK.Text = "同意する";
            this.radLicenseOK.UseVisualStyleBackColor = true;
            this.radLicenseOK.CheckedChanged += new System.EventHandler(this.radLicenseOK_CheckedChanged);
            // 
            // radLicenseNG
            // 
            this.radLicenseNG.AutoSize = true;
            this.radLicenseNG.Checked = true;
            this.radLicenseNG.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radLicenseNG.Location = new System.Drawing.Point(15, 286);
            this.radLicenseNG.Name = "radLicenseNG";
            this.radLicenseNG.Size = new System.Drawing.Size(91, 19);
            this.radLicenseNG.TabIndex = 1;
            this.radLicenseNG.TabStop = true;
            this.radLicenseNG.Text = "同意しない";
            this.radLicenseNG.UseVisualStyleBackColor = true;
            this.radLicenseNG.CheckedChanged += new System.EventHandler(this.radLicenseNG_CheckedChanged);
            // 
            // lblLicencetxt
            // 
            this.lblLicencetxt.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLicencetxt.Location = new System.Drawing.Point(24, 30);
            this.lblLicencetxt.Name = "lblLicencetxt";
            this.lblLicencetxt.Size = new System.Drawing.Size(495, 37);
            this.lblLicencetxt.TabIndex = 0;
            this.lblLicencetxt.Text = "以下の使用契約契約書をお読みください。インストールを続行するにはこの契約書に同意す" +
    "る必要があります。";
            // 
            // Installer02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 348);
            this.Controls.Add(this.lblLicencetxt);
            this.Controls.Add(this.radLicenseNG);
            this.Controls.Add(this.radLicenseOK);
            this.Controls.Add(this.lblLicenseTitle);
            this.Controls.Add(this.rtxLicense);
            this.Name = "Installer02";
            this.Text = "Installer Ver 1.0.0.0";
            this.Load += new System.EventHandler(this.Installer02_Load);
            this.Controls.SetChildIndex(this.btnReturn, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.rtxLicense, 0);
            this.Controls.SetChildIndex(this.lblLicenseTitle, 0);
            this.Controls.SetChildIndex(this.radLicenseOK, 0);
            this.Controls.SetChildIndex(this.radLicenseNG, 0);
            this.Controls.SetChildIndex(this.lblLicencetxt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
