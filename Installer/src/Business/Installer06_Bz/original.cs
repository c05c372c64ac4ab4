/*
 * Declares a business class whose only member is a settable reference to the completion screen
 * form.
 */
using Installer.Base;
using Installer.Forms;

namespace Installer.Business.Installer06_Bz
{
    class original : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer06 parentForm
        {
            get;
            set;
        }
    }
}
