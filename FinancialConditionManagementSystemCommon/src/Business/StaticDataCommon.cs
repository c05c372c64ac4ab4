/*
 * Holds process-wide static state for the business code, such as the user and machine names, the
 * subject table and the tax-rate list that ProcessCommon fills, plus parse helpers that turn null
 * or empty text into zero or false. The values are plain static auto-properties that stay set
 * until overwritten.
 */
namespace FinancialConditionManagementSystemCommon.Business
{
    /// <summary>
    /// 共通系静的データ
    /// </summary>
    public class StaticDataCommon
    {
        #region プロパティ

        /// <summary>ユーザー名</summary>
        public static string userName
        {
            get;
            set;
        }

        /// <summary>端末名</summary>
        public static string pcName
        {
            get;
            set;
        }

        /// <summary>複数管理</summary>
        public static bool MultiManagemente
        {
            get;
            set;
        }

        /// <summary>プロセスモード</summary>
        public static ProcessMode processMode
        {
            get;
            set;
        }

        /// <summary>消費税率リスト</summary>
        public static string[] ConsumptionTaxRate
        {
            // Each entry is "date,rate", oldest first, written by
            // ProcessCommon.setConsumptionTaxRate and read by getConsumptionTaxRateFromDay; null
            // until filled.
            get;
            set;
        }

        /// <summary>資金繰り名ID</summary>
        public static long FundingNameID
        {
            get;
            set;
        }

        /// <summary>科目リストデータ</summary>
        public static string[,] SubjectListData
        {
            // An 86-by-5 table set by ProcessCommon.setSubjectDataList during StartProcess; null
            // before that.
            get;
            set;
        }
        
        /// <summary>手形処理モード</summary>  
        public static ProcessMode BillMode
        {
            get;
            set;
        }

        /// <summary>ロック区分</summary>
        public static int LockCol
        {
            get;
            set;
        }

        /// <summary>手形回収支払を入力可能にする機能か True ON False OFF</summary>
        public static bool BillCollectPayON
        {
            get;
            set;
        }

        /// <summary>借入金返済シミュレーションを使用できるかどうか True ON False OFF</summary>
        public static bool BorrowingsRepaymentSimuON
        {
            get;
            set;
        }

        /// <summary>資金繰りシミュレーションを使用できるかどうか True ON False OFF</summary>
        public static bool FundingSimuON
        {
            get;
            set;
        }

        /// <summary>管理番号</summary>
        public static int ManagementNumber
        {
            get;
            set;
        }

        /// <summary>バックアップ復元種別</summary>
        public static BackupRestoreMode BackupRestoreMode
        {
            get;
            set;
        }

        /// <summary>バックアップ復元種別の値</summary>
        public static class BackupRestoreMode_Enum
        {
            /// <summary>
            /// The fully qualified enum name separates the type from the static property of the
            /// same name declared in this class.
            /// </summary>
            public const BackupRestoreMode Restore_ch_pc = FinancialConditionManagementSystemCommon.Business.BackupRestoreMode.Restore_ch_pc;
        }


        #endregion

        #region publicメソッド

        /// <summary>
        /// Long型でNULL、空をParseしたときにエラーにならないようにする
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        public static long NullEmptylongParse(string targetStr)
        {
            try
            {
                long Result = 0;

                // Null or empty gives 0; any other text goes to long.Parse, so non-numeric or
                // out-of-range text still throws.
                if (!string.IsNullOrEmpty(targetStr))
                {
                    Result = long.Parse(targetStr);
                }

                return Result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// int型でNULL、空をParseしたときにエラーにならないようにする
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        public static int NullEmptyIntParse(string targetStr)
        {
            try
            {
                int Result = 0;

                // Null or empty gives 0; other text goes to int.Parse and throws if it is not a
                // number within int range.
                if (!string.IsNullOrEmpty(targetStr))
                {
                    Result = int.Parse(targetStr);
                }

                return Result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// bool型でNULL、空をParseしたときにエラーにならないようにする
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        public static bool NullEmptyboolParse(string targetStr)
        {
            try
            {
                bool Result = false;

                // Null or empty gives false; other text goes to bool.Parse, which accepts only
                // True or False in any letter case.
                if (!string.IsNullOrEmpty(targetStr))
                {
                    Result = bool.Parse(targetStr);
                }

                return Result;
            }
            catch
            {
                throw;
            }
        }




        #endregion
    }
}
