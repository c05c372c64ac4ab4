/*
 * Starts the application by reading the multi-company authority from the database once, then runs
 * the message loop with either the management list or the menu as the main form. Any exception
 * that reaches Main, including one from that database check, is shown as a warning and the
 * application exits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.DB;
using Milestone.DB;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem
{
    /// <summary>
    /// 概要説明　：　資金繰り管理システムの開始
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 複数会社管理の権限があれば管理一覧、なければメニューを表示する
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // The cast to Form gives both branches of the conditional a common type.
                Application.Run(IsMultiManagemente() ? (Form)new ManagementList() : new FinancialConditionManagementSystemMenu());
            }
            catch (Exception ex)
            {
                DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Application.ProductName);
                Application.Exit();
            }
        }

        /// <summary>
        /// 複数会社管理の権限 (区分 4-1-1-1 の値1 が "1")
        /// </summary>
        public static bool IsMultiManagemente()
        {
            new Common_DB().Open();
            ManagementList_DB managementList_DB = new ManagementList_DB();
            managementList_DB.getMultiManagementeUseAuthority();
            using (DataSet dataSet = managementList_DB.dataSet)
            {
                // The connection is closed before the rows are read; a DataSet keeps its rows in
                // memory, so the check below still works.
                DbCls.DbClose();
                // No row, or a Value1 other than "1" (a database null turns into an empty string),
                // leads to the menu.
                return dataSet.Tables[0].Rows.Count > 0 && dataSet.Tables[0].Rows[0]["Value1"].ToString() == "1";
            }
        }
    }
}
