/*
 * Saves the 60 additional-item settings, for subject IDs 26 to 85, from the DispSetting screen.
 * Controls are found by name in a dictionary returned by DispSetting_Common_Bz.getAllControlDic.
 * InitialProcess marks every checked slot with a blank name and then issues one warning and clears
 * controlFlg. MainProcess writes all 60 slots, checked or not, in a single transaction.
 * PostProcess reloads the items and copies each enabled name into column 0 of the matching row of
 * the static SubjectListData, whose column 3 holds the subject ID. It then shows a completion
 * message.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DispSetting_Bz
{
    public class btnRegistration_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Parent screen whose chkAddItemNN and txtAddItemNN controls are read by name.
        /// </summary>
        public DispSetting parentForm { get; set; }
        #endregion

        #region 初期処理
        public override void InitialProcess()
        {
            try
            {
                #region 共通処理
                base.InitialProcess();
                #endregion

                #region 処理詳細

                #region 変数宣言
                bool errFlg = false;
                Dictionary<string, Control> dicControls = null;
                #endregion

                #region 画面の全コントロール取得
                DispSetting_Common_Bz readOnlyCommon = new DispSetting_Common_Bz();
                readOnlyCommon.parentForm = parentForm;
                // Controls are fetched by name, so a missing "chkAddItemNN" or "txtAddItemNN" key
                // throws KeyNotFoundException, and a control of the wrong type throws on the cast.
                dicControls = readOnlyCommon.getAllControlDic();
                #endregion

                #region チェックチェック

                #region 追加行忘れチェック（CheckBoxのチェックがあり、行にTextBoxに未入力があればエラー）
                for (int j = 0; j < 60; j++)
                {
                    // The slot number is the loop index plus 26, padded to two digits: j = 0 gives
                    // "26" and j = 59 gives "85".
                    string colCnt = (j + 26).ToString("00");
                    CheckBox chkAddItem = (CheckBox)dicControls["chkAddItem" + colCnt];
                    TextBox txtAddItem = (TextBox)dicControls["txtAddItem" + colCnt];

                    // Trim makes a name of only spaces count as empty. An unchecked slot may stay
                    // blank without error.
                    if (chkAddItem.Checked && string.IsNullOrEmpty(txtAddItem.Text.Trim()))
                    {
                        txtAddItem.BackColor = Color.Red;
                        // The loop keeps going after a failure, so every offending text box is
                        // painted red before the single warning.
                        errFlg = true;
                    }
                }
                #endregion

                #region エラー処理
                // Only one warning is shown, however many slots failed.
                if (errFlg)
                {
                    DialogMessage.ShowWarningMessage("追加項目にチェックがされていますが、項目名が設定されていません。", "", this.parentForm.Text);
                    this.controlFlg = false;
                }
                #endregion

                #endregion

                #endregion

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region メイン処理
        public override void MainProcess()
        {
            try
            {
                #region 共通処理
                base.MainProcess();
                #endregion

                #region 処理詳細

                #region 画面の全コントロール取得
                DispSetting_Common_Bz readOnlyCommon = new DispSetting_Common_Bz();
                readOnlyCommon.parentForm = parentForm;
                Dictionary<string, Control> dicControls = readOnlyCommon.getAllControlDic();
                #endregion

                #region データ作成＆トランザクション
                // Unchecked slots are saved too, so unchecking an item stores AddItemFlg false
                // instead of leaving the old flag.
                List<Data.AddItem_Data> AddItemList = new List<Data.AddItem_Data>();

                for (int j = 0; j < 60; j++)
                {
                    #region 一塊のデータの作成
                    Data.AddItem_Data addItemData = new Data.AddItem_Data();
                    string colCnt = (j + 26).ToString("00");


                    CheckBox chkAddItem = (CheckBox)dicControls["chkAddItem" + colCnt];
                    TextBox txtAddItem = (TextBox)dicControls["txtAddItem" + colCnt];


                    // FundingNameID comes from static shared state, not from the screen.
                    addItemData.FundingNameID = StaticDataCommon.FundingNameID;
                    // SubjectID uses the same j + 26 numbering as the control names, so slot "30"
                    // is stored as subject 30.
                    addItemData.SubjectID = j + 26;
                    addItemData.AddItemFlg = chkAddItem.Checked;
                    // The name is saved trimmed, matching the blank test in InitialProcess.
                    addItemData.AddItemName = txtAddItem.Text.Trim();
                    #endregion

                    AddItemList.Add(addItemData);
                }

                // One DispSetting_DB instance is reused. Its addItem_Data is swapped before each
                // UpdateAddItem, and a failure on any slot rolls back all 60.
                DbCls.TranStart();
                DispSetting_DB dispSetting_DB = new DispSetting_DB();
                foreach (Data.AddItem_Data addItem_Data in AddItemList)
                {
                    dispSetting_DB.addItem_Data = addItem_Data;

                    dispSetting_DB.UpdateAddItem();
                }
                DbCls.Commit();
                #endregion

                #endregion

            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }
        #endregion

        #region 後処理
        public override void PostProcess()
        {
            try
            {
                #region 共通処理
                base.PostProcess();
                #endregion

                #region 処理詳細

                #region 一覧再表示
                DispSetting_DB dispSetting_DB = new DispSetting_DB();

                // The reload uses no filter set here and takes whatever rows getAddItemData
                // returns.
                dispSetting_DB.getAddItemData();
                using (DataSet dt = dispSetting_DB.dataSet)
                {
                    for (int x = 0; x < dt.Tables[0].Rows.Count; x++)
                    {
                        // bool.Parse throws on anything but "True" or "False", including an empty
                        // flag. Disabled items are skipped, so their earlier names in
                        // SubjectListData stay as they were.
                        if (bool.Parse(dt.Tables[0].Rows[x]["AddItemFlg"].ToString()))
                        {
                            string SubjectID = dt.Tables[0].Rows[x]["SubjectID"].ToString();

                            if (string.IsNullOrEmpty(SubjectID))
                            {
                                // An empty SubjectID is replaced with "999", so it can match only
                                // a SubjectListData row whose column 3 is "999".
                                SubjectID = "999";
                            }

                            // Linear scan over the first dimension. Only the first row whose
                            // column 3 equals the ID is renamed, because of the break. For
                            // example, an enabled item with SubjectID "30" and name "X" sets
                            // column 0 of the first row with "30" in column 3 to "X".
                            for (int y = 0; y < StaticDataCommon.SubjectListData.GetLength(0); y++)
                            {
                                if (StaticDataCommon.SubjectListData[y, 3] == SubjectID)
                                {
                                    StaticDataCommon.SubjectListData[y, 0] = dt.Tables[0].Rows[x]["AddItemName"].ToString();
                                    break;
                                }
                            }

                        }
                    }
                }
                #endregion

                #region 完了メッセージ
                // The message appears only after the reload and rename finish without an
                // exception.
                DialogMessage.ShowInfoMessage("登録が完了しました。", "", this.parentForm.Text);
                #endregion

                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
