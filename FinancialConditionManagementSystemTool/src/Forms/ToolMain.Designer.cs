namespace FinancialConditionManagementSystemTool.Forms
{
    partial class ToolMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolMain));
            this.btnClose = new System.Windows.Forms.Button();
            this.tabTool = new System.Windows.Forms.TabControl();
            this.tabBackup = new System.Windows.Forms.TabPage();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblServerName = new System.Windows.Forms.Label();
            this.tabMakeHolidayData = new System.Windows.Forms.TabPage();
            this.btnInput = new System.Windows.Forms.Button();
            this.btnMake = new System.Windows.Forms.Button();
            this.spdHolidayList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("tabMakeHolidayData.Controls"));
            this.spdHolidayList_Sheet1 = this.spdHolidayList.GetSheet(0);
            this.txtMakeYear = new System.Windows.Forms.TextBox();
            this.lblMakeYear = new System.Windows.Forms.Label();
            this.tabTool.SuspendLayout();
            this.tabBackup.SuspendLayout();
            this.tabMakeHolidayData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdHolidayList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(592, 275);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 42);
            this.btnClose.TabIndex = 100;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabTool
            // 
            this.tabTool.Controls.Add(this.tabBackup);
            this.tabTool.Controls.Add(this.tabMakeHolidayData);
            this.tabTool.Location = new System.Drawing.Point(12, 12);
            this.tabTool.Name = "tabTool";
            this.tabTool.SelectedIndex = 0;
            this.tabTool.Size = new System.Drawing.Size(692, 257);
            this.tabTool.TabIndex = 1;
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.txtPassWord);
            this.tabBackup.Controls.Add(this.btnRestore);
            this.tabBackup.Controls.Add(this.btnBackup);
            this.tabBackup.Controls.Add(this.txtUserName);
            this.tabBackup.Controls.Add(this.lblPassWord);
            this.tabBackup.Controls.Add(this.txtDatabaseName);
            this.tabBackup.Controls.Add(this.lblUserName);
            this.tabBackup.Controls.Add(this.lblDatabaseName);
            this.tabBackup.Controls.Add(this.txtServerName);
            this.tabBackup.Controls.Add(this.lblServerName);
            this.tabBackup.Location = new System.Drawing.Point(4, 22);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tabBackup.Size = new System.Drawing.Size(684, 231);
            this.tabBackup.TabIndex = 0;
            this.tabBackup.Text = "バックアップ";
            this.tabBackup.UseVisualStyleBackColor = true;
            // 
            // txtPassWord
            // 
            this.txtPassWord.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPassWord.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPassWord.Location = new System.Drawing.Point(110, 105);
            this.txtPassWord.MaxLength = 256;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(522, 23);
            this.txtPassWord.TabIndex = 5;
            this.txtPassWord.TextChanged += new System.EventHandler(this.txtPassWord_TextChanged);
            this.txtPassWord.Enter += new System.EventHandler(this.txtPassWord_Enter);
            // 
            // btnRestore
            // 
            this.btnRestore.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRestore.Location = new System.Drawing.Point(514, 134);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(118, 42);
            this.btnRestore.TabIndex = 7;
            this.btnRestore.Text = "リストア";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBackup.Location = new System.Drawing.Point(390, 134);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(118, 42);
            this.btnBackup.TabIndex = 6;
            this.btnBackup.Text = "バックアップ";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtUserName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtUserName.Location = new System.Drawing.Point(110, 76);
            this.txtUserName.MaxLength = 256;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(522, 23);
            this.txtUserName.TabIndex = 4;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            // 
            // lblPassWord
            // 
            this.lblPassWord.AutoSize = true;
            this.lblPassWord.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPassWord.Location = new System.Drawing.Point(16, 108);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(88, 16);
            this.lblPassWord.TabIndex = 2;
            this.lblPassWord.Text = "パスワード";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDatabaseName.Location = new System.Drawing.Point(110, 47);
            this.txtDatabaseName.MaxLength = 256;
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(522, 23);
            this.txtDatabaseName.TabIndex = 3;
            this.txtDatabaseName.TextChanged += new System.EventHandler(this.txtDatabaseName_TextChanged);
            this.txtDatabaseName.Enter += new System.EventHandler(this.txtDatabaseName_Enter);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUserName.Location = new System.Drawing.Point(16, 79);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(88, 16);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "ユーザー名";
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDatabaseName.Location = new System.Drawing.Point(64, 50);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(40, 16);
            this.lblDatabaseName.TabIndex = 2;
            this.lblDatabaseName.Text = "DB名";
            // 
            // txtServerName
            // 
            this.txtServerName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtServerName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtServerName.Location = new System.Drawing.Point(110, 18);
            this.txtServerName.MaxLength = 256;
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(522, 23);
            this.txtServerName.TabIndex = 2;
            this.txtServerName.TextChanged += new System.EventHandler(this.txtServerName_TextChanged);
            this.txtServerName.Enter += new System.EventHandler(this.txtServerName_Enter);
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblServerName.Location = new System.Drawing.Point(16, 21);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(88, 16);
            this.lblServerName.TabIndex = 2;
            this.lblServerName.Text = "サーバー名";
            // 
            // tabMakeHolidayData
            // 
            this.tabMakeHolidayData.Controls.Add(this.btnInput);
            this.tabMakeHolidayData.Controls.Add(this.btnMake);
            this.tabMakeHolidayData.Controls.Add(this.spdHolidayList);
            this.tabMakeHolidayData.Controls.Add(this.txtMakeYear);
            this.tabMakeHolidayData.Controls.Add(this.lblMakeYear);
            this.tabMakeHolidayData.Location = new System.Drawing.Point(4, 22);
            this.tabMakeHolidayData.Name = "tabMakeHolidayData";
            this.tabMakeHolidayData.Padding = new System.Windows.Forms.Padding(3);
            this.tabMakeHolidayData.Size = new System.Drawing.Size(684, 231);
            this.tabMakeHolidayData.TabIndex = 1;
            this.tabMakeHolidayData.Text = "祝日カレンダー作成";
            this.tabMakeHolidayData.UseVisualStyleBackColor = true;
            // 
            // btnInput
            // 
            this.btnInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnInput.Location = new System.Drawing.Point(576, 114);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(99, 42);
            this.btnInput.TabIndex = 7;
            this.btnInput.Text = "取り込み";
            this.btnInput.UseVisualStyleBackColor = true;
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // btnMake
            // 
            this.btnMake.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMake.Location = new System.Drawing.Point(576, 162);
            this.btnMake.Name = "btnMake";
            this.btnMake.Size = new System.Drawing.Size(99, 42);
            this.btnMake.TabIndex = 7;
            this.btnMake.Text = "作成";
            this.btnMake.UseVisualStyleBackColor = true;
            this.btnMake.Click += new System.EventHandler(this.btnMake_Click);
            // 
            // spdHolidayList
            // 
            this.spdHolidayList.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0";
            this.spdHolidayList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spdHolidayList.Location = new System.Drawing.Point(14, 35);
            this.spdHolidayList.Name = "spdHolidayList";
            this.spdHolidayList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdHolidayList.Size = new System.Drawing.Size(509, 190);
            this.spdHolidayList.TabIndex = 5;
            this.spdHolidayList.EditModeStarting += new FarPoint.Win.Spread.EditModeStartingEventHandler(this.spdHolidayList_EditModeStarting);
            this.spdHolidayList.EditModeOff += new System.EventHandler(this.spdHolidayList_EditModeOff);
            this.spdHolidayList.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.spdHolidayList_Change);
            // 
            // txtMakeYear
            // 
            this.txtMakeYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMakeYear.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtMakeYear.Location = new System.Drawing.Point(105, 6);
            this.txtMakeYear.MaxLength = 4;
            this.txtMakeYear.Name = "txtMakeYear";
            this.txtMakeYear.Size = new System.Drawing.Size(50, 23);
            this.txtMakeYear.TabIndex = 3;
            this.txtMakeYear.Text = "2021";
            this.txtMakeYear.TextChanged += new System.EventHandler(this.txtMakeYear_TextChanged);
            this.txtMakeYear.Enter += new System.EventHandler(this.txtMakeYear_Enter);
            // 
            // lblMakeYear
            // 
            this.lblMakeYear.AutoSize = true;
            this.lblMakeYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMakeYear.Location = new System.Drawing.Point(11, 9);
            this.lblMakeYear.Name = "lblMakeYear";
            this.lblMakeYear.Size = new System.Drawing.Size(88, 16);
            this.lblMakeYear.TabIndex = 4;
            this.lblMakeYear.Text = "作成対象年";
            // 
            // ToolMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 319);
            this.Controls.Add(this.tabTool);
            this.Controls.Add(this.btnClose);
            this.Name = "ToolMain";
            this.Text = "KIN-MIRAI Tool";
            this.Load += new System.EventHandler(this.ToolMain_Load);
            this.tabTool.ResumeLayout(false);
            this.tabBackup.ResumeLayout(false);
            this.tabBackup.PerformLayout();
            this.tabMakeHolidayData.ResumeLayout(false);
            this.tabMakeHolidayData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdHolidayList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabTool;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.TabPage tabMakeHolidayData;
        public System.Windows.Forms.TextBox txtDatabaseName;
        private System.Windows.Forms.Label lblDatabaseName;
        public System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label lblServerName;
        public System.Windows.Forms.TextBox txtPassWord;
        public System.Windows.Forms.Button btnRestore;
        public System.Windows.Forms.Button btnBackup;
        public System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassWord;
        private System.Windows.Forms.Label lblUserName;
        public System.Windows.Forms.TextBox txtMakeYear;
        private System.Windows.Forms.Label lblMakeYear;
        public System.Windows.Forms.Button btnMake;
        public System.Windows.Forms.Button btnInput;
        public FarPoint.Win.Spread.FpSpread spdHolidayList;
        private FarPoint.Win.Spread.SheetView spdHolidayList_Sheet1;
    }
}
