/*
 * Answers modal windows opened by the code under test, in the order the answers were queued.
 * Answer queues actions, and Reset starts a WinForms timer once that calls Poll every 30 ms. Each
 * new visible modal form has its text recorded in Messages and gets the next queued action through
 * BeginInvoke; if the queue is empty, the form is cancelled instead. Reset must run before the
 * code opens a modal window, because nothing polls until the timer exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// 画面の操作: コードが開くモーダル画面 (メッセージボックスを含む) へ、積んだ順に応答する
    /// </summary>
    public static class Ui
    {
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Forms already handled, so a dialog still open on the next tick is not answered twice;
        /// this list is never cleared.
        /// </summary>
        private static readonly List<Form> seen = new List<Form>();
        private static Timer timer;

        /// <summary>開いたメッセージの本文 (応答の無かった画面は "未応答:" を付けて閉じる)</summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>次に開くモーダル画面への応答を積む</summary>
        public static void Answer(params Action<Form>[] steps)
        {
            foreach (var step in steps)
            {
                answers.Enqueue(step);
            }
        }

        /// <summary>応答: その結果で閉じる</summary>
        public static Action<Form> Close(DialogResult result) => f => f.DialogResult = result;
        public static Action<Form> Yes => Close(DialogResult.Yes);
        public static Action<Form> No => Close(DialogResult.No);
        public static Action<Form> OK => Close(DialogResult.OK);

        /// <summary>応答: Mono のファイル選択画面にファイル名を入れて保存/開くを押す</summary>
        public static Action<Form> ChooseFile(string path) => f =>
        {
            // The dialog form holds its FileDialog in a private field named "owner"; the file name
            // box and the save/open button are read from that by reflection.
            FileDialog dialog = Field<FileDialog>(f, "owner");
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
        };

        /// <summary>応答: 型が T の画面を操作する</summary>
        public static Action<Form> On<T>(Action<T> action) where T : Form => f => action((T)f);

        public static void Reset()
        {
            if (timer == null)
            {
                // The timer is only created on the first call; later calls only empty the queue
                // and the messages.
                timer = new Timer { Interval = 30 };
                timer.Tick += (s, e) => Poll();
                timer.Start();
            }
            answers.Clear();
            Messages.Clear();
        }

        /// <summary>画面を表示して Load を走らせる</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>画面に X の入力フォーカスを与え (デスクトップでのクリックと同じ。SendKeys はその画面へ送る)、コントロールにフォーカスを移す</summary>
        public static void Focus(Control control)
        {
            // Waiting for xdotool to exit makes sure the window has focus before events are pumped
            // and the control is focused.
            System.Diagnostics.Process.Start("xdotool", "windowfocus --sync " + control.FindForm().Handle).WaitForExit();
            Application.DoEvents();
            control.Focus();
        }

        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        private static void Poll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Non-modal, hidden or already handled forms are skipped.
                if (!f.Modal || !f.Visible || seen.Contains(f))
                {
                    continue;
                }
                seen.Add(f);
                // A message box keeps its body in a private field; other forms report their title.
                string text = f.GetType().Name == "MessageBoxForm" ? Field<string>(f, "msgbox_text") : f.Text;
                if (answers.Count == 0)
                {
                    Messages.Add("未応答:" + text);
                    f.DialogResult = DialogResult.Cancel;
                    continue;
                }
                Messages.Add(text);
                Action<Form> step = answers.Dequeue();
                // Posting the action runs it on a later message instead of inside this loop.
                f.BeginInvoke((Action)(() => step(f)));
            }
        }
    }
}
