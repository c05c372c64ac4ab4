namespace Installer.Forms
{
    partial class Installer06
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
            this.lblEndExplanation = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblEndExplanation
            // 
            this.lblEndExplanation.AutoSize = true;
            this.lblEndExplanation.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEndExplanation.Location = new System.Drawing.Point(12, 140);
            this.lblEndExplanation.Name = "lblEndExplanation";
            this.lblEndExplanation.Size = new System.Drawing.Size(289, 21);
            this.lblEndExplanation.TabIndex = 7;
            this.lblEndExplanation.Text = "\"\"のセットアップが完了しました。";
            // 
            // picTitle
            // 
            this.picTitle.Image = global::Installer.Properties.Resources.Kin_MIRAI_Rogo01;
            this.picTitle.Location = new System.Drawing.Point(46, 8);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(447, 99);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 6;
            this.picTitle.TabStop = false;
            // 
            // Installer06
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 348);
            this.Controls.Add(this.lblEndExplanation);
            this.Controls.Add(this.picTitle);
            this.Name = "Installer06";
            this.Text = "Installer06";
            this.Load += new System.EventHandler(this.Installer06_Load);
            this.Controls.SetChildIndex(this.btnReturn, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.lblEndExplanation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picTitle;
        public System.Windows.Forms.Label lblEndExplanation;
    }
}
