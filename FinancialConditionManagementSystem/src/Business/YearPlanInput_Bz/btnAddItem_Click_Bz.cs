/*
 * Handles a click on any add-item button of the yearly plan input screen. The subject ID comes
 * from the clicked button's Tag, set by YearPlanInput_Load_Bz. It is looked up in the shared
 * subject table to choose between the sales and the payment management dialog. That dialog then
 * opens modally over the plan screen with yearly planning data for the subject. sender and
 * parentForm must be set before MainProcess runs.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    public class btnAddItem_Click_Bz : ControlProcessCommon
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

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 引数
        /// </summary>
        //--------------------------------------------------------------------------------
        public object sender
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
        public btnAddItem_Click_Bz()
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
                Button btn = (Button)sender;
                // A non-string Tag makes this cast throw InvalidCastException. A null Tag passes,
                // but int.Parse below then throws.
                string subjectID = (string)btn.Tag;
                // Defaults to 1, so a subject ID not found in the table opens the sales management
                // dialog.
                int nyukinShukin = 1 ;
                
                //科目入出金区分を取得
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    // Exact text comparison on column 3, so "7" does not match "07". The first
                    // match takes column 2, which must parse as an integer.
                    if (StaticDataCommon.SubjectListData[i, 3] == subjectID)
                    {
                        nyukinShukin =  int.Parse(StaticDataCommon.SubjectListData[i, 2]);
                        break;
                    }
                }
                
                Contents_Data contents_Data_New = new Contents_Data();

                contents_Data_New.dataID = DataID.Year;
                contents_Data_New.PlanPerformanceClassification = PlanPerformanceClassification.Planning;
                contents_Data_New.SubjectID = int.Parse(subjectID);

                // Only the value 1 selects the sales side; any other value opens the payment
                // dialog.
                if (nyukinShukin == 1)
                {
                    //資金繰り予定入金管理
                    SalesManagementTable frmSalesManagementTable = new SalesManagementTable();
                    frmSalesManagementTable.contents_Data = contents_Data_New;
                    // ShowDialog blocks until the dialog closes, and the form is disposed right
                    // after it returns.
                    frmSalesManagementTable.ShowDialog(parentForm);
                    frmSalesManagementTable.Dispose();

                }
                else
                {
                    //資金繰り予定出金管理
                    PaymentManagementTable frmPaymentManagementTable = new PaymentManagementTable();
                    frmPaymentManagementTable.contents_Data = contents_Data_New;
                    frmPaymentManagementTable.ShowDialog(parentForm);
                    frmPaymentManagementTable.Dispose();

                }
                
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #endregion
    }
}
