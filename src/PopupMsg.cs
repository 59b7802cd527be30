/*
 * Fetches texts for the application's popup messages and shows them as message boxes. Each msgType
 * value is a key into WordsList.Msg, which is indexed first by language. GetMsgByLang takes the
 * language from the caller; the other lookups use the main form's LangInfo. Every box uses
 * TalvoVio.GetAppName() as its caption, and the showing methods return the DialogResult of the
 * user's choice.
 */
using System.Windows.Forms;

namespace ObsaNo
{
    /// <summary>
    /// ポップアップメッセージクラス
    /// </summary>
    public class PopupMsg
    {
        /// <summary>
        /// Only the constructor that takes a MainForm sets this field. Any path that reads
        /// main_form.LangInfo needs an instance built that way.
        /// </summary>
        private MainForm main_form;
        /// <summary>
        /// The numbers are explicit, so each name keeps a fixed value as its key into
        /// WordsList.Msg. NONE means a caller-supplied text is shown instead of a looked-up one.
        /// </summary>
        public enum msgType
        {
            NONE=0,

            NO_DEVICE=1,       //測色機器と接続できませんでした。
            LOCK_ERR=2,     //I/Fアプリが起動されている可能性があります。
            START_COMM_ERR=3,   //測色機器が正しく起動できませんでした。
            RECOVERY_DISABLE=4,     //リカバリ中は測定できません。
            RECOVERY_SELECT = 5,     //リカバリを選択してください。
            DATA_SETTING_ERR=6, //測色機器にデータの設定ができませんでした。
            DATE_CHANGE =7,      //日付を変更しますか？
            DATA_REQUEST_ERR=8, //測色機器に通信ができませんでした。
            SAMPLE_DELETE=9,     //サンプルを削除します。よろしいですか？
            TARGET_DELETE=10,     //ターゲットを削除します。よろしいですか？
            FOLDER_DELETE=11,     //フォルダーを削除します。よろしいですか？
            ALL_DELETE=12,      //全てのデータを削除します。よろしいですか？
            DELETE_SUCCESS=13,    // ***** を正常に削除しました。
            DELETE_ERR=14,      //"データの削除に失敗しました。
            DELETE_ERR2 = 15,    //***** を削除できませんでした。エラーコード
            TRANSFER_SUCCESS =16,    //正常にエキスポートができました。
            TRANSFER_INT=17,     //ファイルの出力を途中で終了しました。
            TRANSFER_ERR=18,     //ファイルの出力に失敗しました。
            DISCARD_DATA=19,      //測定データを苦情処理として破棄しますか？
            OUT_RANGE_DATA = 20,  // C/S判定で利用した波長範囲を越えているため、CCSの測定値に反映されませんでした。
            NO_TARGET = 21,       //ターゲットがありません。新規作成してください。
            SAVE_TARGET = 22,     //変更内容を保存しますか？
            TARGET_SAVE_SUCCESS = 23,   //ターゲットを保存しました。
            TARGET_SAVE_ERR = 24,   //ターゲットを保存できませんでした。
            MEMORY_FULL =25,       // 登録上限数を超えました。 登録数
            FILE_OVER_WRITE=26,     // ***** は既に存在しています。 ***** ****************** ファイルを上書きしても良いでしょうか？
            SAVE_FOLDER_ERR = 27,   //保存先のフォルダが存在しません。
            FILE_SAVE_ERR =28,      //ファイルの保存に失敗しました。
            RECOVERY_START= 29,      //リカバリを開始しますか？
            NO_DATA_ACCESS = 30,  //当デバイスへのアクセスは禁止されています。
            DISCONNECT=31,    //測色機器と接続されていない、又は切断されました。
            HAL_ERR=32,         //測定に失敗しました。恐れ入りますが、CM-700dアプリケーションの再起動又は動作を停止されますようお願い申し上げます。
                                //測定に失敗しました。測色機器の再起動をして暫く経ってから使用願います。
            TRIGGER_TAB_ERR = 33,   //別の番号のターゲット番号を利用してください。
            EXIT=34,             //CRX-330を終了しますか？
            UNKNOWN_ERR=35,      //不明なエラーです。
            PROC_CNTINUE = 36,    //CM-700dの操作が停止しましたが、CM-700dアプリケーションの処理を継続しますか？
            SPLASH_WARNING = 37,  //取扱説明書を熟読の上、正しくご使用ください。安全に関わる事項及びご使用に際しての注意点は取扱説明書に記載されています。
            UI_ALL_CLEAR = 38,  //既に設定された個別のステータス表示、測定条件、割合表示に関する設定がリセットされます。以降、何も登録をしない場合は、CM-700dの初期表示に戻ります。宜しいでしょうか？
            UI_CLEAR_SUCCESS =39, //ユーザー表示リセットを行いました。
            UI_CLEAR_ERR = 40, //ユーザー表示リセットを行いませんでした。
            SETTING_SAVE = 41, //設定内容を保存しますか。
            UI_CCS_SAVE_SUCCESS = 42, //設定内容を保存しました。
            UI_CCS_SAVE_ERR = 43, //設定内容を保存できませんでした。
            SETTING_READ = 44, //CSVに設定された色名称を読み込みますか?（※ユーザー色名称編集は初期化されます）
            INPUT_ERR = 45,//未入力
            CCS_COLOR_NAME_OVERLAP=46,//ユーザー色名称に、入力した色名称が重複しているため、読み込みできません。
            CCS_FILE_READ_1_ERR = 47,
            CCS_FILE_READ_2_ERR = 48,
            CCS_FILE_READ_DATA_ERR = 49,
            CCS_FILE_READ_OVERLAP_ERR = 50,
            CCS_FILE_READ_NUMBER_ERR = 51,
            CCS_FILE_READ_NUMBER_ERR2 = 52,
            EDITTING_MOVE = 53,//編集画面へ遷移しますか？
            EDITTING_END = 54,//編集モードを終了しますか？
            CCS_DB_DELETE = 55,
            EDITTING_MOVE_ERR = 56,
            CCS_DB_LIST_CLEAR = 57,//ユーザー定義色DBをリストから削除しますか？

        };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main_form_">メインフォーム</param>
        public PopupMsg(MainForm main_form_)
        {
            // Keeps the form so that later lookups follow whatever language it currently holds.
            main_form = main_form_;
        }

