/*
 * Loads a section report layout from the Report folder under the executable's path, binds it to
 * the first table of dataSet and shows it in the docked viewer. All of this runs once, in Load.
 * reportName and dataSet must therefore be set before the form is shown, and assigning them later
 * has no effect on the preview.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Viewer.Win;
using Milestone.Utility;
using System;
using System.Windows.Forms;
using System.Xml;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 概要説明　：　印刷プレビュー画面
    /// </summary>
    public partial class PrintPreview : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// タイトルプロパティ
        /// </summary>
        public string title
        {
            get;
            set;
        }

        /// <summary>
        /// レポートファイル名付きのプロパティ
        /// </summary>
        public string reportName
        {
            get;
            set;
        }


        /// <summary>
        /// 印刷をするデータのプロパティ
        /// </summary>
        public System.Data.DataSet dataSet
        {
            get;
            set;
        }

        /// <summary>
        /// 印刷プレビューのコンストラクター　：　コンポヌットを初期化
        /// </summary>
        public PrintPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 印刷プレビューのLoadイベント　：　印刷プレビュー画面の初期化
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void PrintPreview_Load(object sender, EventArgs e)
        {

            try
            {

                SystemUtil SystemUtil = new SystemUtil();
                //レポートファイル名付きを取る
                string report_fileName = SystemUtil.GetExePath() + "\\Report\\" + reportName;

                SectionReport rpt = new SectionReport();

                //レポートファイルを開いてローディングする
                XmlTextReader reportXml = new XmlTextReader(report_fileName);
                // With no resolver, the reader does not fetch external resources that the layout
                // XML refers to.
                reportXml.XmlResolver = null;
                try
                {
                    rpt.LoadLayout(reportXml);
                }
                finally
                {
                    reportXml.Close();
                }

                //印刷をするデータをレポートファイルに入れる
                rpt.DataSource = dataSet;
                // Only the first table is bound. A null dataSet or an empty Tables collection
                // throws on this line, and the exception is rethrown to the code that showed the
                // form.
                rpt.DataMember = dataSet.Tables[0].ToString(); ;

                //倍率マニュアル：-2　　
                rptPritPreview.Zoom = -2f;

                //レポートファイルを印刷プレビューの画面に入れる
                rptPritPreview.LoadDocument(rpt);

            }
            catch
            {
                throw;
            }


        }
    }
}
