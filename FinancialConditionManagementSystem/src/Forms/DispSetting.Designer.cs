namespace FinancialConditionManagementSystem.Forms
{
    partial class DispSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.tabInitialSetting = new System.Windows.Forms.TabControl();
            this.tabAdItemOrdinary = new System.Windows.Forms.TabPage();
            this.grpOrdinarySpending = new System.Windows.Forms.GroupBox();
            this.chkAddItem45 = new System.Windows.Forms.CheckBox();
            this.chkAddItem44 = new System.Windows.Forms.CheckBox();
            this.chkAddItem43 = new System.Windows.Forms.CheckBox();
            this.chkAddItem42 = new System.Windows.Forms.CheckBox();
            this.chkAddItem41 = new System.Windows.Forms.CheckBox();
            this.chkAddItem40 = new System.Windows.Forms.CheckBox();
            this.chkAddItem39 = new System.Windows.Forms.CheckBox();
            this.chkAddItem38 = new System.Windows.Forms.CheckBox();
            this.chkAddItem37 = new System.Windows.Forms.CheckBox();
            this.chkAddItem36 = new System.Windows.Forms.CheckBox();
            this.txtAddItem45 = new System.Windows.Forms.TextBox();
            this.txtAddItem44 = new System.Windows.Forms.TextBox();
            this.txtAddItem43 = new System.Windows.Forms.TextBox();
            this.txtAddItem42 = new System.Windows.Forms.TextBox();
            this.txtAddItem41 = new System.Windows.Forms.TextBox();
            this.txtAddItem40 = new System.Windows.Forms.TextBox();
            this.txtAddItem39 = new System.Windows.Forms.TextBox();
            this.txtAddItem38 = new System.Windows.Forms.TextBox();
            this.txtAddItem37 = new System.Windows.Forms.TextBox();
            this.txtAddItem36 = new System.Windows.Forms.TextBox();
            this.grpOrdinaryIncom = new System.Windows.Forms.GroupBox();
            this.chkAddItem35 = new System.Windows.Forms.CheckBox();
            this.chkAddItem34 = new System.Windows.Forms.CheckBox();
            this.chkAddItem33 = new System.Windows.Forms.CheckBox();
            this.chkAddItem32 = new System.Windows.Forms.CheckBox();
            this.chkAddItem31 = new System.Windows.Forms.CheckBox();
            this.chkAddItem30 = new System.Windows.Forms.CheckBox();
            this.chkAddItem29 = new System.Windows.Forms.CheckBox();
            this.chkAddItem28 = new System.Windows.Forms.CheckBox();
            this.chkAddItem27 = new System.Windows.Forms.CheckBox();
            this.chkAddItem26 = new System.Windows.Forms.CheckBox();
            this.txtAddItem35 = new System.Windows.Forms.TextBox();
            this.txtAddItem34 = new System.Windows.Forms.TextBox();
            this.txtAddItem33 = new System.Windows.Forms.TextBox();
            this.txtAddItem32 = new System.Windows.Forms.TextBox();
            this.txtAddItem31 = new System.Windows.Forms.TextBox();
            this.txtAddItem30 = new System.Windows.Forms.TextBox();
            this.txtAddItem29 = new System.Windows.Forms.TextBox();
            this.txtAddItem28 = new System.Windows.Forms.TextBox();
            this.txtAddItem27 = new System.Windows.Forms.TextBox();
            this.txtAddItem26 = new System.Windows.Forms.TextBox();
            this.tabAddItemFacility = new System.Windows.Forms.TabPage();
            this.grpFacilityIncom = new System.Windows.Forms.GroupBox();
            this.chkAddItem55 = new System.Windows.Forms.CheckBox();
            this.chkAddItem54 = new System.Windows.Forms.CheckBox();
            this.chkAddItem53 = new System.Windows.Forms.CheckBox();
            this.chkAddItem52 = new System.Windows.Forms.CheckBox();
            this.chkAddItem51 = new System.Windows.Forms.CheckBox();
            this.chkAddItem50 = new System.Windows.Forms.CheckBox();
            this.chkAddItem49 = new System.Windows.Forms.CheckBox();
            this.chkAddItem48 = new System.Windows.Forms.CheckBox();
            this.chkAddItem47 = new System.Windows.Forms.CheckBox();
            this.chkAddItem46 = new System.Windows.Forms.CheckBox();
            this.txtAddItem55 = new System.Windows.Forms.TextBox();
            this.txtAddItem54 = new System.Windows.Forms.TextBox();
            this.txtAddItem53 = new System.Windows.Forms.TextBox();
            this.txtAddItem52 = new System.Windows.Forms.TextBox();
            this.txtAddItem51 = new System.Windows.Forms.TextBox();
            this.txtAddItem50 = new System.Windows.Forms.TextBox();
            this.txtAddItem49 = new System.Windows.Forms.TextBox();
            this.txtAddItem48 = new System.Windows.Forms.TextBox();
            this.txtAddItem47 = new System.Windows.Forms.TextBox();
            this.txtAddItem46 = new System.Windows.Forms.TextBox();
            this.grpFacilitySpending = new System.Windows.Forms.GroupBox();
            this.chkAddItem65 = new System.Windows.Forms.CheckBox();
            this.chkAddItem64 = new System.Windows.Forms.CheckBox();
            this.chkAddItem63 = new System.Windows.Forms.CheckBox();
            this.chkAddItem62 = new System.Windows.Forms.CheckBox();
            this.chkAddItem61 = new System.Windows.Forms.CheckBox();
            this.chkAddItem60 = new System.Windows.Forms.CheckBox();
            this.chkAddItem59 = new System.Windows.Forms.CheckBox();
            this.chkAddItem58 = new System.Windows.Forms.CheckBox();
            this.chkAddItem57 = new System.Windows.Forms.CheckBox();
            this.chkAddItem56 = new System.Windows.Forms.CheckBox();
            this.txtAddItem65 = new System.Windows.Forms.TextBox();
            this.txtAddItem64 = new System.Windows.Forms.TextBox();
            this.txtAddItem63 = new System.Windows.Forms.TextBox();
            this.txtAddItem62 = new System.Windows.Forms.TextBox();
            this.txtAddItem61 = new System.Windows.Forms.TextBox();
            this.txtAddItem60 = new System.Windows.Forms.TextBox();
            this.txtAddItem59 = new System.Windows.Forms.TextBox();
            this.txtAddItem58 = new System.Windows.Forms.TextBox();
            this.txtAddItem57 = new System.Windows.Forms.TextBox();
            this.txtAddItem56 = new System.Windows.Forms.TextBox();
            this.tabAdItemFinance = new System.Windows.Forms.TabPage();
            this.grpFinanceSpending = new System.Windows.Forms.GroupBox();
            this.chkAddItem85 = new System.Windows.Forms.CheckBox();
            this.chkAddItem84 = new System.Windows.Forms.CheckBox();
            this.chkAddItem83 = new System.Windows.Forms.CheckBox();
            this.chkAddItem82 = new System.Windows.Forms.CheckBox();
            this.chkAddItem81 = new System.Windows.Forms.CheckBox();
            this.chkAddItem80 = new System.Windows.Forms.CheckBox();
            this.chkAddItem79 = new System.Windows.Forms.CheckBox();
            this.chkAddItem78 = new System.Windows.Forms.CheckBox();
            this.chkAddItem77 = new System.Windows.Forms.CheckBox();
            this.chkAddItem76 = new System.Windows.Forms.CheckBox();
            this.txtAddItem85 = new System.Windows.Forms.TextBox();
            this.txtAddItem84 = new System.Windows.Forms.TextBox();
            this.txtAddItem83 = new System.Windows.Forms.TextBox();
            this.txtAddItem82 = new System.Windows.Forms.TextBox();
            this.txtAddItem81 = new System.Windows.Forms.TextBox();
            this.txtAddItem80 = new System.Windows.Forms.TextBox();
            this.txtAddItem79 = new System.Windows.Forms.TextBox();
            this.txtAddItem78 = new System.Windows.Forms.TextBox();
            this.txtAddItem77 = new System.Windows.Forms.TextBox();
            this.txtAddItem76 = new System.Windows.Forms.TextBox();
            this.grpFinanceIncom = new System.Windows.Forms.GroupBox();
            this.chkAddItem75 = new System.Windows.Forms.CheckBox();
            this.chkAddItem74 = new System.Windows.Forms.CheckBox();
            this.chkAddItem73 = new System.Windows.Forms.CheckBox();
            this.chkAddItem72 = new System.Windows.Forms.CheckBox();
            this.chkAddItem71 = new System.Windows.Forms.CheckBox();
            this.chkAddItem70 = new System.Windows.Forms.CheckBox();
            this.chkAddItem69 = new System.Windows.Forms.CheckBox();
            this.chkAddItem68 = new System.Windows.Forms.CheckBox();
            this.chkAddItem67 = new System.Windows.Forms.CheckBox();
            this.chkAddItem66 = new System.Windows.Forms.CheckBox();
            this.txtAddItem75 = new System.Windows.Forms.TextBox();
            this.txtAddItem74 = new System.Windows.Forms.TextBox();
            this.txtAddItem73 = new System.Windows.Forms.TextBox();
            this.txtAddItem72 = new System.Windows.Forms.TextBox();
            this.txtAddItem71 = new System.Windows.Forms.TextBox();
            this.txtAddItem70 = new System.Windows.Forms.TextBox();
            this.txtAddItem69 = new System.Windows.Forms.TextBox();
            this.txtAddItem68 = new System.Windows.Forms.TextBox();
            this.txtAddItem67 = new System.Windows.Forms.TextBox();
            this.txtAddItem66 = new System.Windows.Forms.TextBox();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.tabInitialSetting.SuspendLayout();
            this.tabAdItemOrdinary.SuspendLayout();
            this.grpOrdinarySpending.SuspendLayout();
            this.grpOrdinaryIncom.SuspendLayout();
            this.tabAddItemFacility.SuspendLayout();
            this.grpFacilityIncom.SuspendLayout();
            this.grpFacilitySpending.SuspendLayout();
            this.tabAdItemFinance.SuspendLayout();
            this.grpFinanceSpending.SuspendLayout();
            this.grpFinanceIncom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInitialSetting
            // 
            this.tabInitialSetting.Controls.Add(this.tabAdItemOrdinary);
            this.tabInitialSetting.Controls.Add(this.tabAddItemFacility);
            this.tabInitialSetting.Controls.Add(this.tabAdItemFinance);
            this.tabInitialSetting.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabInitialSetting.Location = new System.Drawing.Point(12, 12);
            this.tabInitialSetting.Name = "tabInitialSetting";
            this.tabInitialSetting.SelectedIndex = 0;
            this.tabInitialSetting.Size = new System.Drawing.Size(856, 446);
            this.tabInitialSetting.TabIndex = 1;
            // 
            // tabAdItemOrdinary
            // 
            this.tabAdItemOrdinary.Controls.Add(this.grpOrdinarySpending);
            this.tabAdItemOrdinary.Controls.Add(this.grpOrdinaryIncom);
            this.tabAdItemOrdinary.Location = new System.Drawing.Point(4, 26);
            this.tabAdItemOrdinary.Name = "tabAdItemOrdinary";
            this.tabAdItemOrdinary.Size = new System.Drawing.Size(848, 416);
            this.tabAdItemOrdinary.TabIndex = 2;
            this.tabAdItemOrdinary.Text = "追加項目(経常)";
            this.tabAdItemOrdinary.UseVisualStyleBackColor = true;
            // 
            // grpOrdinarySpending
            // 
            this.grpOrdinarySpending.BackColor = System.Drawing.Color.MistyRose;
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem45);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem44);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem43);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem42);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem41);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem40);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem39);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem38);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem37);
            this.grpOrdinarySpending.Controls.Add(this.chkAddItem36);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem45);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem44);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem43);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem42);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem41);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem40);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem39);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem38);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem37);
            this.grpOrdinarySpending.Controls.Add(this.txtAddItem36);
            this.grpOrdinarySpending.Location = new System.Drawing.Point(446, 48);
            this.grpOrdinarySpending.Name = "grpOrdinarySpending";
            this.grpOrdinarySpending.Size = new System.Drawing.Size(288, 321);
            this.grpOrdinarySpending.TabIndex = 3;
            this.grpOrdinarySpending.TabStop = false;
            this.grpOrdinarySpending.Text = "経常支出";
            // 
            // chkAddItem45
            // 
            this.chkAddItem45.AutoSize = true;
            this.chkAddItem45.Location = new System.Drawing.Point(6, 288);
            this.chkAddItem45.Name = "chkAddItem45";
            this.chkAddItem45.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem45.TabIndex = 63;
            this.chkAddItem45.UseVisualStyleBackColor = true;
            this.chkAddItem45.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem44
            // 
            this.chkAddItem44.AutoSize = true;
            this.chkAddItem44.Location = new System.Drawing.Point(6, 259);
            this.chkAddItem44.Name = "chkAddItem44";
            this.chkAddItem44.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem44.TabIndex = 61;
            this.chkAddItem44.UseVisualStyleBackColor = true;
            this.chkAddItem44.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem43
            // 
            this.chkAddItem43.AutoSize = true;
            this.chkAddItem43.Location = new System.Drawing.Point(6, 230);
            this.chkAddItem43.Name = "chkAddItem43";
            this.chkAddItem43.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem43.TabIndex = 59;
            this.chkAddItem43.UseVisualStyleBackColor = true;
            this.chkAddItem43.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem42
            // 
            this.chkAddItem42.AutoSize = true;
            this.chkAddItem42.Location = new System.Drawing.Point(6, 201);
            this.chkAddItem42.Name = "chkAddItem42";
            this.chkAddItem42.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem42.TabIndex = 57;
            this.chkAddItem42.UseVisualStyleBackColor = true;
            this.chkAddItem42.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem41
            // 
            this.chkAddItem41.AutoSize = true;
            this.chkAddItem41.Location = new System.Drawing.Point(6, 172);
            this.chkAddItem41.Name = "chkAddItem41";
            this.chkAddItem41.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem41.TabIndex = 55;
            this.chkAddItem41.UseVisualStyleBackColor = true;
            this.chkAddItem41.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem40
            // 
            this.chkAddItem40.AutoSize = true;
            this.chkAddItem40.Location = new System.Drawing.Point(6, 143);
            this.chkAddItem40.Name = "chkAddItem40";
            this.chkAddItem40.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem40.TabIndex = 53;
            this.chkAddItem40.UseVisualStyleBackColor = true;
            this.chkAddItem40.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem39
            // 
            this.chkAddItem39.AutoSize = true;
            this.chkAddItem39.Location = new System.Drawing.Point(6, 114);
            this.chkAddItem39.Name = "chkAddItem39";
            this.chkAddItem39.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem39.TabIndex = 51;
            this.chkAddItem39.UseVisualStyleBackColor = true;
            this.chkAddItem39.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem38
            // 
            this.chkAddItem38.AutoSize = true;
            this.chkAddItem38.Location = new System.Drawing.Point(6, 85);
            this.chkAddItem38.Name = "chkAddItem38";
            this.chkAddItem38.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem38.TabIndex = 49;
            this.chkAddItem38.UseVisualStyleBackColor = true;
            this.chkAddItem38.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem37
            // 
            this.chkAddItem37.AutoSize = true;
            this.chkAddItem37.Location = new System.Drawing.Point(6, 56);
            this.chkAddItem37.Name = "chkAddItem37";
            this.chkAddItem37.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem37.TabIndex = 47;
            this.chkAddItem37.UseVisualStyleBackColor = true;
            this.chkAddItem37.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem36
            // 
            this.chkAddItem36.AutoSize = true;
            this.chkAddItem36.Location = new System.Drawing.Point(6, 27);
            this.chkAddItem36.Name = "chkAddItem36";
            this.chkAddItem36.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem36.TabIndex = 45;
            this.chkAddItem36.UseVisualStyleBackColor = true;
            this.chkAddItem36.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // txtAddItem45
            // 
            this.txtAddItem45.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem45.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem45.Location = new System.Drawing.Point(27, 283);
            this.txtAddItem45.MaxLength = 15;
            this.txtAddItem45.Name = "txtAddItem45";
            this.txtAddItem45.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem45.TabIndex = 64;
            this.txtAddItem45.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem45.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem45.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem44
            // 
            this.txtAddItem44.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem44.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem44.Location = new System.Drawing.Point(27, 254);
            this.txtAddItem44.MaxLength = 15;
            this.txtAddItem44.Name = "txtAddItem44";
            this.txtAddItem44.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem44.TabIndex = 62;
            this.txtAddItem44.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem44.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem44.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem43
            // 
            this.txtAddItem43.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem43.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem43.Location = new System.Drawing.Point(27, 225);
            this.txtAddItem43.MaxLength = 15;
            this.txtAddItem43.Name = "txtAddItem43";
            this.txtAddItem43.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem43.TabIndex = 60;
            this.txtAddItem43.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem43.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem43.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem42
            // 
            this.txtAddItem42.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem42.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem42.Location = new System.Drawing.Point(27, 196);
            this.txtAddItem42.MaxLength = 15;
            this.txtAddItem42.Name = "txtAddItem42";
            this.txtAddItem42.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem42.TabIndex = 58;
            this.txtAddItem42.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem42.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem42.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem41
            // 
            this.txtAddItem41.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem41.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem41.Location = new System.Drawing.Point(27, 167);
            this.txtAddItem41.MaxLength = 15;
            this.txtAddItem41.Name = "txtAddItem41";
            this.txtAddItem41.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem41.TabIndex = 56;
            this.txtAddItem41.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem41.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem41.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem40
            // 
            this.txtAddItem40.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem40.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem40.Location = new System.Drawing.Point(27, 138);
            this.txtAddItem40.MaxLength = 15;
            this.txtAddItem40.Name = "txtAddItem40";
            this.txtAddItem40.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem40.TabIndex = 54;
            this.txtAddItem40.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem40.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem40.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem39
            // 
            this.txtAddItem39.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem39.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem39.Location = new System.Drawing.Point(27, 109);
            this.txtAddItem39.MaxLength = 15;
            this.txtAddItem39.Name = "txtAddItem39";
            this.txtAddItem39.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem39.TabIndex = 52;
            this.txtAddItem39.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem39.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem39.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem38
            // 
            this.txtAddItem38.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem38.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem38.Location = new System.Drawing.Point(27, 80);
            this.txtAddItem38.MaxLength = 15;
            this.txtAddItem38.Name = "txtAddItem38";
            this.txtAddItem38.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem38.TabIndex = 50;
            this.txtAddItem38.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem38.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem38.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem37
            // 
            this.txtAddItem37.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem37.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem37.Location = new System.Drawing.Point(27, 51);
            this.txtAddItem37.MaxLength = 15;
            this.txtAddItem37.Name = "txtAddItem37";
            this.txtAddItem37.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem37.TabIndex = 48;
            this.txtAddItem37.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem37.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem37.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem36
            // 
            this.txtAddItem36.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem36.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem36.Location = new System.Drawing.Point(27, 22);
            this.txtAddItem36.MaxLength = 15;
            this.txtAddItem36.Name = "txtAddItem36";
            this.txtAddItem36.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem36.TabIndex = 46;
            this.txtAddItem36.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem36.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem36.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // grpOrdinaryIncom
            // 
            this.grpOrdinaryIncom.BackColor = System.Drawing.Color.Azure;
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem35);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem34);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem33);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem32);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem31);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem30);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem29);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem28);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem27);
            this.grpOrdinaryIncom.Controls.Add(this.chkAddItem26);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem35);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem34);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem33);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem32);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem31);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem30);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem29);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem28);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem27);
            this.grpOrdinaryIncom.Controls.Add(this.txtAddItem26);
            this.grpOrdinaryIncom.Location = new System.Drawing.Point(112, 48);
            this.grpOrdinaryIncom.Name = "grpOrdinaryIncom";
            this.grpOrdinaryIncom.Size = new System.Drawing.Size(288, 321);
            this.grpOrdinaryIncom.TabIndex = 2;
            this.grpOrdinaryIncom.TabStop = false;
            this.grpOrdinaryIncom.Text = "経常収入";
            // 
            // chkAddItem35
            // 
            this.chkAddItem35.AutoSize = true;
            this.chkAddItem35.Location = new System.Drawing.Point(6, 288);
            this.chkAddItem35.Name = "chkAddItem35";
            this.chkAddItem35.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem35.TabIndex = 43;
            this.chkAddItem35.UseVisualStyleBackColor = true;
            this.chkAddItem35.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem34
            // 
            this.chkAddItem34.AutoSize = true;
            this.chkAddItem34.Location = new System.Drawing.Point(6, 259);
            this.chkAddItem34.Name = "chkAddItem34";
            this.chkAddItem34.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem34.TabIndex = 41;
            this.chkAddItem34.UseVisualStyleBackColor = true;
            this.chkAddItem34.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem33
            // 
            this.chkAddItem33.AutoSize = true;
            this.chkAddItem33.Location = new System.Drawing.Point(6, 230);
            this.chkAddItem33.Name = "chkAddItem33";
            this.chkAddItem33.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem33.TabIndex = 39;
            this.chkAddItem33.UseVisualStyleBackColor = true;
            this.chkAddItem33.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem32
            // 
            this.chkAddItem32.AutoSize = true;
            this.chkAddItem32.Location = new System.Drawing.Point(6, 201);
            this.chkAddItem32.Name = "chkAddItem32";
            this.chkAddItem32.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem32.TabIndex = 37;
            this.chkAddItem32.UseVisualStyleBackColor = true;
            this.chkAddItem32.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem31
            // 
            this.chkAddItem31.AutoSize = true;
            this.chkAddItem31.Location = new System.Drawing.Point(6, 172);
            this.chkAddItem31.Name = "chkAddItem31";
            this.chkAddItem31.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem31.TabIndex = 35;
            this.chkAddItem31.UseVisualStyleBackColor = true;
            this.chkAddItem31.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem30
            // 
            this.chkAddItem30.AutoSize = true;
            this.chkAddItem30.Location = new System.Drawing.Point(6, 143);
            this.chkAddItem30.Name = "chkAddItem30";
            this.chkAddItem30.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem30.TabIndex = 33;
            this.chkAddItem30.UseVisualStyleBackColor = true;
            this.chkAddItem30.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem29
            // 
            this.chkAddItem29.AutoSize = true;
            this.chkAddItem29.Location = new System.Drawing.Point(6, 114);
            this.chkAddItem29.Name = "chkAddItem29";
            this.chkAddItem29.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem29.TabIndex = 31;
            this.chkAddItem29.UseVisualStyleBackColor = true;
            this.chkAddItem29.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem28
            // 
            this.chkAddItem28.AutoSize = true;
            this.chkAddItem28.Location = new System.Drawing.Point(6, 85);
            this.chkAddItem28.Name = "chkAddItem28";
            this.chkAddItem28.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem28.TabIndex = 29;
            this.chkAddItem28.UseVisualStyleBackColor = true;
            this.chkAddItem28.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem27
            // 
            this.chkAddItem27.AutoSize = true;
            this.chkAddItem27.Location = new System.Drawing.Point(6, 56);
            this.chkAddItem27.Name = "chkAddItem27";
            this.chkAddItem27.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem27.TabIndex = 27;
            this.chkAddItem27.UseVisualStyleBackColor = true;
            this.chkAddItem27.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem26
            // 
            this.chkAddItem26.AutoSize = true;
            this.chkAddItem26.Location = new System.Drawing.Point(6, 27);
            this.chkAddItem26.Name = "chkAddItem26";
            this.chkAddItem26.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem26.TabIndex = 25;
            this.chkAddItem26.UseVisualStyleBackColor = true;
            this.chkAddItem26.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // txtAddItem35
            // 
            this.txtAddItem35.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem35.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem35.Location = new System.Drawing.Point(27, 283);
            this.txtAddItem35.MaxLength = 15;
            this.txtAddItem35.Name = "txtAddItem35";
            this.txtAddItem35.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem35.TabIndex = 44;
            this.txtAddItem35.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem35.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem35.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem34
            // 
            this.txtAddItem34.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem34.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem34.Location = new System.Drawing.Point(27, 254);
            this.txtAddItem34.MaxLength = 15;
            this.txtAddItem34.Name = "txtAddItem34";
            this.txtAddItem34.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem34.TabIndex = 42;
            this.txtAddItem34.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem34.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem34.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem33
            // 
            this.txtAddItem33.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem33.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem33.Location = new System.Drawing.Point(27, 225);
            this.txtAddItem33.MaxLength = 15;
            this.txtAddItem33.Name = "txtAddItem33";
            this.txtAddItem33.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem33.TabIndex = 40;
            this.txtAddItem33.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem33.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem33.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem32
            // 
            this.txtAddItem32.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem32.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem32.Location = new System.Drawing.Point(27, 196);
            this.txtAddItem32.MaxLength = 15;
            this.txtAddItem32.Name = "txtAddItem32";
            this.txtAddItem32.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem32.TabIndex = 38;
            this.txtAddItem32.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem32.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem32.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem31
            // 
            this.txtAddItem31.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem31.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem31.Location = new System.Drawing.Point(27, 167);
            this.txtAddItem31.MaxLength = 15;
            this.txtAddItem31.Name = "txtAddItem31";
            this.txtAddItem31.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem31.TabIndex = 36;
            this.txtAddItem31.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem31.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem31.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem30
            // 
            this.txtAddItem30.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem30.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem30.Location = new System.Drawing.Point(27, 138);
            this.txtAddItem30.MaxLength = 15;
            this.txtAddItem30.Name = "txtAddItem30";
            this.txtAddItem30.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem30.TabIndex = 34;
            this.txtAddItem30.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem30.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem30.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem29
            // 
            this.txtAddItem29.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem29.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem29.Location = new System.Drawing.Point(27, 109);
            this.txtAddItem29.MaxLength = 15;
            this.txtAddItem29.Name = "txtAddItem29";
            this.txtAddItem29.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem29.TabIndex = 32;
            this.txtAddItem29.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem29.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem29.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem28
            // 
            this.txtAddItem28.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem28.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem28.Location = new System.Drawing.Point(27, 80);
            this.txtAddItem28.MaxLength = 15;
            this.txtAddItem28.Name = "txtAddItem28";
            this.txtAddItem28.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem28.TabIndex = 30;
            this.txtAddItem28.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem28.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem28.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem27
            // 
            this.txtAddItem27.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem27.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem27.Location = new System.Drawing.Point(27, 51);
            this.txtAddItem27.MaxLength = 15;
            this.txtAddItem27.Name = "txtAddItem27";
            this.txtAddItem27.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem27.TabIndex = 28;
            this.txtAddItem27.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem27.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem27.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem26
            // 
            this.txtAddItem26.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem26.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem26.Location = new System.Drawing.Point(27, 22);
            this.txtAddItem26.MaxLength = 15;
            this.txtAddItem26.Name = "txtAddItem26";
            this.txtAddItem26.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem26.TabIndex = 26;
            this.txtAddItem26.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem26.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem26.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // tabAddItemFacility
            // 
            this.tabAddItemFacility.Controls.Add(this.grpFacilityIncom);
            this.tabAddItemFacility.Controls.Add(this.grpFacilitySpending);
            this.tabAddItemFacility.Location = new System.Drawing.Point(4, 26);
            this.tabAddItemFacility.Name = "tabAddItemFacility";
            this.tabAddItemFacility.Size = new System.Drawing.Size(848, 416);
            this.tabAddItemFacility.TabIndex = 3;
            this.tabAddItemFacility.Text = "追加項目(設備)";
            this.tabAddItemFacility.UseVisualStyleBackColor = true;
            // 
            // grpFacilityIncom
            // 
            this.grpFacilityIncom.BackColor = System.Drawing.Color.Azure;
            this.grpFacilityIncom.Controls.Add(this.chkAddItem55);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem54);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem53);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem52);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem51);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem50);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem49);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem48);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem47);
            this.grpFacilityIncom.Controls.Add(this.chkAddItem46);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem55);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem54);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem53);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem52);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem51);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem50);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem49);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem48);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem47);
            this.grpFacilityIncom.Controls.Add(this.txtAddItem46);
            this.grpFacilityIncom.Location = new System.Drawing.Point(112, 48);
            this.grpFacilityIncom.Name = "grpFacilityIncom";
            this.grpFacilityIncom.Size = new System.Drawing.Size(288, 321);
            this.grpFacilityIncom.TabIndex = 4;
            this.grpFacilityIncom.TabStop = false;
            this.grpFacilityIncom.Text = "設備収入";
            // 
            // chkAddItem55
            // 
            this.chkAddItem55.AutoSize = true;
            this.chkAddItem55.Location = new System.Drawing.Point(6, 288);
            this.chkAddItem55.Name = "chkAddItem55";
            this.chkAddItem55.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem55.TabIndex = 83;
            this.chkAddItem55.UseVisualStyleBackColor = true;
            this.chkAddItem55.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem54
            // 
            this.chkAddItem54.AutoSize = true;
            this.chkAddItem54.Location = new System.Drawing.Point(6, 259);
            this.chkAddItem54.Name = "chkAddItem54";
            this.chkAddItem54.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem54.TabIndex = 81;
            this.chkAddItem54.UseVisualStyleBackColor = true;
            this.chkAddItem54.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem53
            // 
            this.chkAddItem53.AutoSize = true;
            this.chkAddItem53.Location = new System.Drawing.Point(6, 230);
            this.chkAddItem53.Name = "chkAddItem53";
            this.chkAddItem53.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem53.TabIndex = 79;
            this.chkAddItem53.UseVisualStyleBackColor = true;
            this.chkAddItem53.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem52
            // 
            this.chkAddItem52.AutoSize = true;
            this.chkAddItem52.Location = new System.Drawing.Point(6, 201);
            this.chkAddItem52.Name = "chkAddItem52";
            this.chkAddItem52.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem52.TabIndex = 77;
            this.chkAddItem52.UseVisualStyleBackColor = true;
            this.chkAddItem52.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem51
            // 
            this.chkAddItem51.AutoSize = true;
            this.chkAddItem51.Location = new System.Drawing.Point(6, 172);
            this.chkAddItem51.Name = "chkAddItem51";
            this.chkAddItem51.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem51.TabIndex = 75;
            this.chkAddItem51.UseVisualStyleBackColor = true;
            this.chkAddItem51.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem50
            // 
            this.chkAddItem50.AutoSize = true;
            this.chkAddItem50.Location = new System.Drawing.Point(6, 143);
            this.chkAddItem50.Name = "chkAddItem50";
            this.chkAddItem50.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem50.TabIndex = 73;
            this.chkAddItem50.UseVisualStyleBackColor = true;
            this.chkAddItem50.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem49
            // 
            this.chkAddItem49.AutoSize = true;
            this.chkAddItem49.Location = new System.Drawing.Point(6, 114);
            this.chkAddItem49.Name = "chkAddItem49";
            this.chkAddItem49.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem49.TabIndex = 71;
            this.chkAddItem49.UseVisualStyleBackColor = true;
            this.chkAddItem49.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem48
            // 
            this.chkAddItem48.AutoSize = true;
            this.chkAddItem48.Location = new System.Drawing.Point(6, 85);
            this.chkAddItem48.Name = "chkAddItem48";
            this.chkAddItem48.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem48.TabIndex = 69;
            this.chkAddItem48.UseVisualStyleBackColor = true;
            this.chkAddItem48.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem47
            // 
            this.chkAddItem47.AutoSize = true;
            this.chkAddItem47.Location = new System.Drawing.Point(6, 56);
            this.chkAddItem47.Name = "chkAddItem47";
            this.chkAddItem47.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem47.TabIndex = 67;
            this.chkAddItem47.UseVisualStyleBackColor = true;
            this.chkAddItem47.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem46
            // 
            this.chkAddItem46.AutoSize = true;
            this.chkAddItem46.Location = new System.Drawing.Point(6, 27);
            this.chkAddItem46.Name = "chkAddItem46";
            this.chkAddItem46.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem46.TabIndex = 65;
            this.chkAddItem46.UseVisualStyleBackColor = true;
            this.chkAddItem46.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // txtAddItem55
            // 
            this.txtAddItem55.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem55.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem55.Location = new System.Drawing.Point(27, 283);
            this.txtAddItem55.MaxLength = 15;
            this.txtAddItem55.Name = "txtAddItem55";
            this.txtAddItem55.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem55.TabIndex = 84;
            this.txtAddItem55.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem55.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem55.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem54
            // 
            this.txtAddItem54.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem54.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem54.Location = new System.Drawing.Point(27, 254);
            this.txtAddItem54.MaxLength = 15;
            this.txtAddItem54.Name = "txtAddItem54";
            this.txtAddItem54.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem54.TabIndex = 82;
            this.txtAddItem54.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem54.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem54.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem53
            // 
            this.txtAddItem53.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem53.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem53.Location = new System.Drawing.Point(27, 225);
            this.txtAddItem53.MaxLength = 15;
            this.txtAddItem53.Name = "txtAddItem53";
            this.txtAddItem53.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem53.TabIndex = 80;
            this.txtAddItem53.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem53.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem53.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem52
            // 
            this.txtAddItem52.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem52.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem52.Location = new System.Drawing.Point(27, 196);
            this.txtAddItem52.MaxLength = 15;
            this.txtAddItem52.Name = "txtAddItem52";
            this.txtAddItem52.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem52.TabIndex = 78;
            this.txtAddItem52.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem52.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem52.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem51
            // 
            this.txtAddItem51.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem51.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem51.Location = new System.Drawing.Point(27, 167);
            this.txtAddItem51.MaxLength = 15;
            this.txtAddItem51.Name = "txtAddItem51";
            this.txtAddItem51.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem51.TabIndex = 76;
            this.txtAddItem51.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem51.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem51.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem50
            // 
            this.txtAddItem50.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem50.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem50.Location = new System.Drawing.Point(27, 138);
            this.txtAddItem50.MaxLength = 15;
            this.txtAddItem50.Name = "txtAddItem50";
            this.txtAddItem50.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem50.TabIndex = 74;
            this.txtAddItem50.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem50.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem50.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem49
            // 
            this.txtAddItem49.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem49.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem49.Location = new System.Drawing.Point(27, 109);
            this.txtAddItem49.MaxLength = 15;
            this.txtAddItem49.Name = "txtAddItem49";
            this.txtAddItem49.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem49.TabIndex = 72;
            this.txtAddItem49.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem49.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem49.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem48
            // 
            this.txtAddItem48.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem48.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem48.Location = new System.Drawing.Point(27, 80);
            this.txtAddItem48.MaxLength = 15;
            this.txtAddItem48.Name = "txtAddItem48";
            this.txtAddItem48.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem48.TabIndex = 70;
            this.txtAddItem48.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem48.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem48.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem47
            // 
            this.txtAddItem47.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem47.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem47.Location = new System.Drawing.Point(27, 51);
            this.txtAddItem47.MaxLength = 15;
            this.txtAddItem47.Name = "txtAddItem47";
            this.txtAddItem47.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem47.TabIndex = 68;
            this.txtAddItem47.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem47.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem47.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem46
            // 
            this.txtAddItem46.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem46.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem46.Location = new System.Drawing.Point(27, 22);
            this.txtAddItem46.MaxLength = 15;
            this.txtAddItem46.Name = "txtAddItem46";
            this.txtAddItem46.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem46.TabIndex = 66;
            this.txtAddItem46.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem46.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem46.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // grpFacilitySpending
            // 
            this.grpFacilitySpending.BackColor = System.Drawing.Color.MistyRose;
            this.grpFacilitySpending.Controls.Add(this.chkAddItem65);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem64);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem63);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem62);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem61);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem60);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem59);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem58);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem57);
            this.grpFacilitySpending.Controls.Add(this.chkAddItem56);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem65);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem64);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem63);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem62);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem61);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem60);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem59);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem58);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem57);
            this.grpFacilitySpending.Controls.Add(this.txtAddItem56);
            this.grpFacilitySpending.Location = new System.Drawing.Point(446, 48);
            this.grpFacilitySpending.Name = "grpFacilitySpending";
            this.grpFacilitySpending.Size = new System.Drawing.Size(288, 321);
            this.grpFacilitySpending.TabIndex = 5;
            this.grpFacilitySpending.TabStop = false;
            this.grpFacilitySpending.Text = "設備支出";
            // 
            // chkAddItem65
            // 
            this.chkAddItem65.AutoSize = true;
            this.chkAddItem65.Location = new System.Drawing.Point(6, 288);
            this.chkAddItem65.Name = "chkAddItem65";
            this.chkAddItem65.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem65.TabIndex = 103;
            this.chkAddItem65.UseVisualStyleBackColor = true;
            this.chkAddItem65.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem64
            // 
            this.chkAddItem64.AutoSize = true;
            this.chkAddItem64.Location = new System.Drawing.Point(6, 259);
            this.chkAddItem64.Name = "chkAddItem64";
            this.chkAddItem64.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem64.TabIndex = 101;
            this.chkAddItem64.UseVisualStyleBackColor = true;
            this.chkAddItem64.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem63
            // 
            this.chkAddItem63.AutoSize = true;
            this.chkAddItem63.Location = new System.Drawing.Point(6, 230);
            this.chkAddItem63.Name = "chkAddItem63";
            this.chkAddItem63.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem63.TabIndex = 99;
            this.chkAddItem63.UseVisualStyleBackColor = true;
            this.chkAddItem63.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem62
            // 
            this.chkAddItem62.AutoSize = true;
            this.chkAddItem62.Location = new System.Drawing.Point(6, 201);
            this.chkAddItem62.Name = "chkAddItem62";
            this.chkAddItem62.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem62.TabIndex = 97;
            this.chkAddItem62.UseVisualStyleBackColor = true;
            this.chkAddItem62.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem61
            // 
            this.chkAddItem61.AutoSize = true;
            this.chkAddItem61.Location = new System.Drawing.Point(6, 172);
            this.chkAddItem61.Name = "chkAddItem61";
            this.chkAddItem61.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem61.TabIndex = 95;
            this.chkAddItem61.UseVisualStyleBackColor = true;
            this.chkAddItem61.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem60
            // 
            this.chkAddItem60.AutoSize = true;
            this.chkAddItem60.Location = new System.Drawing.Point(6, 143);
            this.chkAddItem60.Name = "chkAddItem60";
            this.chkAddItem60.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem60.TabIndex = 93;
            this.chkAddItem60.UseVisualStyleBackColor = true;
            this.chkAddItem60.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem59
            // 
            this.chkAddItem59.AutoSize = true;
            this.chkAddItem59.Location = new System.Drawing.Point(6, 114);
            this.chkAddItem59.Name = "chkAddItem59";
            this.chkAddItem59.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem59.TabIndex = 91;
            this.chkAddItem59.UseVisualStyleBackColor = true;
            this.chkAddItem59.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem58
            // 
            this.chkAddItem58.AutoSize = true;
            this.chkAddItem58.Location = new System.Drawing.Point(6, 85);
            this.chkAddItem58.Name = "chkAddItem58";
            this.chkAddItem58.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem58.TabIndex = 89;
            this.chkAddItem58.UseVisualStyleBackColor = true;
            this.chkAddItem58.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem57
            // 
            this.chkAddItem57.AutoSize = true;
            this.chkAddItem57.Location = new System.Drawing.Point(6, 56);
            this.chkAddItem57.Name = "chkAddItem57";
            this.chkAddItem57.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem57.TabIndex = 87;
            this.chkAddItem57.UseVisualStyleBackColor = true;
            this.chkAddItem57.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem56
            // 
            this.chkAddItem56.AutoSize = true;
            this.chkAddItem56.Location = new System.Drawing.Point(6, 27);
            this.chkAddItem56.Name = "chkAddItem56";
            this.chkAddItem56.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem56.TabIndex = 85;
            this.chkAddItem56.UseVisualStyleBackColor = true;
            this.chkAddItem56.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // txtAddItem65
            // 
            this.txtAddItem65.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem65.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem65.Location = new System.Drawing.Point(27, 283);
            this.txtAddItem65.MaxLength = 15;
            this.txtAddItem65.Name = "txtAddItem65";
            this.txtAddItem65.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem65.TabIndex = 104;
            this.txtAddItem65.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem65.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem65.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem64
            // 
            this.txtAddItem64.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem64.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem64.Location = new System.Drawing.Point(27, 254);
            this.txtAddItem64.MaxLength = 15;
            this.txtAddItem64.Name = "txtAddItem64";
            this.txtAddItem64.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem64.TabIndex = 102;
            this.txtAddItem64.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem64.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem64.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem63
            // 
            this.txtAddItem63.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem63.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem63.Location = new System.Drawing.Point(27, 225);
            this.txtAddItem63.MaxLength = 15;
            this.txtAddItem63.Name = "txtAddItem63";
            this.txtAddItem63.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem63.TabIndex = 100;
            this.txtAddItem63.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem63.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem63.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem62
            // 
            this.txtAddItem62.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem62.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem62.Location = new System.Drawing.Point(27, 196);
            this.txtAddItem62.MaxLength = 15;
            this.txtAddItem62.Name = "txtAddItem62";
            this.txtAddItem62.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem62.TabIndex = 98;
            this.txtAddItem62.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem62.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem62.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem61
            // 
            this.txtAddItem61.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem61.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem61.Location = new System.Drawing.Point(27, 167);
            this.txtAddItem61.MaxLength = 15;
            this.txtAddItem61.Name = "txtAddItem61";
            this.txtAddItem61.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem61.TabIndex = 96;
            this.txtAddItem61.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem61.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem61.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem60
            // 
            this.txtAddItem60.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem60.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem60.Location = new System.Drawing.Point(27, 138);
            this.txtAddItem60.MaxLength = 15;
            this.txtAddItem60.Name = "txtAddItem60";
            this.txtAddItem60.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem60.TabIndex = 94;
            this.txtAddItem60.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem60.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem60.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem59
            // 
            this.txtAddItem59.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem59.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem59.Location = new System.Drawing.Point(27, 109);
            this.txtAddItem59.MaxLength = 15;
            this.txtAddItem59.Name = "txtAddItem59";
            this.txtAddItem59.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem59.TabIndex = 92;
            this.txtAddItem59.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem59.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem59.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem58
            // 
            this.txtAddItem58.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem58.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem58.Location = new System.Drawing.Point(27, 80);
            this.txtAddItem58.MaxLength = 15;
            this.txtAddItem58.Name = "txtAddItem58";
            this.txtAddItem58.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem58.TabIndex = 90;
            this.txtAddItem58.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem58.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem58.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem57
            // 
            this.txtAddItem57.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem57.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem57.Location = new System.Drawing.Point(27, 51);
            this.txtAddItem57.MaxLength = 15;
            this.txtAddItem57.Name = "txtAddItem57";
            this.txtAddItem57.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem57.TabIndex = 88;
            this.txtAddItem57.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem57.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem57.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem56
            // 
            this.txtAddItem56.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem56.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem56.Location = new System.Drawing.Point(27, 22);
            this.txtAddItem56.MaxLength = 15;
            this.txtAddItem56.Name = "txtAddItem56";
            this.txtAddItem56.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem56.TabIndex = 86;
            this.txtAddItem56.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem56.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem56.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // tabAdItemFinance
            // 
            this.tabAdItemFinance.Controls.Add(this.grpFinanceSpending);
            this.tabAdItemFinance.Controls.Add(this.grpFinanceIncom);
            this.tabAdItemFinance.Location = new System.Drawing.Point(4, 26);
            this.tabAdItemFinance.Name = "tabAdItemFinance";
            this.tabAdItemFinance.Size = new System.Drawing.Size(848, 416);
            this.tabAdItemFinance.TabIndex = 4;
            this.tabAdItemFinance.Text = "追加項目(財務)";
            this.tabAdItemFinance.UseVisualStyleBackColor = true;
            // 
            // grpFinanceSpending
            // 
            this.grpFinanceSpending.BackColor = System.Drawing.Color.MistyRose;
            this.grpFinanceSpending.Controls.Add(this.chkAddItem85);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem84);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem83);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem82);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem81);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem80);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem79);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem78);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem77);
            this.grpFinanceSpending.Controls.Add(this.chkAddItem76);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem85);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem84);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem83);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem82);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem81);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem80);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem79);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem78);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem77);
            this.grpFinanceSpending.Controls.Add(this.txtAddItem76);
            this.grpFinanceSpending.Location = new System.Drawing.Point(446, 48);
            this.grpFinanceSpending.Name = "grpFinanceSpending";
            this.grpFinanceSpending.Size = new System.Drawing.Size(288, 321);
            this.grpFinanceSpending.TabIndex = 7;
            this.grpFinanceSpending.TabStop = false;
            this.grpFinanceSpending.Text = "財務支出";
            // 
            // chkAddItem85
            // 
            this.chkAddItem85.AutoSize = true;
            this.chkAddItem85.Location = new System.Drawing.Point(6, 288);
            this.chkAddItem85.Name = "chkAddItem85";
            this.chkAddItem85.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem85.TabIndex = 143;
            this.chkAddItem85.UseVisualStyleBackColor = true;
            this.chkAddItem85.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem84
            // 
            this.chkAddItem84.AutoSize = true;
            this.chkAddItem84.Location = new System.Drawing.Point(6, 259);
            this.chkAddItem84.Name = "chkAddItem84";
            this.chkAddItem84.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem84.TabIndex = 141;
            this.chkAddItem84.UseVisualStyleBackColor = true;
            this.chkAddItem84.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem83
            // 
            this.chkAddItem83.AutoSize = true;
            this.chkAddItem83.Location = new System.Drawing.Point(6, 230);
            this.chkAddItem83.Name = "chkAddItem83";
            this.chkAddItem83.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem83.TabIndex = 139;
            this.chkAddItem83.UseVisualStyleBackColor = true;
            this.chkAddItem83.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem82
            // 
            this.chkAddItem82.AutoSize = true;
            this.chkAddItem82.Location = new System.Drawing.Point(6, 201);
            this.chkAddItem82.Name = "chkAddItem82";
            this.chkAddItem82.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem82.TabIndex = 137;
            this.chkAddItem82.UseVisualStyleBackColor = true;
            this.chkAddItem82.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem81
            // 
            this.chkAddItem81.AutoSize = true;
            this.chkAddItem81.Location = new System.Drawing.Point(6, 172);
            this.chkAddItem81.Name = "chkAddItem81";
            this.chkAddItem81.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem81.TabIndex = 135;
            this.chkAddItem81.UseVisualStyleBackColor = true;
            this.chkAddItem81.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem80
            // 
            this.chkAddItem80.AutoSize = true;
            this.chkAddItem80.Location = new System.Drawing.Point(6, 143);
            this.chkAddItem80.Name = "chkAddItem80";
            this.chkAddItem80.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem80.TabIndex = 133;
            this.chkAddItem80.UseVisualStyleBackColor = true;
            this.chkAddItem80.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem79
            // 
            this.chkAddItem79.AutoSize = true;
            this.chkAddItem79.Location = new System.Drawing.Point(6, 114);
            this.chkAddItem79.Name = "chkAddItem79";
            this.chkAddItem79.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem79.TabIndex = 131;
            this.chkAddItem79.UseVisualStyleBackColor = true;
            this.chkAddItem79.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem78
            // 
            this.chkAddItem78.AutoSize = true;
            this.chkAddItem78.Location = new System.Drawing.Point(6, 85);
            this.chkAddItem78.Name = "chkAddItem78";
            this.chkAddItem78.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem78.TabIndex = 129;
            this.chkAddItem78.UseVisualStyleBackColor = true;
            this.chkAddItem78.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem77
            // 
            this.chkAddItem77.AutoSize = true;
            this.chkAddItem77.Location = new System.Drawing.Point(6, 56);
            this.chkAddItem77.Name = "chkAddItem77";
            this.chkAddItem77.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem77.TabIndex = 127;
            this.chkAddItem77.UseVisualStyleBackColor = true;
            this.chkAddItem77.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem76
            // 
            this.chkAddItem76.AutoSize = true;
            this.chkAddItem76.Location = new System.Drawing.Point(6, 27);
            this.chkAddItem76.Name = "chkAddItem76";
            this.chkAddItem76.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem76.TabIndex = 125;
            this.chkAddItem76.UseVisualStyleBackColor = true;
            this.chkAddItem76.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // txtAddItem85
            // 
            this.txtAddItem85.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem85.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem85.Location = new System.Drawing.Point(27, 283);
            this.txtAddItem85.MaxLength = 15;
            this.txtAddItem85.Name = "txtAddItem85";
            this.txtAddItem85.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem85.TabIndex = 144;
            this.txtAddItem85.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem85.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem85.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem84
            // 
            this.txtAddItem84.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem84.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem84.Location = new System.Drawing.Point(27, 254);
            this.txtAddItem84.MaxLength = 15;
            this.txtAddItem84.Name = "txtAddItem84";
            this.txtAddItem84.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem84.TabIndex = 142;
            this.txtAddItem84.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem84.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem84.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem83
            // 
            this.txtAddItem83.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem83.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem83.Location = new System.Drawing.Point(27, 225);
            this.txtAddItem83.MaxLength = 15;
            this.txtAddItem83.Name = "txtAddItem83";
            this.txtAddItem83.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem83.TabIndex = 140;
            this.txtAddItem83.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem83.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem83.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem82
            // 
            this.txtAddItem82.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem82.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem82.Location = new System.Drawing.Point(27, 196);
            this.txtAddItem82.MaxLength = 15;
            this.txtAddItem82.Name = "txtAddItem82";
            this.txtAddItem82.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem82.TabIndex = 138;
            this.txtAddItem82.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem82.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem82.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem81
            // 
            this.txtAddItem81.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem81.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem81.Location = new System.Drawing.Point(27, 167);
            this.txtAddItem81.MaxLength = 15;
            this.txtAddItem81.Name = "txtAddItem81";
            this.txtAddItem81.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem81.TabIndex = 136;
            this.txtAddItem81.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem81.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem81.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem80
            // 
            this.txtAddItem80.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem80.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem80.Location = new System.Drawing.Point(27, 138);
            this.txtAddItem80.MaxLength = 15;
            this.txtAddItem80.Name = "txtAddItem80";
            this.txtAddItem80.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem80.TabIndex = 134;
            this.txtAddItem80.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem80.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem80.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem79
            // 
            this.txtAddItem79.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem79.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem79.Location = new System.Drawing.Point(27, 109);
            this.txtAddItem79.MaxLength = 15;
            this.txtAddItem79.Name = "txtAddItem79";
            this.txtAddItem79.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem79.TabIndex = 132;
            this.txtAddItem79.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem79.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem79.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem78
            // 
            this.txtAddItem78.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem78.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem78.Location = new System.Drawing.Point(27, 80);
            this.txtAddItem78.MaxLength = 15;
            this.txtAddItem78.Name = "txtAddItem78";
            this.txtAddItem78.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem78.TabIndex = 130;
            this.txtAddItem78.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem78.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem78.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem77
            // 
            this.txtAddItem77.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem77.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem77.Location = new System.Drawing.Point(27, 51);
            this.txtAddItem77.MaxLength = 15;
            this.txtAddItem77.Name = "txtAddItem77";
            this.txtAddItem77.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem77.TabIndex = 128;
            this.txtAddItem77.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem77.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem77.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem76
            // 
            this.txtAddItem76.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem76.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem76.Location = new System.Drawing.Point(27, 22);
            this.txtAddItem76.MaxLength = 15;
            this.txtAddItem76.Name = "txtAddItem76";
            this.txtAddItem76.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem76.TabIndex = 126;
            this.txtAddItem76.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem76.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem76.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // grpFinanceIncom
            // 
            this.grpFinanceIncom.BackColor = System.Drawing.Color.Azure;
            this.grpFinanceIncom.Controls.Add(this.chkAddItem75);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem74);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem73);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem72);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem71);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem70);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem69);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem68);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem67);
            this.grpFinanceIncom.Controls.Add(this.chkAddItem66);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem75);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem74);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem73);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem72);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem71);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem70);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem69);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem68);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem67);
            this.grpFinanceIncom.Controls.Add(this.txtAddItem66);
            this.grpFinanceIncom.Location = new System.Drawing.Point(112, 48);
            this.grpFinanceIncom.Name = "grpFinanceIncom";
            this.grpFinanceIncom.Size = new System.Drawing.Size(288, 321);
            this.grpFinanceIncom.TabIndex = 6;
            this.grpFinanceIncom.TabStop = false;
            this.grpFinanceIncom.Text = "財務収入";
            // 
            // chkAddItem75
            // 
            this.chkAddItem75.AutoSize = true;
            this.chkAddItem75.Location = new System.Drawing.Point(6, 288);
            this.chkAddItem75.Name = "chkAddItem75";
            this.chkAddItem75.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem75.TabIndex = 123;
            this.chkAddItem75.UseVisualStyleBackColor = true;
            this.chkAddItem75.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem74
            // 
            this.chkAddItem74.AutoSize = true;
            this.chkAddItem74.Location = new System.Drawing.Point(6, 259);
            this.chkAddItem74.Name = "chkAddItem74";
            this.chkAddItem74.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem74.TabIndex = 121;
            this.chkAddItem74.UseVisualStyleBackColor = true;
            this.chkAddItem74.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem73
            // 
            this.chkAddItem73.AutoSize = true;
            this.chkAddItem73.Location = new System.Drawing.Point(6, 230);
            this.chkAddItem73.Name = "chkAddItem73";
            this.chkAddItem73.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem73.TabIndex = 119;
            this.chkAddItem73.UseVisualStyleBackColor = true;
            this.chkAddItem73.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem72
            // 
            this.chkAddItem72.AutoSize = true;
            this.chkAddItem72.Location = new System.Drawing.Point(6, 201);
            this.chkAddItem72.Name = "chkAddItem72";
            this.chkAddItem72.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem72.TabIndex = 117;
            this.chkAddItem72.UseVisualStyleBackColor = true;
            this.chkAddItem72.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem71
            // 
            this.chkAddItem71.AutoSize = true;
            this.chkAddItem71.Location = new System.Drawing.Point(6, 172);
            this.chkAddItem71.Name = "chkAddItem71";
            this.chkAddItem71.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem71.TabIndex = 115;
            this.chkAddItem71.UseVisualStyleBackColor = true;
            this.chkAddItem71.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem70
            // 
            this.chkAddItem70.AutoSize = true;
            this.chkAddItem70.Location = new System.Drawing.Point(6, 143);
            this.chkAddItem70.Name = "chkAddItem70";
            this.chkAddItem70.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem70.TabIndex = 113;
            this.chkAddItem70.UseVisualStyleBackColor = true;
            this.chkAddItem70.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem69
            // 
            this.chkAddItem69.AutoSize = true;
            this.chkAddItem69.Location = new System.Drawing.Point(6, 114);
            this.chkAddItem69.Name = "chkAddItem69";
            this.chkAddItem69.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem69.TabIndex = 111;
            this.chkAddItem69.UseVisualStyleBackColor = true;
            this.chkAddItem69.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem68
            // 
            this.chkAddItem68.AutoSize = true;
            this.chkAddItem68.Location = new System.Drawing.Point(6, 85);
            this.chkAddItem68.Name = "chkAddItem68";
            this.chkAddItem68.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem68.TabIndex = 109;
            this.chkAddItem68.UseVisualStyleBackColor = true;
            this.chkAddItem68.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem67
            // 
            this.chkAddItem67.AutoSize = true;
            this.chkAddItem67.Location = new System.Drawing.Point(6, 56);
            this.chkAddItem67.Name = "chkAddItem67";
            this.chkAddItem67.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem67.TabIndex = 107;
            this.chkAddItem67.UseVisualStyleBackColor = true;
            this.chkAddItem67.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // chkAddItem66
            // 
            this.chkAddItem66.AutoSize = true;
            this.chkAddItem66.Location = new System.Drawing.Point(6, 27);
            this.chkAddItem66.Name = "chkAddItem66";
            this.chkAddItem66.Size = new System.Drawing.Size(15, 14);
            this.chkAddItem66.TabIndex = 105;
            this.chkAddItem66.UseVisualStyleBackColor = true;
            this.chkAddItem66.CheckedChanged += new System.EventHandler(this.AddIndexCheckBox_CheckedChanged);
            // 
            // txtAddItem75
            // 
            this.txtAddItem75.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem75.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem75.Location = new System.Drawing.Point(27, 283);
            this.txtAddItem75.MaxLength = 15;
            this.txtAddItem75.Name = "txtAddItem75";
            this.txtAddItem75.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem75.TabIndex = 124;
            this.txtAddItem75.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem75.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem75.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem74
            // 
            this.txtAddItem74.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem74.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem74.Location = new System.Drawing.Point(27, 254);
            this.txtAddItem74.MaxLength = 15;
            this.txtAddItem74.Name = "txtAddItem74";
            this.txtAddItem74.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem74.TabIndex = 122;
            this.txtAddItem74.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem74.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem74.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem73
            // 
            this.txtAddItem73.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem73.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem73.Location = new System.Drawing.Point(27, 225);
            this.txtAddItem73.MaxLength = 15;
            this.txtAddItem73.Name = "txtAddItem73";
            this.txtAddItem73.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem73.TabIndex = 120;
            this.txtAddItem73.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem73.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem73.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem72
            // 
            this.txtAddItem72.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem72.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem72.Location = new System.Drawing.Point(27, 196);
            this.txtAddItem72.MaxLength = 15;
            this.txtAddItem72.Name = "txtAddItem72";
            this.txtAddItem72.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem72.TabIndex = 118;
            this.txtAddItem72.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem72.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem72.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem71
            // 
            this.txtAddItem71.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem71.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem71.Location = new System.Drawing.Point(27, 167);
            this.txtAddItem71.MaxLength = 15;
            this.txtAddItem71.Name = "txtAddItem71";
            this.txtAddItem71.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem71.TabIndex = 116;
            this.txtAddItem71.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem71.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem71.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem70
            // 
            this.txtAddItem70.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem70.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem70.Location = new System.Drawing.Point(27, 138);
            this.txtAddItem70.MaxLength = 15;
            this.txtAddItem70.Name = "txtAddItem70";
            this.txtAddItem70.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem70.TabIndex = 114;
            this.txtAddItem70.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem70.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem70.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem69
            // 
            this.txtAddItem69.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem69.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem69.Location = new System.Drawing.Point(27, 109);
            this.txtAddItem69.MaxLength = 15;
            this.txtAddItem69.Name = "txtAddItem69";
            this.txtAddItem69.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem69.TabIndex = 112;
            this.txtAddItem69.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem69.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem69.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem68
            // 
            this.txtAddItem68.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem68.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem68.Location = new System.Drawing.Point(27, 80);
            this.txtAddItem68.MaxLength = 15;
            this.txtAddItem68.Name = "txtAddItem68";
            this.txtAddItem68.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem68.TabIndex = 110;
            this.txtAddItem68.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem68.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem68.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem67
            // 
            this.txtAddItem67.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem67.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem67.Location = new System.Drawing.Point(27, 51);
            this.txtAddItem67.MaxLength = 15;
            this.txtAddItem67.Name = "txtAddItem67";
            this.txtAddItem67.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem67.TabIndex = 108;
            this.txtAddItem67.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem67.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem67.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtAddItem66
            // 
            this.txtAddItem66.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddItem66.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddItem66.Location = new System.Drawing.Point(27, 22);
            this.txtAddItem66.MaxLength = 15;
            this.txtAddItem66.Name = "txtAddItem66";
            this.txtAddItem66.Size = new System.Drawing.Size(248, 23);
            this.txtAddItem66.TabIndex = 106;
            this.txtAddItem66.Text = "１２３４５６７８９０１２３４５";
            this.txtAddItem66.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAddItem66.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnRegistration
            // 
            this.btnRegistration.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRegistration.Location = new System.Drawing.Point(642, 464);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(110, 40);
            this.btnRegistration.TabIndex = 145;
            this.btnRegistration.Text = "登録";
            this.btnRegistration.UseVisualStyleBackColor = true;
            this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(758, 464);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(110, 40);
            this.btnReturn.TabIndex = 146;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // DispSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 514);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.tabInitialSetting);
            this.Name = "DispSetting";
            this.Text = "画面項目設定";
            this.Load += new System.EventHandler(this.DispSetting_Load);
            this.tabInitialSetting.ResumeLayout(false);
            this.tabAdItemOrdinary.ResumeLayout(false);
            this.grpOrdinarySpending.ResumeLayout(false);
            this.grpOrdinarySpending.PerformLayout();
            this.grpOrdinaryIncom.ResumeLayout(false);
            this.grpOrdinaryIncom.PerformLayout();
            this.tabAddItemFacility.ResumeLayout(false);
            this.grpFacilityIncom.ResumeLayout(false);
            this.grpFacilityIncom.PerformLayout();
            this.grpFacilitySpending.ResumeLayout(false);
            this.grpFacilitySpending.PerformLayout();
            this.tabAdItemFinance.ResumeLayout(false);
            this.grpFinanceSpending.ResumeLayout(false);
            this.grpFinanceSpending.PerformLayout();
            this.grpFinanceIncom.ResumeLayout(false);
            this.grpFinanceIncom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabInitialSetting;
        private System.Windows.Forms.TabPage tabAdItemOrdinary;
        public System.Windows.Forms.GroupBox grpOrdinarySpending;
        public System.Windows.Forms.CheckBox chkAddItem45;
        public System.Windows.Forms.CheckBox chkAddItem44;
        public System.Windows.Forms.CheckBox chkAddItem43;
        public System.Windows.Forms.CheckBox chkAddItem42;
        public System.Windows.Forms.CheckBox chkAddItem41;
        public System.Windows.Forms.CheckBox chkAddItem40;
        public System.Windows.Forms.CheckBox chkAddItem39;
        public System.Windows.Forms.CheckBox chkAddItem38;
        public System.Windows.Forms.CheckBox chkAddItem37;
        public System.Windows.Forms.CheckBox chkAddItem36;
        public System.Windows.Forms.TextBox txtAddItem45;
        public System.Windows.Forms.TextBox txtAddItem44;
        public System.Windows.Forms.TextBox txtAddItem43;
        public System.Windows.Forms.TextBox txtAddItem42;
        public System.Windows.Forms.TextBox txtAddItem41;
        public System.Windows.Forms.TextBox txtAddItem40;
        public System.Windows.Forms.TextBox txtAddItem39;
        public System.Windows.Forms.TextBox txtAddItem38;
        public System.Windows.Forms.TextBox txtAddItem37;
        public System.Windows.Forms.TextBox txtAddItem36;
        public System.Windows.Forms.GroupBox grpOrdinaryIncom;
        public System.Windows.Forms.CheckBox chkAddItem35;
        public System.Windows.Forms.CheckBox chkAddItem34;
        public System.Windows.Forms.CheckBox chkAddItem33;
        public System.Windows.Forms.CheckBox chkAddItem32;
        public System.Windows.Forms.CheckBox chkAddItem31;
        public System.Windows.Forms.CheckBox chkAddItem30;
        public System.Windows.Forms.CheckBox chkAddItem29;
        public System.Windows.Forms.CheckBox chkAddItem28;
        public System.Windows.Forms.CheckBox chkAddItem27;
        public System.Windows.Forms.CheckBox chkAddItem26;
        public System.Windows.Forms.TextBox txtAddItem35;
        public System.Windows.Forms.TextBox txtAddItem34;
        public System.Windows.Forms.TextBox txtAddItem33;
        public System.Windows.Forms.TextBox txtAddItem32;
        public System.Windows.Forms.TextBox txtAddItem31;
        public System.Windows.Forms.TextBox txtAddItem30;
        public System.Windows.Forms.TextBox txtAddItem29;
        public System.Windows.Forms.TextBox txtAddItem28;
        public System.Windows.Forms.TextBox txtAddItem27;
        public System.Windows.Forms.TextBox txtAddItem26;
        private System.Windows.Forms.TabPage tabAddItemFacility;
        public System.Windows.Forms.GroupBox grpFacilityIncom;
        public System.Windows.Forms.CheckBox chkAddItem55;
        public System.Windows.Forms.CheckBox chkAddItem54;
        public System.Windows.Forms.CheckBox chkAddItem53;
        public System.Windows.Forms.CheckBox chkAddItem52;
        public System.Windows.Forms.CheckBox chkAddItem51;
        public System.Windows.Forms.CheckBox chkAddItem50;
        public System.Windows.Forms.CheckBox chkAddItem49;
        public System.Windows.Forms.CheckBox chkAddItem48;
        public System.Windows.Forms.CheckBox chkAddItem47;
        public System.Windows.Forms.CheckBox chkAddItem46;
        public System.Windows.Forms.TextBox txtAddItem55;
        public System.Windows.Forms.TextBox txtAddItem54;
        public System.Windows.Forms.TextBox txtAddItem53;
        public System.Windows.Forms.TextBox txtAddItem52;
        public System.Windows.Forms.TextBox txtAddItem51;
        public System.Windows.Forms.TextBox txtAddItem50;
        public System.Windows.Forms.TextBox txtAddItem49;
        public System.Windows.Forms.TextBox txtAddItem48;
        public System.Windows.Forms.TextBox txtAddItem47;
        public System.Windows.Forms.TextBox txtAddItem46;
        public System.Windows.Forms.GroupBox grpFacilitySpending;
        public System.Windows.Forms.CheckBox chkAddItem65;
        public System.Windows.Forms.CheckBox chkAddItem64;
        public System.Windows.Forms.CheckBox chkAddItem63;
        public System.Windows.Forms.CheckBox chkAddItem62;
        public System.Windows.Forms.CheckBox chkAddItem61;
        public System.Windows.Forms.CheckBox chkAddItem60;
        public System.Windows.Forms.CheckBox chkAddItem59;
        public System.Windows.Forms.CheckBox chkAddItem58;
        public System.Windows.Forms.CheckBox chkAddItem57;
        public System.Windows.Forms.CheckBox chkAddItem56;
        public System.Windows.Forms.TextBox txtAddItem65;
        public System.Windows.Forms.TextBox txtAddItem64;
        public System.Windows.Forms.TextBox txtAddItem63;
        public System.Windows.Forms.TextBox txtAddItem62;
        public System.Windows.Forms.TextBox txtAddItem61;
        public System.Windows.Forms.TextBox txtAddItem60;
        public System.Windows.Forms.TextBox txtAddItem59;
        public System.Windows.Forms.TextBox txtAddItem58;
        public System.Windows.Forms.TextBox txtAddItem57;
        public System.Windows.Forms.TextBox txtAddItem56;
        private System.Windows.Forms.TabPage tabAdItemFinance;
        public System.Windows.Forms.GroupBox grpFinanceSpending;
        public System.Windows.Forms.CheckBox chkAddItem85;
        public System.Windows.Forms.CheckBox chkAddItem84;
        public System.Windows.Forms.CheckBox chkAddItem83;
        public System.Windows.Forms.CheckBox chkAddItem82;
        public System.Windows.Forms.CheckBox chkAddItem81;
        public System.Windows.Forms.CheckBox chkAddItem80;
        public System.Windows.Forms.CheckBox chkAddItem79;
        public System.Windows.Forms.CheckBox chkAddItem78;
        public System.Windows.Forms.CheckBox chkAddItem77;
        public System.Windows.Forms.CheckBox chkAddItem76;
        public System.Windows.Forms.TextBox txtAddItem85;
        public System.Windows.Forms.TextBox txtAddItem84;
        public System.Windows.Forms.TextBox txtAddItem83;
        public System.Windows.Forms.TextBox txtAddItem82;
        public System.Windows.Forms.TextBox txtAddItem81;
        public System.Windows.Forms.TextBox txtAddItem80;
        public System.Windows.Forms.TextBox txtAddItem79;
        public System.Windows.Forms.TextBox txtAddItem78;
        public System.Windows.Forms.TextBox txtAddItem77;
        public System.Windows.Forms.TextBox txtAddItem76;
        public System.Windows.Forms.GroupBox grpFinanceIncom;
        public System.Windows.Forms.CheckBox chkAddItem75;
        public System.Windows.Forms.CheckBox chkAddItem74;
        public System.Windows.Forms.CheckBox chkAddItem73;
        public System.Windows.Forms.CheckBox chkAddItem72;
        public System.Windows.Forms.CheckBox chkAddItem71;
        public System.Windows.Forms.CheckBox chkAddItem70;
        public System.Windows.Forms.CheckBox chkAddItem69;
        public System.Windows.Forms.CheckBox chkAddItem68;
        public System.Windows.Forms.CheckBox chkAddItem67;
        public System.Windows.Forms.CheckBox chkAddItem66;
        public System.Windows.Forms.TextBox txtAddItem75;
        public System.Windows.Forms.TextBox txtAddItem74;
        public System.Windows.Forms.TextBox txtAddItem73;
        public System.Windows.Forms.TextBox txtAddItem72;
        public System.Windows.Forms.TextBox txtAddItem71;
        public System.Windows.Forms.TextBox txtAddItem70;
        public System.Windows.Forms.TextBox txtAddItem69;
        public System.Windows.Forms.TextBox txtAddItem68;
        public System.Windows.Forms.TextBox txtAddItem67;
        public System.Windows.Forms.TextBox txtAddItem66;
        private System.Windows.Forms.Button btnRegistration;
        private System.Windows.Forms.Button btnReturn;
    }
}
