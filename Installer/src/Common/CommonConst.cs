/*
 * Holds the installer's fixed values. These are the settings-file keys for connection settings,
 * the SQL Server registry paths and named instance, the SQL Server setup executable, the 30-day
 * trial length, the error codes shown when a step fails, and the application identifiers. The
 * database class joins the instance name to the machine name to form the server address. The text
 * of APP_NAME_ID is the same as the install folder and database name written out literally in that
 * class. The DB-prefixed codes cover the shortcut steps as well as the database and trial steps.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Installer.Common
{
    /// <summary>
    /// Every member is a const, so the C# compiler copies each value into every assembly that
    /// refers to it. After changing a value, rebuild every project that uses it, or that project
    /// keeps the old value. The first block holds lookup names, not settings, and each must match
    /// its entry in the settings file, including inner spaces such as in "DataBase File Name".
    /// </summary>
    public class CommonConst
    {
        #region 定数

        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string DATABASE_TYPE = "Database Type";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string PROVIDER_STRING = "Provider String";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string DATABASE_FILE_NAME = "DataBase File Name";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string DATABASE_SERVER_NAME = "Database Server Name";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string PORT_NUMBER = "Port Number";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string USER_NAME = "User Name";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string PASS_WORD = "Password";
        /// <summary>
        /// 接続文字列を取得する設定ファイルのキー
        /// </summary>
        public const string DATABASE_NAME = "Database Name";

        /// <summary>
        /// Holds only a file name with non-ASCII characters and no folder, so the path it is joined
        /// to decides where the file is looked for.
        /// </summary>
        public const string LICENCE_FILE_NAME = "使用許諾.txt";

        /// <summary>
        /// SQL Server導入先
        /// </summary>
        public const string REGISTRY_SQL_SERVER_VER_STR = "SOFTWARE\\Microsoft\\Microsoft SQL Server\\150\\15.0";

        /// <summary>
        /// Equals the last segment of REGISTRY_SQL_SERVER_VER_STR. If the targeted SQL Server
        /// release changes, change this value and both version parts of that registry path
        /// together.
        /// </summary>
        public const string SQL_SERVER_MINOR_VERSION = "15.0";

        /// <summary>
        /// SQL Server導入先
        /// </summary>
        public const string REGISTRY_SQL_SERVER_INSTANCE_STR = "SOFTWARE\\Microsoft\\Microsoft SQL Server\\Instance Names\\SQL";

        /// <summary>
        /// SQL Server sa Password
        /// </summary>
        public const string SA_PASSWORD = "<SA_PASSWORD>";

        /// <summary>
        /// SQL Server2019インストール名
        /// </summary>
        public const string SQL_SEVER_INSTALLER_NAME = "SQLEXPR_x64_JPN.exe";

        /// <summary>
        /// 試用期間
        /// </summary>
        public const int TRIAL_PERIOD = 30;

        /// <summary>
        /// アプリケーションバージョンファイル
        /// </summary>
        public const string INSTALLER_VER_FILE = "InstallerVer.txt";

        /// <summary>
        /// ERRORDOC(解凍エラー)
        /// </summary>
        public const string ERR_DOCE_UN0010 = "UN0010";
        /// <summary>
        /// ERRORDOC(ファイルコピーエラー)
        /// </summary>
        public const string ERR_DOCE_UN0011 = "UN0011";
        /// <summary>
        /// ERRORDOC(アプリケーション終了エラー)
        /// </summary>
        public const string ERR_DOCE_UN0012 = "UN0012";
        /// <summary>
        /// ERRORDOC(ファイルを見つけることができないエラー)
        /// </summary>
        public const string ERR_DOCE_UN0013 = "UN0013";

        /// <summary>
        /// ERRORDOC(データベースサーバー接続エラー)
        /// </summary>
        public const string ERR_DOCE_DB0010 = "DB0010";
        /// <summary>
        /// ERRORDOC(データベース削除エラー)
        /// </summary>
        public const string ERR_DOCE_DB0020 = "DB0020";
        /// <summary>
        /// ERRORDOC(sapasswordエラー)
        /// </summary>
        public const string ERR_DOCE_DB0021 = "DB0021";
        /// <summary>
        /// ERRORDOC(データベース作成エラー)
        /// </summary>
        public const string ERR_DOCE_DB0022 = "DB0022";
        /// <summary>
        /// ERRORDOC(データベース確認)
        /// </summary>
        public const string ERR_DOCE_DB0030 = "DB0030";
        /// <summary>
        /// ERRORDOC(試用期間登録エラー)
        /// </summary>
        public const string ERR_DOCE_DB0031 = "DB0031";
        /// <summary>
        /// ERRORDOC(データベースオープンエラー)
        /// </summary>
        public const string ERR_DOCE_DB0032 = "DB0032";
        /// <summary>
        /// ERRORDOC(データベースクローズエラー)
        /// </summary>
        public const string ERR_DOCE_DB0033 = "DB0033";
        /// <summary>
        /// ERRORDOC(データベーステーブル確認エラー)
        /// </summary>
        public const string ERR_DOCE_DB0034 = "DB0034";
        /// <summary>
        /// ERRORDOC(データベーステーブル確認エラー)
        /// </summary>
        public const string ERR_DOCE_DB0035 = "DB0035";
        /// <summary>
        /// ERRORDOC(試用期間更新エラー)
        /// </summary>
        public const string ERR_DOCE_DB0036 = "DB0036";
        /// <summary>
        /// ERRORDOC(ショートカット作成エラー)
        /// </summary>
        public const string ERR_DOCE_DB0040 = "DB0040";
        /// <summary>
        /// ERRORDOC(ショートカット削除エラー)
        /// </summary>
        public const string ERR_DOCE_DB0041 = "DB0041";
        /// <summary>
        /// ERRORDOC(ショートカット削除エラー)
        /// </summary>
        public const string ERR_DOCE_DB0042 = "DB0042";

        /// <summary>
        /// レジストリ格納先
        /// </summary>
        public const string REGISTRY_KEY_STR = "SOFTWARE\\Milestone\\";

        /// <summary>
        /// プロダクトキー
        /// </summary>
        public const string PRODUCT_KEY_PRE = "<PRODUCT_KEY_PREFIX>";

        /// <summary>
        /// SQL Serverインスタンス名
        /// </summary>
        public const string SQL_SERVER_INSTANCE = "FINANCIAL";

        /// <summary>
        /// プログラム識別子
        /// ※大文字・小文字・数字・'-'のみ使用可
        /// </summary>
        public const string APP_NAME_ID = "FinancialConditionManagementSystem";
        /// <summary>
        /// プログラム名
        /// ※日本語使用不可
        /// ※スペース使用不可
        /// </summary>
        public const string APP_NAME = "KIN-MIRAI";



        #endregion

    }
}
