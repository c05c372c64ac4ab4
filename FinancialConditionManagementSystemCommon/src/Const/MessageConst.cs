namespace FinancialConditionManagementSystemCommon.Const
{
    /// <summary>
    /// メッセージリソースクラス
    /// </summary>
    public class MessageConst
    {
        #region エラー
        /// <summary>
        /// パラメータ設定エラー
        /// </summary>
        public const string COMMON_E_001 = "パラメータ設定エラーが発生しました。";

        /// <summary>
        /// データベースへの接続に失敗しました。アプリケーションを終了します。
        /// </summary>
        public const string COMMON_E_002 = "データベースへの接続に失敗しました。アプリケーションを終了します。\r\n({0})";

        /// <summary>
        /// 区分マスタが適切に設定されていません。
        /// </summary>
        public const string COMMON_E_003 = "区分マスタが適切に設定されていません。({0})";

        /// <summary>
        /// すでに起動されています。
        /// 複数画面での同時操作はできません。
        /// </summary>
        public const string COMMON_E_004 = "すでに起動されています。\r\n複数画面での同時操作はできません。";
        #endregion エラー
        #region 警告
        /// <summary>
        /// 対象データがありません。
        /// </summary>
        public const string COMMON_W_001 = "対象データがありません。";

        /// <summary>
        /// 必須入力項目が未入力です。
        /// </summary>
        public const string COMMON_W_002 = "必須入力項目が未入力です。";

        /// <summary>
        /// 数値のみ入力可能です。
        /// </summary>
        public const string COMMON_W_003 = "数値のみ入力可能です。";

        /// <summary>
        /// 日付入力項目に入力された値が正しくありません。
        /// </summary>
        public const string COMMON_W_004 = "日付入力項目に入力された値が正しくありません。";

        /// <summary>
        /// 日付範囲の大小が正しくありません。
        /// </summary>
        public const string COMMON_W_005 = "日付範囲の大小が正しくありません。";

        /// <summary>
        /// 指定された年月が正しくありません。
        /// </summary>
        public const string COMMON_W_006 = "指定された年月が正しくありません。";

        /// <summary>
        /// 郵便番号が正しくありません。
        /// </summary>
        public const string COMMON_W_007 = "入力された郵便番号が正しくありません。";

        /// <summary>
        /// 電話番号が正しくありません。
        /// </summary>
        public const string COMMON_W_008 = "入力された電話番号が正しくありません。";

        /// <summary>
        /// 時間入力項目に入力された値が正しくありません。
        /// </summary>
        public const string COMMON_W_009 = "時間入力項目に入力された値が正しくありません。";

        /// <summary>
        /// 金額入力項目に入力された値が正しくありません。
        /// </summary>
        public const string COMMON_W_010 = "金額入力項目に入力された値が正しくありません。";

        /// <summary>
        /// 金額範囲の大小が正しくありません。
        /// </summary>
        public const string COMMON_W_011 = "金額範囲の大小が正しくありません。";

        /// <summary>
        /// 半角英数のみ入力可能です。
        /// </summary>
        public const string COMMON_W_012 = "半角英数のみ入力可能です。";
        #endregion 警告
        #region 情報
        /// <summary>
        /// 登録が完了しました。
        /// </summary>
        public const string COMMON_I_001 = "登録が完了しました。";

        /// <summary>
        /// 削除が完了しました。
        /// </summary>
        public const string COMMON_I_002 = "削除が完了しました。";

        /// <summary>
        /// 反映が完了しました。
        /// </summary>
        public const string COMMON_I_003 = "反映が完了しました。";

        /// <summary>
        /// 反映取消が完了しました。
        /// </summary>
        public const string COMMON_I_004 = "反映取消が完了しました。";
        #endregion 情報
        #region 確認
        /// <summary>
        /// 変更された内容は登録ボタンを押下しないと反映されません。
        /// 画面を閉じてもよろしいですか？
        /// </summary>
        public const string COMMON_Q_001 = "変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？";

        /// <summary>
        /// 表示内容の情報を削除します。
        /// よろしいですか？
        /// </summary>
        public const string COMMON_Q_002 = "表示内容の情報を削除します。\r\nよろしいですか？";
        #endregion 確認
        #region 一覧画面
        /// <summary>
        /// 「このバージョンでは組織の複数管理はできません。」メッセージ
        /// </summary>
        public const string MANAGEMENT_LIST_W_001 = "このバージョンでは組織の複数管理はできません。";

        /// <summary>
        /// 「新規取込に失敗しました。」メッセージ
        /// </summary>
        public const string MANAGEMENT_LIST_W_002 = "新規取込に失敗しました。";
        #endregion 一覧画面
        #region メニュー画面
        /// <summary>
        /// 「試用期間内ではないため、起動できません。」メッセージ
        /// </summary>
        public const string MENU_W_001 = "試用期間内ではないため、起動できません。";

        /// <summary>
        /// 「資金繰り表が作成されていません。資金繰り表画面より新規作成を行ってください。」メッセージ
        /// </summary>
        public const string MENU_W_002 = "資金繰表が作成されていません。資金繰表画面より新規作成を行ってください。";

        /// <summary>
        /// 「選択された資金繰り表名は、現在編集中の資金繰り表のため削除できません。」メッセージ
        /// </summary>
        public const string MENU_W_003 = "選択された資金繰り表名は、現在編集中の資金繰り表のため削除できません。";

        /// <summary>
        /// 「リストアに失敗しています。\r\nリストアを再実行してください。」メッセージ
        /// </summary>
        public const string MENU_W_004 = "リストアに失敗しています。\r\nリストアを再実行してください。";

        /// <summary>
        /// 「取り込み対象のファイルが、祝日カレンダーファイルでは無い可能性があります。祝日カレンダーファイルを確認し、もう一度取り込みなおしてください。」メッセージ
        /// </summary>
        public const string MENU_W_005 = "取り込み対象のファイルが、祝日カレンダーファイルでは無い可能性があります。\r\n祝日カレンダーファイルを確認し、もう一度取り込みなおしてください。";

        /// <summary>
        /// 「会社情報に会計期情報が設定されていません。\r\n初期設定画面で設定を行ってください。」メッセージ
        /// </summary>
        public const string MENU_W_006 = "会社情報に会計期情報が設定されていません。\r\n初期設定画面で設定を行ってください。";

        /// <summary>
        /// 「試用期間設定がされていないため、起動できません。」メッセージ
        /// </summary>
        public const string MENU_E_001 = "試用期間設定がされていないため、起動できません。";

        /// <summary>
        /// 「会社情報が設定されていません。会社情報を設定してください。」メッセージ
        /// </summary>
        public const string MENU_I_001 = "会社情報が設定されていません。会社情報を設定してください。";

        /// <summary>
        /// 「 祝日カレンダー取込が完了しました。」メッセージ
        /// </summary>
        public const string MENU_I_002 = "祝日カレンダー取込が完了しました。";

        /// <summary>
        /// 「削除された資金繰り表名は復元できません。\r\nこの操作を行う前にバックアップを行ってください。\r\n削除処理をつづけますか？」メッセージ
        /// </summary>
        public const string MENU_Q_001 = "削除された資金繰り表名は復元できません。\r\nこの操作を行う前にバックアップを行ってください。\r\n削除処理をつづけますか？";

        /// <summary>
        /// 「削除された資金繰り表名の内容は閲覧できなくなります。\r\n削除してよろしいですか？」メッセージ
        /// </summary>
        public const string MENU_Q_002 = "削除された資金繰り表名の内容は閲覧できなくなります。\r\n削除してよろしいですか？";
        #endregion メニュー画面
        #region 初期設定
        /// <summary>
        /// 会計期(月)は1～12の範囲で入力してください。
        /// </summary>
        public const string INITIALSETTING_W_001 = "会計期(月)は1～12の範囲で入力してください。";

        /// <summary>
        /// 会計期(日)は1～31の範囲で入力してください。
        /// </summary>
        public const string INITIALSETTING_W_002 = "会計期(日)は1～31の範囲で入力してください。";

        /// <summary>
        /// 会計期は1以上を入力してください。
        /// </summary>
        public const string INITIALSETTING_W_003 = "会計期は1以上を入力してください。";

        /// <summary>
        /// 締め日は1～31の範囲で入力してください。
        /// </summary>
        public const string INITIALSETTING_W_004 = "締め日は1～31の範囲で入力してください。";

        /// <summary>
        /// 「すでに同じ名前の資金繰り名が登録されています。
        /// 異なる資金繰り名を入力してください。」メッセージ
        /// </summary>
        public const string INITIALSETTING_W_005 = "すでに同じ名前の資金繰り名が登録されています。\r\n異なる資金繰り名を入力してください。";

        /// <summary>
        /// "追加項目にチェックがされていますが、項目名が設定されていません。"
        /// </summary>
        public const string INITIALSETTING_W_006 = "追加項目にチェックがされていますが、項目名が設定されていません。";

        /// <summary>
        /// 「会社情報の登録が完了しました。」メッセージ
        /// </summary>
        public const string INITIALSETTING_I_001 = "会社情報の登録が完了しました。";

        #endregion 初期設定
        #region 資金繰り表画面

        #region 資金繰り表 新規登録ダイアログ
        /// <summary>
        /// 「会計期には1以上の数値を入力してください。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_NEW_DATA_DIALOG_W_001 = "会計期には1以上の数値を入力してください。";

        /// <summary>
        /// 「入力した会計期の資金繰り表は、作成済みです。
        /// 新しい会計期を入力してください。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_NEW_DATA_DIALOG_W_002 = "入力した会計期の資金繰り表は、作成済みです。\r\n新しい会計期を入力してください。";

        /// <summary>
        /// 「複写元になる前期の内容がありません。
        /// 前期の内容を作成してください。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_NEW_DATA_DIALOG_W_003 = "複写元になる前期の内容がありません。\r\n前期の内容を作成してください。";

        /// <summary>
        /// 「最小会計期より過去の会計期の資金繰り表は作成できません。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_NEW_DATA_DIALOG_W_004 = "最小会計期より過去の会計期の資金繰り表は作成できません。";
        #endregion 資金繰り表 新規登録ダイアログ
        /// <summary>
        /// 「締め日を経過しているため予定の入力はできません。
        /// 入力する場合は、初期設定画面で「システム設定」－「予定表締め日入力ロック」よりロックをはずしてください。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_W_001 = "締め日を経過しているため予定の入力はできません。\r\n入力する場合は、初期設定画面で「システム設定」－「予定表締め日入力ロック」よりロックをはずしてください。";

        /// <summary>
        /// 「締め日を経過している予定が含まれているため入力はできません。
        /// 入力する場合は、展開して入力を行いたい期を表示するか、初期設定画面で「システム設定」－「予定表締め日入力ロック」よりロックをはずしてください。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_W_002 = "締め日を経過している予定が含まれているため入力はできません。\r\n入力する場合は、展開して入力を行いたい期を表示するか、初期設定画面で「システム設定」－「予定表締め日入力ロック」よりロックをはずしてください。";

        /// <summary>
        /// 「資金繰り表が作成されていません。新規ボタンより作成してください。」メッセージ
        /// </summary>
        public const string FUNDING_SHEET_W_003 = "資金繰表が作成されていません。新規ボタンより作成してください。";

        /// <summary>
        /// 「表示されている会計期の内容は、すべて締め処理済みのため、この会計期への内容複写は行えません。」ワーニング
        /// </summary>
        public const string FUNDING_SHEET_W_004 = "表示されている会計期の内容は、すべて締め処理済みのため、この会計期への内容複写は行えません。";

        /// <summary>
        /// 「資金繰り表の削除が完了しました。」インフォメーション
        /// </summary>
        public const string FUNDINGSHEET_I_001 = "資金繰り表の削除が完了しました。";

        /// <summary>
        /// 「ファイルの作成が完了しました。」インフォメーション
        /// </summary>
        public const string FUNDINGSHEET_I_002 = "ファイルの作成が完了しました。";

        /// <summary>
        /// 「表示している資金繰りを削除します。
        /// 該当する会計期の詳細情報はすべて削除されます。
        /// 削除しますか？」クエスチョン
        /// </summary>
        public const string FUNDINGSHEET_Q_001 = "表示している資金繰りを削除します。\r\n該当する会計期の詳細情報はすべて削除されます。\r\n削除しますか？";

        /// <summary>
        ///「削除されたデータは元に戻せません。よろしいですか？」クエスチョン
        /// </summary>
        public const string FUNDINGSHEET_Q_002 = "削除されたデータは元に戻せません。よろしいですか？";

        /// <summary>
        /// 「表示されている会計期の内容は、一部締め処理済みです。
        /// 内容複写は締め処理が行われていない年月度へのみの複写となります。
        /// 複写しますか？」クエスチョン
        /// </summary>
        public const string FUNDINGSHEET_Q_003 = "表示されている会計期の内容は、一部締め処理済みです。\r\n内容複写は締め処理が行われていない年月度へのみの複写となります。\r\n複写しますか？";

        /// <summary>
        /// 「設定した複写元会計期の資金繰り表は作成されていません。
        /// 作成済みの資金繰り表を設定してください。」ワーニング
        /// </summary>
        public const string FUNDING_CONTENT_COPY_W_001 = "設定した複写元会計期の資金繰り表は作成されていません。\r\n作成済みの資金繰り表を設定してください。";

        /// <summary>
        /// 「繰越金額を登録します。よろしいですか？」クエスチョン
        /// </summary>
        public const string FUNDING_CARRYFORWARD_INPUT_Q_001 = "繰越金額を登録します。\r\nよろしいですか？";

        /// <summary>
        /// 「内容複写が完了しました。」インフォメーション
        /// </summary>
        public const string FUNDING_CONTENT_COPY_I_001 = "内容複写が完了しました。";

        /// <summary>
        /// 「第XX期の内容を第XX期へ複写します。
        /// よろしいですか？」クエスチョン
        /// </summary>
        public const string FUNDING_CONTENT_COPY_Q_001 = "第{0}期の内容を第{1}期へ複写します。\r\nよろしいですか？";


        /// <summary>
        /// 「入力した日付は、指定した年月度の範囲の日付ではありません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_001 = "入力した日付は、指定した年月度の範囲の日付ではありません。";

        /// <summary>
        /// 「複写対象行が選択されていません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_002 = "複写対象行が選択されていません。";

        /// <summary>
        /// 「実績には1件のみしか複写できません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_003 = "実績には1件のみしか複写できません。";

        /// <summary>
        /// 「削除対象行が選択されていません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_004 = "削除対象行が選択されていません。";

        /// <summary>
        /// 「入力した日付は、指定した年月度の日付ではありません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_005 = "入力した日付は、指定した年月度の日付ではありません。";

        /// <summary>
        /// 「入力した日付の会計期の資金繰り情報が作成されていません。
        /// 入力した日付を含む会計期の資金繰り表を新規作成する必要があります。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_006 = "入力した日付の会計期の資金繰り情報が作成されていません。\r\n入力した日付を含む会計期の資金繰り表を新規作成する必要があります。";

        /// <summary>
        /// 「資金繰り表にて締め処理済みとなっている内容を削除対象としています。
        /// 締め処理済みの内容は削除できません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_007 = "資金繰り表にて締め処理済みとなっている内容を削除対象としています。締め処理済みの内容は削除できません。";

        /// <summary>
        /// 「設定した日付は締め処理済みのため登録できません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_W_008 = "設定した日付は締め処理済みのため登録できません。";

        /// <summary>
        /// 「チェックされている行を削除します。
        /// よろしいですか？」クエスチョン
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_Q_001 = "チェックされている行を削除します。\r\nよろしいですか？";

        /// <summary>
        /// 「新規入力、または、変更された内容があります。
        /// 複写前に登録が行われます。
        /// よろしいですか？」クエスチョン
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_Q_002 = "新規入力、または、変更された内容があります。\r\n複写前に登録が行われます。\r\nよろしいですか？";

        /// <summary>
        /// 「追加・変更された内容は登録ボタンを押下しないと破棄されます。
        /// よろしいですか？」クエスチョン
        /// </summary>
        public const string SALES_PAYMENT_MANAGEMENT_TABLE_Q_003 = "追加・変更された内容は登録ボタンを押下しないと破棄されます。\r\nよろしいですか？";


        /// <summary>
        /// 「複写先の資金繰り情報が作成されていません。
        /// 複写を行うためには資金繰り表を新規作成する必要があります。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_COPY_DIALOG_W_001 = "複写先の資金繰り情報が作成されていません。\r\n複写を行うためには資金繰り表を新規作成する必要があります。";

        /// <summary>
        /// 「指定した年月は締め処理済みのため、複写できません。」ワーニング
        /// </summary>
        public const string SALES_PAYMENT_COPY_DIALOG_W_002 = "指定した年月は締め処理済みのため、複写できません。";

        /// <summary>
        /// 「複写内容は、指定した年月の1日として登録されます。
        /// 複写しますか？」クエスチョン
        /// </summary>
        public const string SALES_PAYMENT_COPY_DIALOG_Q_001 = "複写内容は、指定した年月の1日として登録されます。\r\n複写しますか？";

        /// <summary>
        /// 「複写が完了しました。」インフォメーション
        /// </summary>
        public const string SALES_PAYMENT_COPY_DIALOG_I_001 = "複写が完了しました。";
        #endregion 資金繰り表画面

        #region 手形管理表

        /// <summary>
        /// 「譲渡手形は振出管理表での修正・削除はできません。
        /// 回収管理表で訂正を行ってください。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_001 = "譲渡手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。";

        /// <summary>
        /// 「譲渡手形の複写はできません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_002 = "譲渡手形の複写はできません。";

        /// <summary>
        /// 「分割手形の複写はできません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_003 = "分割手形の複写はできません。";

        /// <summary>
        /// 「分割手形は振出管理表での修正・削除はできません。
        /// 回収管理表で訂正を行ってください。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_004 = "分割手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。";

        /// <summary>
        /// 「{XX}されている手形は、{YY}できません。」
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_005 = "{0}されている手形は、{1}できません。";

        /// <summary>
        /// 「割引手形の複写はできません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_006 = "割引手形の複写はできません。";

        /// <summary>
        /// 「設定された決済日、または、割引日、譲渡日は締め日を過ぎているため登録できません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_008 = "設定された決済日、または、割引日、譲渡日は締め日を過ぎているため登録できません。";

        /// <summary>
        /// 「設定された{日付項目}は締め処理済みのため登録できません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_009 = "設定された{0}は締め処理済みのため登録できません。";

        /// <summary>
        /// 「{日付項目}が設定されていません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_010 = "{0}が設定されていません。";

        /// <summary>
        /// 「{日付項目}が支払期日を過ぎているため登録できません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_011 = "{0}が支払期日を過ぎているため登録できません。";

        /// <summary>
        /// 「指定した割引日の会計期は、過去の会計期、かつ、資金繰り表が作成されていないため、登録できません。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_012 = "指定した割引日の会計期は、過去の会計期、かつ、資金繰り表が作成されていないため、登録できません。";

        /// <summary>
        /// 「金額は、1円以上9,999,999,999円以下で入力してください。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_013 = "金額は、1円以上9,999,999,999円以下で入力してください。";

        /// <summary>
        /// 「回収・振出先が設定されていません。
        /// 回収・振出先設定を行ってください。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_014 = "回収・振出先が設定されていません。\r\n回収・振出先設定を行ってください。";

        /// <summary>
        /// 「{XX}が設定されていません。
        /// 回収・振出先設定を行ってください。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_015 = "{0}が設定されていません。\r\n回収・振出先設定を行ってください。";

        /// <summary>
        /// 「金融機関が設定されていません。
        /// 金融機関の設定を行ってください。」ワーニング
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_W_016 = "金融機関が設定されていません。\r\n金融機関の設定を行ってください。";

        /// <summary>
        /// 「実績反映が完了しました。」インフォメーション
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_I_001 = "実績反映が完了しました。";

        /// <summary>
        /// 「{X}が{Y}として登録されました。」インフォメーション
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_I_002 = "{0}が{1}として登録されました。";

        /// <summary>
        /// 「設定した日付の会計期の資金繰り表が作成されていません。
        /// 作成を行わないと登録できません。
        /// 作成しますか？」クエスチョン
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_Q_001 = "設定した日付の会計期の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？";

        /// <summary>
        /// 「複写内容は、指定した年月の1日として登録されます。
        /// 複写先の資金繰り表が作成されていません。
        /// 作成を行わないと登録できません。
        /// 作成しますか？」クエスチョン
        /// </summary>
        public const string BILL_MANAGEMENT_TABLE_Q_002 = "複写内容は、指定した年月の1日として登録されます。\r\n複写先の資金繰り表が作成されていません。\r\n作成を行わないと登録できません。\r\n作成しますか？";
        #endregion 手形管理表

        #region 電子分割一覧画面

        /// <summary>
        /// 「分割金額が、分割元の電子手形金額と同じか、上回っています。」ワーニング
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_W_001 = "分割金額が、分割元の電子手形金額と同じか、上回っています。";

        /// <summary>
        /// 「割引と譲渡を同時に行うことはできません。」ワーニング
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_W_002 = "割引と譲渡を同時に行うことはできません。";

        /// <summary>
        /// 「割引、または、譲渡が設定されていません。
        /// 手形の分割は、割引、または、譲渡を行う必要があります。」ワーニング
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_W_003 = "割引、または、譲渡が設定されていません。\r\n手形の分割は、割引、または、譲渡を行う必要があります。";

        /// <summary>
        /// 「分割された手形があります。
        /// 分割された手形もすべて削除しますか？」クエスチョン
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_Q_001 = "分割された手形があります。\r\n分割された手形もすべて削除しますか？";

        /// <summary>
        /// 「分割された手形があります。
        /// 分割された手形も実績反映されますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_Q_002 = "分割された手形があります。\r\n分割された手形も実績反映されますが、よろしいですか？";

        /// <summary>
        /// 「分割された手形です。
        /// 分割元の手形も実績反映されますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_Q_003 = "分割された手形です。\r\n分割元の手形も実績反映されますが、よろしいですか？";

        /// <summary>
        /// 「分割された手形があります。
        /// 分割された手形の実績反映も取り消しされますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_Q_004 = "分割された手形があります。\r\n分割された手形の実績反映も取り消しされますが、よろしいですか？";

        /// <summary>
        /// 「分割された手形です。
        /// 分割元の手形の実績反映も取り消しされますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_Q_005 = "分割された手形です。\r\n分割元の手形の実績反映も取り消しされますが、よろしいですか？";

        /// <summary>
        /// 「実績反映を行います。よろしいですか？」クエスチョン
        /// </summary>
        public const string ELECTRIC_BILLCOLLECT_MANAGEMENT_TABLE_Q_006 = "実績反映を行います。よろしいですか？";

        #endregion 電子分割一覧画面

        #region リース返済シミュレーション画面

        /// <summary>
        /// 「リース料率は0以上、999.99以下の小数点以下第2位までの数値を入力してください。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_001 = "リース料率は0以上、999.99以下の小数点以下第2位までの数値を入力してください。";

        /// <summary>
        /// 「リース物件価格は0以上、9,999,999,999以下の金額を入力してください。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_002 = "リース物件価格は0以上、9,999,999,999以下の金額を入力してください。";

        /// <summary>
        /// 「年月日の入力に間違いがあります。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_003 = "年月日の入力に間違いがあります。";

        /// <summary>
        /// 「リース完了年月にリース開始年月より前の年月が指定されています。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_004 = "リース完了年月にリース開始年月より前の年月が指定されています。";

        /// <summary>
        /// 「リース会社、または、本支店名が設定されていません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_005 = "リース会社、または、本支店名が設定されていません。";

        /// <summary>
        /// 「指定したリース開始年月が締め日を過ぎているため、登録できません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_006 = "指定したリース開始年月が締め日を過ぎているため、登録できません。";

        /// <summary>
        /// 「リース計算が行われていません。計算を行ってください。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_007 = "リース計算が行われていません。計算を行ってください。";

        /// <summary>
        /// 「リース開始年月が締め日を過ぎているため、反映できません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_008 = "リース開始年月が締め日を過ぎているため、反映できません。";

        /// <summary>
        /// 「締め処理が行われた日付で反映されている内容があるため、反映取消できません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_009 = "締め処理が行われた日付で反映されている内容があるため、反映取消できません。";

        /// <summary>
        /// 「資金繰表に反映されている内容はありません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_010 = "資金繰表に反映されている内容はありません。";

        /// <summary>
        /// 「リース開始年月が締め日を過ぎているため、計算できません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_011 = "リース開始年月が締め日を過ぎているため、計算できません。";

        /// <summary>
        /// 「リース開始年月に過去の会計期の年月が指定されているため、{0}できません。」ワーニング
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_W_012 = "リース開始年月に過去の会計期の年月が指定されているため、{0}できません。";

        /// <summary>
        /// 「入力された内容で計算を行います。よろしいですか？」クエスチョン
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_Q_001 = "入力された内容で計算を行います。よろしいですか？";

        /// <summary>
        /// 「既に資金繰表に反映されているため、修正内容によっては資金繰表と異なる内容で登録されます。
        /// 登録を行いますか？」クエスチョン
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_Q_002 = "既に資金繰表に反映されているため、修正内容によっては資金繰表と異なる内容で登録されます。\r\n登録を行いますか？";

        /// <summary>
        /// 「修正後に計算を行っていない可能性があります。
        /// この内容で{0}してもよろしいですか？」クエスチョン
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_Q_003 = "修正後に計算を行っていない可能性があります。\r\nこの内容で{0}してもよろしいですか？";

        /// <summary>
        /// 「表示内容を資金繰に反映してもよろしいですか？」クエスチョン
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_Q_004 = "表示内容を資金繰に反映してもよろしいですか？";

        /// <summary>
        /// 「反映取消を行いますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_Q_005 = "反映取消を行いますが、よろしいですか？";

        /// <summary>
        /// 「リース物件価格よりリース料金（総額）が少ない額となりますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_Q_006 = "リース物件価格よりリース料金（総額）が少ない額となりますが、よろしいですか？";

        /// <summary>
        /// 「リース支払開始日が締め日を過ぎ、既に反映済みの場合は、修正できません。」インフォメーション
        /// </summary>
        public const string LEASE_REPAYMENT_SIMULATION_I_001 = "リース支払開始日が締め日を過ぎ、既に反映済みの場合は、修正できません。";

        #endregion リース返済シミュレーション画面

        #region 締め処理確認

        /// <summary>
        /// 「指定した年月度は既に締め処理済みです。」ワーニング
        /// </summary>
        public const string FUNDING_CONFIRM_W_01 = "指定した年月度は既に締め処理済みです。";

        /// <summary>
        /// 「指定した年月度以前の内容に対し、締め処理を行います。
        /// 締め処理済みの内容は登録、更新、削除ができなくなります。
        /// 締め処理を行いますか？」クエスチョン
        /// </summary>
        public const string FUNDING_CONFIRM_Q_01 = "指定した年月度以前の内容に対し、締め処理を行います。\r\n締め処理済みの内容は登録、更新、削除ができなくなります。\r\n締め処理を行いますか？";

        #endregion 締め処理確認

        #region バックアップ・リストア画面

        /// <summary>
        /// 「対象となるファイルが指定されていません。」ワーニング
        /// </summary>
        public const string BACKUP_RESTORE_W_01 = "対象となるファイルが指定されていません。";

        /// <summary>
        /// 「リストアするバックアップファイルが存在しません。」ワーニング
        /// </summary>
        public const string BACKUP_RESTORE_W_02 = "リストアするバックアップファイルが存在しません。";

        /// <summary>
        /// 「選択したファイルがバックアップファイルではありません。」ワーニング
        /// </summary>
        public const string BACKUP_RESTORE_W_03 = "選択したファイルがバックアップファイルではありません。";

        /// <summary>
        /// 「作業用フォルダが作成できません。
        /// {0}に失敗しました。」ワーニング
        /// </summary>
        public const string BACKUP_RESTORE_W_04 = "作業用フォルダが作成できません。\r\n{0}に失敗しました。";

        /// <summary>
        /// 「リストアに失敗しました。」ワーニング
        /// </summary>
        public const string BACKUP_RESTORE_W_05 = "リストアに失敗しました。";

        /// <summary>
        /// 「選択したファイルがリストア対象としている管理番号のバックアップファイルではありません。」ワーニング
        /// </summary>
        public const string BACKUP_RESTORE_W_06 = "選択したファイルがリストア対象としている管理番号のバックアップファイルではありません。";

        /// <summary>
        /// 「ファイル：{0} の内容を復元します。
        /// 登録内容はバックアップ時に戻りますが、よろしいですか？」クエスチョン
        /// </summary>
        public const string BACKUP_RESTORE_Q_01 = "ファイル：{0} の内容を復元します。\r\n登録内容はバックアップ時に戻りますが、よろしいですか？";

        /// <summary>
        /// 「バックアップが完了しました。」インフォメーション
        /// </summary>
        public const string BACKUP_RESTORE_I_01 = "バックアップが完了しました。";

        /// <summary>
        /// 「リストアが完了しました。」インフォメーション
        /// </summary>
        public const string BACKUP_RESTORE_I_02 = "リストアが完了しました。";

        /// <summary>
        /// 「リストアが完了しました。
        /// アプリケーションを再起動してください。」インフォメーション
        /// </summary>
        public const string BACKUP_RESTORE_I_03 = "リストアが完了しました。\r\nアプリケーションを再起動してください。";

        #endregion バックアップ・リストア画面

        #region 祝日カレンダーファイル作成

        /// <summary>
        /// 「祝日カレンダーファイルの作成を完了しました。」インフォメーション
        /// </summary>
        public const string TOOL_HOLIDAY_I_01 = "祝日カレンダーファイルの作成を完了しました。";

        /// <summary>
        /// 「指定したファイルが祝日カレンダーファイルではありません。」ワーニング
        /// </summary>
        public const string TOOL_HOLIDAY_W_01 = "指定したファイルが祝日カレンダーファイルではありません。";

        /// <summary>
        /// 「一覧に祝日が入力されていません。」ワーニング
        /// </summary>
        public const string TOOL_HOLIDAY_W_02 = "一覧に祝日が入力されていません。";

        #endregion 祝日カレンダーファイル作成

        #region 出納帳管理表
        /// <summary>
        /// 「削除対象は他の月度で既に使用されているため、削除出来ません。」メッセージ
        /// </summary>
        public const string DEPOSIT_CASH_BALANCE_W_01 = "削除対象は他の月度で既に使用されているため、削除出来ません。";

        #endregion 出納帳管理表
    }
}
