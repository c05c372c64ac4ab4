/*
 * Opens the payment management dialog for the other financial expenditure subject from the yearly
 * plan input screen. MainProcess creates contents data marked as yearly planning data, with
 * SubjectID from SubjectID.OtherFinancialExpenditure. It passes the data to a new
 * PaymentManagementTable shown modally over the plan screen. No subject table lookup is made, and
 * the payment dialog is used regardless of the subject's classification.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    public class btnOtherFinancialExpenditure_Click_Bz : ControlProcessCommon
    {
        #region プロパティ


        //--------------------------------------------------------------------------------
        /// <summary>
        /// 親画面
        /// </summary>
        //--------------------------------------------------------------------------------
        public FinancialConditionManagementSystem.Forms.YearPlanInput parentForm
        {
            get;
            set;
        }



        #endregion

        #region メソッド



        #region コンストラクタ


        //--------------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------------------------------------
        public btnOtherFinancialExpenditure_Click_Bz()
        {
        }



        #endregion

        #region 制御処理

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 主処理
        /// </summary>
        //--------------------------------------------------------------------------------
        public override void MainProcess()
        {
            // The base step runs first, outside the try block.
            base.MainProcess();

            try
            {
                // A new object for each click, so values from earlier dialogs never leak in.
                Contents_Data contents_Data_New = new Contents_Data();

                contents_Data_New.dataID = DataID.Year;
                contents_Data_New.PlanPerformanceClassification = PlanPerformanceClassification.Planning;
                contents_Data_New.SubjectID = (int)SubjectID.OtherFinancialExpenditure;
                
                // The using block disposes the dialog when ShowDialog returns or throws.
                using (PaymentManagementTable frmPaymentManagementTable = new PaymentManagementTable())
                {
                    frmPaymentManagementTable.contents_Data = contents_Data_New;
                    // Blocks until the dialog closes, with parentForm as its owner.
                    frmPaymentManagementTable.ShowDialog(parentForm);
                }

            }
            catch
            {
                // Rethrows the exception unchanged.
                throw;
            }
        }

        #endregion

        #endregion
    }
}
