namespace FinancialConditionManagementSystem.Forms
{
    partial class BillSelect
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
            this.radBill = new System.Windows.Forms.RadioButton();
            this.radElectricBill = new System.Windows.Forms.RadioButton();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(170, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "手形の種類を選択";
            // 
            // radBill
            // 
            this.radBill.AutoSize = true;
            this.radBill.Checked = true;
            this.radBill.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radBill.Location = new System.Drawing.Point(30, 44);
            this.radBill.Name = "radBill";
            this.radBill.Size = new System.Drawing.Size(90, 20);
            this.radBill.TabIndex = 1;
            this.radBill.TabStop = true;
            this.radBill.Text = "紙手形";
            this.radBill.UseVisualStyleBackColor = true;
            // 
            // radElectricBill
            // 
            this.radElectricBill.AutoSize = true;
            this.radElectricBill.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radElectricBill.Location = new System.Drawing.Point(30, 74);
            this.radElectricBill.Name = "radElectricBill";
            this.radElectricBill.Size = new System.Drawing.Size(106, 20);
            this.radElectricBill.TabIndex = 2;
            this.radElectricBill.Text = "電子手形";
            this.radElectricBill.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEdit.Location = new System.Drawing.Point(81, 110);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(99, 42);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(186, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 42);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BillSelect
            // 
            this.AcceptButton = this.btnEdit;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 164);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.radElectricBill);
            this.Controls.Add(this.radBill);
            this.Controls.Add(this.lblTitle);
            this.Name = "BillSelect";
            this.Text = "手形種類選択";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.RadioButton radBill;
        public System.Windows.Forms.RadioButton radElectricBill;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnCancel;
    }
}
