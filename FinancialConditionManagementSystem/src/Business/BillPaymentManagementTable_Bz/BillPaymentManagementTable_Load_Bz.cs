/*
 * Sets up and refreshes the bill payment management screen through two overrides of the shared
 * control-process base class. InitialProcess reads the collect/payment company list twice through
 * BillPaymentManagementTable_DB and binds each result, first to the receiver combo box and then to
 * the transfer combo box. If either result is empty, it shows a warning, closes the form and
 * stops. Otherwise it hands the form and contents_Data to BillPaymentManagementTable_Common_Bz so
 * that class can set the screen defaults. MainProcess copies the four search date boxes into a
 * BillPayment_Search_Data and has a common object load the list. It then switches
 * StaticDataCommon.BillMode to reference mode and applies control settings.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.DB;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
//******************************
// Serializable属性指定に必要
using System.Xml.Serialization;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
	/// <summary>
	/// BillPaymentManagementTable_Load_Bz
	/// </summary>
	public class BillPaymentManagementTable_Load_Bz : ControlProcessCommon
	{
		#region プロパティ


		/// <summary>
		/// 親画面
		/// </summary>
		public FinancialConditionManagementSystem.Forms.BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 全文字データ
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        /// <summary>
		/// コンストラクタ          
		/// </summary>
        public BillPaymentManagementTable_Load_Bz()
		{

		}

		#region 初期処理
		/// <summary>
		/// 初期処理          
		/// </summary>
		public override void InitialProcess()
		{
			// Both parentForm and contents_Data are used without null checks, so the caller must
			// set them before this runs. Any exception raised after the base initialization is
			// rethrown unchanged.
			try
			{
				//親クラスの初期化処理を呼び出す
				base.InitialProcess();

                //コンボボックスの初期化処理
                BillPaymentManagementTable_DB comboBoxdataDB = new BillPaymentManagementTable_DB();
                // The query does not return its result; the code reads it afterwards from the
                // dataSet property of the same DB object.
                comboBoxdataDB.getCollectPaymentCompany();

                using (DataSet comboDataSet = comboBoxdataDB.dataSet)
                {

                    // An empty company list leaves the receiver combo with nothing to offer, so
                    // the screen is abandoned here, before the transfer combo and InitScreen run.
                    if (comboDataSet.Tables[0].Rows.Count <= 0)
                    {
                        // The message has a {0} slot. The label 受取人 (receiver) and the form's
                        // title go to the warning dialog along with it. The text asks the user to
                        // set up collect/payment destinations first.
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。" + "\r\n"
                                                                        + "回収・振出先設定を行ってください。","受取人", parentForm.Text);
                        // The base-class control flag is set to false and the form is closed. The
                        // return that follows then skips the transfer combo and InitScreen.
                        base.controlFlg = false;
                        parentForm.Close();
                        return;

                    }

                    //コンボボックスの設定処理
                    parentForm.cmbReceiver.DataSource = comboDataSet.Tables[0];
                    // The selected value is a company ID, while the list shows company names.
                    parentForm.cmbReceiver.ValueMember = "CollectPaymentCompanyID";
                    parentForm.cmbReceiver.DisplayMember = "CollectPaymentName";


                }
                //コンボボックスの初期化処理
                comboBoxdataDB.getCollectPaymentCompany();

                // The same company query runs again, and its result feeds the transfer combo after
                // the same emptiness check.
                using (DataSet comboDataSet = comboBoxdataDB.dataSet)
                {

                    // This is the same empty check as above, this time reporting the 譲渡先 (transfer
                    // destination) label.
                    if (comboDataSet.Tables[0].Rows.Count <= 0)
                    {
                        DialogMessage.ShowWarningMessage("{0}が設定されていません。" + "\r\n"
                                                                        + "回収・振出先設定を行ってください。","譲渡先", parentForm.Text);
                        base.controlFlg = false;
                        parentForm.Close();
                        return;
                    }

                    //コンボボックスの設定処理
                    parentForm.cmbTransfer.DataSource = comboDataSet.Tables[0];
                    parentForm.cmbTransfer.ValueMember = "CollectPaymentCompanyID";
                    parentForm.cmbTransfer.DisplayMember = "CollectPaymentName";

                }
                //初期値設定
                BillPaymentManagementTable_Common_Bz billBasicProcess_Bz = new BillPaymentManagementTable_Common_Bz();
                // InitScreen runs only after both combos are bound. It uses the same form and
                // contents_Data as this object.
                billBasicProcess_Bz.contents_Data = contents_Data ;
				billBasicProcess_Bz.parentForm = parentForm;
				billBasicProcess_Bz.InitScreen();

			}
			catch
			{
				//呼出し元に例外をスローする
				throw;
			}
		}
        #endregion

        #region メイン処理
        /// <summary>
        /// メイン処理          
        /// </summary>
        public override void MainProcess()
        {
            // Each call to MainProcess runs the search again. Exceptions go back to the caller
            // unchanged.
            try
            {
                //親クラスのメインプロセスを呼び出す
                base.MainProcess();

                //Stringユーティルクラスのインスタンス化
                Milestone.Utility.StringUtil StringUtil = new Milestone.Utility.StringUtil();

                //一覧クラス作成
                BillPaymentManagementTable_Common_Bz billPaymentManagementTable_Common_Bz = new BillPaymentManagementTable_Common_Bz();

                // 検索画面で入力した手形払出表の情報を取得する
                Data.BillPayment_Search_Data billPayment_Search_Data = new Data.BillPayment_Search_Data();

                // The ID is set to an empty string, so only the date boxes below carry search
                // values from the screen.
                billPayment_Search_Data.BillPaymentID = "";

                // Dates are passed as the raw text of the boxes, with no parsing or trimming here.
                billPayment_Search_Data.PaymentDateFrom = parentForm.txtSearchPaymentDateFrom.Text;
                billPayment_Search_Data.PaymentDateTo = parentForm.txtSearchPaymentDateTo.Text;

                billPayment_Search_Data.TransferDateFrom = parentForm.txtSearchTransferDateFrom.Text;
                billPayment_Search_Data.TransferDateTo = parentForm.txtSearchTransferDateTo.Text;

                //一覧作成クラスに値を渡す
                billPaymentManagementTable_Common_Bz.contents_Data = contents_Data;
                billPaymentManagementTable_Common_Bz.billPayment_Search_Data = billPayment_Search_Data;
                billPaymentManagementTable_Common_Bz.parentForm = parentForm;

                //一覧作成クラスを呼び出す
                billPaymentManagementTable_Common_Bz.setBillCollectData();

                //伝票区分をセット
                StaticDataCommon.BillMode = ProcessMode.Reference;

                //初期値設定
                billPaymentManagementTable_Common_Bz.parentForm = parentForm;
                // The form and contents are assigned again on the same object before
                // ControlSettings. ControlSettings runs after BillMode has been set to reference
                // mode.
                billPaymentManagementTable_Common_Bz.contents_Data = contents_Data;
                billPaymentManagementTable_Common_Bz.ControlSettings();

            }
            catch
            {
                //呼出し元に例外をスローする
                throw;
            }
        }
        #endregion

    }
}
