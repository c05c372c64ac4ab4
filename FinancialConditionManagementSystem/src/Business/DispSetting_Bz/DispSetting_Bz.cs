/*
 * Backs the display-settings screen, which holds 60 optional item slots, each a checkbox paired
 * with a text box whose names end in a two-digit number from 26 to 85. On load, InitialProcess
 * blanks every slot and seeds 60 default rows in the database when none exist. MainProcess then
 * reads those rows back and fills the slots by position. Controls are looked up by name through a
 * dictionary built from a recursive walk of the form, and the return button asks before closing
 * unless the screen is in confirm mode.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using System.Data;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.DispSetting_Bz
{
    /// <summary>
    /// Close guard: any mode other than Confirm is treated as possibly holding unsaved edits, so
    /// the user is asked before leaving; answering No clears controlFlg, the same flag the other
    /// handlers clear when a step is refused.
    /// </summary>
    public class btnReturn_Click_Bz : ControlProcessCommon
    {
        public DispSetting parentForm { get; set; }

        public override void PostProcess()
        {
            base.PostProcess();

            //変更あり
            if (StaticDataCommon.processMode != ProcessMode.Confirm)
            {
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    base.controlFlg = false;
                }
            }
        }
    }

    public class DispSetting_Load_Bz : ControlProcessCommon
    {
        public DispSetting parentForm { get; set; }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                DispSetting_Common_Bz dispSetting_Common_Bz = new DispSetting_Common_Bz();
                dispSetting_Common_Bz.parentForm = parentForm;

                Dictionary<String, Control> dicControl = dispSetting_Common_Bz.getAllControlDic();

                CheckBox chk = null;
                TextBox txt = null;
                for (Int32 i = 0; i < 60; i++)
                {
                    // The suffix runs from "26" (i = 0) to "85" (i = 59); the casts throw if a
                    // name is missing from the dictionary (KeyNotFoundException) or belongs to a
                    // control of another type.
                    String index = (i + 26).ToString("00");

                    chk = (CheckBox)dicControl["chkAddItem" + index];
                    txt = (TextBox)dicControl["txtAddItem" + index];

                    chk.Checked = false;

                    txt.Text = "";
                    txt.Enabled = false;
                }

                DispSetting_DB dispSetting_DB = new DispSetting_DB();
                dispSetting_DB.getAddItemData();
                using (DataSet ds = dispSetting_DB.dataSet)
                {
                    // Seeding happens only when the add-item query returns no rows at all;
                    // SubjectID goes 26, 27 … 85 to match the control suffixes, and each slot
                    // starts unchecked with an empty name, so MainProcess has rows to read
                    // afterwards.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        Int32 id = 26;
                        for (Int32 i = 0; i < 60; i++)
                        {
                            AddItem_Data addItem_Data = new AddItem_Data();
                            addItem_Data.FundingNameID = StaticDataCommon.FundingNameID;
                            addItem_Data.SubjectID = id;
                            addItem_Data.AddItemFlg = false;
                            addItem_Data.AddItemName = "";
                            id += 1;

                            dispSetting_DB.addItem_Data = addItem_Data;
                            dispSetting_DB.InsertAddIndexCnt();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                DispSetting_Common_Bz dispSetting_Common_Bz = new DispSetting_Common_Bz();
                dispSetting_Common_Bz.parentForm = parentForm;

                Dictionary<String, Control> dicControl = dispSetting_Common_Bz.getAllControlDic();

                DispSetting_DB dispSetting_DB = new DispSetting_DB();
                dispSetting_DB.getAddItemData();

                using (DataSet ds = dispSetting_DB.dataSet)
                {
                    //追加項目の設定を取得して画面に設定
                    for (Int32 i = 0; i < 60; i++)
                    {
                        // Row i is paired with suffix i + 26 purely by position, so the data set
                        // needs at least 60 rows in that order; fewer rows throw on Rows[i].
                        String index = (i + 26).ToString("00");

                        CheckBox chk = (CheckBox)dicControl["chkAddItem" + index];
                        TextBox txt = (TextBox)dicControl["txtAddItem" + index];

                        // The flag is read through its string form, so "True" and "False" parse
                        // while an empty value throws; the text box is editable only while its
                        // slot is checked.
                        if (Boolean.Parse(ds.Tables[0].Rows[i]["AddItemFlg"].ToString()))
                        {
                            chk.Checked = true;
                            txt.Enabled = true;
                        }
                        else
                        {
                            chk.Checked = false;
                            txt.Enabled = false;
                        }

                        txt.Text = ds.Tables[0].Rows[i]["AddItemName"].ToString();

                        // In AddCopy mode every slot is locked whatever its flag; otherwise only
                        // the checkbox is re-enabled, and the text box keeps the state set just
                        // above.
                        if(StaticDataCommon.processMode ==  ProcessMode.AddCopy)
                        {
                            chk.Enabled = false;
                            txt.Enabled = false;
                        }
                        else
                        {
                            chk.Enabled = true;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }

    public class DispSetting_Common_Bz : ControlProcessCommon
    {
        public DispSetting parentForm { get; set; }

        /// <summary>
        /// Keys are control names, so two controls with the same Name anywhere in the tree,
        /// including several with an empty Name, make Add throw ArgumentException.
        /// </summary>
        public Dictionary<String, Control> getAllControlDic()
        {
            try
            {
                List<Control> lstControl = getAllControls<Control>(this.parentForm);
                Dictionary<String, Control> dicControl = new Dictionary<string, Control>();

                foreach (Control control in lstControl)
                {
                    dicControl.Add(control.Name, control);
                }

                return dicControl;
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Depth-first walk: each child is added before its own descendants, and recursion
        /// continues into every child even when it is not a T, so matches nested inside plain
        /// containers are still found.
        /// </summary>
        public List<T> getAllControls<T>(Control top) where T : Control
        {
            try
            {
                List<T> thisControls = new List<T>();


                foreach (Control ctl in top.Controls)
                {
                    if (ctl is T)
                        thisControls.Add((T)ctl);
                    thisControls.AddRange(getAllControls<T>(ctl));
                }


                return thisControls;
            }
            catch
            {

                throw;
            }
        }
    }
}
