using System.ComponentModel;
using System.Windows.Forms;

namespace Installer.Forms
{
    partial class Installer01
    {
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblExplanation;
        public System.Windows.Forms.Label lblStartExplanation;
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
            this.lblStartExplanation = new System.Windows.Forms.Label();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblStartExplanation
            // 
            this.lblStartExplanation.AutoSize = true;
            this.lblStartExplanation.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartExplanation.Location = new System.Drawing.Point(12, 140);
            this.lblStartExplanation.Name = "lblStartExplanation";
            this.lblStartExplanation.Size = new System.Drawing.Size(274, 21);
            this.lblStartExplanation.TabIndex = 5;
            this.lblStartExplanation.Text = "\"\"のセットアップを開始します。";
            // 
            // lblExplanation
            // 
            this.lblExplanation.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExplanation.Location = new System.Drawing.Point(31, 191);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(398, 46);
            this.lblExplanation.TabIndex = 6;
            this.lblExplanation.Text = "続行するには「次へ」、セットアップを終了するには「キャンセル」をクリックしてくださ" +
    "い。";
            // 
            // picTitle
            // 
            this.picTitle.Image = global::Installer.Properties.Resources.Kin_MIRAI_Rogo01;
            this.picTitle.Location = new System.Drawing.Point(46, 8);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(447, 99);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 4;
            this.picTitle.TabStop = false;
            // 
            // Installer01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 348);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.lblStartExplanation);
            this.Controls.Add(this.picTitle);
            this.Name = "Installer01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installer Ver 1.0.0.0";
            this.Load += new System.EventHandler(this.Installer01_Load);
            this.Controls.SetChildIndex(this.btnReturn, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.lblStartExplanation, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
