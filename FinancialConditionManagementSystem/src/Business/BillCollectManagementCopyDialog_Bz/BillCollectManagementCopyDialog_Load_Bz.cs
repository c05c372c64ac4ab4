/// <summary>
/// 手形管理表(手形複写)のLoad処理を行う
/// </summary>
namespace FinancialConditionManagementSystem.Business.BillCollectManagementCopyDialog_Bz
{
    public class BillCollectManagementCopyDialog_Load_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary> 親フォーム </summary>
        public FinancialConditionManagementSystem.Forms.BillCollectManagementCopyDialog parentForm { get; set; }
        /// <summary>
        /// 表示データクラス
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// Sets the window caption and the title label to the same fixed text, so both must be
        /// changed together. contents_Data must be assigned before this runs, because its dataID is
        /// read here and a null reference would throw.
        /// </summary>
        public override void InitialProcess()
        {
            base.InitialProcess();

            try
            {
                string str = "手形管理表　手形複写";

                //フォーム名と表題を決定する
                parentForm.Text = str;
                parentForm.lblTitle.Text = str;

                if (contents_Data.dataID == FinancialConditionManagementSystemCommon.Business.DataID.BILLCOLLECTIONTABLE)
                {

                }

            }
            catch
            {
                throw;
            }

        }

    }
}
