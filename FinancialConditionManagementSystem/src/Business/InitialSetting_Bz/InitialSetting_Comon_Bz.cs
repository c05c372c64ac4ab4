/*
 * Gathers every control beneath the InitialSetting form, at any depth, into a dictionary keyed by
 * control name. getAllControls walks the tree recursively, and getAllControlDic builds the
 * dictionary from its result. The ControlDic property is not assigned anywhere in this class.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.InitialSetting_Bz
{
    public class InitialSetting_Comon_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.InitialSetting parentForm { get; set; }

        public Dictionary<string, Control> ControlDic { get; set; }

        /// <summary>
        /// フォーム上のコントロールを取得する
        /// </summary>
        /// <returns>コントロールディクショナリ</returns>
        public Dictionary<string, Control> getAllControlDic()
        {
            try
            {
                List<Control> cons = getAllControls<Control>(parentForm);


                Dictionary<string, Control> conDic = new Dictionary<string, Control>();
                foreach (Control con in cons)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, so two controls
                    // with the same Name, including two with empty names, make this method fail.
                    conDic.Add(con.Name, con);
                }

                return conDic;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 指定した親コントロールから、その配下にあるコントロール（孫、ひ孫も含む）を取得する
        /// </summary>
        /// <param name="top">親コントロール</param>
        /// <returns>配下にあるコントロールのリスト</returns>
        public List<T> getAllControls<T>(Control top) where T : Control
        {
            try
            {
                List<T> ctrls = new List<T>();

                foreach (Control c in top.Controls)
                {
                    // Each matching control is added before its children, so the list runs
                    // depth-first with parents ahead of descendants.
                    if (c is T)
                        ctrls.Add((T)c);
                    ctrls.AddRange(getAllControls<T>(c));
                }

                return ctrls;
            }
            catch
            {
                throw;
            }
        }
    }
}
