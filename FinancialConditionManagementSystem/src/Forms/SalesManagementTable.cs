/*
 * Connects each event of the sales management screen to its own business-layer object and does no
 * data work itself. A typical handler builds that object with the form as parentForm, adds
 * contents_Data and the event args only when that object needs them, and calls ControlProsess.
 * Nearly every handler catches any exception, shows its message and stack trace in an error
 * dialog, and closes the form, so a failure in any step ends the screen. The copy and paste menu
 * items and the buttons, combo boxes and spread events all use this same pattern, with
 * InitializeComponent doing the wiring.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystemCommon.Forms;
using FinancialConditionManagementSystem.Data;
using System.Data.SqlClient;
using Milestone.DB;
using Milestone.Dialog;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystem.Business.SalesManagementTable_Bz;
using Milestone.Business;
namespace FinancialConditionManagementSystem.Forms
{
    public partial class SalesManagementTable : FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// Shared state for the screen, handed unchanged to the Load, period, month, register,
        /// copy, delete and leave-cell business objects. Nothing in this class assigns it, so it
        /// holds whatever the creator of the form set, or null if nothing was set.
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SalesManagementTable()
        {
            // Creates the controls, sets up the spread sheet and attaches every event handler. It
            // must run before any handler or business object reads the controls.
            InitializeComponent();
        }

        #region SalesManagementTable_Load イベント

        /// <summary>
        /// 画面読込時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void SalesManagementTable_Load(object sender, EventArgs e)
        {
            // Any exception thrown by the load processing or by the menu setup reaches the catch
            // below, which reports it and closes the form.
            try
            {
                //初回読込時イベント不発生処理(イベント解除)
                this.cmbPeriod.SelectedIndexChanged -= new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
                // Both change handlers are detached before loading, so any SelectedIndex change
                // made during the load step does not also run the period or month processing.
                // Removing works because a new delegate with the same target and method compares
                // equal to the one attached in InitializeComponent.
                this.cmdMonth.SelectedIndexChanged -= new System.EventHandler(this.cmdMonth_SelectedIndexChanged);

                // The load business object gets the form, for access to its public controls, and
                // the shared contents_Data.
                SalesManagementTable_Load_Bz process = new SalesManagementTable_Load_Bz()
                {
                    parentForm = this,
                    contents_Data = this.contents_Data
                };

                // This runs while the period and month handlers are detached, so combo box changes
                // made here trigger nothing.
                process.ControlProsess();

                //スプレッドにコンテキストメニュー追加
                ContextMenu cm = new ContextMenu();
                // The right-click menu items call the same copy and paste handlers defined further
                // down, so the menu path reports and closes on errors just as the other events do.
                // The ampersand makes the next character the item's access key.
                cm.MenuItems.Add("&コピー", spdContentsList_Data_Copy);
                cm.MenuItems.Add("&貼り付け", spdContentsList_Data_Paste);
                // Assigning the menu replaces any context menu the spread had before.
                spdContentsList.ContextMenu = cm; //右クリックメニューを指定

                //初回読込時イベント不発生処理(イベント追加)
                this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
                // The handlers are reattached only after a successful load. If an exception occurs
                // earlier they stay detached, but the catch closes the form in that case anyway.
                this.cmdMonth.SelectedIndexChanged += new System.EventHandler(this.cmdMonth_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // Closing from inside Load means a load failure never leaves the screen open in a
                // half-filled state.
                this.Close();
            }
        }

        #endregion

        #region cmbPeriod_SelectedIndexChanged 

        /// <summary>
        /// 期変更時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on each user change of the period after Load has reattached the handler.
                // The business object receives contents_Data as well as the form.
                cmbPeriod_SelectedIndexChanged_Bz process = new cmbPeriod_SelectedIndexChanged_Bz()
                {
                    parentForm = this,
                    contents_Data = this.contents_Data
                };

                // Any exception raised by the period processing closes the whole form, not just
                // this step.
                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
             DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region cmcdMonth_SelectedIndexChanged 

        /// <summary>
        /// cmdMonth_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void cmdMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Handles a user change of the month in cmdMonth. Like the period handler, it does
                // not fire for changes made during Load.
                cmdMonth_SelectedIndexChanged_Bz process = new cmdMonth_SelectedIndexChanged_Bz()
                {
                    parentForm = this,
                    contents_Data = this.contents_Data
                };

                process.ControlProsess();

            }
            catch (Exception ex)
            {
                //エラーメッセージ
             DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region spdContentsList_Sheet1_EditModeOn 

        /// <summary>
        /// EditModeOnイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_EditModeOn(object sender, EventArgs e)
        {
        }

        #endregion

        #region spdContentsList_Sheet1_EditModeOff

        /// <summary>
        /// EditModeOffイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_EditModeOff(object sender, EventArgs e)
        {
            try
            {
                // Only the form is passed. This business object gets neither contents_Data nor the
                // event args, so it can work only with what the form's controls hold.
                spdContentsList_EditModeOff_Bz process = new spdContentsList_EditModeOff_Bz()
                {
                    parentForm = this
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

       #endregion

        #region btnRegistrarion_Click 

        /// <summary>
        /// 登録ボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void btnRegistrarion_Click(object sender, EventArgs e)
        {
            try
            {
                // Registration gets contents_Data together with the form, so it can use the shared
                // screen state.
                btnRegistrarion_Click_Bz process = new btnRegistrarion_Click_Bz()
                {
                    parentForm = this,
                    contents_Data = this.contents_Data
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
             DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region btnReturn_Click

        /// <summary>
        /// btnReturn_Click
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // The return business object is built with the form only. It signals through
                // controlFlg whether the screen may close.
                btnReturn_Click_Bz process = new btnReturn_Click_Bz()
                {
                    parentForm = this
                };

                process.ControlProsess();

                // The form closes only when the business object sets controlFlg to true. Otherwise
                // the screen stays open and nothing else happens.
                if (process.controlFlg == true)
                {
                    this.Close();
                }
            }

            catch (Exception ex)
            {
                //エラーメッセージ
             DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                // An exception closes the form regardless of controlFlg.
                this.Close();
            }
        }

        #endregion

        #region btnPlanCopy_Click

        /// <summary>
        /// btnPlanCopy_Click
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void btnPlanCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // The copy button's processing gets both the form and contents_Data.
                btnPlanCopy_Click_Bz process = new btnPlanCopy_Click_Bz()
                {
                    parentForm = this,
                    contents_Data = this.contents_Data
                };

                process.ControlProsess();
            }

            catch (Exception ex)
            {
                //エラーメッセージ
               DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }

        }

        #endregion

        #region btnDelete_Click 

        /// <summary>
        /// btnDelete_Click
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Row deletion gets contents_Data as well as the form, while the add-line object
                // below receives only the form.
                btnDelete_Click_Bz process = new btnDelete_Click_Bz() 
                {
                    parentForm = this,
                    contents_Data = this.contents_Data
                };

                process.ControlProsess();
            }

            catch (Exception ex)
            {
                //エラーメッセージ
               DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region btnAddLine_Click 

        /// <summary>
        /// btnAddLine_Click
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void btnAddLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding a line passes only the form, so the business object works from the spread
                // and the other controls alone.
                btnAddLine_Click_Bz process = new btnAddLine_Click_Bz()
                {
                    parentForm = this
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion 

        #region spdContentsList_ButtonClicked 

        /// <summary>
        /// スプレッド内ボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
		private void spdContentsList_ButtonClicked(object sender, EditorNotifyEventArgs e)
		{
            try
            {
                // The editor event args are passed as e, so the business object can tell which
                // cell's button raised the event.
                spdContentsList_ButtonClicked_Bz process = new spdContentsList_ButtonClicked_Bz()
                {
                    parentForm = this,
                    e = e
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region spdContentsList_Sheet1_EditModeStarting 


        /// <summary>
        /// spdContentsList_Sheet1_EditModeStarting
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            try
            {
                // Only the form is passed. The EditModeStartingEventArgs stay in this handler and
                // are not given to the business object.
                spdContentsList_EditModeStarting_Bz process = new spdContentsList_EditModeStarting_Bz()
                {
                    parentForm = this
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region spdContentsList_LeaveCell 

        /// <summary>
        /// 行離脱時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            try
            {
                // This handler passes the form, contents_Data and the LeaveCellEventArgs, which
                // carry the cell being left and the one being entered. It is the only spread event
                // that gets the shared data.
                spdContentsList_LeaveCell_Bz process = new spdContentsList_LeaveCell_Bz()
                {
                    parentForm = this,
                    contents_Data = this.contents_Data,
                    e = e
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region spdContentsList_CellClick 
        /// <summary>
        /// セルクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // The click args go to the business object so it can read the clicked row and
                // column.
                spdContentsList_CellClick_Bz process = new spdContentsList_CellClick_Bz()
                {
                    parentForm = this,
                    e = e
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }

        }
        #endregion

        #region spdContentsList_ClipboardPasted 

        /// <summary>
        /// 貼り付け後イベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>

        private void spdContentsList_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            try
            {
                // This runs after the spread finishes a clipboard paste. Its business object
                // receives only the form.
                spdContentsList_ClipboardPasted_Bz process = new spdContentsList_ClipboardPasted_Bz()
                {
                    parentForm = this
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region spdContentsList_Data_Copy 

        /// <summary>
        /// スプレッドのデータをクリップボードにコピー
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_Data_Copy(object sender, EventArgs e)
        {
            try
            {
                // Triggered from the spread's right-click copy menu item set up in Load.
                spdContentsList_Data_Copy_Bz process = new spdContentsList_Data_Copy_Bz()
                {
                    parentForm = this
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

        #region spdContentsList_Data_Paste 

        /// <summary>
        /// スプレッドにクリップボードを貼り付け
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_Data_Paste(object sender, EventArgs e)
        {
            // The outer catch only rethrows unchanged. An exception raised while showing the error
            // dialog or closing the form therefore leaves this handler.
            try
            {
                try
                {
                    // Triggered from the right-click paste menu item. This path is separate from
                    // the spread's own ClipboardPasting and ClipboardPasted events handled here.
                    spdContentsList_Data_Paste_Bz process = new spdContentsList_Data_Paste_Bz()
                    {
                        parentForm = this
                    };

                    process.ControlProsess();
                }
                catch (Exception ex)
                {
                    //エラーメッセージ
                    DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                    this.Close();
                }
            }
            catch
            {
                throw;
            }
 
        }

        #endregion

        #region spdContentsList_Sheet1_ClipboardPasting 

        /// <summary>
        /// 貼り付け前イベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報 </param>
        private void spdContentsList_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            try
            {
                // This runs before the spread pastes from the clipboard. Only the form is passed,
                // and the ClipboardPastingEventArgs are not given to the business object.
                spdContentsList_ClipboardPasting_Bz process = new spdContentsList_ClipboardPasting_Bz() 
                {
                    parentForm = this
                };

                process.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ
             DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                this.Close();
            }
        }

        #endregion

    }
}
