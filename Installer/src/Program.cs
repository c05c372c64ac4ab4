/*
 * インストーラーの開始: ようこそ画面 (Installer01) を表示する。
 */
using System;
using System.Windows.Forms;
using Installer.Forms;

namespace Installer
{
    /// <summary>
    /// 概要説明　：　インストーラーの開始
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// ようこそ画面を表示する
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Installer01());
        }
    }
}
