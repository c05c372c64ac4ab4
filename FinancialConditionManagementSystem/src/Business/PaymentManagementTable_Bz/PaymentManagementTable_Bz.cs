/*
 * Runs the payment management spread. The sheet has six columns: a check box, date, text, amount,
 * a hidden management ID, and a hidden update flag. The load class fills the sheet from the
 * database and, from contents_Data, sets up the header controls for monthly, annual or simulation
 * entry. Event classes react to entering and leaving edit mode, moving between cells, copying and
 * pasting. A shared common class appends styled rows and locks rows and buttons by closing date.
 * Column 5 is the per-row update flag: loading writes "0", while edits and pastes write "1". Every
 * class works on the form through parentForm, which the caller assigns first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using FinancialConditionManagementSystem.Data;

using Milestone.Business;
using Milestone.Utility;
using Milestone.Dialog;

using FinancialConditionManagementSystem.Forms;

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    //============================================================================
    /// <summary>Clipboard Pasting Processing Class.
    /// <para>Designation of business method called when pasting into the spread</para>
    /// </summary>
    //============================================================================
    public class spdContentsList_ClipboardPasting_Bz : ControlProcessCommon 
    {
        //------------------------------------------------------
        #region Properties

        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        #endregion

        //------------------------------------------------------
        #region Control Processing Method

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                // Runs before the paste keystroke is sent (see spdContentsList_Data_Paste_Bz), so
                // the clipboard can still be rewritten here and the spread will paste the
                // rewritten text.
                base.MainProcess();

                //スプレッドシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];

                //コピー元の文字列を取得する
                string celltext = Clipboard.GetText();

                //コピー元文字列を行単位のリストへ格納
                List<String> congList = new List<String>();

                string str = "";
                // Splits the clipboard text into lines one character at a time. On a carriage
                // return, the current line is stored with CRLF appended, and the index skips the
                // next character, which is taken as the LF of the pair. For example, "a\tb\r\nc"
                // gives "a\tb\r\n" and "c".
                for (int i = 0; i < celltext.Length; i++)
                {
                    string dtct_text = "";

                    dtct_text = celltext.Substring(i, 1);

                    if (dtct_text == "\r")
                    {
                        congList.Add(str + "\r\n");
                        str = "";
                        i++;
                    }
                    else
                    {
                        str = str + dtct_text;
                    }

                }

                // A last line with no trailing line break is still kept.
                if (str != "")
                {
                    congList.Add(str);
                }

                //テキストデータにA列が含まれているかを調へる
                bool flgcol0 = false;

                // Only the first line decides. If its first tab-separated field is empty, the
                // block is treated as having no check box column A. For example, "\t20240101\tx"
                // sets the flag.
                if (congList.Count > 0)
                {
                    String[] dtcttext = congList[0].Split('\t');

                    // Empty clipboard text leaves congList empty, so the flag stays false and the
                    // row loop below does nothing.
                    if (dtcttext[0] == "")
                    {
                        flgcol0 = true;
                    }
                }

                //A列が無い場合はデータコピーを実行し、クリップボード上のデータ属性を変更する
                if (flgcol0)
                {
                    //変更後のデータ格納用文字列
                    string chenge_str = "";

                    foreach (string chenge_list in congList)
                    {
                        String[] chargetext = chenge_list.Split('\t');
                        // Each line keeps at most its first five tab-separated fields, so anything
                        // past the fifth pasted field never reaches the spread.
                        chenge_str = chenge_str + string.Join("\t", chargetext, 0, Math.Min(chargetext.Length, 5));

                        // A line cut to five fields loses its trailing CRLF with the dropped
                        // field, and this check puts one back. A line with five fields or fewer
                        // already ends with CRLF and is left alone.
                        if (!chenge_str.EndsWith("\r\n"))
                        {
                            chenge_str = chenge_str + "\r\n";
                        }

                    }
                    // The trimmed text replaces the clipboard contents, so the Ctrl+V sent
                    // afterwards pastes this version and not the raw copy.
                    Clipboard.SetText(chenge_str);
                }


                // The common class is used only to append rows when the paste runs past the end of
                // the sheet.
                PaymentManagementTable_Common_Bz common_bz = new PaymentManagementTable_Common_Bz();
                common_bz.parentForm = parentForm;

                int rowindex = spdContentsList.ActiveRowIndex;

                // For each pasted line, a row is appended when the row after the target is
                // missing, and the target row gets update flag 1. For example, active row 8 of 10
                // rows with three lines: i=0 finds 9<10, i=1 fails 10<10 and appends row 10, i=2
                // fails 11<11 and appends row 11. Rows 8 to 10 are flagged and one spare row is
                // left.
                for (int i = 0; i < congList.Count; i++)
                {
                    //スプレット行が不足の場合は行を追加する
                    if (!(spdContentsList.ActiveRowIndex + i + 1 < spdContentsList.RowCount))
                    {
                        // Passing RowCount as the index appends the new styled row at the bottom
                        // of the sheet.
                        common_bz.SpreadAddRow(spdContentsList.RowCount);
                    }

                    //スプレット行の更新対象フラグを立てる
                    spdContentsList.Cells[spdContentsList.ActiveRowIndex + i, 5].Text = "1";
                }
            }
            catch
            {

                // A bare throw passes the exception and its stack trace to the caller unchanged,
                // as in the other methods here.
                throw;
            }
        }
        #endregion

        #endregion
    }

    //============================================================================
    /// <summary>Data Copy Processing Class.
    /// <para>Designation of business method called when copying spread data</para>
    /// </summary>
    //============================================================================
    public class spdContentsList_Data_Copy_Bz : ControlProcessCommon
    {
        //------------------------------------------------------
        #region Properties
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        #endregion

        //------------------------------------------------------
        #region Control Processing Method

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // Sends Ctrl+C to the focused control and waits until it is processed, so copying
                // goes through the spread's own keyboard handling and not through code here.
                SendKeys.SendWait("^c");
            }
            catch
            {

                throw;
            }
        }
        #endregion

        #endregion
    }

    //============================================================================
    /// <summary>Data Paste Processing Class.
    /// <para>Designation of business method called when pasting spread data</para>
    /// </summary>
    //============================================================================
    public class spdContentsList_Data_Paste_Bz : ControlProcessCommon
    {
        //------------------------------------------------------
        #region Properties
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        #endregion

        //------------------------------------------------------
        #region Control Processing Method

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //貼り付け後の処理を実行
                spdContentsList_ClipboardPasting_Bz bz = new spdContentsList_ClipboardPasting_Bz();
                // The pasting process only reads the form, so parentForm must be assigned before
                // it runs.
                bz.parentForm = parentForm;
                // Rewrites the clipboard and prepares the rows and update flags before the
                // keystroke, because the keystroke pastes whatever text is on the clipboard at
                // that moment.
                bz.ControlProsess();

                //貼り付けコマンドを実行
                SendKeys.SendWait("^v");
            }
            catch
            {

                throw;
            }
        }
        #endregion

        #endregion
    }

    //============================================================================
    /// <summary>Edit Mode Off Processing Class.
    /// <para>Designation of business method called when leaving cell edit mode</para>
    /// </summary>
    //============================================================================
    public class spdContentsList_EditModeOff_Bz : ControlProcessCommon 
    {
        //------------------------------------------------------
        #region Properties

        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        #endregion

        //------------------------------------------------------
        #region Control Processing Method

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //スプレッドシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];

                //アクティブセルの行番号を取得する
                int rowindex = spdContentsList.ActiveRowIndex;

                //アクティブセルの列番号を取得する
                int colindex = spdContentsList.ActiveColumnIndex;

                //スプレット共通クラス
                PaymentManagementTable_Common_Bz common_bz = new PaymentManagementTable_Common_Bz();
                // The common class is needed only for the row-append step at the end of this
                // method.
                common_bz.parentForm = parentForm;


                //セルを編集中に他のセルをクリックしたりして編集セルを抜けた場合に、「COLNM」セルに日付を入れると文字にはなるものの、CHAR形式になってしまう。
                //それを避けるため、「COLNM」セル編集後にEDIT_MODE_OFFイベントで、YYYYMMDD形式としてセットする。
                if (colindex == 1)
                {
                    // Only the date column (1) is normalised. Non-empty text goes through
                    // ChangeDateStr mode 0; if the result passes CheckDateFormat, it is parsed and
                    // written back as a short date string. Text that fails the check stays exactly
                    // as typed.
                    DateTimeUtil dateTimeutil = new DateTimeUtil();

                    string deptStr = spdContentsList.Cells[rowindex, colindex].Text.Trim();

                    //入力ありの場合
                    if (!string.IsNullOrEmpty(deptStr))
                    {
                        //スプレットのテキスト値を日付形式の文字列に変換する
                        deptStr = dateTimeutil.ChangeDateStr(deptStr, 0);

                        //編集された日付変更後の文字列が日付型に変換できるか調べる
                        if (dateTimeutil.CheckDateFormat(deptStr))
                        {
                            //編集された日付を日付型に変換し、常にYYYY/MM/DD形式でスプレットに表示する
                            spdContentsList.Cells[rowindex, colindex].Text = DateTime.Parse(deptStr).ToShortDateString();
                        }
                    }
                }

                //更新対象フラグを立てる
                if (colindex >= 1)
                {
                    // An edit in column 1 or to its right marks the row for update; an edit in the
                    // check box column 0 alone doesn't.
                    spdContentsList.Cells[rowindex, 5].Text = "1";
                }

                //下部 残高計をセットする
                if (spdContentsList.ActiveColumnIndex == 3)
                {
                    // After an edit in the amount column, the bottom total is recomputed from
                    // every row, not adjusted by the change, so overwriting or clearing a value
                    // still leaves it correct. Cells whose Value is null are skipped.
                    long totalamount = 0;

                    for (int i = 0; i < spdContentsList.Rows.Count; i++)
                    {
                        if (spdContentsList.Cells[i, 3].Value != null)
                        {

                            // Amounts are whole numbers from 0 to 99,999,999,999 (see
                            // SpreadAddRow), which fits in a long. For example, rows of 1200 and
                            // 300 sum to 1500 before formatting.
                            totalamount = totalamount + long.Parse(spdContentsList.Cells[i, 3].Value.ToString());
                        }
                    }

                    StringUtil stringUtil = new StringUtil();
                    parentForm.lblTotalAmount.Text = stringUtil.ChangeKingakuStr(totalamount.ToString(), 0);
                }
                //end 下部 残高計をセットする



                //スプレットのEDIT_MODE_OFFイベントに処理を記述

                //最後の行はセル移動イベント（ILeaveCell）で行追加判定を行えないので、
                //セル画面でタブ、またはEnterキー押下（誤カーソル作動を防ぐため日付か入金で判定をとる）時は最終行の判定を行い、
                //最終行だった場合は行追加を行う。またスプレットの右端に移動したら行追加の判定を行う

                if (colindex != 0 && rowindex == spdContentsList.RowCount - 1)
                {
                    // For example, with 10 rows, finishing an edit in row 9 column 2 appends row
                    // 10, while finishing an edit in column 0 of row 9 does not.
                    common_bz.SpreadAddRow(spdContentsList.RowCount);
                }

                //↑スプレットのEDIT_MODE_OFFイベントに処理を記述
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
    }

    //============================================================================
    /// <summary>Edit Mode Starting Processing Class.
    /// <para>Designation of business method called when starting cell edit mode</para>
    /// </summary>
    //============================================================================
    public class spdContentsList_EditModeStarting_Bz : ControlProcessCommon 
    {
        //------------------------------------------------------
        #region Properties

        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        #endregion

        //------------------------------------------------------
        #region Control Processing Method

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                // Pairs with spdContentsList_EditModeOff_Bz: dates are shown in display form
                // outside edit mode and switched to the compact digit form only while being
                // edited.
                base.MainProcess();

                //スプレットのEDIT_MODE_ONイベントに処理を記述

                //編集に入る前に「常にセルの背景を白色にする」処理を入れる。


                //スプレットシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];
                // The active cell is the one about to enter edit mode, so its background and text
                // are adjusted before the editor opens.
                int rowindex = spdContentsList.ActiveRowIndex;
                int colindex = spdContentsList.ActiveColumnIndex;

                //段組み編集モードでセルの背景色が逆転するので、色を指定する(始めから反転状態)
                spdContentsList.Cells[rowindex, colindex].BackColor = Color.White;

                DateTimeUtil dateTimeutil = new DateTimeUtil();

                // A date that passes CheckDateFormat is rewritten by ChangeDateStr mode 1 into the
                // eight-digit form for editing; EditModeOff turns it back with mode 0. Empty or
                // invalid text is left as it is.
                if (spdContentsList.ActiveColumnIndex == 1)
                {
                    string datestr = spdContentsList.Cells[rowindex, colindex].Text.Trim();

                    if (!string.IsNullOrEmpty(datestr))
                    {
                        //編集された日付を日付型に変換できるか調べる
                        if (dateTimeutil.CheckDateFormat(datestr))
                        {
                            //編集された日付を「-」または「/」の付いていない形式8桁の文字列に変換し、スプレットにセットする
                            spdContentsList.Cells[rowindex, colindex].Text = dateTimeutil.ChangeDateStr(datestr, 1);
                        }

                    }

                }
                //↑スプレットのEDIT_MODE_ONイベントに処理を記述




            }
            catch
            {

                throw;
            }
        }
        #endregion

        #endregion
    }

    //============================================================================
    /// <summary>Common Processing Class.
    /// <para>Spread processing shared by the payment management table</para>
    /// </summary>
    //============================================================================
    public class PaymentManagementTable_Common_Bz : ControlProcessCommon 
    {
        //------------------------------------------------------
        #region Properties

        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// Needed only by ClosingDateControl, which reads dataID and targetYM from it; SpreadAddRow
        /// uses just parentForm.
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        //----------------------------------------------------------
        #region public method

        //------------------------------------------------
        #region SpreadAddRow
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                //スプレットシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];

                // Inserts one row at the given index and styles it. Callers pass RowCount to
                // append. The load loop passes i, which appends because the sheet was emptied in
                // InitialProcess for monthly and annual data.
                spdContentsList.AddRows(rowindex, 1);

                //行の見栄えを整える
                spdContentsList.Rows[rowindex].Height = 20;
                spdContentsList.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12);
                spdContentsList.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;


                //ﾁｪｯｸﾎﾞｯｸｽ
                CheckBoxCellType chk = new CheckBoxCellType();
                spdContentsList.Cells[rowindex, 0].CellType = chk;
                // Column 0 becomes a check box that starts unchecked.
                spdContentsList.Cells[rowindex, 0].Value = false;

                //コールムスタイル
                TextCellType txt = new TextCellType();

                //Column1:Date type
                txt.MaxLength = 10;

                //ime
                spdContentsList.Cells[rowindex, 1].ImeMode = System.Windows.Forms.ImeMode.Disable;
                // Date column: a text cell capped at 10 characters, enough for a YYYY/MM/DD
                // string, with the IME disabled.
                spdContentsList.Cells[rowindex, 1].CellType = txt;


                //Column2:character type
                txt = new TextCellType();
                // Contents column: up to 50 characters with the IME on.
                txt.MaxLength = 50;
                spdContentsList.Cells[rowindex, 2].ImeMode = System.Windows.Forms.ImeMode.On;
                spdContentsList.Cells[rowindex, 2].CellType = txt;


                //Column3:number type
                NumberCellType num = new NumberCellType();
                // Amount column: whole numbers from 0 to 99,999,999,999, shown with comma
                // separators, with the IME disabled.
                num.MaximumValue = 99999999999;
                num.MinimumValue = 0;
                num.DecimalPlaces = 0;
                num.Separator = ",";
                num.ShowSeparator = true;
                spdContentsList.Cells[rowindex, 3].ImeMode = System.Windows.Forms.ImeMode.Disable;
                spdContentsList.Cells[rowindex, 3].CellType = num;


                //Column4
                spdContentsList.Cells[rowindex, 4].ImeMode = System.Windows.Forms.ImeMode.Disable;
                // The hidden ID column reuses the 50-character text cell type created for column
                // 2, so both columns share the same type object.
                spdContentsList.Cells[rowindex, 4].CellType = txt;



                //カラム横位置
                spdContentsList.Cells[rowindex, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
                // Column 4 gets no alignment of its own because it is hidden.
                spdContentsList.Cells[rowindex, 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                spdContentsList.Cells[rowindex, 2].HorizontalAlignment = CellHorizontalAlignment.Left;
                spdContentsList.Cells[rowindex, 3].HorizontalAlignment = CellHorizontalAlignment.Right;


                //ロック解除
                spdContentsList.Rows[rowindex].Locked = false;




            }
            catch
            {
                throw;
            }


        }

        #endregion
        //------------------------------------------------
        //------------------------------------------------
        #region ClosingDateControl
        //================================================================
        /// <summary>
        /// 締め日管理データにより、スプレッドのロック制御をいたす
        /// </summary>
        //================================================================
        public void ClosingDateControl()
        {
            try
            {

                //スプレットシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];

                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new ProcessCommon();

                //初期化
                parentForm.btnAddLine.Enabled = true;
                // The three edit buttons are re-enabled first, so a lock from an earlier call
                // doesn't persist when this method returns early or finds nothing closed.
                parentForm.btnDelete.Enabled = true;
                parentForm.btnRegistrarion.Enabled = true;

                //section 月締め日管理テーブル:締め日管理フラグが'1'以外場合は、締め日程処理をせずに帰る。

                if (processCommon.isLockDesignation() == false)
                {
                    // When closing-date management is off, no rows are locked and the buttons stay
                    // enabled.
                    return;
                }

                //end section 月締め日管理テーブル:締め日管理フラグが'1'以外場合は、締め日程処理をせずに帰る。




                if (contents_Data.dataID == DataID.MonthlyFundingSheet)
                {
                    //月次。「対象年月」が締め日以前場合はロック透し
                    string monthly = contents_Data.targetYM;

                    //月次の「対象月」が締められている場合は全てロック
                    if (processCommon.isConfirmYM(monthly))
                    {
                        // Monthly sheet whose target month is confirmed: protection is turned on
                        // and every row locked. Outside inquiry mode the check box cell is
                        // unlocked again and columns 1–3 are painted LightSlateGray. The edit
                        // buttons are then disabled.
                        spdContentsList.Protect = true;
                        for (int i = 0; i < spdContentsList.RowCount; i++)
                        {
                            spdContentsList.Rows[i].Locked = true;

                            // 照会モードではない場合
                            if (StaticDataCommon.processMode != ProcessMode.Inquiry)
                            {
                                //チェックボックス列、およびセルの背景が入力可能項目のセルはロックを解除する
                                spdContentsList.Cells[i,0].Locked=false;
                                spdContentsList.Cells[i, 1].BackColor = Color.LightSlateGray;
                                spdContentsList.Cells[i, 2].BackColor = Color.LightSlateGray;
                                spdContentsList.Cells[i, 3].BackColor = Color.LightSlateGray;
                            }

                        }

                        //ボタンのロックを行う
                        parentForm.btnAddLine.Enabled = false;
                        parentForm.btnDelete.Enabled = false;
                        parentForm.btnRegistrarion.Enabled = false;
                    }
                }
                else
                {
                    // The year-view entry of the month combo means the sheet holds rows from
                    // several months, so each row is checked against the closing month on its own.
                    if (parentForm.cmdMonth.Text == "年間表示")
                    {
                        //年次の場合は締め日管理の月を比較して判定する
                        for (int i = 0; i < spdContentsList.RowCount - 1; i++)
                        {
                            //日付が入力されている場合のみ処理をする
                            string cellDate = spdContentsList.Cells[i, 1].Text;

                            // The stored date with slashes removed is mapped to a year-month
                            // string. Characters 4–5 of that string are the month passed with the
                            // selected period to isPassClosingTargetMonth. The loop stops one
                            // short of RowCount, so the final row is never checked.
                            string cellYearMonth = processCommon.getMonthlyFromTaregtDate(cellDate.Replace("/", ""));

                            //日付が締め日管理以前の日付の場合
                            if (processCommon.isPassClosingTargetMonth(int.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), cellYearMonth.Substring(4, 2)))
                            {
                                // A row in a closed month is locked only when its date cell has
                                // text. Rows in open months are unlocked explicitly, so a row
                                // locked earlier is released again.
                                if (!string.IsNullOrEmpty(cellDate))
                                {
                                    spdContentsList.Protect = true;
                                    spdContentsList.Rows[i].Locked = true;

                                    //チェックボックス列、およびセルの背景が入力可能項目のセルはロックを解除する
                                    spdContentsList.Cells[i, 0].Locked = false;
                                    spdContentsList.Cells[i, 1].BackColor = Color.LightSlateGray;
                                    spdContentsList.Cells[i, 2].BackColor = Color.LightSlateGray;
                                    spdContentsList.Cells[i, 3].BackColor = Color.LightSlateGray;
                                }
                            }
                            else
                            {
                                spdContentsList.Rows[i].Locked = false;
                            }

                        }
                    }
                    else
                    {
                        //遊休締め日月を取得し、それ以前の場合はロック
                        if (processCommon.isPassClosingTargetMonth(int.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), parentForm.cmdMonth.Text))
                        {
                            // Single-month annual view: if the selected month of the selected
                            // period is past closing, every row is locked and greyed and the edit
                            // buttons are disabled. Unlike the monthly branch, the check box is
                            // unlocked whatever the process mode.
                            for (int i = 0; i < spdContentsList.RowCount; i++)
                            {
                                spdContentsList.Protect = true;
                                spdContentsList.Rows[i].Locked = true;

                                //チェックボックス列、およびセルの背景が入力可能項目のセルはロックを解除する
                                spdContentsList.Cells[i, 0].Locked = false;
                                spdContentsList.Cells[i, 1].BackColor = Color.LightSlateGray;
                                spdContentsList.Cells[i, 2].BackColor = Color.LightSlateGray;
                                spdContentsList.Cells[i, 3].BackColor = Color.LightSlateGray;
                            }

                            //ボタンのロックを行う
                            parentForm.btnAddLine.Enabled = false;
                            parentForm.btnDelete.Enabled = false;
                            parentForm.btnRegistrarion.Enabled = false;
                        }
                    }

                }


            }
            catch
            {
                throw;
            }


        }
        #endregion
        //------------------------------------------------

        #endregion
        //----------------------------------------------------------

    }

    //============================================================================
    /// <summary>Form Load Processing Class.
    /// <para>Designation of business method called when loading a form</para>
    /// </summary>
    //============================================================================
    public class PaymentManagementTable_Load_Bz : ControlProcessCommon 
    {

        //------------------------------------------------------
        #region Properties
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// Selects the mode (monthly, annual or simulation) and the subject. In annual mode,
        /// MainProcess overwrites targetYM from the period and month selections before querying.
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        public  bool lockFlg { get; set; }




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
                base.InitialProcess();

                //スプレッドシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];



                //科目情報から科目名と科目をキーにコード名を取得し、フォームにセットする
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    // SubjectListData rows hold the subject name in column 0 and its numeric ID in
                    // column 3. The first matching row names both the window and the label; if
                    // none matches, the title stays unchanged.
                    if (int.Parse(StaticDataCommon.SubjectListData[i, 3]) == contents_Data.SubjectID)
                    {
                        
                        parentForm.Text = StaticDataCommon.SubjectListData[i, 0];
                        parentForm.lblContentSwitching.Text = StaticDataCommon.SubjectListData[i, 0];
                        break;
                    }
                }

                //月次
                if (contents_Data.dataID == DataID.MonthlyFundingSheet)
                {
                    // Monthly mode shows the fixed year-month label and hides the period and month
                    // selectors. targetYM must be at least six characters: its first four and next
                    // two characters build the label, e.g. "YYYYMM" with period N shows
                    // YYYY年MM月(第N期).
                    parentForm.Text = parentForm.Text + "(月次入力)";

                    //For monthly
                    parentForm.lblYearMonth.Visible = true;

                    //For annual
                    parentForm.lblThe.Visible = false;
                    parentForm.cmbPeriod.Visible = false;
                    parentForm.lblPeriod.Visible = false;
                    parentForm.lblPeriodFromTo.Visible = false;
                    parentForm.cmdMonth.Visible = false;
                    parentForm.lblMonth.Visible = false;


                    //スプレッド初期化
                    parentForm.spdContentsList.Sheets[0].Rows.Count = 0;

                    //対象年月期期の扱い
                    parentForm.lblYearMonth.Text = contents_Data.targetYM.Substring(0, 4) + "年" +
                                                    contents_Data.targetYM.Substring(4, 2) + "月(第" + contents_Data.Period.ToString() + "期)";


                    // The total label is cleared here and filled by MainProcess once the loaded
                    // amounts are summed.
                    parentForm.lblTotalAmount.Text = "";

                    //期初繰越額取込ボタンを表示する
                    parentForm.btnPlanCopy.Visible = true;

                }
                //年次
                if (contents_Data.dataID == DataID.AnnualFundingSheet)
                {
                    // Annual mode shows the period and month selectors and hides the fixed label.
                    // Like monthly mode, it empties the sheet so MainProcess can append rows
                    // starting from index 0.
                    parentForm.Text = parentForm.Text + "(年次入力)";


                    //For monthly
                    parentForm.lblYearMonth.Visible = false;

                    //For annual
                    parentForm.lblThe.Visible = true;
                    parentForm.cmbPeriod.Visible = true;
                    parentForm.lblPeriod.Visible = true;
                    parentForm.lblPeriodFromTo.Visible = true;
                    parentForm.cmdMonth.Visible = true;
                    parentForm.lblMonth.Visible = true;


                    //スプレッド初期化
                    parentForm.spdContentsList.Sheets[0].Rows.Count = 0;

                    parentForm.lblTotalAmount.Text = "";



                    //期初繰越額取込ボタンを表示する
                    parentForm.btnPlanCopy.Visible = true;
                }
                //シミュレーション
                if (contents_Data.dataID == DataID.SimulationFundingSheet)
                {

                    //タイトルをシミュレーション画面用に変更
                    parentForm.Text = parentForm.Text + "(シミュレーション)";
                }





                //section スプレットのキー操作の設定

                FarPoint.Win.Spread.InputMap im;

                //F2キー押しで、セル編集モードにする
                im = new FarPoint.Win.Spread.InputMap();
                // The bindings go into the map returned by GetInputMap, the one the spread uses
                // while it has focus. F2 starts editing, and Enter moves to the next cell and then
                // on to the next control past the end.
                im = parentForm.spdContentsList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
                im.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.F2, Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);

                //Enterキー押しで、次のセルへ移動
                im = parentForm.spdContentsList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
                im.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Return, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextCellThenControl);

                //編集モード外でのCtrl+V貼り付け処理の設定
                im = parentForm.spdContentsList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
                // Ctrl+V with the focus inside the spread pastes values only, so the cell types
                // set by SpreadAddRow are kept.
                im.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.V, Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardPasteValues);

                //end section スプレットのキー操作の設定






                //section スプレットの右端の列は非表示にする（出力データのみ使用）
                spdContentsList.Columns[4, 5].Visible = false;
                //end section スプレットの右端の列は非表示にする（出力データのみ使用）
            }
            catch
            {

                throw;
            }
        }
        #endregion

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();


                //初期データ取得
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];
                ProcessCommon processCommon = new ProcessCommon();


                PaymentManagementTable_Common_Bz paymentManagementTable_Bz = new PaymentManagementTable_Common_Bz();
                paymentManagementTable_Bz.parentForm = parentForm;



                // One DB object serves both the period list and the row query; its dataSet
                // property holds the result of whichever call ran last.
                DB.PaymentManagementTable_DB PaymentManagementTable_DB = new DB.PaymentManagementTable_DB();

                decimal totalAmount = 0;

                string selectStartDateStr = "";
                string selectEndDateStr = "";


                //section 年次入力の場合、会計と対象月をセットを行う

                if (contents_Data.dataID == DataID.AnnualFundingSheet)
                {
                    //会計をセットを行う。
                    PaymentManagementTable_DB.getPeriodFromFunding();


                    // The period list from getPeriodFromFunding feeds the combo, with
                    // AccountingPeriod used as both the value and the displayed text.
                    using (DataSet dataSet = PaymentManagementTable_DB.dataSet)
                    {

                        //会計をコンボボックスに反映する
                        parentForm.cmbPeriod.DataSource = dataSet.Tables[0];
                        parentForm.cmbPeriod.ValueMember = "AccountingPeriod";
                        parentForm.cmbPeriod.DisplayMember = "AccountingPeriod";
                    }



                    //対象年月によって期をセットする
                    parentForm.cmbPeriod.SelectedIndex = 0;
                    // Today's short date with slashes removed picks the accounting period the
                    // combo should show.
                    parentForm.cmbPeriod.Text = processCommon.getAccountingPeriodFromTaregtDate(System.DateTime.Now.ToShortDateString().Replace("/", "")).ToString();

                    //会計を変更したら、開始日、終了日にログインした期の開始月、終了月を表示する
                    processCommon.getPeriodStartYMD(int.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), ref selectStartDateStr, ref selectEndDateStr);



                     //次年次の対象月の始まりの月を取得する    
                    int nextMonth = int.Parse(processCommon.getYMPeriodFromPeriodAndMonth(int.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), "0").Substring(4, 2));

                    //開始期終了月を表示する
                    selectStartDateStr = selectStartDateStr.Substring(0, 4) + "年" + selectStartDateStr.Substring(4, 2) + "月" + selectStartDateStr.Substring(6, 2) + "日";
                    // The period start and end come back as eight-digit YYYYMMDD strings and are
                    // reformatted with year, month and day markers; shorter strings would throw on
                    // Substring.
                    selectEndDateStr = selectEndDateStr.Substring(0, 4) + "年" + selectEndDateStr.Substring(4, 2) + "月" + selectEndDateStr.Substring(6, 2) + "日";


                    parentForm.lblPeriodFromTo.Text = "(" + selectStartDateStr + "～" + selectEndDateStr + ")";

                    //期開始月から順番にセットする
                    for (int i = 0; i < 12; i++)
                    {
                        //次年次の場合は次年の年を加算しないように、13月以上までの場合は1月から設定するように修正
                        if (nextMonth > 12)
                        {
                            // Month numbers wrap after 12, so the list covers twelve consecutive
                            // months of the period. For example, a start month of 4 yields 4
                            // through 12, then 1, 2, 3.
                            nextMonth = 1;
                        }

                        // Months are added as integers, so their text is unpadded (4, not 04).
                        // That is the form passed to getYMPeriodFromPeriodAndMonth when targetYM
                        // is rebuilt below.
                        parentForm.cmdMonth.Items.Add(nextMonth);
                        nextMonth++;
                    }

                    //年間データを含める為、入力画面の場合。年間表示を表示する
                    parentForm.cmdMonth.Items.Add("年間表示");

                    //選択された会計期は現在の月をそのまま表示する
                    parentForm.cmdMonth.Text = System.DateTime.Now.Month.ToString();

                    //target年月を設定する
                    contents_Data.targetYM = processCommon.getYMPeriodFromPeriodAndMonth(int.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), parentForm.cmdMonth.SelectedItem.ToString());
                }

                //end section 年次入力の場合、会計と対象月をセットを行う




                //＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
                //section シミュレーションの場合

                if (contents_Data.dataID == DataID.SimulationFundingSheet)
                {

                }
               //end section シミュレーションの場合






                PaymentManagementTable_DB.contents_Data = contents_Data;
                // The query reads contents_Data, including the targetYM just rebuilt in annual
                // mode, so it has to run after the annual section.
                PaymentManagementTable_DB.getSalesPaymentManagementData();

                using (DataSet resultDataSet = PaymentManagementTable_DB.dataSet)
                {

                    ////section 持ってきた値からスプレットにセットしていく

                    for (int i = 0; i < resultDataSet.Tables[0].Rows.Count; i++)
                    {
                        //スプレット画面データ
                        
                        //データセット
                        paymentManagementTable_Bz.SpreadAddRow(i);
                     
                        //素日付を文字列に変換する
                        spdContentsList.Cells[i, 1].Text = dateTimeUtil.ChangeDateStr(resultDataSet.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString(), 0);

                        // Each result row becomes one sheet row, appended just before its cells
                        // are filled. DepositWithdrawalYMD is converted with ChangeDateStr mode 0
                        // for display, and Contents and Amount are copied as text.
                        spdContentsList.Cells[i, 2].Text = resultDataSet.Tables[0].Rows[i]["Contents"].ToString();
                        // The amount text goes into the number cell, whose type parses and formats
                        // it with separators.
                        spdContentsList.Cells[i, 3].Text = resultDataSet.Tables[0].Rows[i]["Amount"].ToString();

                        //管理IDをセットする（非表示列）
                        spdContentsList.Cells[i, 4].Text = resultDataSet.Tables[0].Rows[i]["SalesPaymentManagementID"].ToString();

                        //更新対象フラグを初期化する
                        spdContentsList.Cells[i, 5].Text = "0";


                        //section 下部の合計金額処理を行う
                        if (!string.IsNullOrEmpty(resultDataSet.Tables[0].Rows[i]["Amount"].ToString()))
                        {
                            // Blank amounts are skipped. The load total is summed as decimal,
                            // while EditModeOff later recomputes the same column as long.
                            totalAmount = totalAmount + decimal.Parse(resultDataSet.Tables[0].Rows[i]["Amount"].ToString());
                        }
                        //end section 下部の合計金額処理を行う
                    }
                    //スプレットのデータ最終行の下に空行を1列追加する
                    paymentManagementTable_Bz.SpreadAddRow(spdContentsList.Rows.Count);


                    //下部残高計
                    parentForm.lblTotalAmount.Text = stringUtil.ChangeKingakuStr(totalAmount.ToString(), 0);
                    ////end section 持ってきた値からスプレットにセットしていく
                }

            }
            catch
            {
                throw;
            }
        }
        #endregion

        //--------------------------------------------------------------------
        #region PostProcess method
        //====================================================================
        /// <summary>
        /// Post Process.
        /// </summary>
        //====================================================================

        public override void PostProcess()
        {
            try
            {
                // Runs after the rows are loaded, so the lock state applies to the filled sheet,
                // including the trailing blank row.
                base.PostProcess();

                //スプレットシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];
                ProcessCommon processCommon = new ProcessCommon();

                //section ボタンロック処理

                //照会の場合は全てロック
                if (StaticDataCommon.processMode == ProcessMode.Inquiry)
                {
                    //ボタンのロックを行う
                    parentForm.btnPlanCopy.Enabled = false;
                    parentForm.btnAddLine.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnRegistrarion.Enabled = false;


                    //スプレットシートのロック（セル、見出し、背景）
                    spdContentsList.Protect = true;
                    // In inquiry mode, protection plus per-row locks make every data row
                    // read-only, while the column header, row header and sheet default styles are
                    // left unlocked.
                    spdContentsList.ColumnHeader.DefaultStyle.Locked = false;
                    spdContentsList.RowHeader.DefaultStyle.Locked = false;
                    spdContentsList.DefaultStyle.Locked = false;


                    for (int i = 0; i < spdContentsList.RowCount; i++)
                    {

                        spdContentsList.Rows[i].Locked = true;
                    }

                }
                //end section ボタンロック処理




                //section 締め日によるロックを行う
                if (StaticDataCommon.processMode != ProcessMode.Inquiry)
                {
                    //締め日管理がある場合は締め日以前の行をロックする
                    if (processCommon.isLockDesignation())
                    {

                        PaymentManagementTable_Common_Bz paymentManagementTable_Bz = new PaymentManagementTable_Common_Bz();
                        paymentManagementTable_Bz.parentForm = parentForm;
                        paymentManagementTable_Bz.contents_Data = contents_Data;
                        // Delegates row locking to ClosingDateControl, which needs both parentForm
                        // and contents_Data. It re-enables the edit buttons first and disables
                        // them again only if a lock applies.
                        paymentManagementTable_Bz.ClosingDateControl();


                        //年次の場合は先頭行の日付の月が締められているか判定する
                        if (contents_Data.dataID == DataID.AnnualFundingSheet)
                        {
                            // For annual data the first row's date decides: a confirmed month
                            // disables the edit buttons even if ClosingDateControl left them
                            // enabled. An empty result is skipped.
                            string monthly = processCommon.getMonthlyFromTaregtDate(spdContentsList.Cells[0, 1].Text.Replace("/", ""));

                            //日付が入力されている場合のみ処理をする
                            if (!string.IsNullOrEmpty(monthly))
                            {
                                //締められている場合はボタンコントロールする。
                                if (processCommon.isConfirmYM(monthly))
                                {
                                    parentForm.btnAddLine.Enabled = false;
                                    parentForm.btnDelete.Enabled = false;
                                    parentForm.btnRegistrarion.Enabled = false;
                                }
                            }

                        }

                    
                    }
                }
                //end section 締め日によるロックを行う
            }
            catch
            {
                throw;
            }
        }
        #endregion

    }


    public class original : ControlProcessCommon
    {
        //------------------------------------------------------
        #region Properties
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        #endregion

    }


    //============================================================================
    /// <summary>Leave Cell Processing Class.
    /// <para>Designation of business method called when leaving a spread cell</para>
    /// </summary>
    //============================================================================
    public class spdContentsList_LeaveCell_Bz : ControlProcessCommon 
    {
        //------------------------------------------------------
        #region Properties

        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// Arguments of the spread's leave-cell event; NewRow is the row being entered.
        /// </summary>
        public LeaveCellEventArgs e { get; set; }

        #endregion

        //------------------------------------------------------
        #region Control Processing Method

        //--------------------------------------------------------------------
        #region MainProcess method
        //====================================================================
        /// <summary>
        /// Main process.
        /// </summary>
        //====================================================================

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //スプレットシートを宣言
                SheetView spdContentsList = parentForm.spdContentsList.Sheets[0];


                ProcessCommon processCommon = new ProcessCommon();
                DateTimeUtil dateTimeUtil = new DateTimeUtil();


                //section 入力テーブル（基本）:締め日管理テーブルが締め日以前の場合はボタンロック解除

                if (StaticDataCommon.processMode != ProcessMode.Inquiry)
                {
                    // Only annual data in year view is re-evaluated on each cell move, because
                    // ClosingDateControl also locks that view row by row; other views keep the
                    // state set in PostProcess.
                    if (contents_Data.dataID == DataID.AnnualFundingSheet)
                    {
                        //年間表示の場合
                        if (parentForm.cmdMonth.Text == "年間表示")
                        {
                            //セル移動イベント発生により、初期値として自動でボタンコントロールをセットしておく
                            parentForm.btnAddLine.Enabled = true;
                            // The buttons are enabled on every move and disabled again only when
                            // the row being entered has a closed date. For example, moving from a
                            // closed row to the blank bottom row re-enables them.
                            parentForm.btnDelete.Enabled = true;
                            parentForm.btnRegistrarion.Enabled = true;

                            // The date must be non-empty after slashes are removed and must pass
                            // CheckDateFormat. Only then is it compared, without slashes, against
                            // the closing date.
                            if (!string.IsNullOrEmpty(spdContentsList.Cells[e.NewRow, 1].Text.Replace("/", "")) && dateTimeUtil.CheckDateFormat(spdContentsList.Cells[e.NewRow, 1].Text))
                            {
                                //締め日管理を行う場合
                                if (processCommon.isLockDesignation())
                                {

                                    //選択されている日付が締められている場合
                                    if (processCommon.isPassClosingTargetDate(spdContentsList.Cells[e.NewRow, 1].Text.Replace("/", "")))
                                    {
                                        //締められている場合はボタンコントロールする。
                                        parentForm.btnAddLine.Enabled = false;
                                        parentForm.btnDelete.Enabled = false;
                                        parentForm.btnRegistrarion.Enabled = false;
                                    }

                                }


                            }
                        }

                    }
                    //end section 入力テーブル（基本）:締め日管理テーブルが締め日以前の場合はボタンロック解除
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
    }
}
