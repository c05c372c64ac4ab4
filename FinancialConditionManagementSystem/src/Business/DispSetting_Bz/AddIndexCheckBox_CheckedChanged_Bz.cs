/*
 * Enables or disables a text box on the DispSetting form to follow the check state of the check
 * box that raised the event. The caller must set sender to that CheckBox. The paired text box is
 * found by building its name from the check box's name and looking it up among all the form's
 * controls.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DispSetting_Bz
{
    public class AddIndexCheckBox_CheckedChanged_Bz : ControlProcessCommon
    {
        #region プロパティ
        public DispSetting parentForm { get; set; }
        public object sender { get; set; }
        #endregion

        #region メイン処理
        public override void MainProcess()
        {
            try
            {
                #region 共通処理
                base.MainProcess();
                #endregion

                #region 処理詳細

                #region 変数宣言
                StringUtil su = new StringUtil();
                #endregion

                #region 画面の全コントロール取得
                DispSetting_Common_Bz readOnlyCommon = new DispSetting_Common_Bz();
                readOnlyCommon.parentForm = parentForm;
                Dictionary<string, Control> dicControls = readOnlyCommon.getAllControlDic();
                #endregion




                CheckBox chkAddItem = (CheckBox)sender;

                // The name is 'txt', then the check box name without its first three and last two
                // characters, then su.GetCutStringRight(name, 2). For a 12-character name the
                // middle part is Substring(3, 7).
                string txtAddName = "txt" + chkAddItem.Name.Substring(3, chkAddItem.Name.Length - 5) + su.GetCutStringRight(chkAddItem.Name, 2);

                // The indexer throws KeyNotFoundException when no control has that name, and the
                // cast requires the control to be a TextBox.
                TextBox txtAddItem = (TextBox)dicControls[txtAddName];

                if (chkAddItem.Checked)
                {
                    txtAddItem.Enabled = true;
                }
                else
                {
                    txtAddItem.Enabled = false;

                }
                #endregion


            }
            catch
            {
                throw;
            }
        }
        #endregion


    }
}
