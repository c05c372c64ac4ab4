/*
 * Runs a command-button action as three overridable steps in a fixed order: InitialProcess, then
 * MainProcess, then PostProcess. Subclasses stop the sequence by setting controlFlg to false, and
 * because it starts true every step runs by default.
 */
namespace Milestone.Business
{
    /// <summary>
    /// コマンドボタン押下イベント基本処理
    /// </summary>
    public class CommandProcessCommonBase
    {
        /// <summary>
        /// 制御フラグ
        /// </summary>
        public bool controlFlg { get; set; }

        /// <summary>
        /// 基本処理（コンストラクタ）
        /// </summary>
        public CommandProcessCommonBase()
        {
            this.controlFlg = true;
        }

        /// <summary>
        /// 基本処理（コマンド処理）
        /// </summary>
        public void CommandProsess()
        {
            this.InitialProcess();

            if (controlFlg)
            {
                this.MainProcess();
            }

            // Checked again after MainProcess, so a main step that clears controlFlg skips
            // PostProcess, while clearing it in InitialProcess skips both later steps.
            if (controlFlg)
            {
                this.PostProcess();
            }
        }

        /// <summary>
        /// 基本処理（初期処理）
        /// </summary>
        public virtual void InitialProcess()
        {
        }

        /// <summary>
        /// 基本処理（メイン処理）
        /// </summary>
        public virtual void MainProcess()
        {
        }

        /// <summary>
        /// 基本処理（後処理）
        /// </summary>
        public virtual void PostProcess()
        {
        }
    }
}
