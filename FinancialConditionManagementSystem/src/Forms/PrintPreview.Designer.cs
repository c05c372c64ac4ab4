namespace FinancialConditionManagementSystem.Forms
{
    partial class PrintPreview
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
            this.rptPritPreview = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.SuspendLayout();
            // 
            // rptPritPreview
            // 
            this.rptPritPreview.CurrentPage = 0;
            this.rptPritPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptPritPreview.Location = new System.Drawing.Point(0, 0);
            this.rptPritPreview.Name = "rptPritPreview";
            this.rptPritPreview.PreviewPages = 0;
            // 
            // 
            // 
            // 
            // 
            // 
            this.rptPritPreview.Sidebar.ParametersPanel.ContextMenu = null;
            this.rptPritPreview.Sidebar.ParametersPanel.Text = "パラメータ";
            this.rptPritPreview.Sidebar.ParametersPanel.Width = 200;
            // 
            // 
            // 
            this.rptPritPreview.Sidebar.SearchPanel.ContextMenu = null;
            this.rptPritPreview.Sidebar.SearchPanel.Text = "検索";
            this.rptPritPreview.Sidebar.SearchPanel.Width = 200;
            // 
            // 
            // 
            this.rptPritPreview.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.rptPritPreview.Sidebar.ThumbnailsPanel.Text = "サムネイル";
            this.rptPritPreview.Sidebar.ThumbnailsPanel.Width = 200;
            this.rptPritPreview.Sidebar.ThumbnailsPanel.Zoom = 0.1D;
            // 
            // 
            // 
            this.rptPritPreview.Sidebar.TocPanel.ContextMenu = null;
            this.rptPritPreview.Sidebar.TocPanel.Expanded = true;
            this.rptPritPreview.Sidebar.TocPanel.Text = "見出しマップラベル";
            this.rptPritPreview.Sidebar.TocPanel.Width = 200;
            this.rptPritPreview.Sidebar.Width = 200;
            this.rptPritPreview.Size = new System.Drawing.Size(821, 510);
            this.rptPritPreview.TabIndex = 0;
            // 
            // PrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 510);
            this.Controls.Add(this.rptPritPreview);
            this.Name = "PrintPreview";
            this.Text = "資金繰り表印刷";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PrintPreview_Load);
            this.ResumeLayout(false);

        }

        private GrapeCity.ActiveReports.Viewer.Win.Viewer rptPritPreview;
    }
}
