/*
 * Screen-specific processing class that adds no behavior of its own: MainProcess only calls
 * ControlProcessCommon.MainProcess and rethrows any exception unchanged. Its parentForm is typed
 * as Forms.BillPaymentManagementTable.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    /// <summary>
    /// 〇〇画面独自処理クラスです。
    /// </summary>
    public class original : ControlProcessCommon
    {
        /// <summary>
        /// 親フォームを取得または設定します。
        /// </summary>
        public Forms.BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面遷移データクラスを取得または設定します。
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 空のコンストラクタです。
        /// </summary>
        public original()
        {

        }

        /// <summary>
        /// データベースからデータを取得する為の条件を含んだ処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // Nothing here reads parentForm or contents_Data before delegating.
                base.MainProcess();
            }
            catch
            {
                throw;
            }
        }
    }
}
