using System.ComponentModel;
using System.Windows.Forms;

namespace Installer.Forms
{
    partial class Installer03
    {
        private System.Windows.Forms.Label lblProductKeyTitle;
        private System.Windows.Forms.Label lblExplanation;
        public System.Windows.Forms.Label lblProductKeytxt;
        private System.Windows.Forms.Label lblProductKey;
        private System.Windows.Forms.Label lblProductKeyHi;
        public System.Windows.Forms.TextBox txtProductKey2;
        public System.Windows.Forms.TextBox txtProductKey1;
        public System.Windows.Forms.RadioButton radUpdInstall;
        public System.Windows.Forms.RadioButton radUnInstall;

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
            this.lblProductKeyTitle = new System.Windows.Forms.Label();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.lblProductKeytxt = new System.Windows.Forms.Label();
            this.lblProductKey = new System.Windows.Forms.Label();
            this.lblProductKeyHi = new System.Windows.Forms.Label();
            this.txtProductKey2 = new System.Windows.Forms.TextBox();
            this.txtProductKey1 = new System.Windows.Forms.TextBox();
            this.radUpdInstall = new System.Windows.Forms.RadioButton();
            this.radUnInstall = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.TabIndex = 3;
            // 
            // btnNext
            // 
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
            this.lblProductKeyTitle.Size = new System.Drawing.Size(137, 15);
            this.lblProductKeyTitle.TabIndex = 0;
            this.lblProductKeyTitle.Text = "プロダクトキーの入力";
            // 
            // lblExplanation
            // 
            this.lblExplanation.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExplanation.Location = new System.Drawing.Point(12, 165);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(532, 37);
            this.lblExplanation.TabIndex = 0;
            this.lblExplanation.Text = "30日間試用の場合はプロダクトキーの入力は行わず、「次へ」ボタンを押してください。";
            // 
            // lblProductKeytxt
            // 
            this.lblProductKeytxt.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProductKeytxt.Location = new System.Drawing.Point(12, 35);
            this.lblProductKeytxt.Name = "lblProductKeytxt";
            this.lblProductKeytxt.Size = new System.Drawing.Size(495, 37);
            this.lblProductKeytxt.TabIndex = 0;
            this.lblProductKeytxt.Text = "プロダクトキーの入力を行ってください。";
            // 
            // lblProductKey
            // 
            this.lblProductKey.AutoSize = true;
            this.lblProductKey.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.lblProductKey.Location = new System.Drawing.Point(26, 107);
            this.lblProductKey.Name = "lblProductKey";
            this.lblProductKey.Size = new System.Drawing.Size(93, 15);
            this.lblProductKey.TabIndex = 0;
            this.lblProductKey.Text = "プロダクトキー：";
            // 
            // lblProductKeyHi
            // 
            this.lblProductKeyHi.AutoSize = true;
            this.lblProductKeyHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.lblProductKeyHi.Location = new System.Drawing.Point(210, 107);
            this.lblProductKeyHi.Name = "lblProductKeyHi";
            this.lblProductKeyHi.Size = new System.Drawing.Size(15, 15);
            this.lblProductKeyHi.TabIndex = 0;
            this.lblProductKeyHi.Text = "-";
            // 
            // txtProductKey2
            // 
            this.txtProductKey2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtProductKey2.Location = new System.Drawing.Point(231, 104);
            this.txtProductKey2.Name = "txtProductKey2";
            this.txtProductKey2.Size = new System.Drawing.Size(167, 22);
            this.txtProductKey2.TabIndex = 2;
            // 
            // txtProductKey1
            // 
            this.txtProductKey1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtProductKey1.Location = new System.Drawing.Point(125, 104);
            this.txtProductKey1.MaxLength = 8;
            this.txtProductKey1.Name = "txtProductKey1";
            this.txtProductKey1.Size = new System.Drawing.Size(79, 22);
            this.txtProductKey1.TabIndex = 1;
            // 
            // radUpdInstall
            // 
            this.radUpdInstall.AutoSize = true;
            this.radUpdInstall.Checked = true;
            this.radUpdInstall.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.radUpdInstall.Location = new System.Drawing.Point(29, 223);
            this.radUpdInstall.Name = "radUpdInstall";
            this.radUpdInstall.Size = new System.Drawing.Size(108, 19);
            this.radUpdInstall.TabIndex = 6;
            this.radUpdInstall.TabStop = true;
            this.radUpdInstall.Text = "再インストール";
            this.radUpdInstall.UseVisualStyleBackColor = true;
            this.radUpdInstall.CheckedChanged += new System.EventHandler(this.radUpdInstall_CheckedChanged);
            // 
            // radUnInstall
            // 
            this.radUnInstall.AutoSize = true;
            this.radUnInstall.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.radUnInstall.Location = new System.Drawing.Point(29, 259);
            this.radUnInstall.Name = "radUnInstall";
            this.radUnInstall.Size = new System.Drawing.Size(115, 19);
            this.radUnInstall.TabIndex = 6;
            this.radUnInstall.Text = "アンインストール";
            this.radUnInstall.UseVisualStyleBackColor = true;
            this.radUnInstall.CheckedChanged += new System.EventHandler(this.radUnInstall_CheckedChanged);
            // 
            // Installer03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 348);
            this.Controls.Add(this.radUnInstall);
            this.Controls.Add(this.radUpdInstall);
            this.Controls.Add(this.lblProductKeyTitle);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.lblProductKeytxt);
            this.Controls.Add(this.lblProductKey);
            this.Controls.Add(this.lblProductKeyHi);
            this.Controls.Add(this.txtProductKey2);
            this.Controls.Add(this.txtProductKey1);
            this.Name = "Installer03";
            this.Text = "Installer03";
            this.Load += new System.EventHandler(this.Installer03_Load);
            this.Controls.SetChildIndex(this.btnReturn, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtProductKey1, 0);
            this.Controls.SetChildIndex(this.txtProductKey2, 0);
            this.Controls.SetChildIndex(this.lblProductKeyHi, 0);
            this.Controls.SetChildIndex(this.lblProductKey, 0);
            this.Controls.SetChildIndex(this.lblProductKeytxt, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.Controls.SetChildIndex(this.lblProductKeyTitle, 0);
            this.Controls.SetChildIndex(this.radUpdInstall, 0);
            this.Controls.SetChildIndex(this.radUnInstall, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
