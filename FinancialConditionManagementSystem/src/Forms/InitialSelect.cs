using System;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 初回起動時の処理選択画面
    /// 会社情報が未登録の時にメニューから開かれ、選んだ処理区分を ProcessDivision に返す
    /// </summary>
    public partial class InitialSelect : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// 処理区分 (0:キャンセル 1:新規設定 2:リストア)
        /// </summary>
        public int ProcessDivision = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitialSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新規設定ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ProcessDivision = 1;
            this.Close();
        }

        /// <summary>
        /// リストアボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            ProcessDivision = 2;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ProcessDivision = 0;
            this.Close();
        }
    }
}
