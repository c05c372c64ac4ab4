/*
 * Prepares the sales/payment copy dialog when it opens. The caller sets the dialog, the subject
 * and data kind, and the detail list, then runs InitialProcess. The subject name is looked up in
 * the shared subject table and used in the window and header titles. The multiple-month copy
 * controls are reset, then shown only in one narrow case. They start disabled here, and
 * chkMultipleMonthCopy_CheckedChanged_Bz enables the text box once the box is ticked.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.SalesPaymentManagementCopyDialog_Bz
{
    /// <summary>
    /// All three properties must be set before InitialProcess runs; a null one throws
    /// NullReferenceException at its first use.
    /// </summary>
    public class SalesPaymentManagementCopyDialog_Load_Bz : ControlProcessCommon
    {
        #region プロパティ


        //--------------------------------------------------------------------------------
        /// <summary>
        /// 親画面
        /// </summary>
        //--------------------------------------------------------------------------------
        public FinancialConditionManagementSystem.Forms.SalesPaymentManagementCopyDialog parentForm
        {
            get;
            set;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// グリッドのデータ
        /// </summary>
        //--------------------------------------------------------------------------------
        public Contents_Data contents_Data
        {
            get;
            set;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// グリッドのデータ
        /// </summary>
        //--------------------------------------------------------------------------------
        public List<SalesPaymentManagement_Data> SalesPaymentManagement_Data_List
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
        public SalesPaymentManagementCopyDialog_Load_Bz()
        {
        }



        #endregion

        #region 制御処理

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 初期化処理
        /// </summary>
        //--------------------------------------------------------------------------------
        public override void InitialProcess()
        {
            base.InitialProcess();

            try
            {

                //科目名を取得
                string subjectName = "";
                // Linear search of the shared subject table, where column 3 holds the subject ID
                // as text and column 0 the name. The first matching row wins. If none matches,
                // subjectName stays empty and the titles show empty parentheses. A non-numeric
                // column 3 makes int.Parse throw before any title is set.
                for (int j = 0; j < StaticDataCommon.SubjectListData.GetLength(0); j++)
                {
                    if (int.Parse(StaticDataCommon.SubjectListData[j, 3]) == contents_Data.SubjectID)
                    {
                        subjectName = StaticDataCommon.SubjectListData[j, 0];
                        break;
                    }
                }


                // Caption and header label get the same text: the Month or Year prefix, then the
                // subject name in parentheses, e.g. a subject named Sales ends in (Sales).
                if (contents_Data.dataID == DataID.Month)
                {
                    parentForm.Text = "月次入力複写(" + subjectName + ")";
                    parentForm.lblTitle.Text = "月次入力複写(" + subjectName + ")";
                }
                if (contents_Data.dataID == DataID.Year)
                {
                    parentForm.Text = "年次入力複写(" + subjectName + ")";
                    parentForm.lblTitle.Text = "年次入力複写(" + subjectName + ")";
                }
                if (contents_Data.dataID == DataID.Day)
                {
                }

                //表示初期化
                parentForm.chkMultipleMonthCopy.Checked = false;
                // Reset on every load so no earlier check or count carries over; the text box
                // stays disabled even when shown.
                parentForm.txtMultipleMonthCopy.Text = "";
                parentForm.chkMultipleMonthCopy.Visible = false;
                parentForm.txtMultipleMonthCopy.Visible = false;
                parentForm.txtMultipleMonthCopy.Enabled = false;
                parentForm.lblMultipleMonthCopy.Visible = false;


                //科目IDが18～20、かつ、明細が1件の場合、
                //チェックボックスを表示
                if (contents_Data.SubjectID >= 18 && contents_Data.SubjectID <= 20)
                {
                    // The range is inclusive, so IDs 18 to 20 qualify but 17 and 21 do not. With
                    // zero rows, or two or more, the controls stay hidden.
                    if (SalesPaymentManagement_Data_List.Count == 1)
                    {
                        parentForm.chkMultipleMonthCopy.Visible = true;
                        parentForm.txtMultipleMonthCopy.Visible = true;
                        parentForm.lblMultipleMonthCopy.Visible = true;
                    }

                }

            }
            catch
            {
                // Rethrows unchanged with the stack trace kept, so the caller handles the failure.
                throw;
            }
        }

        #endregion

        #endregion
    }
}
