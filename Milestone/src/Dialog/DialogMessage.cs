/*
 * Shows Windows Forms message boxes whose text is built from a template and a parameter string.
 * Each of the four static helpers creates a throwaway instance and passes a fixed icon to the
 * six-argument ShowMessageDialog. The confirm helper also passes Yes/No buttons. That method does
 * all the work: it splits the template on '~' into lines and fills each line's numbered
 * placeholders from one shared, '~'-separated parameter list, taken left to right. It then joins
 * the lines with CRLF and returns the button the user pressed.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace Milestone.Dialog
{
    public class DialogMessage
    {
        public DialogMessage()
        {

        }

        /// <summary>
        /// エラー表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="param">メッセージ内変数配能文字列~ 省略時は初期値設定"</param>
        /// <param name="title">タイトル 省略時は初期値設定"</param>
        /// <returns></returns>
        public static DialogResult ShowErrorMessage(string msg, string param, string title = "")
        {

            return new DialogMessage().ShowMessageDialog(msg, param, MessageBoxIcon.Error, title);


        }

        /// <summary>
        /// 情報表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="param">メッセージ内変数配能文字列~ 省略時は初期値設定"</param>
        /// <param name="title">タイトル 省略時は初期値設定"</param>
        /// <returns></returns>
        public static DialogResult ShowInfoMessage(string msg, string param, string title = "")
        {

            return new DialogMessage().ShowMessageDialog(msg, param, MessageBoxIcon.Information, title);


        }
        /// <summary>
        /// 警告表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="param">メッセージ内変数配能文字列~ 省略時は初期値設定"</param>
        /// <param name="title">タイトル 省略時は初期値設定"</param>
        /// <returns></returns>
        public static DialogResult ShowWarningMessage(string msg, string param, string title = "")
        {

            return new DialogMessage().ShowMessageDialog(msg, param, MessageBoxIcon.Warning, title);


        }

        /// <summary>
        /// 問い合わせ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="param">メッセージ内変数配能文字列 ~ 省略時は初期値設定"</param>
        /// <param name="title">タイトル 省略時は初期値設定"</param>
        /// <returns></returns>
        public static DialogResult ShowConfirmDialog(string msg, string param, string title = "")
        {

            // Button2 makes No the default button, so pressing Enter declines.
            return new DialogMessage().ShowMessageDialog(msg, param, MessageBoxIcon.Question, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, title);


        }



        /// <summary>
        /// メーセージ表示
        /// </summary>
        /// <param name="msg">表示メッセージ </param>
        /// <param name="param">メッセージ内変数配能文字列~ 省略時は初期値設定 </param>
        /// <param name="icon">メッセージ種別</param>
        /// <param name="title">タイトル</param>
        /// <returns></returns>
        public DialogResult ShowMessageDialog(string msg, string param, MessageBoxIcon icon, string title)
        {

            return ShowMessageDialog(msg, param, icon, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, title);

        }

        public DialogResult ShowMessageDialog(string msg, string param, MessageBoxIcon icon, MessageBoxButtons btn, MessageBoxDefaultButton defbtn, string title)
        {

            // Both msg and param must be non-null because Split is called on each; pass an empty
            // param when there is nothing to fill.
            string[] msgs = msg.Split('~');
            string[] paranms = param.Split('~');
            List<int> paramNums = new List<int>();
            // 各メッセージ内の変数の数を取得
            foreach (string s in msgs)
            {
                // Counts placeholders as the unbroken run {0}, {1}, ... starting from zero and
                // stops at the first missing index. So a line containing {0} and {2} counts only
                // 1, and {2} stays literal.
                int i = 0;
                while (true)
                {
                    if (s.IndexOf("{" + i.ToString().Trim() + "}") >= 0)
                    {
                        i++;
                        continue;
                    }

                    paramNums.Add(i);
                    break;
                }
            }

            string workStr = "";
            string rtnStr = "";

            int paranmNum = 0;

            for (int ii = 0; ii < msgs.Length; ii++)
            {
                workStr = msgs[ii];

                int ns = 0;
                // jj advances in step with paranmNum, so paranms[paranmNum] is the same element as
                // paranms[jj]. The loop ends when the line's count is reached or the parameters
                // run out, and any unfilled placeholders stay as written.
                for (int jj = paranmNum; jj < paranms.Length && ns < paramNums[ii]; jj++)
                {
                    workStr = workStr.Replace("{" + ns.ToString().Trim() + "}", paranms[paranmNum]);
                    paranmNum++;

                    if (paramNums[ii] - 1 == ns)
                    {
                        ns = 0;
                        break;

                    }
                    ns++;
                }

                // CRLF goes only between lines, never after the last one.
                if (ii == msgs.Length - 1)
                {
                    rtnStr += workStr;

                }
                else
                {
                    rtnStr += workStr + "\r\n";

                }



            }



            return MessageBox.Show(rtnStr, title, btn, icon, defbtn);


        }


    }
}
