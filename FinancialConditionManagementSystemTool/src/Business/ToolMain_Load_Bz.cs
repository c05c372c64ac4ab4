/*
 * Load of the tool main window: lays out the holiday grid (date and holiday name columns) with one
 * empty input row. The backup tab needs no preparation.
 */
using FarPoint.Win.Spread;
using System.Drawing;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// ツールメインフォームロード
    /// </summary>
    public class ToolMain_Load_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        public FinancialConditionManagementSystemTool.Forms.ToolMain parentForm { get; set; }
        #endregion

        #region ControlProsessオーバーライド
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                SheetView sheetView = parentForm.spdHolidayList.Sheets[0];

                // 列の設定
                sheetView.RowCount = 0;
                sheetView.ColumnCount = 2;
                sheetView.ColumnHeader.Cells.Get(0, 0).Value = "日　付";
                sheetView.ColumnHeader.Cells.Get(0, 1).Value = "祝　日　名";
                for (int i = 0; i < sheetView.ColumnCount; i++)
                {
                    sheetView.ColumnHeader.Cells.Get(0, i).Font = new Font("ＭＳ ゴシック", 12F);
                    sheetView.ColumnHeader.Cells.Get(0, i).HorizontalAlignment = CellHorizontalAlignment.Center;
                }
                sheetView.Columns[0].Width = 120;
                sheetView.Columns[1].Width = 330;

                // 入力行
                ToolMain_Common_Bz toolMain_Common_Bz = new ToolMain_Common_Bz();
                toolMain_Common_Bz.parentForm = parentForm;
                toolMain_Common_Bz.SpreadAddRow(0);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
