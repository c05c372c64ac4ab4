using System.Windows.Forms;

namespace FinancialConditionManagementSystemCommon.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り管理システムの画面共通の基底フォーム
    /// </summary>
    public class FinancialConditionManagementSystemFormCommon : Form
    {
    }
}
