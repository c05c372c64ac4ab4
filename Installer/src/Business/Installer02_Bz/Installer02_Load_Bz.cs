/*
 * 使用許諾契約書の同意画面の初期表示。インストーラーのフォルダの使用許諾.txt があれば表示し、
 * 「同意する」を選ぶまで「次へ」を押せなくする (デザイナは「同意しない」の選択をイベント登録前に行うため)。
 */
using System;
using System.IO;
using Installer.Base;
using Installer.Common;
using Installer.Forms;

namespace Installer.Business.Installer02_Bz
{
    /// <summary>
    /// 使用許諾契約書の同意画面初期表示業務クラス
    /// </summary>
    class Installer02_Load_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer02 parentForm { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void InitialProcess()
        {
            // The licence text is looked for next to the installer's executable. If it is missing,
            // the box keeps its designer content and the screen still opens. Next is then enabled
            // only when the agree option is already checked.
            base.InitialProcess();

            //使用許諾契約書
            string licenceFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CommonConst.LICENCE_FILE_NAME);
            if (File.Exists(licenceFile))
            {
                parentForm.rtxLicense.Text = File.ReadAllText(licenceFile);
            }

            //同意するまで次へは押せない
            parentForm.btnNext.Enabled = parentForm.radLicenseOK.Checked;
        }
    }
}
