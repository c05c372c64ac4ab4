/*
 * Declares a management screen process class that only holds the calling form in parentForm and
 * adds no processing steps of its own to ControlProcessCommon.
 */
using System.Windows.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
  /// <summary>
  /// 【画面】管理画面
  /// </summary>
    public class original : ControlProcessCommon
    {
        #region プロパティ
        // 呼出し元フォーム
        public ManagementList parentForm { get; set; }
        #endregion

        public original()
        {
        }
    }
}
