using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.BackupRestore_Bz
{
    /// <summary>
    /// バックアップ・リストアのBZクラス
    /// </summary>
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 画面クラスへの参照
        /// </summary>
        public FinancialConditionManagementSystem.Forms.BackupRestore parentForm { get; set; }

    }
}
