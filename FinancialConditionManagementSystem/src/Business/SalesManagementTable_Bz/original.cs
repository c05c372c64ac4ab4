/*
 * Declares a ControlProcessCommon subclass that holds only a SalesManagementTable parent form
 * reference. It overrides none of the processing steps, so every step it runs comes from the base
 * class.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Business;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System.Data;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;


namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    public class original : ControlProcessCommon
    {
        #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
        #endregion 

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public original()
        {
        }
    #endregion

    }
}
