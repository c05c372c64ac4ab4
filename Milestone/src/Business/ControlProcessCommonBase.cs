/*
 * Drives a control operation through three overridable steps. InitialProcess always runs, and
 * MainProcess and PostProcess each run only while controlFlg is still true.
 */
namespace Milestone.Business
{
    /// <summary>
    /// 制御処理基本処理
    /// </summary>
    public class ControlProcessCommonBase
    {
        #region プロパティ

        /// <summary>
        /// 制御フラグ
        /// </summary>
        public bool controlFlg { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// 基本処理（コンストラクタ）
        /// </summary>
        public ControlProcessCommonBase()
        {
            // Starts true so a fresh instance runs every step. ControlProsess never resets the
            // flag, so a reused instance whose flag was cleared skips MainProcess and PostProcess
            // on later calls.
            this.controlFlg = true;
        }

        #endregion コンストラクタ

        #region メソッド

        /// <summary>
        /// 制御処理
        /// </summary>
        public void ControlProsess()
        {
            this.InitialProcess();
            if (controlFlg)
            {
                this.MainProcess();
            }

            if (controlFlg)
            {
                this.PostProcess();
            }
        }

        /// <summary>
        /// 制御処理（初期処理）
        /// </summary>
        public virtual void InitialProcess()
        {
        }

        /// <summary>
        /// 制御処理（メイン処理）
        /// </summary>
        public virtual void MainProcess()
        {
        }

        /// <summary>
        /// 制御処理（後処理）
        /// </summary>
        public virtual void PostProcess()
        {
        }

        #endregion メソッド
    }
}
