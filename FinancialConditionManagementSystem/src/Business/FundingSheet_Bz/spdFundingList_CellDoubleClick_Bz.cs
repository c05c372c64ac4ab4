/*
 * Handles a double-click on the funding grid. A click on row 0 switches a month between its three
 * term columns and its single month column. A click on row 2 at column 1 or 4 opens the
 * carry-forward editor for the earliest period. Other cells from row 3 and column 1 onward open
 * the detail screen for the row's subject type, built from the period, subject, year-month and
 * term of the clicked cell. Unless it stops early, it then reloads totals, data, balances and the
 * period dropdown, keeping the selected period.
 */
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using Milestone.Dialog;
using System;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class spdFundingList_CellDoubleClick_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        // クリックした行列
        public int clickRow { get; set; }
        /// <summary>
        /// Row and column index of the double-clicked cell; every branch below is chosen from these
        /// two values.
        /// </summary>
        public int clickCol { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // クリック時の処理
            base.MainProcess();
            try
            {
                SheetView vw = parentForm.spdFundingList.Sheets[0];

                //資金繰表が未作成の場合、ここで終了する
                if (parentForm.cmbPeriod.Text.Trim() == "")
                {
                    // An empty period box means no sheet exists yet, so the user is told to create
                    // one and the handler stops before anything else runs.
                    DialogMessage.ShowWarningMessage("資金繰表が作成されていません。新規ボタンより作成してください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // A click on the last column stops here, skipping the reload at the end.
                if (clickCol == vw.ColumnCount - 1)
                {
                    //最後のクラムが押された場合は何もしない。
                    controlFlg = false;
                    return;
                }

                //列方向の表示切替処理
                if (clickRow == 0)
                {
                    if (clickCol >= 1)
                    {
                        // The visibility of column clickCol + 3 decides the direction. Clicking
                        // column 1 while column 4 is hidden hides 1 to 3 and shows 4, and clicking
                        // again reverses it.
                        if (!vw.Columns[clickCol + 3].Visible)
                        {
                            //非表示対象のカラムを非表示に
                            vw.Columns[clickCol].Visible = false;
                            vw.Columns[clickCol + 1].Visible = false;
                            vw.Columns[clickCol + 2].Visible = false;

                            //表示したいカラムを表示に
                            vw.Columns[clickCol + 3].Visible = true;
                        }
                        else
                        {
                            //非表示だったカラムを表示に
                            vw.Columns[clickCol].Visible = true;
                            vw.Columns[clickCol + 1].Visible = true;
                            vw.Columns[clickCol + 2].Visible = true;

                            //表示していたカラムを非表示に
                            vw.Columns[clickCol + 3].Visible = false;
                        }
                    }
                }

                //期首在庫繰越編集フォームを表示する

                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;

                // The carry-forward cell can be reached through column 1 or column 4, the two
                // columns the heading toggle switches between for the first month.
                if (clickRow == 2 && (clickCol == 1 || clickCol == 4))
                {
                    // 期首在庫繰越変更可能かチェック
                    int minPeriod = common.getMinPeriod();
                    int selectedPeriod = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                    // Editing is allowed only for the earliest period, or when getMinPeriod
                    // returns 0; for later periods nothing opens here.
                    if (selectedPeriod == minPeriod || minPeriod == 0)
                    {
                        // 期首在庫繰越編集フォーム
                        FinancialConditionManagementSystem.Forms.FundingCarryForwardInput frm1 = new FinancialConditionManagementSystem.Forms.FundingCarryForwardInput();
                        // 期首在庫繰越登録データ作成
                        Data.FundingSheet_Data data1 = new Data.FundingSheet_Data();
                        // 会計期
                        data1.AccountingPeriod = selectedPeriod;
                        // 年月
                        data1.DepositWithdrawalYM = vw.Cells[0, 1].Text.Replace("/", "");
                        // 繰り越し金額が取れた場合、設定値に入れます
                        if (!string.IsNullOrEmpty(vw.Cells[clickRow, clickCol].Text))
                        {
                            // The displayed amount has thousands separators, so commas are removed
                            // before parsing; for example "1,250,000" becomes 1250000.
                            data1.CarryForwardAmount = long.Parse(vw.Cells[clickRow, clickCol].Text.Replace(",", ""));
                        }
                        else
                        {
                            // An empty cell is treated as a zero carry-forward.
                            data1.CarryForwardAmount = 0;
                        }
                        frm1.fundingSheet_Data = data1;
                        frm1.ShowDialog(parentForm);
                        frm1.Dispose();
                    }
                }


                // 見出し・期首在庫繰越の行は明細入力の対象外
                bool rowStopFlg = false;
                // Rows 0 to 2 and column 0 hold headings or the carry-forward row, so no detail
                // screen opens and control falls through to the reload below.
                if (clickRow < 3 || clickCol < 1)
                {
                    //表示対象ではないので、何もしない
                }
                else
                {
                    Contents_Data workContents_Data = new Contents_Data();
                    // データ区分
                    workContents_Data.dataID = DataID.FUNDING_SHEET;

                    if (!StaticDataCommon.BillCollectPayON)
                    {
                        //手形入金が使用不可なら受手入力を行わない
                        int collectRow = 0;
                        int paymentRow = 0;

                        // For each SubjectListData entry, column 3 is the subject ID, column 1 the
                        // grid row and column 2 the subject type. This scan finds the rows of the
                        // bill collection and bill pick-up subjects.
                        for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                        {
                            if (int.Parse(StaticDataCommon.SubjectListData[i, 3]) == (int)SubjectID.BillCollection)
                            {
                                collectRow = int.Parse(StaticDataCommon.SubjectListData[i, 1]);
                            }
                            if (int.Parse(StaticDataCommon.SubjectListData[i, 3]) == (int)SubjectID.BillPickingUp)
                            {
                                paymentRow = int.Parse(StaticDataCommon.SubjectListData[i, 1]);
                            }
                        }

                        // A click on either bill row ends the handler without the reload. A
                        // subject missing from the list leaves its row at 0, which cannot match
                        // here because clickRow is at least 3.
                        if (clickRow == collectRow || clickRow == paymentRow)
                        {
                            controlFlg = false;
                            return;
                        }
                    }


                    //締め日入力ロック
                    ProcessCommon processCommon = new ProcessCommon();

                    //システムの締め日入力ロック機能が有効の場合
                    if (processCommon.isLockDesignation())
                    {
                        //締め時が未経過の場合は予定を入力できなくする
                        if (StaticDataCommon.LockCol >= clickCol)
                        {
                            // Columns at or left of StaticDataCommon.LockCol count as past the
                            // closing date. The warning does not stop the handler: rowStopFlg is
                            // passed only to PaymentManagementTable as lockFlg, and the other
                            // screens open as usual.
                            DialogMessage.ShowWarningMessage("締め日を経過しているため予定の入力はできません。\r\n入力する場合は、初期設定画面で「システム設定」－「予定表締め日入力ロック」よりロックをはずしてください。", "", parentForm.Text);
                            rowStopFlg = true;
                        }
                    }

                    // 選択された会計期
                    workContents_Data.Period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());

                    // 項目区分
                    int subjectType = 0;
                    // Takes the first SubjectListData entry whose row matches; if none matches,
                    // SubjectID is left as it was and subjectType stays 0.
                    for (int listCnt = 0; listCnt < StaticDataCommon.SubjectListData.GetLength(0); listCnt++)
                    {
                        if (clickRow == int.Parse(StaticDataCommon.SubjectListData[listCnt, 1]))
                        {
                            workContents_Data.SubjectID = int.Parse(StaticDataCommon.SubjectListData[listCnt, 3]);
                            subjectType = int.Parse(StaticDataCommon.SubjectListData[listCnt, 2]);
                            break;
                        }
                    }

                    // 年月度
                    workContents_Data.targetYM = vw.Cells[0, clickCol].Text.Replace("/", "");
                    // 上中下期
                    if (clickCol % 4 != 0)
                    {
                        // Columns whose index is not a multiple of 4 are term columns, and their
                        // label in row 2 must read exactly 前期, 中期 or 後期 after trimming. For
                        // example, column 6 reads its label from row 2, while column 8 is a month
                        // column and leaves PeriodTerm as it was.
                        if (vw.Cells[2, clickCol].Text.Trim() == "前期")
                        {
                            workContents_Data.PeriodTerm = PeriodTerm.FIRST;
                        }
                        if (vw.Cells[2, clickCol].Text.Trim() == "中期")
                        {
                            workContents_Data.PeriodTerm = PeriodTerm.MIDDLE;
                        }
                        if (vw.Cells[2, clickCol].Text.Trim() == "後期")
                        {
                            workContents_Data.PeriodTerm = PeriodTerm.LAST;
                        }
                    }

                    if (subjectType == (int)StartScreenID.SalesManagement)
                    {
                        // 売上等一覧
                        FinancialConditionManagementSystem.Forms.SalesManagementTable frm = new Forms.SalesManagementTable();
                        frm.contents_Data = workContents_Data;
                        frm.ShowDialog(parentForm);
                        frm.Dispose();
                    }
                    if (subjectType == (int)StartScreenID.PaymentManagement)
                    {
                        // 仕入等一覧
                        FinancialConditionManagementSystem.Forms.PaymentManagementTable frm = new Forms.PaymentManagementTable();
                        frm.contents_Data = workContents_Data;
                        // Only this screen receives the closing-date lock flag set above.
                        frm.lockFlg = rowStopFlg;
                        frm.ShowDialog(parentForm);
                        frm.Dispose();
                    }
                    if (subjectType == (int)StartScreenID.BillCollect)
                    {
                        FinancialConditionManagementSystem.Forms.BillSelect billSelect = new Forms.BillSelect();
                        billSelect.ShowDialog(parentForm);
                        // BillSelect chooses between paper bills and electronically recorded
                        // claims; if selectOKFlg is false, no list opens. The electronic branch
                        // replaces SubjectID with the electronic collection subject.
                        if (billSelect.selectOKFlg)
                        {
                            if (billSelect.selectType == BillSelectTypeID.BILL)
                            {
                                // 手形入金一覧
                                FinancialConditionManagementSystem.Forms.BillCollectManagementTable frm = new Forms.BillCollectManagementTable();
                                frm.contents_Data = workContents_Data;
                                frm.ShowDialog(parentForm);
                                frm.Dispose();
                            }
                            else
                            {
                                // 電子記録債権入金一覧
                                FinancialConditionManagementSystem.Forms.ElectricBillCollectManagementTable frm = new Forms.ElectricBillCollectManagementTable();
                                workContents_Data.SubjectID = (int)SubjectID.ElectricBillCollection;
                                frm.contents_Data = workContents_Data;
                                frm.ShowDialog(parentForm);
                                frm.Dispose();
                            }
                        }
                        billSelect.Dispose();
                    }
                    // Payments follow the same BillSelect flow as collections, using the
                    // electronic pick-up subject for the electronic list.
                    if (subjectType == (int)StartScreenID.BillPayment)
                    {
                        FinancialConditionManagementSystem.Forms.BillSelect billSelect = new Forms.BillSelect();
                        billSelect.ShowDialog(parentForm);
                        if (billSelect.selectOKFlg)
                        {
                            if (billSelect.selectType == BillSelectTypeID.BILL)
                            {
                                // 手形支払一覧
                                FinancialConditionManagementSystem.Forms.BillPaymentManagementTable frm = new Forms.BillPaymentManagementTable();

                                frm.contents_Data = workContents_Data;
                                frm.ShowDialog(parentForm);
                                frm.Dispose();
                            }
                            else
                            {
                                // 電子記録債務支払一覧
                                FinancialConditionManagementSystem.Forms.ElectricBillPaymentManagementTable frm = new Forms.ElectricBillPaymentManagementTable();
                                workContents_Data.SubjectID = (int)SubjectID.ElectricBillPickingUp;
                                frm.contents_Data = workContents_Data;
                                frm.ShowDialog(parentForm);
                                frm.Dispose();
                            }
                        }
                        billSelect.Dispose();
                    }
                    // Rows from 98 down open the deposit/cash balance input. This check does not
                    // depend on subjectType, so it runs in addition to any subject screen opened
                    // above.
                    if (clickRow >= 98)
                    {
                        //預金/現金残高の入力
                        FinancialConditionManagementSystem.Forms.DepositCashBalance frm = new Forms.DepositCashBalance();
                        frm.contents_Data = workContents_Data;
                        frm.ShowDialog(parentForm);
                        frm.Dispose();
                    }
                }

                // Every path that reaches here, including the carry-forward editor and cells that
                // open nothing, refreshes totals, data, balances and the dropdown.
                common.setTotalOfItems();
                // The displayed period text is saved before SetPeriodDropdown runs and written
                // back after it, so the same period stays shown.
                string selectedPeriod1 = parentForm.cmbPeriod.Text;
                common.parentForm = parentForm;
                common.SetFuncdingData(int.Parse(parentForm.cmbPeriod.SelectedItem.ToString()));
                common.setDepositCashBalance();
                common.SetPeriodDropdown();

                parentForm.cmbPeriod.Text = selectedPeriod1;

            }
            catch
            {
                throw;
            }
        }
    }
}
