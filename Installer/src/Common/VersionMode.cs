namespace Installer.Common
{
    /// <summary>
    /// バージョン判別 (データベースの確認画面で判別し、設定画面で使用する)
    /// </summary>
    public enum VersionMode
    {
        /// <summary>
        /// 新規インストール (データベースなし)
        /// </summary>
        NewInstall,
        /// <summary>
        /// 再インストール (データベースあり)
        /// </summary>
        ReInstall,
    }
}
