/*
 * Prepares the install screen before any work starts. It runs the base initialization, shows the
 * instruction text, empties the progress text boxes and error labels, hides both progress rows and
 * renames Next to 設定, the button that the instruction text tells the user to press.
 */
using Installer.Base;
using Milestone.Utility;
using Installer.Common;
using Milestone.DB;
using System.Windows.Forms;
using Installer.Forms;

namespace Installer.Business.Installer05_Bz
{
    /// <summary>
    /// インストール画面業務クラス
    /// </summary>
    class Installer05_Load_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer05 parentForm { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                //インストール開始前画面説明
                parentForm.lblExplanation.Text = MessageConst.INSTALLER05_I_001;

                //インストール開始前メッセージラベル
                parentForm.txtProgramInst.Text = "";
                // Emptied here so that no old text remains when the rows are later made visible.
                parentForm.lblProgramInstErrMsg.Text = "";
                parentForm.txtDatabaseSetting.Text = "";
                parentForm.lblDatabaseSettingErrMsg.Text = "";

                parentForm.lblProgramInst.Visible = false;
                parentForm.txtProgramInst.Visible = false;
                parentForm.lblDatabaseSetting.Visible = false;
                parentForm.txtDatabaseSetting.Visible = false;

                //ボタン名変更
                parentForm.btnNext.Text = "設定";
                              

            }
            catch
            {
                throw;
            }
        }
    }
}
