/*
 * Entry point of the tool: shows the tool main window. A failure while the window is built is
 * shown as a warning and the application ends.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystemTool.Forms;
using Milestone.Dialog;

namespace FinancialConditionManagementSystemTool
{
    /// <summary>
    /// 概要説明　：　資金繰り管理システム ツールの開始
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// ツールメインフォームを表示する
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new ToolMain());
            }
            catch (Exception ex)
            {
                DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", Application.ProductName);
                Application.Exit();
            }
        }
    }
}
