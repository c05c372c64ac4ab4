/*
 * Collects every control on a YearPlanInput form, nested ones included, for lookup by name.
 * getAllControls walks the control tree depth first, adding each matching control before its own
 * children. getAllControlDic keys the result by Control.Name.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DispSetting_Bz
{
    public class YearPlanInput_Common_Bz : ControlProcessCommon
    {
        #region プロパティ
        public YearPlanInput parentForm { get; set; }
        #endregion

        #region 画面の全コントロールを返却
        /// <summary>
        /// 画面上の全コントロール返却（画面上のコントロール名をキーとしてControlオブジェクトが返却）
        /// </summary>
        /// <returns>全コントロール</returns>
        public Dictionary<string, Control> getAllControlDic()
        {
            try
            {
                List<Control> controlList = this.getAllControls<Control>(parentForm);
                Dictionary<string, Control> controlDic = new Dictionary<string, Control>();
                foreach (Control control in controlList)
                {
                    // Dictionary.Add throws ArgumentException if two controls share a name, so
                    // names on the form must be unique.
                    controlDic.Add(control.Name, control);
                }

                return controlDic;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 画面の全コントロールを返却（ジェネリック）

        public List<T> getAllControls<T>(Control top) where T : Control
        {

            try
            {
                List<T> findControls = new List<T>();

                foreach (Control c in top.Controls)
                {
                    // Children are searched whether or not the parent matches T, so a T inside a
                    // non-T container is still found.
                    if (c is T) findControls.Add((T)c);

                    findControls.AddRange(getAllControls<T>(c));
                }

                return findControls;
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
