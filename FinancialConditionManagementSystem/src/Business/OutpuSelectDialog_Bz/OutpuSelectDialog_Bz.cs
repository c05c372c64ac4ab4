/*
 * Lets the user either preview or export the funding sheet data held in ds, choosing by which
 * option on parentForm is checked. btnSelect_Click_Bz sends the preview path to a print preview
 * form with a report layout file. The file path asks for a save location and writes the same data
 * as quoted, comma-separated lines. The first table carries everything: row 0 columns 0–2 feed two
 * title lines, row 0 columns 3–14 feed the twelve month headings, and columns 15 onward of every
 * row feed the figures. The caller must set ds and parentForm before MainProcess runs.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;

using Milestone.Business;
using Milestone.Utility;
using Milestone.Dialog;

using FinancialConditionManagementSystem.Forms;

using FinancialConditionManagementSystemCommon.Business;



namespace FinancialConditionManagementSystem.Business.OutpuSelectDialog_Bz
{
    //============================================================================
    /// <summary>Control Process Class.
    /// <para>Designation of business method called when controlling</para>
    /// </summary>
    //============================================================================

    public class btnSelect_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// Source data for both output paths. The first table must have at least one row, because
        /// the title and header lines read row 0 without checking the row count.
        /// </summary>
        public DataSet ds { get; set; }
        public FinancialConditionManagementSystem.Forms.OutpuSelectDialog parentForm { get; set; }
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();


                // The preview option is tested first; any other choice takes the file export
                // branch.
                if (parentForm.optPrintView.Checked)
                {
                    //印刷プレビュー

                    FinancialConditionManagementSystem.Forms.PrintPreview printPreview = new FinancialConditionManagementSystem.Forms.PrintPreview();
                    printPreview.title = "資金繰り表印刷";
                    // The preview form gets the data set as it is and lays it out with the named
                    // report file; nothing is reshaped here.
                    printPreview.dataSet = ds;
                    printPreview.reportName = "FundingSheetList.rpx";
                    printPreview.ShowDialog(parentForm);
                }
                else
                {
                    //ファイル出力

                    // ファイル保存ダイアログの作成
                    SaveFileDialog sfd = new SaveFileDialog();
                    //はじめのファイル名を指定する
                    sfd.FileName = @"FinancialCondition_Report_" + System.DateTime.Now.ToShortDateString().Replace("/", "")
                                    + "_" + System.DateTime.Now.ToShortTimeString().Replace(":", "") + ".csv";

                    //はじめに表示されるフォルダを指定する
                    sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    //[ファイルの種類] ボックスに表示される選択肢を指定する
                    sfd.Filter = "バックアップファイル(*.csv)|*.csv";
                    //[ファイルの種類] ボックスの初期値を指定する
                    sfd.FilterIndex = 2;
                    //タイトルを設定する
                    sfd.Title = "保存先のファイルを選択してください";
                    //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                    sfd.RestoreDirectory = true;

                    //ダイアログを表示する
                    if (sfd.ShowDialog(parentForm) == DialogResult.Cancel)
                    {
                        // On cancel, controlFlg is cleared on the base class and the method
                        // returns before a file is opened, so nothing is written and no completion
                        // message appears.
                        base.controlFlg = false;
                        return;
                    }

                    FileUtil util = new FileUtil();
                    // Opens the chosen path for writing as UTF-8 in mode "W". The try/finally
                    // below closes it even if reading a cell throws partway through.
                    util.OpenTxtFileWrite(sfd.FileName, Encoding.UTF8, "W");
                    try
                    {



                    //タイトル
                    string strwrite = "資金繰り管理表 " + ds.Tables[0].Rows[0][0].ToString();
                    // First line: the fixed title label followed by row 0, column 0.
                    util.WriteLine(strwrite);

                    // Second line: the period number from row 0 column 1, set between the period
                    // markers, then row 0 column 2.
                    strwrite = "第 " + ds.Tables[0].Rows[0][1].ToString() + " 期 " + ds.Tables[0].Rows[0][2].ToString();
                    util.WriteLine(strwrite);


                    //ヘッダー部作成
                    strwrite = "\"年月\",\"";
                    // Header line: a quoted month label, then the twelve values in row 0 columns 3
                    // to 14, each followed by quote-comma-quote, and finally a quoted total label
                    // that closes the line.
                    for (int column = 3; column < 15; column++)
                    {

                        strwrite = strwrite + ds.Tables[0].Rows[0][column].ToString() + "\",\"";
                    }

                    strwrite = strwrite + "計" + "\"";
                    util.WriteLine(strwrite);


                    // One output line per table row, built only from columns 15 and above; the
                    // leading title and header columns are not repeated per row.
                    for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                    {
                        strwrite = "\"";
                        for (int column = 15; column < ds.Tables[0].Columns.Count; column++)
                        {
                            //最終列のみ区切りの「,」は付けない
                            string strbuff = "";

                            // Middle fields: every column except the last one and column 16 is
                            // written, and column 16 is never output. For example, columns 15 to
                            // 29 give 14 values.
                            if (column != ds.Tables[0].Columns.Count - 1 && column != 16)
                            {
                                // DBNull converts to an empty string, so both null and blank cells
                                // fall through to the "0" branch and every field holds a value.
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row][column].ToString()))
                                {
                                    strbuff = ds.Tables[0].Rows[row][column].ToString();
                                }
                                else
                                {
                                    strbuff = "0";
                                }

                                // Each middle field closes its own quote and opens the next one,
                                // so the line stays one quote open until the last column closes
                                // it.
                                strwrite = strwrite + strbuff + "\",\"";

                            }

                            //最終列の場合のみ以下の処理を行う
                            if (column == ds.Tables[0].Columns.Count - 1)
                            {
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[row][column].ToString()))
                                {
                                    strbuff = ds.Tables[0].Rows[row][column].ToString();
                                }
                                else
                                {
                                    strbuff = "0";
                                }

                                // The last column closes the line with no trailing comma. For
                                // example, columns 15 to 18 holding 100, x, blank, 50 give
                                // "100","0","50": column 16 is dropped, the blank becomes 0, and
                                // the last value closes the line.
                                strwrite = strwrite + strbuff + "\"";
                            }
                        }
                        util.WriteLine(strwrite);

                    }


                    }
                    finally
                    {
                        // The file is closed on both the success and the exception path before the
                        // exception moves on.
                        util.CloseTxtFile();
                    }

                    // Reached only when every line was written and the file closed without an
                    // exception.
                    DialogMessage.ShowInfoMessage("ファイルの作成が完了しました。", "", parentForm.Text);
                }



            }
            catch
            {

                // A bare throw passes the same exception and its stack trace on to the caller
                // unchanged.
                throw;
            }

        }
    }

    //============================================================================
    /// <summary>Form Load Processing Class.
    /// <para>Designation of business method called when loading a form</para>
    /// </summary>
    //============================================================================
    public class OutpuSelectDialog_Load_Bz : ControlProcessCommon
    {
        //------------------------------------------------------
        #region Properties

        public FinancialConditionManagementSystem.Forms.OutpuSelectDialog parentForm { get; set; }


        #endregion

        //--------------------------------------------------------------------
        #region InitialProcess method
        //====================================================================
        /// <summary>
        /// Initial process.
        /// </summary>
        //====================================================================
        public override void InitialProcess()
        {
            try
            {
                // No setup beyond the base initial step is done when this dialog loads.
                base.InitialProcess();

            }
            catch
            {

                throw;
            }
        }
        #endregion

        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
    }

    public class original : ControlProcessCommon
    {
        //------------------------------------------------------
        #region Properties
        public FinancialConditionManagementSystem.Forms.OutpuSelectDialog parentForm { get; set; }

        #endregion

    }
}
