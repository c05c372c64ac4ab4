/*
 * Creates and removes the application's shortcut for all users. MakeShortCut builds a .lnk on the
 * common desktop through a late-bound COM shell object, then copies that same file into a fixed
 * subfolder of the common Start menu programs folder. DeleteShortCut removes both copies and
 * deletes the subfolder once no files remain. Creation passes any failure to the caller, while
 * deletion swallows every error.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Installer.Common
{
    /// <summary>
    /// インストーラーで共通の処理が必要な場合、クラスを新規追加し
    /// 記載してください
    /// </summary>
    internal class CommonProc
    {
        /// <summary>
        /// デスクトップショートカット作成
        /// </summary>
        public void MakeShortCut()
        {
            try
            {
                // WScript.Shell は Windows の COM 部品 (Mono では生成時にプロセスごと異常終了する)
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    throw new PlatformNotSupportedException("WScript.Shell");
                }
                string lnkPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), "KIN-MIRAI.lnk");
                string target = @"C:\FinancialConditionManagementSystem\FinancialConditionManagementSystem.exe";
                // The CLSID selects a COM class whose CreateShortcut returns a shortcut object
                // that is written to disk only on Save; dynamic lets these calls bind at run time
                // without an interop assembly.
                Type shellType = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
                dynamic shell = Activator.CreateInstance(shellType);
                dynamic shortCut = shell.CreateShortcut(lnkPath);

                //ターゲット
                shortCut.TargetPath = target;
                //作業フォルダ
                shortCut.WorkingDirectory = @"C:\FinancialConditionManagementSystem";
                //アイコン
                shortCut.IconLocation = target + ",0";
                shortCut.Save();
                                
                // Releases the shortcut before the shell that created it, instead of waiting for
                // finalization.
                Marshal.FinalReleaseComObject(shortCut);
                Marshal.FinalReleaseComObject(shell);

                //スタートメニューに登録
                string path2 = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
                Directory.CreateDirectory(path2 + @"\Milestone");
                // Copies the saved desktop link instead of building a second one, so this must run
                // after Save; overwrite set to true lets a reinstall replace an existing link.
                File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) + @"\" + "KIN-MIRAI.lnk",
                          path2 + @"\Milestone\" + "KIN-MIRAI.lnk", true);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// デスクトップショートカット削除
        /// </summary>
        public void DeleteShortCut()
        {
            try
            {
                // File.Delete does nothing when the file is missing, so a partial install still
                // reaches the folder cleanup.
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) + @"\" + "KIN-MIRAI.lnk");
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + @"\Milestone\" + "KIN-MIRAI.lnk");

                // Only files are counted; if the folder is missing or holds only subdirectories,
                // the call that fails throws and the empty catch hides it.
                string[] filesInFolder = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + @"\Milestone");
                if (filesInFolder.Length == 0)
                {
                    Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + @"\Milestone");
                }
            }
            catch
            {

            }

        }

    }
}
