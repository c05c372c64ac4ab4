namespace Installer.Common
{
    /// <summary>
    /// メッセージ
    /// </summary>
    public class MessageConst
    {


        /// <summary>
        /// パラメータ設定エラー
        /// </summary>
        public const string COMMON_E_001 = "パラメータ設定エラーが発生しました。";
        /// <summary>
        /// DB接続エラー
        /// </summary>
        public const string COMMON_E_002 = "データベースへの接続に失敗しました。アプリケーションを終了します。\r\n({0})";
        /// <summary>
        /// 区分マスタ設定エラー
        /// </summary>
        public const string COMMON_E_003 = "区分マスタが適切に設定されていません。({0})";
        /// <summary>
        /// 二重起動エラー
        /// </summary>
        public const string COMMON_E_004 = "すでに起動されています。\r\n複数画面での同時操作はできません。";

        /// <summary>
        /// インストールを中断しますか？
        /// </summary>
        public const string COMMON_I_001 = "ここでセットアップを中止するとプログラムはインストールされません。\r\n\r\n セットアップを終了しますか？";


        #region Installer1

        /// <summary>
        /// 新しいバージョンがインストール済み
        /// </summary>
        public const string INSTALLER01_W_001 = "インストーラーより新しいバージョンが既にインストールされています。\r\n最新バージョンのインストールを行ってください。";
        /// <summary>
        /// インストール済み
        /// </summary>
        public const string INSTALLER01_W_002 = "既にインストールされいます。\r\nアンインストールを行った後に再インストールを行ってください。";
        /// <summary>
        /// 古いインストーラーでインストール済み
        /// </summary>
        public const string INSTALLER01_W_003 = "古いインストーラでインストールされています。\r\nVer.1.0.3.x以上のインストーラーで再インストール後にインストールを行ってください。";
        /// <summary>
        /// 古いインストーラーでインストール済み(DBのバージョン1.0.0.1)
        /// </summary>
        public const string INSTALLER01_W_004 = "古いインストーラでインストールされています。\r\n古いバージョンをアンインストール後にVer.1.0.5.x以上のインストーラーでインストールを行ってください。";

        #endregion

        #region Installer3

        /// <summary>
        /// プロダクト管理キー間違い
        /// </summary>
        public const string INSTALLER03_W_001 = "入力したプロダクトキーが間違っています。";
        /// <summary>
        /// プロダクト管理キー間違い
        /// </summary>
        public const string INSTALLER03_W_002 = "アンインストールに失敗しました。\r\nエラーコード({0})";
        /// <summary>
        /// 起動中
        /// </summary>
        public const string INSTALLER03_W_003 = "「KIN-MIRAI」が起動しています。\r\n「KIN-MIRAI」を終了してから再度アンインストールを行ってください。";
        /// <summary>
        /// 試用期間が過ぎている
        /// </summary>
        public const string INSTALLER03_W_004 = "試用期間が過ぎているため、インストールはできません。";
        #endregion

        #region Installer4

        /// <summary>
        /// SQLServerがインストールされていない
        /// </summary>
        public const string INSTALLER04_W_001 = "SQL Server 2019 Expressがインストールされていません。\r\n本プログラムをインストールする前にSQL Server 2019 Expressをインストールしてください。";
        /// <summary>
        /// SQLServerが正常にインストールされていない
        /// </summary>
        public const string INSTALLER04_W_002 = "SQL Server 2019 Expressが正常にインストールされていません。\r\nSQL Server 2019 Expressの再インストールを行ってください。";
        /// <summary>
        /// DB接続できない
        /// </summary>
        public const string INSTALLER04_W_003 = "データベースに接続できません。";
        /// <summary>
        /// DBの確認中にエラーが発生
        /// </summary>
        public const string INSTALLER04_W_004 = "データベースの確認中にエラーが発生しました。";

        #endregion

        #region Installer5

        /// <summary>
        /// 起動中
        /// </summary>
        public const string INSTALLER05_W_001 = "「KIN-MIRAI」が起動しています。\r\n「KIN-MIRAI」を終了してから再度インストールを行ってください。";
        /// <summary>
        /// DBの設定中にエラーが発生しました。
        /// </summary>
        public const string INSTALLER05_W_002 = "データベースの設定中にエラーが発生しました。\r\nエラーコード({0})";

        #endregion

        #region Installer3
        /// <summary>
        /// アンインストール完了
        /// </summary>
        public const string INSTALLER03_I_001 = "アンインストールが完了しました。";

        #endregion

        #region Installer4

        /// <summary>
        /// インストールモジュールの確認完了
        /// </summary>
        public const string INSTALLER04_I_001 = "インストールモジュールは正常に確認されました。\r\n「次へ」ボタンを押してください。";

        #endregion

        #region Installer5

        /// <summary>
        /// インストールと設定
        /// </summary>
        public const string INSTALLER05_I_001 = "プログラムのインストールと設定を行います。\r\n他のアプリケーションを終了してから、「設定」ボタンを押してください。";
        /// <summary>
        /// プログラムのインストールは正常に完了
        /// </summary>
        public const string INSTALLER05_I_002 = "プログラムのインストールは正常に完了しました。。\r\n「次へ」ボタンを押してください。";

        #endregion

        #region Installer1

        /// <summary>
        /// 上位版がインストール済み
        /// </summary>
        public const string INSTALLER01_Q_001 = "上位版が既にインストールされています。\r\n下位版のインストールを行うと一部機能が使用できなくなります。\r\nインストールを続けますか？";
        /// <summary>
        /// SQLServerがインストールされていない場合
        /// </summary>
        public const string INSTALLER01_Q_002 = "SQL Server 2019 Expressがインストールされていません。\r\nSQL Server 2019 Expressをインストールしない場合、本プログラムは起動しません。\r\nSQL Server 2019 Expressをインストールしますか？";
        /// <summary>
        /// 同一バージョンがインストール済みの場合
        /// </summary>
        public const string INSTALLER01_Q_003 = "再インストールの場合は、インストールを開始する前に必ずバックアップを行ってください。\r\nインストールを続けますか？";

        #endregion

        #region Installer3

        /// <summary>
        /// アンインストールの最終確認
        /// </summary>
        public const string INSTALLER03_Q_001 = "アンインストールを行うとすべての情報が削除されます。\r\n必要な場合は、アンインストール前にバックアップを行ってください。\r\nアンインストールを行いますか？";
        /// <summary>
        /// インストールの最終確認
        /// </summary>
        public const string INSTALLER03_Q_002 = "インストールが失敗した場合、登録されているデータが損失する可能性があります。\r\nインストールを開始する前に必ずバックアップを行ってください。\r\nインストールを続けますか？";


        #endregion

    }
}
