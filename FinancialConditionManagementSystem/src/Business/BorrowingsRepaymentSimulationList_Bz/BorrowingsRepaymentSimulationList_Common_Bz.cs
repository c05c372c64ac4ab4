/*
 * Adds one formatted row to the first sheet of the loan repayment simulation list spread.
 * SpreadAddRow inserts a row at the given index and sets its height, font and vertical centring.
 * It then gives each of the seven columns its own cell type. The list number, loan name,
 * institution and branch get text types. The total and remaining loan amounts get whole-number
 * types with thousands separators, and column 6 gets plain text. Every cell in the row is marked
 * Locked. The search process calls this method once per fetched record, before writing that
 * record's values.
 */
using System.Windows.Forms;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.DB;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
//******************************
// Serializable属性指定に必要
using System.Xml.Serialization;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.BorrowingsRepaymentSimulationList_Bz
{
	/// <summary>
	/// BorrowingsRepaymentSimulationList_Common_Bz：クラス説明
	/// </summary>
	public class BorrowingsRepaymentSimulationList_Common_Bz : ControlProcessCommon
	{
		/// <summary>
		/// 親画面
		/// </summary>
		public FinancialConditionManagementSystem.Forms.BorrowingsRepaymentSimulationList parentForm { get; set; }

		#region スプレッドの行追加処理
		/// <summary>
		/// スプレッドの行追加処理          
		/// </summary>
		public void SpreadAddRow(int row)
		{
			// The new row is inserted at index row. A caller that fills rows 0, 1 and 2 in order
			// on an emptied sheet therefore appends at the end each time. parentForm must be set
			// first.
			try
			{

				FarPoint.Win.Spread.SheetView sheetView = this.parentForm.spdDebtRepaymentSimulationList.Sheets[0];
				FarPoint.Win.Spread.CellType.TextCellType celltype = new FarPoint.Win.Spread.CellType.TextCellType();
				FarPoint.Win.Spread.CellType.NumberCellType celltype_num = new FarPoint.Win.Spread.CellType.NumberCellType();

				//行追加
				sheetView.AddRows(row, 1);
				//行の高さ設定
				sheetView.Rows[row].Height = 40;
				// Each row gets its own new 12-point Font object in the MS Gothic face.
				sheetView.Rows[row].Font = new Font("ＭＳ ゴシック", 12);
				sheetView.Rows[row].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
				//Cell型変更
				//一覧番号
				celltype = new FarPoint.Win.Spread.CellType.TextCellType();
				// Every column of the new row is marked Locked.
				sheetView.Cells[row, 0].Locked = true;
				sheetView.Cells[row, 0].CellType = celltype;
				//借入名
				celltype = new FarPoint.Win.Spread.CellType.TextCellType();
				// A fresh TextCellType is created for each column, so length and wrap settings
				// stay separate between columns. Names, institution and branch allow at most 20
				// characters and wrap inside the 40-high row.
				celltype.MaxLength = 20;
				celltype.WordWrap = true;
				sheetView.Cells[row, 1].Locked = true;
				sheetView.Cells[row, 1].CellType = celltype;
				//借入金融機関
				celltype = new FarPoint.Win.Spread.CellType.TextCellType();
				celltype.MaxLength = 20;
				celltype.WordWrap = true;
				sheetView.Cells[row, 2].Locked = true;
				sheetView.Cells[row, 2].CellType = celltype;
				//支店名
				celltype = new FarPoint.Win.Spread.CellType.TextCellType();
				celltype.MaxLength = 20;
				celltype.WordWrap = true;
				sheetView.Cells[row, 3].Locked = true;
				sheetView.Cells[row, 3].CellType = celltype;

				//借入金額総額
				celltype_num = new FarPoint.Win.Spread.CellType.NumberCellType();
				// Amounts are limited to the range 0 through 999,999,999,999 with no decimals. For
				// example, 1234567 displays as 1,234,567.
				celltype_num.MaximumValue = 999999999999;
				celltype_num.MinimumValue = 0;
				celltype_num.DecimalPlaces = 0;
				celltype_num.Separator = ",";
				celltype_num.ShowSeparator = true;
				sheetView.Cells[row, 4].Locked = true;
				sheetView.Cells[row, 4].CellType = celltype_num;
				//借入金額残高
				celltype_num = new FarPoint.Win.Spread.CellType.NumberCellType();
				// The remaining balance uses the same range and format as the total.
				celltype_num.MaximumValue = 999999999999;
				celltype_num.MinimumValue = 0;
				celltype_num.DecimalPlaces = 0;
				celltype_num.Separator = ",";
				celltype_num.ShowSeparator = true;
				sheetView.Cells[row, 5].Locked = true;
				sheetView.Cells[row, 5].CellType = celltype_num;
				//資金繰り項目
				celltype = new FarPoint.Win.Spread.CellType.TextCellType();
				// Column 6 is plain text of up to 20 characters without word wrap. The search
				// fills it with the simulation ID.
				celltype.MaxLength = 20;
				sheetView.Cells[row, 6].Locked = true;
				sheetView.Cells[row, 6].CellType = celltype;
			}
			catch
			{
				//呼出し元に例外をスローする
				throw;
			}
		}
		#endregion
	}
}
