/*
 * Holds the program's user-facing text as static lookup tables. Popup messages are keyed by
 * PopupMsg.msgType, and instrument status errors are keyed by MesStatusCtrl.StatusType, each in a
 * Chinese, a Japanese and an English table. Two outer maps, Msg and status_Msg, key those tables
 * by CommonDef.LANG_TYPE, so a caller picks text in two steps, for example
 * WordsList.Msg[lang][PopupMsg.msgType.EXIT]. All tables are built by static field initializers
 * when the class is first touched, and nothing in the file changes them afterwards. The
 * per-language tables of each kind carry the same keys, so switching language never changes which
 * entries exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObsaNo
{
    /// <summary>
    /// Every member is a static field and the class has no methods, so it is used only through
    /// those fields. Static initializers run in textual order, which is why each outer map is
    /// declared below the tables it lists; moved above them, it would capture null instead of the
    /// tables. A collection initializer calls Add for each entry, so a key written twice in any
    /// table throws while the type initializes. Every later access to WordsList would then fail
    /// with a TypeInitializationException. The Chinese popup table declared just above holds the
    /// same 57 msgType keys, in the same order, as the Japanese and English ones.
    /// </summary>
    public class WordsList
    {
        /// <summary>
        /// メッセージ名称：ポップアップで表示する内容
        /// .ch 中国語
        /// .jp 日本語
        /// .en 英語
        /// </summary>
        private static Dictionary<PopupMsg.msgType, string> ch = new Dictionary<PopupMsg.msgType, string>
        {
            { PopupMsg.msgType.NONE, "" },
            { PopupMsg.msgType.NO_DEVICE, "找不到任何仪器。\n请正确连接仪器后，启动程序。" },
            { PopupMsg.msgType.LOCK_ERR, "无法连接。请重启程序，并重新连接。" },
            { PopupMsg.msgType.START_COMM_ERR,   "连接失败。\n请正确连接仪器后，启动程序。" },
            { PopupMsg.msgType.RECOVERY_DISABLE, "内存错误\n需要维修。\n无法读、写仪器数据。" },
            { PopupMsg.msgType.RECOVERY_SELECT,  "是否恢复内存？\n过程大约需要10分钟。恢复期间，请勿切断电源。" },
            { PopupMsg.msgType.DATA_SETTING_ERR, "与仪器的通讯连接失败。\n请重新操作。" },
            { PopupMsg.msgType.DATE_CHANGE,      "已变更日期和时间。" },
            { PopupMsg.msgType.DATA_REQUEST_ERR, "与仪器的通讯连接失败。\n请重新操作。" },
            { PopupMsg.msgType.SAMPLE_DELETE,    "删除已选的样品色数据。\n是否继续？" },
            { PopupMsg.msgType.TARGET_DELETE,    "与选中的标样对应的所有样品数据将会被删除。\n是否继续？" },
            { PopupMsg.msgType.FOLDER_DELETE,    "删除文件夹内所有样品数据。是否继续？" },
            { PopupMsg.msgType.ALL_DELETE,       "仪器中所有的数据将会被删除。\n数据在列表上都将被清除。\n是否继续？" },
            { PopupMsg.msgType.DELETE_SUCCESS,   "已删除数据。" },
            { PopupMsg.msgType.DELETE_ERR,       "删除数据失败。" },
            { PopupMsg.msgType.DELETE_ERR2,      "无法更新数据列表。\n请重启程序，并重新连接。" },
            { PopupMsg.msgType.TRANSFER_SUCCESS, "已完成数据传输。" },
            { PopupMsg.msgType.TRANSFER_INT,     "已中断数据传输。" },
            { PopupMsg.msgType.TRANSFER_ERR,     "数据传输失败。" },
            { PopupMsg.msgType.OUT_RANGE_DATA,   "数据超出范围。" },
            { PopupMsg.msgType.NO_TARGET,        "找不到标准值。\n请先测量标准色。" },
            { PopupMsg.msgType.SAVE_TARGET,      "是否将标准色保存到仪器？" },
            { PopupMsg.msgType.TARGET_SAVE_SUCCESS, "已将标准色保存到仪器。" },
            { PopupMsg.msgType.TARGET_SAVE_ERR,     "保存标准色失败。" },
            { PopupMsg.msgType.MEMORY_FULL,      "内存已满。\n请删除不需要的数据，以便保存测量数据。" },
            { PopupMsg.msgType.FILE_OVER_WRITE,  "存在相同文件名。是否覆盖？" },
            { PopupMsg.msgType.SAVE_FOLDER_ERR,  "不存在保存文件夹。\n请指定保存测量结果的文件夹。" },
            { PopupMsg.msgType.FILE_SAVE_ERR,    "向PC保存数据失败。" },
            { PopupMsg.msgType.RECOVERY_START,   "开始恢复内存。\n请退出程序，并重新接通仪器的电源。" },
            { PopupMsg.msgType.NO_DATA_ACCESS,   "无法读、写仪器数据。" },
            { PopupMsg.msgType.DISCONNECT,       "已断开连接中的仪器。\n退出程序。" },
            { PopupMsg.msgType.HAL_ERR,          "电路故障。需要维修。" },
            { PopupMsg.msgType.TRIGGER_TAB_ERR,  "使用仪器的测量按钮过程中，无法使用Tab进行移动。" },
            { PopupMsg.msgType.EXIT,             "是否退出程序？" },
            { PopupMsg.msgType.UNKNOWN_ERR,      "原因不明的错误。" },
            { PopupMsg.msgType.PROC_CNTINUE, "为所有当前项目执行此操作。" },
            { PopupMsg.msgType.SPLASH_WARNING, "警告: 本程序受版权法/著作权法和国际公约保护。\n未经授权，擅自复制本程序或其任何部分，将受到严厉的刑事及民事制裁，\n并将在法律许可的范围内受到最大可能的起诉。 " },
            { PopupMsg.msgType.UI_ALL_CLEAR, "測定器にあるユーザーインデックス設定をクリアします。" },
            { PopupMsg.msgType.UI_CLEAR_SUCCESS, "ユーザーインデックス設定をクリアしました。" },
            { PopupMsg.msgType.UI_CLEAR_ERR, "ユーザーインデックス設定のクリアに失敗しました。" },
            { PopupMsg.msgType.SETTING_SAVE, "測定器に設定情報を保存します。" },
            { PopupMsg.msgType.UI_CCS_SAVE_SUCCESS, "設定情報を保存しました。" },
            { PopupMsg.msgType.UI_CCS_SAVE_ERR, "設定情報の保存に失敗しました。" },
            { PopupMsg.msgType.SETTING_READ, "測定器にある設定情報を取得します。\n編集中のデータはクリアされます。" },
            { PopupMsg.msgType.INPUT_ERR, "入力値にエラーがあります。"},
            { PopupMsg.msgType.CCS_COLOR_NAME_OVERLAP, "色票名が重複しています。\n他の色票名を入力してください。"},
            { PopupMsg.msgType.CCS_FILE_READ_1_ERR, "データベース名が異常です。"},
            { PopupMsg.msgType.CCS_FILE_READ_2_ERR, "件数が異常です。"},
            { PopupMsg.msgType.CCS_FILE_READ_DATA_ERR, "データが異常です。" },
            { PopupMsg.msgType.CCS_FILE_READ_OVERLAP_ERR, "色票名が重複しています。\n色票名を変更してください。" },
            { PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR, "件数とデータ数があっていません。" },
            { PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR2, "件数とデータ数があっていません。\n指定件数以降にデータがあります。" },
            { PopupMsg.msgType.EDITTING_MOVE, "変更内容が本体に未反映です。\n移動してよいですか？"},
            { PopupMsg.msgType.EDITTING_END, "変更内容が本体に未反映です。\nプログラムを終了してよろしいですか?"},
            { PopupMsg.msgType.CCS_DB_DELETE, "選択しているデータを削除してよろしいですか？" },
            { PopupMsg.msgType.EDITTING_MOVE_ERR, "編集中は測定画面へ移動できません。" },
            { PopupMsg.msgType.CCS_DB_LIST_CLEAR, "一覧に表示されているデータを消去します。\nよろしいですか？" },
        };

        /// <summary>
        /// Japanese popup table, with the same 57 keys as the other two. A message type added to
        /// the enum needs an entry here and in both sibling tables. An indexer lookup of a key a
        /// table lacks throws KeyNotFoundException rather than returning empty text, so a type
        /// present in only some languages fails only when a language lacking it is selected. The
        /// embedded "\n" escapes are line breaks inside the value, so each message carries its own
        /// line layout.
        /// </summary>
        private static Dictionary<PopupMsg.msgType, string> jp = new Dictionary<PopupMsg.msgType, string>
        {
            { PopupMsg.msgType.NONE, "" },
            { PopupMsg.msgType.NO_DEVICE, "測定器を発見できませんでした。\n測定器を正しく接続してからプログラムを起動して下さい。" },
            { PopupMsg.msgType.LOCK_ERR, "接続できませんでした。プログラムを再起動し、接続をやり直してください。" },
            { PopupMsg.msgType.START_COMM_ERR, "接続に失敗しました。\n測定器を正しく接続してからプログラムを起動して下さい。" },
            { PopupMsg.msgType.RECOVERY_DISABLE, "メモリーエラー\n修理が必要です。\n測定器内部データの読み出し、書き込みはできません。" },
            { PopupMsg.msgType.RECOVERY_SELECT, "メモリーの復旧をしますか?\n処理にはおよそ10分間かかります。その間、電源を切らないで下さい。" },
            { PopupMsg.msgType.DATA_SETTING_ERR, "測定器との通信に失敗しました。\nもう一度やり直して下さい。" },
            { PopupMsg.msgType.DATE_CHANGE, "日時を変更しました。" },
            { PopupMsg.msgType.DATA_REQUEST_ERR, "測定器との通信に失敗しました。\nもう一度やり直して下さい。" },
            { PopupMsg.msgType.SAMPLE_DELETE, "選択しているSampleデータを削除します。よろしいですか?" },
            { PopupMsg.msgType.TARGET_DELETE, "選択中のTargetで測定した全てのSampleデータを削除します。\nよろしいですか?" },
            { PopupMsg.msgType.FOLDER_DELETE, "フォルダ内にある全てのSampleデータを削除します。\nよろしいですか？" },
            { PopupMsg.msgType.ALL_DELETE, "本体に記録されている全ての測定データを削除します。\n一覧に表示されているデータも消えます。\nよろしいですか?" },
            { PopupMsg.msgType.DELETE_SUCCESS, "データを削除しました。" },
            { PopupMsg.msgType.DELETE_ERR, "データ削除に失敗しました。" },
            { PopupMsg.msgType.DELETE_ERR2, "データリストを更新できません。\nプログラムを再起動し、接続をやり直してください。" },
            { PopupMsg.msgType.TRANSFER_SUCCESS, "データ転送が完了しました。" },
            { PopupMsg.msgType.TRANSFER_INT, "データ転送を中断しました。" },
            { PopupMsg.msgType.TRANSFER_ERR, "データ転送に失敗しました。" },
            { PopupMsg.msgType.OUT_RANGE_DATA, "データが範囲外です。" },
            { PopupMsg.msgType.NO_TARGET, "Target(基準値)がありません。\n最初に基準となる色を測定して下さい。" },
            { PopupMsg.msgType.SAVE_TARGET, "Targetを測定器へ保存しますか？" },
            { PopupMsg.msgType.TARGET_SAVE_SUCCESS, "Targetを測定器へ保存しました。" },
            { PopupMsg.msgType.TARGET_SAVE_ERR, "Targetの保存に失敗しました。" },
            { PopupMsg.msgType.MEMORY_FULL, "メモリーがいっぱいです。\n測定データを保存するためには、不要なデータを削除して下さい。" },
            { PopupMsg.msgType.FILE_OVER_WRITE, "同じファイル名が存在します。上書きしますか?" },
            { PopupMsg.msgType.SAVE_FOLDER_ERR, "保存フォルダが存在しません。\n測定結果を保存するフォルダを指定して下さい。" },
            { PopupMsg.msgType.FILE_SAVE_ERR, "PCへのデータ保存に失敗しました。" },
            { PopupMsg.msgType.RECOVERY_START, "メモリーの復旧を開始します。\nこのプログラムを終了し、測定器の電源を入れ直して下さい。" },
            { PopupMsg.msgType.NO_DATA_ACCESS, "測定器内部データの読み出し、書き込みはできません。" },
            { PopupMsg.msgType.DISCONNECT, "接続中の測定器と切断されました。\nプログラムを終了します。" },
            { PopupMsg.msgType.HAL_ERR, "回路が故障しています。修理が必要です。" },
            { PopupMsg.msgType.TRIGGER_TAB_ERR, "本体の測定ボタンを使用中はTab移動出来ません。" },
            { PopupMsg.msgType.EXIT, "プログラムを終了してよろしいですか?" },
            { PopupMsg.msgType.UNKNOWN_ERR, "原因不明なエラーが発生しました。" },
            { PopupMsg.msgType.PROC_CNTINUE, "すべての項目にこれを実行する。" },
            { PopupMsg.msgType.SPLASH_WARNING, "この製品は、日本国著作権法および国際条約により保護されています。\nこの製品の全部または一部を無断で複製したり、\n無断で複製物を頒布すると、著作権の侵害となりますのでご注意ください。" },
            { PopupMsg.msgType.UI_ALL_CLEAR, "測定器にあるユーザーインデックス設定をクリアします。" },
            { PopupMsg.msgType.UI_CLEAR_SUCCESS, "ユーザーインデックス設定をクリアしました。" },
            { PopupMsg.msgType.UI_CLEAR_ERR, "ユーザーインデックス設定のクリアに失敗しました。" },
            { PopupMsg.msgType.SETTING_SAVE, "測定器に設定情報を保存します。" },
            { PopupMsg.msgType.UI_CCS_SAVE_SUCCESS, "設定情報を保存しました。" },
            { PopupMsg.msgType.UI_CCS_SAVE_ERR, "設定情報の保存に失敗しました。" },
            { PopupMsg.msgType.SETTING_READ, "測定器にある設定情報を取得します。\n編集中のデータはクリアされます。" },
            { PopupMsg.msgType.INPUT_ERR, "入力値にエラーがあります。"},
            { PopupMsg.msgType.CCS_COLOR_NAME_OVERLAP, "色票名が重複しています。\n他の色票名を入力してください。"},
            { PopupMsg.msgType.CCS_FILE_READ_1_ERR, "データベース名が異常です。"},
            { PopupMsg.msgType.CCS_FILE_READ_2_ERR, "件数が異常です。"},
            { PopupMsg.msgType.CCS_FILE_READ_DATA_ERR, "データが異常です。" },
            { PopupMsg.msgType.CCS_FILE_READ_OVERLAP_ERR, "色票名が重複しています。\n色票名を変更してください。" },
            { PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR, "件数とデータ数があっていません。" },
            { PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR2, "件数とデータ数があっていません。\n指定件数以降にデータがあります。" },
            { PopupMsg.msgType.EDITTING_MOVE, "変更内容が本体に未反映です。\n移動してよいですか？"},
            { PopupMsg.msgType.EDITTING_END, "変更内容が本体に未反映です。\nプログラムを終了してよろしいですか?"},
            { PopupMsg.msgType.CCS_DB_DELETE, "選択しているデータを削除してよろしいですか？" },
            { PopupMsg.msgType.EDITTING_MOVE_ERR, "編集中は測定画面へ移動できません。" },
            { PopupMsg.msgType.CCS_DB_LIST_CLEAR, "一覧に表示されているデータを消去します。\nよろしいですか？" },
        };

        /// <summary>
        /// English popup table. Entries appear in the same order as in the Chinese and Japanese
        /// tables, which lets the three blocks be compared line for line; order has no effect on
        /// lookup, since a Dictionary finds entries by key alone. Some texts end with a trailing
        /// space, and that character is part of the returned value. Several types share identical
        /// wording, such as DATA_SETTING_ERR and DATA_REQUEST_ERR, yet remain separate keys, so
        /// either can be reworded without touching the other.
        /// </summary>
        private static Dictionary<PopupMsg.msgType, string> en = new Dictionary<PopupMsg.msgType, string>
        {
            { PopupMsg.msgType.NONE, "" },
            { PopupMsg.msgType.NO_DEVICE, "No instrument could be found.\nCorrectly connect the instrument, and then restart the program." },
            { PopupMsg.msgType.LOCK_ERR, "Connection failed. Restart the program and connect again." },
            { PopupMsg.msgType.START_COMM_ERR, "Connection failed.\nCorrectly connect the instrument, and then restart the program." },
            { PopupMsg.msgType.RECOVERY_DISABLE, "Memory Error\nService is required.\nData in the measuring instrument cannot be read or written." },
            { PopupMsg.msgType.RECOVERY_SELECT, "Perform memory recovery?\nThe process will take about 10 minutes. Do not turn the power off during that time." },
            { PopupMsg.msgType.DATA_SETTING_ERR, "Communication with the instrument failed.\nPlease try again." },
            { PopupMsg.msgType.DATE_CHANGE, "Date and time updated." },
            { PopupMsg.msgType.DATA_REQUEST_ERR, "Communication with the instrument failed.\nPlease try again." },
            { PopupMsg.msgType.SAMPLE_DELETE, "The selected sample data will be deleted. Are you sure?" },
            { PopupMsg.msgType.TARGET_DELETE, "All sample data measured with the selected target will be deleted.\nAre you sure?" },
            { PopupMsg.msgType.FOLDER_DELETE, "All sample data in the folder will be deleted.\nContinue?" },
            { PopupMsg.msgType.ALL_DELETE, "All measurement data in this instrument will be deleted. \nThe data list will be also cleared.\nContinue?" },
            { PopupMsg.msgType.DELETE_SUCCESS, "Data cleared." },
            { PopupMsg.msgType.DELETE_ERR, "Failed to delete data." },
            { PopupMsg.msgType.DELETE_ERR2, "The data list could not be updated. Restart the program and connect again." },
            { PopupMsg.msgType.TRANSFER_SUCCESS, "Data transfer complete." },
            { PopupMsg.msgType.TRANSFER_INT, "Data transfer interrupted." },
            { PopupMsg.msgType.TRANSFER_ERR, "Data transfer failed." },
            { PopupMsg.msgType.OUT_RANGE_DATA, "The data is out of range. " },
            { PopupMsg.msgType.NO_TARGET, "No target found.\nMeasure the color sample first to become the reference." },
            { PopupMsg.msgType.SAVE_TARGET, "Save the target to the measuring instrument?" },
            { PopupMsg.msgType.TARGET_SAVE_SUCCESS, "Target saved to the measuring instrument." },
            { PopupMsg.msgType.TARGET_SAVE_ERR, "The target failed to save." },
            { PopupMsg.msgType.MEMORY_FULL, "The memory is full.\nTo gain measurement memory space , please delete any unnecessary measurement data." },
            { PopupMsg.msgType.FILE_OVER_WRITE, "A file with the same name was found. Overwrite?" },
            { PopupMsg.msgType.SAVE_FOLDER_ERR, "Save folder does not exist. \nSpecify the folder where measurement results are saved." },
            { PopupMsg.msgType.FILE_SAVE_ERR, "The data failed to save to the PC." },
            { PopupMsg.msgType.RECOVERY_START, "Starting memory recovery. \nExit the program then turn the instrument off and back on." },
            { PopupMsg.msgType.NO_DATA_ACCESS, "Data in the measuring instrument cannot be read or written." },
            { PopupMsg.msgType.DISCONNECT, "The instrument was disconnected.\nExit the program." },
            { PopupMsg.msgType.HAL_ERR, "The circuit is faulty. Service is required." },
            { PopupMsg.msgType.TRIGGER_TAB_ERR, "When using the Measure Button on Inst, Tab movement is not possible." },
            { PopupMsg.msgType.EXIT, "Are you sure you want to exit the program?" },
            { PopupMsg.msgType.UNKNOWN_ERR, "An unknown error occurred." },
            { PopupMsg.msgType.PROC_CNTINUE, "Do this for all current items." },
            { PopupMsg.msgType.SPLASH_WARNING, "Warning:This computer program is protected by copyright law and\ninternational treaties. Unauthorized reproduction of this program,\nor any portion of it, may result in severe civil and criminal penalties,\nand will be prosecuted to the maximum extent possible." },
            { PopupMsg.msgType.UI_ALL_CLEAR, "Clear the User Index setting on the measuring instrument." },
            { PopupMsg.msgType.UI_CLEAR_SUCCESS, "The User Index setting has been cleared." },
            { PopupMsg.msgType.UI_CLEAR_ERR, "Clearing of the User Index setting failed." },
            { PopupMsg.msgType.SETTING_SAVE, "Save the setting information to the measuring instrument." },
            { PopupMsg.msgType.UI_CCS_SAVE_SUCCESS, "The setting information has been saved to the measuring instrument." },
            { PopupMsg.msgType.UI_CCS_SAVE_ERR, "The setting information failed to save to the measuring instrument." },
            { PopupMsg.msgType.SETTING_READ, "Obtain the setting information from the measuring instrument.\nThe data being edited will be cleared." },
            { PopupMsg.msgType.INPUT_ERR, "An error occurred with an input value."},
            { PopupMsg.msgType.CCS_COLOR_NAME_OVERLAP, "The color chart name already exists.\nInput a different name for the color chart."},
            { PopupMsg.msgType.CCS_FILE_READ_1_ERR, "There is an error with the database name."},
            { PopupMsg.msgType.CCS_FILE_READ_2_ERR, "There is an error with the specified number of data points."},
            { PopupMsg.msgType.CCS_FILE_READ_DATA_ERR, "There is an error with the data." },
            { PopupMsg.msgType.CCS_FILE_READ_OVERLAP_ERR, "The color chart name already exists.\nChange the name of the color chart." },
            { PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR, "The specified number of data points and the actual number of data points do not match." },
            { PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR2, "The specified number of data points and the actual number of data points do not match.\nThe actual number of data points is greater than the specified number of data points." },
            { PopupMsg.msgType.EDITTING_MOVE, "The changes made are not reflected on the main unit.\nWould you like to change tabs anyways?"},
            { PopupMsg.msgType.EDITTING_END, "The changes made are not reflected on the main unit.\nAre you sure you want to exit the program?"},
            { PopupMsg.msgType.CCS_DB_DELETE, "The selected data will be deleted. Continue?" },
            { PopupMsg.msgType.EDITTING_MOVE_ERR, "The measurement screen cannot be opened during editing." },
            { PopupMsg.msgType.CCS_DB_LIST_CLEAR, "The data list will be cleared.\nContinue?" },
        };

        /// <summary>
        /// Outer popup map from language to table. It stores references to the three private
        /// tables, not copies, so an entry added or changed through Msg[lang] changes that table
        /// itself. Only LANG_CH, LANG_JP and LANG_EN are keys. Indexing with any other LANG_TYPE
        /// value throws KeyNotFoundException before the message type is even looked at, while
        /// TryGetValue at either level returns false instead of throwing. The field is public and
        /// not readonly, so any code can replace the whole map or a single language entry at run
        /// time.
        /// </summary>
        public static Dictionary<CommonDef.LANG_TYPE, Dictionary<PopupMsg.msgType, string>> Msg =
            new Dictionary<CommonDef.LANG_TYPE, Dictionary<PopupMsg.msgType, string>>{
            {CommonDef.LANG_TYPE.LANG_CH, ch},
            {CommonDef.LANG_TYPE.LANG_JP, jp},
            {CommonDef.LANG_TYPE.LANG_EN, en}};

        /// <summary>
        /// エラーアイコンの言語別エラー表示
        /// </summary>
        public static Dictionary<MesStatusCtrl.StatusType, string> status_ch = new Dictionary<MesStatusCtrl.StatusType, string>
        {
            { MesStatusCtrl.StatusType.ERR_XENON, "测量错误：闪光\n闪光错误。需要维修。" },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_XENON, "控制错误：充电电路\n请重新接通电源。" },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_ADC, "控制错误：电压监视电路\n请重新接通电源。" },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_INPUT, "控制错误：测量电路\n请重新接通电源。" },
            { MesStatusCtrl.StatusType.ERR_LOW_XENON, "闪光错误\n光源能量低。" },
            { MesStatusCtrl.StatusType.ERR_NO_MASK, "目标罩检测错误\n找不到目标罩。\n请安装目标罩。" },
            { MesStatusCtrl.StatusType.ERR_MASK_DETECTION, "目标罩检测错误\n无法识别目标罩。\n请将目标罩安装到正确位置。" },
            { MesStatusCtrl.StatusType.ERR_NO_SUPPORT_MASK, "目标罩检测错误\n无法使用该目标罩。\n请确认目标罩的种类。" },
            { MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_MAV, "目标罩检测错误\n目标罩不同。\n已安装目标罩与标准色测量时的不符。\n请安装MAV目标罩。" },
            { MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_SAV, "目标罩检测错误\n目标罩不同。\n已安装目标罩与标准色测量时的不符。\n请安装SAV目标罩。" },
            { MesStatusCtrl.StatusType.ERR_MASK_OUT, "目标罩检测错误\n目标罩脱落。\n目标罩在测量中脱落。\n请在正确安装后继续测量。" },
            { MesStatusCtrl.StatusType.ERR_WHITE_CAL, "白板校准错误\n请使用白色校准板进行校准\n白板是否脏污？\n是否正在使用附带的白色校准板？" },
            { MesStatusCtrl.StatusType.ERR_MEASUREMENT, "测量错误：保持\n测量仪器的保持不稳定。\n请将目标罩压紧测量物且固定，并再次进行测量。" },
            { MesStatusCtrl.StatusType.ERR_REFLECTANCE, "测量错误：输出低\n样品反射率低于测量界限。" },
        };

        /// <summary>
        /// Each status table holds text for the same 14 StatusType values, covering flash, circuit,
        /// target mask, white calibration, holding and reflectance errors. Unlike the popup tables,
        /// these are public, so a caller can read one language directly by field name as well as
        /// through status_Msg. Any StatusType value outside these 14 has no text, and indexing with
        /// it throws KeyNotFoundException. A new error state therefore needs an entry in all three
        /// tables before a lookup for it succeeds. Each text starts with a title line, followed by
        /// "\n"-separated detail lines.
        /// </summary>
        public static Dictionary<MesStatusCtrl.StatusType, string> status_jp = new Dictionary<MesStatusCtrl.StatusType, string>
        {
            { MesStatusCtrl.StatusType.ERR_XENON, "測定エラー：発光部\n発光していません。修理が必要です。" },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_XENON, "制御エラー：充電回路\n電源を入れ直して下さい。" },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_ADC, "制御エラー：電圧監視回路\n電源を入れ直して下さい。" },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_INPUT, "制御エラー：測定回路\n電源を入れ直して下さい。" },
            { MesStatusCtrl.StatusType.ERR_LOW_XENON, "光量低下エラー\n発光量が低下しています。" },
            { MesStatusCtrl.StatusType.ERR_NO_MASK, "ターゲットマスク検出エラー\nターゲットマスクがありません。\nターゲットマスクを取り付けて下さい。" },
            { MesStatusCtrl.StatusType.ERR_MASK_DETECTION, "ターゲットマスク検出エラー\nターゲットマスクの識別が出来ません。\nターゲットマスクを正しい位置に取り付けて下さい。" },
            { MesStatusCtrl.StatusType.ERR_NO_SUPPORT_MASK, "ターゲットマスク検出エラー\nこのマスクは使用できません。\nターゲットマスクの種類を確認して下さい。" },
            { MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_MAV, "ターゲットマスク検出エラー\nターゲットマスクが違います。\nTarget測定時と異なるターゲットマスクが取り付けられています。\nMAVマスクを取り付けて下さい。" },
            { MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_SAV, "ターゲットマスク検出エラー\nターゲットマスクが違います。\nTarget測定時と異なるターゲットマスクが取り付けられています。\nSAVマスクを取り付けて下さい。" },
            { MesStatusCtrl.StatusType.ERR_MASK_OUT, "ターゲットマスク検出エラー\nターゲットマスクがはずれています。\n測定中にターゲットマスクが外れました。\n正しく取り付けて測定して下さい。" },
            { MesStatusCtrl.StatusType.ERR_WHITE_CAL, "白色校正エラー\n白色校正板を用いて校正してください。\n白色板は汚れていませんか?\n付属の白色校正板を使用していますか?" },
            { MesStatusCtrl.StatusType.ERR_MEASUREMENT, "測定エラー：保持\n測定器の保持が不安定です。\n測定物にマスクを押し当てて固定し、もう一度測定して下さい。" },
            { MesStatusCtrl.StatusType.ERR_REFLECTANCE, "測定エラー：低出力\nサンプルの反射率が測定限界以下です。" },
        };

        /// <summary>
        /// English status table. The two mask-mismatch entries, ERR_MASK_DIFF_TARGET_MAV and
        /// ERR_MASK_DIFF_TARGET_SAV, differ only in the final line naming the mask to attach. The
        /// mask named in the text therefore follows from which status value is looked up, not from
        /// any editing of the string. As in the other two tables, the three circuit errors share
        /// the same closing instruction line and differ only in the named circuit.
        /// </summary>
        public static Dictionary<MesStatusCtrl.StatusType, string> status_en = new Dictionary<MesStatusCtrl.StatusType, string>
        {
            { MesStatusCtrl.StatusType.ERR_XENON, "Measurement Error: Flash\nNo flash is being emitted. Service is required." },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_XENON, "Control Error: Charging Circuit\nTurn the power off and back on." },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_ADC, "Control Error: Voltage Monitoring Circuit\nTurn the power off and back on." },
            { MesStatusCtrl.StatusType.ERR_CIRCUIT_INPUT, "Control Error: Measurement Circuit\nTurn the power off and back on." },
            { MesStatusCtrl.StatusType.ERR_LOW_XENON, "Flash Error\nThe flash energy emitted has dropped." },
            { MesStatusCtrl.StatusType.ERR_NO_MASK, "Target Mask Detection Error\nNo target mask found.\nAttach a target mask." },
            { MesStatusCtrl.StatusType.ERR_MASK_DETECTION, "Target Mask Detection Error\nTarget mask cannot be identified.\nAttach the target mask in the correct position." },
            { MesStatusCtrl.StatusType.ERR_NO_SUPPORT_MASK, "Target Mask Detection Error\nThis mask cannot be used.\nCheck the target mask size." },
            { MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_MAV, "Target Mask Detection Error\nThe attached target mask is incorrect.\nAttached target mask is different than that used during target measurement.\nPlease attach a MAV mask." },
            { MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_SAV, "Target Mask Detection Error\nThe attached target mask is incorrect.\nAttached target mask is different than that used during target measurement.\nPlease attach a SAV mask." },
            { MesStatusCtrl.StatusType.ERR_MASK_OUT, "Target Mask Detection Error\nThe target mask came off.\nThe target mask came off during measurement.\nAttach it correctly to continue with measurement." },
            { MesStatusCtrl.StatusType.ERR_WHITE_CAL, "White Calibration Error\nPerform calibration using a white calibration cap.\nIs the white calibration surface dirty?\nAre you using the supplied white calibration cap?" },
            { MesStatusCtrl.StatusType.ERR_MEASUREMENT, "Measurement Error: Retention?\nInstrument retention is unstable?\nSecure the mask by pressing it against the measured object, and perform measurement again." },
            { MesStatusCtrl.StatusType.ERR_REFLECTANCE, "Measurement Error: Output not reaching min threshold?\nThe sample's reflectance is below the measure limit." },
        };

        /// <summary>
        /// Outer status map, built like Msg from the three status tables declared above it, and for
        /// the same initialization-order reason it must stay below them. It holds references to the
        /// public status_ch, status_jp and status_en objects, so a change made through one path is
        /// seen through the other. Lookup is status_Msg[lang][status], and both levels throw
        /// KeyNotFoundException on an absent key.
        /// </summary>
        public static Dictionary<CommonDef.LANG_TYPE, Dictionary<MesStatusCtrl.StatusType, string>> status_Msg =
            new Dictionary<CommonDef.LANG_TYPE, Dictionary<MesStatusCtrl.StatusType, string>> {
            {CommonDef.LANG_TYPE.LANG_CH, status_ch},
            {CommonDef.LANG_TYPE.LANG_JP, status_jp},
            {CommonDef.LANG_TYPE.LANG_EN, status_en}
            };
    }
}
