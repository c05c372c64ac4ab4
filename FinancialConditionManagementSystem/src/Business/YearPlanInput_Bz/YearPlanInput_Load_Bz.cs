/*
 * Sets up the yearly plan input screen when it loads. It shows or hides the two bill buttons from
 * a shared flag. It then reads the add-item rows from the database and turns the flagged ones into
 * visible buttons. Each button's caption is the item name and its Tag is the subject ID.
 * btnAddItem_Click_Bz later reads that Tag to choose a dialog. parentForm must be set before
 * InitialProcess runs.
 */
using FinancialConditionManagementSystem.Business.DispSetting_Bz;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    public class YearPlanInput_Load_Bz : ControlProcessCommon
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
        public YearPlanInput_Load_Bz()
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
            try
            {
                base.InitialProcess();

                #region ボタンの表示・非表示

                //手形取立・支払ボタンの表示・非表示を設定
                if (StaticDataCommon.BillCollectPayON)
                {
                    parentForm.btnBillCollection.Visible = true;
                    parentForm.btnBillPickingUp.Visible = true;
                }
                else
                {
                    parentForm.btnBillCollection.Visible = false;
                    parentForm.btnBillPickingUp.Visible = false;
                }

                #endregion

                #region 行追加ボタンの表示とタグの設定

                YearPlanInput_Common_Bz YearPlanInput_Common_Bz = new YearPlanInput_Common_Bz();
                YearPlanInput_Common_Bz.parentForm = parentForm;
                // Name-keyed lookup of the form's controls; a button name missing from it makes
                // the indexer throw KeyNotFoundException.
                Dictionary<string, Control> getAllControl = YearPlanInput_Common_Bz.getAllControlDic();

                int j = 0;

                //行追加ボタンの表示とタグの設定をする
                YearPlanInput_DB YearPlanInput_DB = new YearPlanInput_DB();
                YearPlanInput_DB.getAddItemData();
                // The using block disposes the data set once the buttons are set up.
                using (var ds = YearPlanInput_DB.dataSet)
                {
                    //行追加情報が見つかった時
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Exactly 60 rows are read in six groups of ten, so a non-empty result
                        // must hold at least 60 rows or Rows[i] throws.
                        for (int i = 0; i < 60; i++ )
                        {
                            // At each group start j resets to that group's first button number (1,
                            // 11, 21, 31, 41, 51). It then advances only on a flagged row, so
                            // flagged rows fill consecutive buttons. Example: if only rows 12 and
                            // 15 of rows 10 to 19 are flagged, they fill btnAddItem11 and
                            // btnAddItem12.
                            if (i == 0)
                            {
                                j = 1;
                            }
                            if (i == 10)
                            {
                                j = 11;
                            }
                            if (i == 20)
                            {
                                j = 21;
                            }
                            if (i == 30)
                            {
                                j = 31;
                            }
                            if (i == 40)
                            {
                                j = 41;
                            }
                            if (i == 50)
                            {
                                j = 51;
                            }

                            // AddItemFlg must read as True or False; any other text makes
                            // bool.Parse throw. Unflagged rows leave their button as it is.
                            if (bool.Parse(ds.Tables[0].Rows[i]["AddItemFlg"].ToString()))
                            {
                                // The number is zero-padded to two digits, so j = 1 gives
                                // btnAddItem01.
                                Button btn = (Button)getAllControl["btnAddItem" + j.ToString("00")];
                                btn.Visible = true;
                                btn.Text = ds.Tables[0].Rows[i]["AddItemName"].ToString();
                                // Stored as text; btnAddItem_Click_Bz compares it as text against
                                // the subject table.
                                btn.Tag = ds.Tables[0].Rows[i]["SubjectID"].ToString();
                                j++;
                            }

                        }


                    }
                }

                #endregion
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
