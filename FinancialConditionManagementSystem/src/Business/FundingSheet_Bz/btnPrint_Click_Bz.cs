/*
 * Prints the funding grid by flattening it into a DataSet and passing that to the output selection
 * dialog. The sheet title comes from the database and is wrapped in full-width parentheses when
 * present. Each visible grid row from row 2 down becomes one table row. That row repeats the
 * title, period, date range and twelve month headings, then adds the row's subject name, its
 * alignment, twelve monthly amounts and the total.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using GrapeCity.ActiveReports;
using System.Data;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// 印刷ボタンクリック
    /// </summary>
    public class btnPrint_Click_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // クリック時の処理
            try
            {
                base.MainProcess();
                
                // 印刷対象の表取得
                SheetView vw = parentForm.spdFundingList.Sheets[0];

                // 資金繰りタイトルを取得
                DB.FundingSheet_DB db = new DB.FundingSheet_DB();

                //データ取得
                string title = "";
                db.getFundingName();

                using (DataSet ds = db.dataSet)
                {
                    // With no row returned, the title stays empty and is printed without
                    // parentheses.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        title = ds.Tables[0].Rows[0]["FundingName"].ToString();
                    }
                }

                if(!string.IsNullOrEmpty(title))
                {
                    //取得したタイトルを「（）」で囲む。
                    title = "（" + title + "）";
                }

                //DataSet作成
                DataTable dt = new System.Data.DataTable();
                // Rows below are filled by position, so the order of these Columns.Add calls must
                // stay in step with indexes 0 to 29 used in the loop.
                dt.TableName = "FundingSheet";
                dt.Columns.Add("FundingName");//タイトル
                dt.Columns.Add("Period");//会計期
                dt.Columns.Add("PeriodFromTo");//期間
                dt.Columns.Add("YM01");//年月
                dt.Columns.Add("YM02");
                dt.Columns.Add("YM03");
                dt.Columns.Add("YM04");
                dt.Columns.Add("YM05");
                dt.Columns.Add("YM06");
                dt.Columns.Add("YM07");
                dt.Columns.Add("YM08");
                dt.Columns.Add("YM09");
                dt.Columns.Add("YM10");
                dt.Columns.Add("YM11");
                dt.Columns.Add("YM12");
                dt.Columns.Add("Subject");//項目名
                dt.Columns.Add("SubjectFormat");//項目の配置
                dt.Columns.Add("Amount01");//月次情報
                dt.Columns.Add("Amount02");
                dt.Columns.Add("Amount03");
                dt.Columns.Add("Amount04");
                dt.Columns.Add("Amount05");
                dt.Columns.Add("Amount06");
                dt.Columns.Add("Amount07");
                dt.Columns.Add("Amount08");
                dt.Columns.Add("Amount09");
                dt.Columns.Add("Amount10");
                dt.Columns.Add("Amount11");
                dt.Columns.Add("Amount12");
                dt.Columns.Add("AmountSum");//年月計
                DataSet foundingData = new DataSet();
                foundingData.Tables.Add(dt);

                // Starts at row 2, so rows 0 and 1 are never printed, and rows hidden in the grid
                // are left out.
                for (int row = 2; row < vw.Rows.Count; row++)
                {
                    if (vw.Rows[row].Visible == true)
                    {
                        DataRow workDataRow = foundingData.Tables[0].NewRow();

                        //タイトル
                        workDataRow[0] = title;

                        //期間
                        workDataRow[1] = parentForm.cmbPeriod.Text;
                        // The period and date range are copied from the form's controls, not the
                        // grid, so every printed row carries the same values.
                        workDataRow[2] = parentForm.lblPeriodFromTo.Text;

                        //年月の配置
                        workDataRow[3] = vw.Cells[0, 1].Text;
                        // Each month spans four grid columns, so month headings are read every
                        // fourth column from 1. Month k, counted from 0, is at column 1 + 4k,
                        // giving 1, 5 and so on up to 45.
                        workDataRow[4] = vw.Cells[0, 5].Text;
                        workDataRow[5] = vw.Cells[0, 9].Text;
                        workDataRow[6] = vw.Cells[0, 13].Text;
                        workDataRow[7] = vw.Cells[0, 17].Text;
                        workDataRow[8] = vw.Cells[0, 21].Text;
                        workDataRow[9] = vw.Cells[0, 25].Text;
                        workDataRow[10] = vw.Cells[0, 29].Text;
                        workDataRow[11] = vw.Cells[0, 33].Text;
                        workDataRow[12] = vw.Cells[0, 37].Text;
                        workDataRow[13] = vw.Cells[0, 41].Text;
                        workDataRow[14] = vw.Cells[0, 45].Text;


                        workDataRow[15] = vw.Cells[row, 0].Text;//項目名
                        // The subject cell's HorizontalAlignment is passed as its enum name in
                        // SubjectFormat.
                        workDataRow[16] = vw.Cells[row, 0].HorizontalAlignment.ToString();//項目の配置

                        //月次情報・合計情報
                        workDataRow[17] = vw.Cells[row, 4].Text;
                        // Amounts come from the last column of each four-column month block, 4 +
                        // 4k (4, 8 and so on up to 48); for the third month the heading is at
                        // column 9 and the amount at column 12.
                        workDataRow[18] = vw.Cells[row, 8].Text;
                        workDataRow[19] = vw.Cells[row, 12].Text;
                        workDataRow[20] = vw.Cells[row, 16].Text;
                        workDataRow[21] = vw.Cells[row, 20].Text;
                        workDataRow[22] = vw.Cells[row, 24].Text;
                        workDataRow[23] = vw.Cells[row, 28].Text;
                        workDataRow[24] = vw.Cells[row, 32].Text;
                        workDataRow[25] = vw.Cells[row, 36].Text;
                        workDataRow[26] = vw.Cells[row, 40].Text;
                        workDataRow[27] = vw.Cells[row, 44].Text;
                        workDataRow[28] = vw.Cells[row, 48].Text;
                        // Column 49 holds the row total and becomes AmountSum.
                        workDataRow[29] = vw.Cells[row, 49].Text;
                        
                        foundingData.Tables[0].Rows.Add(workDataRow);
                    }
                }

                //プレビュー表示
                using (FinancialConditionManagementSystem.Forms.OutpuSelectDialog frm = new FinancialConditionManagementSystem.Forms.OutpuSelectDialog())
                {
                    frm.ds = foundingData;
                    // The dialog is shown modally, and the using block disposes it once it closes.
                    frm.ShowDialog(parentForm);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