        /// <summary>
        /// Leaves main_form null. On such an instance only GetMsgByLang works, along with the
        /// poupMsg and MesErrMsg paths that show the caller's own text.
        /// </summary>
        public PopupMsg()
        {

        }

        /// <summary>
        /// Returns the text for msg_type under the main form's current language.
        /// </summary>
        public string GetMsg(msgType msg_type)
        {

            return WordsList.Msg[main_form.LangInfo][msg_type];
        }
        


        /// <summary>
        /// Performs the same lookup for a language given explicitly, without touching the main
        /// form.
        /// </summary>
        public string GetMsgByLang(CommonDef.LANG_TYPE lang, msgType msg_type)
        {
            return WordsList.Msg[lang][msg_type];
        }

        /// <summary>
        /// ポップアップメッセージ
        /// </summary>
        /// <param name="msg_type">メッセージタイプ</param>
        /// <param name="buttons">ボタン属性</param>
        /// <param name="icon">アイコン属性</param>
        /// <param name="msg">外部メッセージ</param>
        /// <returns>ダイアログ属性</returns>
        public DialogResult poupMsg(msgType msg_type, MessageBoxButtons buttons, MessageBoxIcon icon, string msg = "")
        {
            DialogResult dlgRet = DialogResult.None;

            // Only NONE shows the msg argument, which is empty by default. Any other type ignores
            // msg and shows the looked-up text.
            switch (msg_type)
            {
                case msgType.NONE:
                    dlgRet = MessageBox.Show(msg, TalvoVio.GetAppName(), buttons, icon);
                    break;
                default:
                    // The buttons and icon come from the caller, so the returned DialogResult can
                    // be Yes, No, OK or another value matching those buttons.
                    dlgRet = MessageBox.Show(WordsList.Msg[main_form.LangInfo][msg_type], TalvoVio.GetAppName(), buttons, icon);
                    break;
            }
            return dlgRet;
        }

        /// <summary>
        /// 設定エラーメッセージ
        /// </summary>
        /// <param name="msg">外部文字</param>
        /// <returns>ボタン属性</returns>
        public DialogResult SettingErrMsg(string msg)
        {
            DialogResult dlgRet = DialogResult.None;
            // Shows the fixed DATA_SETTING_ERR text with an OK button and an error icon.
            dlgRet = MessageBox.Show(WordsList.Msg[main_form.LangInfo][msgType.DATA_SETTING_ERR], TalvoVio.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return dlgRet;
        }

        /// <summary>
        /// リクエストエラーメッセージ
        /// </summary>
        /// <param name="msg">外部文字</param>
        /// <returns>ボタン属性</returns>
        public DialogResult RequestErrMsg(string msg = "")
        {
            DialogResult dlgRet = DialogResult.None;
            // Shows the fixed DATA_REQUEST_ERR text as an OK-only error box. This is the same text
            // MesErrMsg falls back to.
            dlgRet = MessageBox.Show(WordsList.Msg[main_form.LangInfo][msgType.DATA_REQUEST_ERR], TalvoVio.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return dlgRet;

        }

        /// <summary>
        /// 測定エラーメッセージ
        /// </summary>
        /// <param name="msg">外部文字</param>
        /// <returns>ボタン属性</returns>
        public DialogResult MesErrMsg(string msg)
        {
            DialogResult dlgRet = DialogResult.None;
            // An empty msg falls back to the DATA_REQUEST_ERR text. Passing an empty string, such
            // as what GetMesErrMsg returns for a successful packet, therefore still shows a text.
            // Both branches use a warning icon rather than the error icon of RequestErrMsg.
            if (msg == "")
            {
                dlgRet = MessageBox.Show(WordsList.Msg[main_form.LangInfo][msgType.DATA_REQUEST_ERR], TalvoVio.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A non-empty msg is shown exactly as given, for example the newline-joined status
                // texts from GetMesErrMsg.
                dlgRet = MessageBox.Show(msg, TalvoVio.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return dlgRet;
        }
    }
}
