/*
 * インストーラーの各画面の共通画面。「戻る」「次へ」「キャンセル」ボタンを持つ。
 * 「次へ」は各画面が処理し、ShowNextForm で次の画面を同じ位置に開いて自分を隠す。
 * 「戻る」は前の画面を再表示する。「キャンセル」と閉じるボタンはセットアップ中止の確認
 * (COMMON_I_001) の後にアプリケーションを終了する。完了画面 (「終了」) は確認しない。
 */
using System;
using System.Windows.Forms;
using Installer.Common;
using Milestone.Dialog;

namespace Installer.Base
{
    public partial class FormBase : Form
    {
        /// <summary>
        /// 前の画面 (「戻る」で再表示する)
        /// </summary>
        public FormBase PreviousForm { get; set; }

        public FormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 次の画面を表示する
        /// </summary>
        /// <param name="nextForm">次の画面</param>
        public void ShowNextForm(FormBase nextForm)
        {
            // PreviousForm is what the return button shows again; StartPosition must be Manual, or
            // the Location copied from this screen would be ignored when the new screen is shown.
            nextForm.PreviousForm = this;
            nextForm.StartPosition = FormStartPosition.Manual;
            nextForm.Location = this.Location;
            nextForm.Show();
            this.Hide();
        }

        /// <summary>
        /// 画面タイトルを揃えてから Load を実行する
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The shared title is applied before base.OnLoad raises Load, so Load handlers already
            // see the title; while FormTitle is null, the designer's title is kept.
            if (StaticCommon.FormTitle != null)
            {
                this.Text = StaticCommon.FormTitle;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// 戻るボタン押下時
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            PreviousForm.Location = this.Location;
            PreviousForm.Show();
            this.Hide();
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 閉じる時: セットアップ中止の確認
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close started by the user, including btnCancel's Close, asks for
            // confirmation; the hidden screens closed by Application.Exit close for another reason
            // and return here without asking again.
            base.OnFormClosing(e);
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            // 完了画面 (「終了」) 以外は確認する
            if (btnCancel.Text != "終了" &&
                DialogMessage.ShowConfirmDialog(MessageConst.COMMON_I_001, "", this.Text) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // ShowNextForm only hides earlier screens, so the whole application is ended here
            // rather than just this window.
            Application.Exit();
        }
    }
}
