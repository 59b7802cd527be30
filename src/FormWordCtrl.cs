/*
 * Switches the display language of the main window's labels, buttons, radio buttons and grid
 * headers. A fixed string table holds one row per phrase and one column per language. CHAR_TYPE
 * picks the row, the window's LangInfo picks the column, and per-item prefix and suffix tables add
 * padding spaces, colons or numbering. The constructor stores MainForm controls in slots indexed
 * by CONTROL_TYPE. ChangeLangMsg then rewrites the text and font of each non-null slot below MAX,
 * and handles the later items one by one: model-dependent wording, date column headers, tab icons
 * and the serial/firmware line. GetLangMsg builds the same composed string for one item and
 * returns it instead of assigning it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObsaNo
{
    /// <summary>
    /// Every displayed string is built as FrontChar[item] + LangMsg[row, language] +
    /// BackChar[item], where row is (int)type_connect[item] and language is
    /// (int)main_form.LangInfo. Row 0 of LangMsg names its columns in the order Chinese, Japanese,
    /// English, so LangInfo's integer values must follow that order. The three dictionaries are
    /// keyed by CONTROL_TYPE, and LangMsg rows follow CHAR_TYPE order. Adding a phrase therefore
    /// means inserting a LangMsg row at the same position as its new CHAR_TYPE member.
    /// </summary>
    class FormWordCtrl
    {
        /// <summary>
        /// 文字列情報の格納対象のウィンドウ
        /// </summary>
        private MainForm main_form;

        /// <summary>
        /// 文字列情報の格納対象
        /// </summary>
        private Control[] obj = new Control[(int)CONTROL_TYPE.LAST];

        /// <summary>
        /// ウィンドウ上の文字リストなどの言語情報
        /// </summary>
        /// <remarks>
        /// 
        /// 1. 言語を変更した場合は、ここを修正すること。
        /// 2. 番号は、CHAR_TYPE列挙体に一致すること
        /// 3. 他言語で色が見た目に合わない場合でも、半角スペースは変更しないこと
        /// 
        /// </remarks>
        private static string[,] LangMsg = new string[,]{
            { "中国語", "日本語", "英語"},    
            { "测量条件", "測定条件", "Meas. Cond."},    
            { "设置目标罩", "マスク設定", "Mask Setting"},   
            { "自动", "自動", "Auto"},
            { "MAV", "MAV", "MAV"},
            { "SAV", "SAV", "SAV"},
            { "预设置", "プリセット", "Preset"},
            { "没有", "なし", "None"},
            { "设置A", "設定A", "Set. A" },
            { "设置B", "設定B", "Set. B"},
            { "设置C", "設定C", "Set. C"},
            { "平均测量", "平均測定", "Avg. Meas."}, //11
            { "平均", "平均", "Avg."},//12
            { "次数", "回", "Cnt"},//13
            { "容差", "限界値", "Tol."},//14
            { "色空间", "表色系", "Col.Sp"},//15
            { "仪器环境", "本体環境", "Environment"},//16
            { "保存测量数据", "測定データの保存", "Save Meas. Data"},//17
            { "保存到仪器", "機器本体に保存する", "Save to Instrument"},  //18
            { "设置语言", "言語設定", "Language"},//19
            { "其他设置", "その他の設定", "Other Settings"},//20
            { "蜂鸣器", "ブザー", "Buzzer"},//21
            { "开", "ON", "ON"},//22
            { "关", "OFF", "OFF"},//23
            { "LED设置", "LED", "LED"},//24
            { "亮灯", "常に点灯", "On"},//25
            { "亮灯持续10秒", "10秒間点灯", "On for 10s"},//26
            { "灭灯", "消灯", "Off"},//27
            { "自动关闭", "オートオフ", "Auto Off"},//28
            { "10分钟", "10分", "10 min."},//29
            { "30分钟", "30分", "30 min."},//30
            { "60分钟", "60分", "60 min."},//31
            { "日期和时间设置", "日時設定", "Date/Time Setting"},//32
            { "日期", "日付", "Date"},//33
            { "时间", "時刻", "Time"},//34
            { "获取仪器的日期和时间", "測定器の日時を取得", "Get Instrument Date"},//35
            { "将PC的时间设置到仪器", "PCの日時を測定器へ設定", "Set PC Date to Instr."},//36
            { "保存", "保存", "Save"},//37
            { "关", "しない", "Off"},//38
            { "PC", "PC", "PC"},//39
            { "标准色", "Target", "Target"},//40
            { "目标罩", "ターゲットマスク", "Target Mask"}, //41
            { "写入到仪器", "測定器に書き込む", "Write to Instrument"}, //42
            { "调出", "呼出し", "Call"},//43
            { "清除标准色", "Targetクリア", "Clear Target"},//44
            { "样品色", "Sample", "Sample"}, //45
            { "使用机身上的测量按钮", "本体の測定ボタンを使う", "Use Measure Button on Inst."},//46
            { "平均次", "平均回数", "Avg.Cnt."},    //47
            { "重新操作", "やり直し", "Undo"},//48
            { "平均重置", "平均リセット", "Avg. Reset"},//49
            { "请指定保存位置", "保存先を指定してください", "Specify the destination."},//50
            { "测量数据保存于仪器", "本体内測定データ", "Data Saved in Inst."},  //51
            { "在PC上保存数据", "PCへ保存", "Save to PC"},//52
            { "删除仪器中数据", "本体データ全削除", "Clear Inst. Data"},   //53
            { "标准色一览", "Target一覧", "Target List"},  //54
            { "文件夹列表", "フォルダリスト", "Folder List"},  //55
            { "测量结果一览", "測定結果一覧", "Meas. Result List"},    //56
            { "测量日期和时间", "測定日時", "Meas. Date/Time"}, //57
            { "删除此标准色", "このTargetを\n削除", "Delete this\nTarget"},  //58
            { "删除文件夹", "フォルダ削除", "Del. Folder"},    //59
            { "平均测量", "平均測定", "Avg M."},   //60
            { "色空间", "表色系", "Col.Sp."},   //61
            { "删除样品色", "Sample削除", "Del. Samp."},  //62
            { "复制到剪贴板", "クリップボードにコピー", "Copy to Clipboard"},  //63
            { "最新测量值", "最新の測定値", "Latest Meas."},   //64
            { "自定义仪器菜单", "本体MENUカスタマイズ", "Inst. Menu Customization"},   //65
            { "最小", "最小", "Min."},   //66
            { "最大", "最大", "Max."},   //67
            { "序列号", "シリアル番号", "Serial No."},   //68
            { "固件版本", "ファームウエアバージョン", "Firmware Version"},   //69
            { "退出", "終了", "Exit"},   //70
            { "容差判定", "合否判定", "Tol. Judg."},   //71
            { "白色校准", "白色校正", "White Calibration"},   //72
            { "读取", "読み込み", "Read"},   //73
            { "是", "はい", "Yes"},  //74
            { "否", "いいえ", "No"}, //75
            { "取消", "Cancel", "Cancel"}, //76
            { "平均保存", "平均保存", "Save Avg."},   //77
            { "レガシーモード", "レガシーモード", "Legacy Mode"}, //78
            { "データベース管理", "データベース管理", "Database Management"}, //79
            { "本体内データベース", "本体内データベース", "Internal Database"}, //80
            { "読み出し", "読み出し", "Read"}, //81
            { "書き込み", "書き込み", "Write"}, //82
            { "色票データベース名", "色票データベース名", "Color Chart Database"}, //83
            { "外部参照データベース", "外部参照データベース", "Ext. Ref. Database"}, //84
            { "データ数", "データ数", "Data Entries"}, //85
            { "データリスト", "データリスト", "Data List"}, //86
            { "色票名", "色票名", "Color Names"},   //87
            { "追加", "追加", "Add"}, //88
            { "削除", "削除", "Delete"}, //89
            { "No.", "No.", "No."}, //90
            { "PCアプリ", "PCアプリ", "PC App"}, //91
            { "測定器", "測定器", "Instrument"}, //92
            { "全クリア", "全クリア", "Clear All"}, //93
            { "パターン設定", "パターン設定", "Pattern Setting"}, //94
            { "パターン", "パターン", "Pattern"}, //95
            { "設定", "設定", "Setting"}, //96
            { "インデックス名", "インデックス名", "Index Name"}, //97
            { "インデックス式", "インデックス式", "Index Rules"}, //98
            { "クラス式", "クラス式", "Class Rules"}, //99
            { "クラス数", "クラス数", "Classes"}, //100
            { "ラベル", "ラベル", "Label"}, //101
            { "閾値", "閾値", "Threshold"}, //102
            { "クリア", "クリア", "Clear"}, //103
            { "ユーザーインデックス設定", "ユーザーインデックス設定", "User Index Setting"}, //104
            { "", "", ""}  //105
        };

        /// <summary>
        /// 言語用文字の挿入位置の前側。
        /// </summary>
        private static Dictionary<CONTROL_TYPE, string> FrontChar = new Dictionary<CONTROL_TYPE, string>
        {
            {CONTROL_TYPE._MeasCond , ""},    
            {CONTROL_TYPE._MaskSetting , "  "}, //フォント調整用半角空白  
            {CONTROL_TYPE._Auto , "     "}, //フォント調整用半角空白
            {CONTROL_TYPE._MAV , "     "},
            {CONTROL_TYPE._SAV , "     "},
            {CONTROL_TYPE._Preset , "  "},
            {CONTROL_TYPE._None, ""},
            {CONTROL_TYPE._SetA , ""},
            {CONTROL_TYPE._SetB , ""},
            {CONTROL_TYPE._SetC , ""},
            {CONTROL_TYPE._AvgMeas , ""},
            {CONTROL_TYPE._AvgNone , ""},
            {CONTROL_TYPE._Avg  , ""},
            {CONTROL_TYPE._Cnt  , ""},
            {CONTROL_TYPE._Tol  , ""},
            {CONTROL_TYPE._ColSp  , ""},
            {CONTROL_TYPE._Environment  , ""},
            {CONTROL_TYPE._SaveMeasData  , "  "},
            {CONTROL_TYPE._SavetoInstrument  , "        "},
            {CONTROL_TYPE._Language  , "  "},
            {CONTROL_TYPE._OtherSettings  , "  "},
            {CONTROL_TYPE._Buzzer  , ""},
            {CONTROL_TYPE._BuzzerON  , "      "},
            {CONTROL_TYPE._BuzzerOFF  , "      "},
            {CONTROL_TYPE._LED  , ""},
            {CONTROL_TYPE._LEDOn  , "      "},
            {CONTROL_TYPE._LEDOnfor10s  , "      "},
            {CONTROL_TYPE._LEDOff  , "      "},
            {CONTROL_TYPE._AutoOff  , ""},
            {CONTROL_TYPE._AutoOffNone  , "      "},
            {CONTROL_TYPE._10min  , "      "},
            {CONTROL_TYPE._30min  , "      "},
            {CONTROL_TYPE._60min  , "      "},
            {CONTROL_TYPE._DateTimeSetting  , "  "},
            {CONTROL_TYPE._Date  , ""},
            {CONTROL_TYPE._Time  , ""},
            {CONTROL_TYPE._GetInstrumentDate  , "      "},
            {CONTROL_TYPE._SetPCDatetoInstr  , "      "},
            {CONTROL_TYPE._InstrumentMenuCustomization  ,""},
            {CONTROL_TYPE._MenuAutoOff , ""}, //オートオフ
            {CONTROL_TYPE._MenuAve , ""}, //平均
            {CONTROL_TYPE._MenuTol , ""}, //限界値
            {CONTROL_TYPE._MenuMask , ""}, //マスク
            {CONTROL_TYPE._MenuPreset , ""}, //プリセット
            {CONTROL_TYPE._Judge , ""}, //判定
            {CONTROL_TYPE._SaveMeasDataToPC , "  "},
            {CONTROL_TYPE._Save  , ""},
            {CONTROL_TYPE._SaveOff , "     "}, //フォント調整用半角空白
            {CONTROL_TYPE._PC , "     "}, //フォント調整用半角空白
            {CONTROL_TYPE._Target , ""},
            {CONTROL_TYPE._TargetMask , ""},
            {CONTROL_TYPE._TargetMask_CR20 , ""}, //CR20専用
            {CONTROL_TYPE._TargetMask_BC10 , ""}, //BC10専用
            {CONTROL_TYPE._TargetMask_BC10_MIN , ""}, //BC10専用
            {CONTROL_TYPE._TargetMask_BC10_MAX , ""}, //BC10専用
            {CONTROL_TYPE._WritetoInstrument , "       "},
            {CONTROL_TYPE._WritetoInstrumentTrigger , "       "},
            {CONTROL_TYPE._Call , "       "}, //フォント調整用半角空白
            {CONTROL_TYPE._ClearTarget , ""},
            {CONTROL_TYPE._Sample , ""},
            {CONTROL_TYPE._UseMeasureButtononInst , "      "},
            {CONTROL_TYPE._TriggerColSp , ""},
            {CONTROL_TYPE._AvgCnt , ""},
            {CONTROL_TYPE._Undo , "     "},
            {CONTROL_TYPE._UndoTrigger , "     "},
            {CONTROL_TYPE._AvgReset , "      "},
            {CONTROL_TYPE._AvgResetTrigger , "      "},
            {CONTROL_TYPE._ChangeAvgMeas , ""},
            {CONTROL_TYPE._LatestMeas , ""},
            {CONTROL_TYPE._Add1 , ""},
            {CONTROL_TYPE._FolderSelect , ""},//フォルダ選択
            {CONTROL_TYPE._DataSavedinInst , ""},
            {CONTROL_TYPE._GetInstData , "      "},
            {CONTROL_TYPE._ClearInstData , "      "},
            {CONTROL_TYPE._MeasResultList , "  "},
            {CONTROL_TYPE._MaskTargetList , ""},
            {CONTROL_TYPE._ColSpTargetList , ""},
            {CONTROL_TYPE._PresetSampleList , ""},
            {CONTROL_TYPE._AvgM , ""},
            {CONTROL_TYPE._ColSpSampleList , ""},
            {CONTROL_TYPE._DelSamp , ""},
            {CONTROL_TYPE._CopylisttoClipboard , ""},
            {CONTROL_TYPE._BC10MesAve , ""}, // "平均"
            {CONTROL_TYPE._Min , ""}, // "最小"
            {CONTROL_TYPE._Max , ""}, // "最大"
            {CONTROL_TYPE._Add2 , "      "},
            {CONTROL_TYPE._SerialNo , ""},
            {CONTROL_TYPE._FirmwareVersion , ""},
            {CONTROL_TYPE._Exit , ""},
            {CONTROL_TYPE._Yes , ""},
            {CONTROL_TYPE._No , ""},
            {CONTROL_TYPE._Cancel , ""},
            {CONTROL_TYPE._AveSave , "        "}, //フォント調整用半角空白
            {CONTROL_TYPE._LegacyMode , " "}, // "レガシーモード"

            {CONTROL_TYPE._LegacyModeON , "      "},
            {CONTROL_TYPE._LegacyModeOFF , "      "},
            {CONTROL_TYPE._MesLegacyMode , ""}, // "レガシーモード"
            {CONTROL_TYPE._DataLegacyModeTitle , ""}, // "データタイトル横レガシーモード"
            {CONTROL_TYPE._DataLegacyMode , ""}, // "データ表示レガシーモード"
            {CONTROL_TYPE._DB_Mgr , " "}, // "データベース管理"

            {CONTROL_TYPE._InstDB , ""}, // "本体内データベース"
            {CONTROL_TYPE._DBReadInst , ""}, // "読み出し"
            {CONTROL_TYPE._DBSaveInst , ""}, // "書き込み"
            {CONTROL_TYPE._DBReadPC , ""}, // "読み出し"
            {CONTROL_TYPE._DBSavePC , ""}, // "書き込み"
            {CONTROL_TYPE._ColorListDBName , " "}, // "色票データベース名"
            {CONTROL_TYPE._ExtRefeDB , ""}, // "外部参照データベース"
            {CONTROL_TYPE._DataCount , ""}, // "データ数"
            {CONTROL_TYPE._DataList , ""}, // "データリスト"
            {CONTROL_TYPE._ColorName , ""}, // "色票名"

            {CONTROL_TYPE._Add , ""}, // "追加"
            {CONTROL_TYPE._Del , ""}, // "削除"
            {CONTROL_TYPE._DBListClear , ""}, // "クリア"

            {CONTROL_TYPE._MesDBName , ""}, // "色票データベース名"
            {CONTROL_TYPE._DataDBName , ""}, // "色票データベース名"
            {CONTROL_TYPE._Line , ""},
            {CONTROL_TYPE._PCApp1_Image , ""}, // "PCアプリ"
            {CONTROL_TYPE._PCApp2_Image , ""}, // "PCアプリ"
            {CONTROL_TYPE._Inst_Image , ""}, // "測定器"

            {CONTROL_TYPE._PtnSet , " "}, // "パターン設定"
            {CONTROL_TYPE._Ptn_01 , ""}, // "パターン-01"
            {CONTROL_TYPE._Ptn_02 , ""}, // "パターン-02"
            {CONTROL_TYPE._Ptn_03 , ""}, // "パターン-03"
            {CONTROL_TYPE._Ptn_04 , ""}, // "パターン-04"
            {CONTROL_TYPE._Ptn_05 , ""}, // "パターン-05"
            {CONTROL_TYPE._Setting , ""}, // "設定"

            {CONTROL_TYPE._UI_ON , "      "}, // "On"
            {CONTROL_TYPE._UI_OFF , "      "}, // "Off"

            {CONTROL_TYPE._IndexName , ""}, // "Index Name"
            {CONTROL_TYPE._IndexFormula , ""}, // "Index Rules"
            {CONTROL_TYPE._ClassFormula , ""}, // "Class Rules"
            {CONTROL_TYPE._ClassNum , ""}, // "Classes"
            {CONTROL_TYPE._Label , ""}, // "Label"
            {CONTROL_TYPE._Tolerance , ""}, // "Threshold"

            {CONTROL_TYPE._UIRead , ""}, // "読み出し"
            {CONTROL_TYPE._UISave , ""}, // "書き込み"
            {CONTROL_TYPE._AllClear , ""}, // "全クリア"
            {CONTROL_TYPE._UISetting , " "}, // "ユーザーインデックス設定"
            {CONTROL_TYPE.MAX , ""},

            {CONTROL_TYPE._Specifythedestination , "" },//請指定保存位置
            {CONTROL_TYPE._TargetList , "  " },//标准色一览
            {CONTROL_TYPE._FolderList , "  " },//文件夹列表
            {CONTROL_TYPE._MeasDateTime , "" }, //測定日時
            {CONTROL_TYPE._DeletethisTarge , "      " }, //このTargetを削除
            {CONTROL_TYPE._DelFolder , "      " }, //フォルダ削除
            {CONTROL_TYPE.LAST , "" },
        };

        /// <summary>
        /// 言語用文字の挿入位置の後側。
        /// </summary>
        private static Dictionary<CONTROL_TYPE, string> BackChar = new Dictionary<CONTROL_TYPE, string>
        {
            {CONTROL_TYPE._MeasCond , ""},
            {CONTROL_TYPE._MaskSetting , ""},
            {CONTROL_TYPE._Auto , ""},
            {CONTROL_TYPE._MAV , ""},
            {CONTROL_TYPE._SAV , ""},
            {CONTROL_TYPE._Preset , ""},
            {CONTROL_TYPE._None, ""},
            {CONTROL_TYPE._SetA , ""},
            {CONTROL_TYPE._SetB , ""},
            {CONTROL_TYPE._SetC , ""},
            {CONTROL_TYPE._AvgMeas , ":"},
            {CONTROL_TYPE._AvgNone , ""},
            {CONTROL_TYPE._Avg  , ""},
            {CONTROL_TYPE._Cnt  , ""},
            {CONTROL_TYPE._Tol  , ":"},
            {CONTROL_TYPE._ColSp  , ":"},
            {CONTROL_TYPE._Environment  , ""},
            {CONTROL_TYPE._SaveMeasData  , ""},
            {CONTROL_TYPE._SavetoInstrument  , ""},
            {CONTROL_TYPE._Language  , ""},
            {CONTROL_TYPE._OtherSettings  , ""},
            {CONTROL_TYPE._Buzzer  , ":"},
            {CONTROL_TYPE._BuzzerON  , ""},
            {CONTROL_TYPE._BuzzerOFF  , ""},
            {CONTROL_TYPE._LED  , ":"},
            {CONTROL_TYPE._LEDOn  , ""},
            {CONTROL_TYPE._LEDOnfor10s  , ""},
            {CONTROL_TYPE._LEDOff  , ""},
            {CONTROL_TYPE._AutoOff  , ":"},
            {CONTROL_TYPE._AutoOffNone  , ""},
            {CONTROL_TYPE._10min  , ""},
            {CONTROL_TYPE._30min  , ""},
            {CONTROL_TYPE._60min  , ""},
            {CONTROL_TYPE._DateTimeSetting  , ""},
            {CONTROL_TYPE._Date  , ""},
            {CONTROL_TYPE._Time  , ""},
            {CONTROL_TYPE._GetInstrumentDate  , ""},
            {CONTROL_TYPE._SetPCDatetoInstr  , ""},
            {CONTROL_TYPE._InstrumentMenuCustomization, ""},
            {CONTROL_TYPE._MenuAutoOff , ""}, //オートオフ
            {CONTROL_TYPE._MenuAve , ""}, //平均
            {CONTROL_TYPE._MenuTol , ""}, //限界値
            {CONTROL_TYPE._MenuMask , ""}, //マスク
            {CONTROL_TYPE._MenuPreset , ""}, //プリセット
            {CONTROL_TYPE._Judge , ""}, //"判定"
            {CONTROL_TYPE._SaveMeasDataToPC , ""},
            {CONTROL_TYPE._Save , ":"},
            {CONTROL_TYPE._SaveOff , ""},
            {CONTROL_TYPE._PC , ""},
            {CONTROL_TYPE._Target , ""},
            {CONTROL_TYPE._TargetMask , ""},
            {CONTROL_TYPE._TargetMask_CR20 , ""}, //CR20専用
            {CONTROL_TYPE._TargetMask_BC10 , ""}, //BC10専用
            {CONTROL_TYPE._TargetMask_BC10_MIN , ""}, //BC10専用
            {CONTROL_TYPE._TargetMask_BC10_MAX , ""}, //BC10専用
            {CONTROL_TYPE._WritetoInstrument , ""},
            {CONTROL_TYPE._WritetoInstrumentTrigger , ""},
            {CONTROL_TYPE._Call , ""},
            {CONTROL_TYPE._ClearTarget , ""},
            {CONTROL_TYPE._Sample , ""},
            {CONTROL_TYPE._UseMeasureButtononInst , ""},
            {CONTROL_TYPE._TriggerColSp , ":"},
            {CONTROL_TYPE._AvgCnt , ""},
            {CONTROL_TYPE._Undo , ""},
            {CONTROL_TYPE._UndoTrigger , ""},
            {CONTROL_TYPE._AvgReset , ""},
            {CONTROL_TYPE._AvgResetTrigger , ""},
            {CONTROL_TYPE._ChangeAvgMeas , ""},
            {CONTROL_TYPE._LatestMeas , ""},
            {CONTROL_TYPE._Add1 , ":"},
            {CONTROL_TYPE._FolderSelect , ""},//フォルダ選択
            {CONTROL_TYPE._DataSavedinInst , ""},
            {CONTROL_TYPE._GetInstData , ""},
            {CONTROL_TYPE._ClearInstData , ""},
            {CONTROL_TYPE._MeasResultList , ""},
            {CONTROL_TYPE._MaskTargetList , ""},
            {CONTROL_TYPE._ColSpTargetList , ""},
            {CONTROL_TYPE._PresetSampleList , ""},
            {CONTROL_TYPE._AvgM , ""},
            {CONTROL_TYPE._ColSpSampleList , ""},
            {CONTROL_TYPE._DelSamp , ""},
            {CONTROL_TYPE._CopylisttoClipboard , ""},
            {CONTROL_TYPE._BC10MesAve , ""}, // "平均"
            {CONTROL_TYPE._Min , ""}, // "最小"
            {CONTROL_TYPE._Max , ""}, // "最大"
            {CONTROL_TYPE._Add2 , ""},
            {CONTROL_TYPE._SerialNo , ":"},
            {CONTROL_TYPE._FirmwareVersion , ":"},
            {CONTROL_TYPE._Exit , ""},
            {CONTROL_TYPE._Yes , ""},
            {CONTROL_TYPE._No , ""},
            {CONTROL_TYPE._Cancel , ""},
            {CONTROL_TYPE._AveSave , ""},
            {CONTROL_TYPE._LegacyMode , ""},
            {CONTROL_TYPE._LegacyModeON , ""},
            {CONTROL_TYPE._LegacyModeOFF , ""},
            {CONTROL_TYPE._MesLegacyMode , ""}, // "レガシーモード"
            {CONTROL_TYPE._DataLegacyModeTitle , ""}, // "データタイトル横レガシーモード"
            {CONTROL_TYPE._DataLegacyMode , ""}, // "データ表示レガシーモード"
            {CONTROL_TYPE._DB_Mgr , ""}, // "データベース管理"
            {CONTROL_TYPE._InstDB , ""}, // "本体内データベース"
            {CONTROL_TYPE._DBReadInst , ""}, // "読み出し"
            {CONTROL_TYPE._DBSaveInst , ""}, // "書き込み"
            {CONTROL_TYPE._DBReadPC , ""}, // "読み出し"
            {CONTROL_TYPE._DBSavePC , ""}, // "書き込み"
            {CONTROL_TYPE._ColorListDBName , ""}, // "色票データベース名"
            {CONTROL_TYPE._ExtRefeDB , ""}, // "外部参照データベース"
            {CONTROL_TYPE._DataCount , ":"}, // "データ数"
            {CONTROL_TYPE._DataList , ":"}, // "データリスト"
            {CONTROL_TYPE._ColorName , ""}, // "色票名"
            {CONTROL_TYPE._Add , ""}, // "追加"
            {CONTROL_TYPE._Del , ""}, // "削除"
            {CONTROL_TYPE._DBListClear , ""}, // "クリア"
            {CONTROL_TYPE._MesDBName , ""}, // "色票データベース名"
            {CONTROL_TYPE._DataDBName , ""}, // "色票データベース名"
            {CONTROL_TYPE._Line , ""},
            {CONTROL_TYPE._PCApp1_Image , ""}, // "PCアプリ"
            {CONTROL_TYPE._PCApp2_Image  , ""},  // "PCアプリ"
            {CONTROL_TYPE._Inst_Image , ""}, // "測定器"
            {CONTROL_TYPE._PtnSet , ""}, // "パターン設定"
            {CONTROL_TYPE._Ptn_01 , "-01"}, // "パターン-01"
            {CONTROL_TYPE._Ptn_02 , "-02"}, // "パターン-02"
            {CONTROL_TYPE._Ptn_03 , "-03"}, // "パターン-03"
            {CONTROL_TYPE._Ptn_04 , "-04"}, // "パターン-04"
            {CONTROL_TYPE._Ptn_05 , "-05"}, // "パターン-05"
            {CONTROL_TYPE._Setting , ":"}, // "設定"
            {CONTROL_TYPE._UI_ON , ""}, // "On"
            {CONTROL_TYPE._UI_OFF , ""}, // "Off"
            {CONTROL_TYPE._IndexName , ":"}, // "Index Name"
            {CONTROL_TYPE._IndexFormula , ":"}, // "Index Rules"
            {CONTROL_TYPE._ClassFormula , ""}, // "Class Rules"
            {CONTROL_TYPE._ClassNum , ":"}, // "Classes"
            {CONTROL_TYPE._Label , ":"}, // "Label"
            {CONTROL_TYPE._Tolerance , ":"}, // "Threshold"
            {CONTROL_TYPE._UIRead , ""}, // "読み出し"
            {CONTROL_TYPE._UISave , ""}, // "書き込み"
            {CONTROL_TYPE._AllClear , ""}, // "全クリア"
            {CONTROL_TYPE._UISetting , ""}, // "ユーザーインデックス設定"
            {CONTROL_TYPE.MAX , ""},

            {CONTROL_TYPE._Specifythedestination , "" },//請指定保存位置
            {CONTROL_TYPE._TargetList , "" },//标准色一览
            {CONTROL_TYPE._FolderList , "" },//文件夹列表
            {CONTROL_TYPE._MeasDateTime , "" }, //測定日時
            {CONTROL_TYPE._DeletethisTarge , "" }, //このTargetを削除
            {CONTROL_TYPE._DelFolder , "" }, //フォルダ削除
            {CONTROL_TYPE.LAST , "" },
        };

        /// <summary>
        /// どの項目の言語がどの文字リスト列なのかを関連づける
        /// </summary>
        private static Dictionary<CONTROL_TYPE, CHAR_TYPE> type_connect = new Dictionary<CONTROL_TYPE, CHAR_TYPE>
        {
            {CONTROL_TYPE._MeasCond , CHAR_TYPE._375},    
            {CONTROL_TYPE._MaskSetting , CHAR_TYPE._765},  
            {CONTROL_TYPE._Auto , CHAR_TYPE._810},
            {CONTROL_TYPE._MAV , CHAR_TYPE._767},
            {CONTROL_TYPE._SAV , CHAR_TYPE._768},
            {CONTROL_TYPE._Preset , CHAR_TYPE._774},
            {CONTROL_TYPE._None, CHAR_TYPE._775},
            {CONTROL_TYPE._SetA , CHAR_TYPE._815},
            {CONTROL_TYPE._SetB , CHAR_TYPE._816},
            {CONTROL_TYPE._SetC , CHAR_TYPE._817},
            {CONTROL_TYPE._AvgMeas , CHAR_TYPE._757},
            {CONTROL_TYPE._AvgNone , CHAR_TYPE._775}, //記載は平均全角なし
            {CONTROL_TYPE._Avg  , CHAR_TYPE._820},
            {CONTROL_TYPE._Cnt  , CHAR_TYPE._821},
            {CONTROL_TYPE._Tol  , CHAR_TYPE._822},
            {CONTROL_TYPE._ColSp  , CHAR_TYPE._823},
            {CONTROL_TYPE._Environment  , CHAR_TYPE._808},
            {CONTROL_TYPE._SaveMeasData  , CHAR_TYPE._826},
            { CONTROL_TYPE._SavetoInstrument  , CHAR_TYPE._827},
            { CONTROL_TYPE._Language  , CHAR_TYPE._753},
            { CONTROL_TYPE._OtherSettings  , CHAR_TYPE._2002},
            { CONTROL_TYPE._Buzzer  , CHAR_TYPE._832},
            { CONTROL_TYPE._BuzzerON  , CHAR_TYPE._833},
            { CONTROL_TYPE._BuzzerOFF  , CHAR_TYPE._834},
            { CONTROL_TYPE._LED  , CHAR_TYPE._835},
            { CONTROL_TYPE._LEDOn  , CHAR_TYPE._836},
            { CONTROL_TYPE._LEDOnfor10s  , CHAR_TYPE._838},
            { CONTROL_TYPE._LEDOff  , CHAR_TYPE._837},
            { CONTROL_TYPE._AutoOff  , CHAR_TYPE._769},
            { CONTROL_TYPE._AutoOffNone  , CHAR_TYPE._775},
            { CONTROL_TYPE._10min  , CHAR_TYPE._771},
            { CONTROL_TYPE._30min  , CHAR_TYPE._772},
            { CONTROL_TYPE._60min  , CHAR_TYPE._773},
            { CONTROL_TYPE._DateTimeSetting  , CHAR_TYPE._883},
            { CONTROL_TYPE._Date  , CHAR_TYPE._830},
            { CONTROL_TYPE._Time  , CHAR_TYPE._831},
            { CONTROL_TYPE._GetInstrumentDate  , CHAR_TYPE._828},
            { CONTROL_TYPE._SetPCDatetoInstr  , CHAR_TYPE._829},
            { CONTROL_TYPE._InstrumentMenuCustomization, CHAR_TYPE._2001},
            { CONTROL_TYPE._MenuAutoOff , CHAR_TYPE._769}, //オートオフ
            { CONTROL_TYPE._MenuAve , CHAR_TYPE._820}, //平均
            { CONTROL_TYPE._MenuTol , CHAR_TYPE._822}, //限界値
            { CONTROL_TYPE._MenuMask , CHAR_TYPE._765}, //マスク
            { CONTROL_TYPE._MenuPreset , CHAR_TYPE._774}, //プリセット
            { CONTROL_TYPE._Judge , CHAR_TYPE._761},    //判定
            { CONTROL_TYPE._SaveMeasDataToPC , CHAR_TYPE._826},
            {CONTROL_TYPE._Save  , CHAR_TYPE._852},
            {CONTROL_TYPE._SaveOff , CHAR_TYPE._853},
            {CONTROL_TYPE._PC , CHAR_TYPE._788},
            {CONTROL_TYPE._Target , CHAR_TYPE._743},
            {CONTROL_TYPE._TargetMask , CHAR_TYPE._848},
            {CONTROL_TYPE._TargetMask_CR20 , CHAR_TYPE._848}, //CR20専用
            {CONTROL_TYPE._TargetMask_BC10 , CHAR_TYPE._848}, //BC10専用
            {CONTROL_TYPE._TargetMask_BC10_MIN , CHAR_TYPE._848}, //BC10専用
            {CONTROL_TYPE._TargetMask_BC10_MAX , CHAR_TYPE._848}, //BC10専用
            {CONTROL_TYPE._WritetoInstrument , CHAR_TYPE._700},
            {CONTROL_TYPE._WritetoInstrumentTrigger , CHAR_TYPE._700},
            {CONTROL_TYPE._Call , CHAR_TYPE._846},
            {CONTROL_TYPE._ClearTarget , CHAR_TYPE._847},
            {CONTROL_TYPE._Sample , CHAR_TYPE._790},
            {CONTROL_TYPE._UseMeasureButtononInst , CHAR_TYPE._2003},
            {CONTROL_TYPE._TriggerColSp , CHAR_TYPE._823},
            {CONTROL_TYPE._AvgCnt , CHAR_TYPE._3000},
            {CONTROL_TYPE._Undo , CHAR_TYPE._849},
            {CONTROL_TYPE._UndoTrigger , CHAR_TYPE._849},
            {CONTROL_TYPE._AvgReset , CHAR_TYPE._750},
            {CONTROL_TYPE._AvgResetTrigger , CHAR_TYPE._750},
            {CONTROL_TYPE._ChangeAvgMeas , CHAR_TYPE._757},
            {CONTROL_TYPE._LatestMeas , CHAR_TYPE._2004},
            {CONTROL_TYPE._Add1 , CHAR_TYPE._Add1},
            {CONTROL_TYPE._FolderSelect , CHAR_TYPE._855},//フォルダ選択
            {CONTROL_TYPE._DataSavedinInst , CHAR_TYPE._856},
            {CONTROL_TYPE._GetInstData , CHAR_TYPE._857},
            {CONTROL_TYPE._ClearInstData , CHAR_TYPE._858},
            {CONTROL_TYPE._MeasResultList , CHAR_TYPE._863},
            {CONTROL_TYPE._MaskTargetList , CHAR_TYPE._848},
            {CONTROL_TYPE._ColSpTargetList , CHAR_TYPE._871},
            {CONTROL_TYPE._PresetSampleList , CHAR_TYPE._774},
            {CONTROL_TYPE._AvgM , CHAR_TYPE._870},
            {CONTROL_TYPE._ColSpSampleList , CHAR_TYPE._871},
            {CONTROL_TYPE._DelSamp , CHAR_TYPE._872},
            {CONTROL_TYPE._CopylisttoClipboard , CHAR_TYPE._3001},
            {CONTROL_TYPE._BC10MesAve , CHAR_TYPE._820},
            {CONTROL_TYPE._Min , CHAR_TYPE._2007},
            {CONTROL_TYPE._Max , CHAR_TYPE._2008},
            {CONTROL_TYPE._Add2 , CHAR_TYPE._Add2},
            {CONTROL_TYPE._SerialNo , CHAR_TYPE._805},
            {CONTROL_TYPE._FirmwareVersion , CHAR_TYPE._806},
            {CONTROL_TYPE._Exit , CHAR_TYPE._3002},
            {CONTROL_TYPE._Yes , CHAR_TYPE._436},
            {CONTROL_TYPE._No , CHAR_TYPE._437},
            {CONTROL_TYPE._Cancel , CHAR_TYPE._867},
            {CONTROL_TYPE._AveSave , CHAR_TYPE._9799},
            {CONTROL_TYPE._LegacyMode , CHAR_TYPE._9798},
            {CONTROL_TYPE._LegacyModeON , CHAR_TYPE._833},
            {CONTROL_TYPE._LegacyModeOFF , CHAR_TYPE._834},
            {CONTROL_TYPE._MesLegacyMode , CHAR_TYPE._9798}, // "レガシーモード"
            {CONTROL_TYPE._DataLegacyModeTitle , CHAR_TYPE._9798}, // "データタイトル横レガシーモード"
            {CONTROL_TYPE._DataLegacyMode , CHAR_TYPE._833}, // "データ表示レガシーモード"
            {CONTROL_TYPE._DB_Mgr , CHAR_TYPE._9998}, // "データベース管理"
            {CONTROL_TYPE._InstDB , CHAR_TYPE._9997}, // "本体内データベース"
            {CONTROL_TYPE._DBReadInst , CHAR_TYPE._9996}, // "読み出し"
            {CONTROL_TYPE._DBSaveInst , CHAR_TYPE._9995}, // "書き込み"
            {CONTROL_TYPE._DBReadPC , CHAR_TYPE._9996}, // "読み出し"
            {CONTROL_TYPE._DBSavePC , CHAR_TYPE._9995}, // "書き込み"
            {CONTROL_TYPE._ColorListDBName , CHAR_TYPE._9994}, // "色票データベース名"
            {CONTROL_TYPE._ExtRefeDB , CHAR_TYPE._9993}, // "外部参照データベース"
            {CONTROL_TYPE._DataCount , CHAR_TYPE._9992}, // "データ数"
            {CONTROL_TYPE._DataList , CHAR_TYPE._9991}, // "データリスト"
            {CONTROL_TYPE._ColorName , CHAR_TYPE._9989}, // "色票名"
            {CONTROL_TYPE._Add , CHAR_TYPE._9988}, // "追加"
            {CONTROL_TYPE._Del , CHAR_TYPE._9987}, // "削除"
            {CONTROL_TYPE._DBListClear , CHAR_TYPE._9890}, // "クリア"
            {CONTROL_TYPE._MesDBName , CHAR_TYPE._9994}, // "色票データベース名"
            {CONTROL_TYPE._DataDBName , CHAR_TYPE._9994}, // "色票データベース名"
            {CONTROL_TYPE._Line , CHAR_TYPE._9986},
            {CONTROL_TYPE._PCApp1_Image  , CHAR_TYPE._9985}, // "PCアプリ"
            {CONTROL_TYPE._PCApp2_Image  , CHAR_TYPE._9985}, // "PCアプリ"
            {CONTROL_TYPE._Inst_Image , CHAR_TYPE._9984}, // "測定器"

            {CONTROL_TYPE._PtnSet , CHAR_TYPE._9899}, // "パターン設定"
            {CONTROL_TYPE._Ptn_01 , CHAR_TYPE._9898}, // "パターン-01"
            {CONTROL_TYPE._Ptn_02 , CHAR_TYPE._9898}, // "パターン-02"
            {CONTROL_TYPE._Ptn_03 , CHAR_TYPE._9898}, // "パターン-03"
            {CONTROL_TYPE._Ptn_04 , CHAR_TYPE._9898}, // "パターン-04"
            {CONTROL_TYPE._Ptn_05 , CHAR_TYPE._9898}, // "パターン-05"
            {CONTROL_TYPE._Setting , CHAR_TYPE._9897}, // "設定"
            {CONTROL_TYPE._UI_ON , CHAR_TYPE._833}, // "On"
            {CONTROL_TYPE._UI_OFF , CHAR_TYPE._834}, // "Off"

            {CONTROL_TYPE._IndexName , CHAR_TYPE._9896}, // "Index Name"
            {CONTROL_TYPE._IndexFormula , CHAR_TYPE._9895}, // "Index Rules"
            {CONTROL_TYPE._ClassFormula , CHAR_TYPE._9894}, // "Class Rules"
            {CONTROL_TYPE._ClassNum , CHAR_TYPE._9893}, // "Classes"
            {CONTROL_TYPE._Label , CHAR_TYPE._9892}, // "Label"
            {CONTROL_TYPE._Tolerance , CHAR_TYPE._9891}, // "Threshold"

            {CONTROL_TYPE._UIRead , CHAR_TYPE._9996}, // "読み出し"
            {CONTROL_TYPE._UISave , CHAR_TYPE._9995}, // "書き込み"
            {CONTROL_TYPE._AllClear , CHAR_TYPE._9983}, // "全クリア"
            {CONTROL_TYPE._UISetting , CHAR_TYPE._9888}, // "ユーザーインデックス設定"
            {CONTROL_TYPE._Specifythedestination , CHAR_TYPE._855 },//請指定保存位置
            {CONTROL_TYPE._TargetList , CHAR_TYPE._859 },//标准色一览
            {CONTROL_TYPE._FolderList , CHAR_TYPE._2005 },//文件夹列表
            {CONTROL_TYPE._MeasDateTime , CHAR_TYPE._860 }, //測定日時
            {CONTROL_TYPE._DeletethisTarge , CHAR_TYPE._861 }, //このTargetを削除
            {CONTROL_TYPE._DelFolder , CHAR_TYPE._2006 }, //フォルダ削除
        };

        /// <summary>
        /// The integer value of each member is its index into obj. Members before MAX are rewritten
        /// in bulk by ChangeLangMsg, and the members between MAX and LAST are handled one by one
        /// there. A new member placed before MAX that gets a control in the constructor also needs
        /// entries in FrontChar, BackChar and type_connect. Without them the bulk loop throws a
        /// KeyNotFoundException and ChangeLangMsg returns false part way through.
        /// </summary>
        public enum CONTROL_TYPE
        {
            _MeasCond,
            _MaskSetting,
            _Auto,
            _MAV,
            _SAV,
            _Preset,
            _None,
            _SetA,
            _SetB,
            _SetC,
            _AvgMeas,
            /// <summary>
            /// _AvgNone, _None and _AutoOffNone all map to the same CHAR_TYPE row (_775), so the
            /// three radio buttons show the same word, e.g. "None" in English. They differ only in
            /// their leading spaces.
            /// </summary>
            _AvgNone, //記載は平均全角なし
            _Avg,
            _Cnt,
            _Tol,
            _ColSp,
            _Environment,
            _SaveMeasData,
            _SavetoInstrument,
            _Language,
            _OtherSettings,
            _Buzzer,
            _BuzzerON,
            _BuzzerOFF,
            _LED,
            _LEDOn,
            _LEDOnfor10s,
            _LEDOff,
            _AutoOff,
            _AutoOffNone,
            /// <summary>
            /// C# identifiers cannot start with a digit, so the leading underscore is what makes
            /// names such as _10min legal. The members here map to the rows for 10, 30 and 60
            /// minutes, each shown with six leading spaces.
            /// </summary>
            _10min,
            _30min,
            _60min,
            _DateTimeSetting,
            _Date,
            _Time,
            _GetInstrumentDate,
            _SetPCDatetoInstr,
            _InstrumentMenuCustomization,
            _MenuAutoOff, //オートオフ
            _MenuAve, //平均
            _MenuTol, //限界値
            _MenuMask, //マスク
            _MenuPreset, //プリセット
            /// <summary>
            /// The constructor sets this slot to null on purpose, so the bulk loop skips it. Its
            /// text (the row for _761, with no prefix or suffix) is reachable only through
            /// GetLangMsg.
            /// </summary>
            _Judge, //判定
            _SaveMeasDataToPC,
            _Save,
            _SaveOff,
            _PC,
            _Target,
            _TargetMask,
            /// <summary>
            /// All five target-mask members, including this one and the BC10 min/max variants, map
            /// to row _848. Each of the five labels therefore shows the same "Target Mask" wording
            /// in the current language.
            /// </summary>
            _TargetMask_CR20, //CR20専用
            _TargetMask_BC10, //BC10専用
            _TargetMask_BC10_MIN, //BC10専用
            _TargetMask_BC10_MAX, //BC10専用
            _WritetoInstrument,
            /// <summary>
            /// Each Trigger variant shares its CHAR_TYPE row and its padding with the plain button:
            /// _700 for writing, _849 for undo and _750 for average reset. Both buttons of a pair
            /// therefore always carry identical text.
            /// </summary>
            _WritetoInstrumentTrigger,
            _Call,
            _ClearTarget,
            _Sample,
            _UseMeasureButtononInst,
            _TriggerColSp,
            _AvgCnt,
            _Undo,
            _UndoTrigger,
            _AvgReset,
            _AvgResetTrigger,
            _ChangeAvgMeas,
            _LatestMeas,
            /// <summary>
            /// Bound to Lbl_WhiteCalibration. It reads LangMsg row 72 through CHAR_TYPE._Add1, and
            /// BackChar adds ":", so English gives "White Calibration:".
            /// </summary>
            _Add1,
            _FolderSelect,//フォルダ選択
            _DataSavedinInst,
            _GetInstData,
            _ClearInstData,
            _MeasResultList,
            _MaskTargetList,
            _ColSpTargetList,
            _PresetSampleList,
            _AvgM,
            _ColSpSampleList,
            _DelSamp,
            _CopylisttoClipboard,
            _BC10MesAve,
            _Min,
            _Max,
            /// <summary>
            /// Bound to btnDataDisp. Through CHAR_TYPE._Add2 it reads row 73, shown after six
            /// spaces, e.g. "      Read" in English.
            /// </summary>
            _Add2,
            /// <summary>
            /// _SerialNo and _FirmwareVersion get no control in the constructor, so the loop skips
            /// them. ChangeLangMsg uses them through GetLangMsg to build Lbl_SerialAndFWVer, where
            /// their ":" suffix separates the caption from the number.
            /// </summary>
            _SerialNo,
            _FirmwareVersion,
            _Exit,
            /// <summary>
            /// _Yes, _No and _Cancel are never given a control. Their strings come only from
            /// GetLangMsg, e.g. "Yes", "No" and "Cancel" in English with no padding.
            /// </summary>
            _Yes,
            _No,
            _Cancel,
            _AveSave,
            _LegacyMode,
            _LegacyModeON,
            _LegacyModeOFF,
            _MesLegacyMode, // "レガシーモード"
            _DataLegacyModeTitle, // "データタイトル横レガシーモード"
            _DataLegacyMode, // "データ表示レガシーモード"
            _DB_Mgr, // "データベース管理"
            _InstDB, // "本体内データベース"
            _DBReadInst, // "本体内読み出し"
            _DBSaveInst, // "本体内書き込み"
            _DBReadPC, // "読み出し"
            _DBSavePC, // "書き込み"
            _ColorListDBName, // "色票データベース名"
            _ExtRefeDB, // "外部参照データベース"
            _DataCount, // "データ数"
            _DataList, // "データリスト"
            /// <summary>
            /// No control is stored for this member. When main_form.IsCCS is true, ChangeLangMsg
            /// writes its text into the "ColorName" column header of Dgv_ColorCartDBList.
            /// </summary>
            _ColorName, // "色票名"
            _Add, // "追加"
            _Del, // "削除"
            _DBListClear, // "クリア"
            _MesDBName, // "色票データベース名"
            _DataDBName, // "色票データベース名"
            /// <summary>
            /// _Line has no control in the constructor, so its slot stays null and its row (_9986)
            /// is used only by whoever calls GetLangMsg with it.
            /// </summary>
            _Line,
            _PCApp1_Image, // "PCアプリ"
            _PCApp2_Image, // "PCアプリ"
            _Inst_Image, // "測定器"
            /// <summary>
            /// _PtnSet is not assigned a control, so the loop skips it even though FrontChar gives
            /// it a leading space.
            /// </summary>
            _PtnSet, // パターン設定
            /// <summary>
            /// The five pattern radio buttons share row _9898. BackChar appends "-01" to "-05", so
            /// _Ptn_03 reads "Pattern-03" in English and "パターン-03" in Japanese.
            /// </summary>
            _Ptn_01, // パターン-01
            _Ptn_02, // パターン-02
            _Ptn_03, // パターン-03
            _Ptn_04, // パターン-04
            _Ptn_05, // パターン-05
            _Setting, // 設定
            /// <summary>
            /// _UI_ON and _UI_OFF reuse rows _833 and _834, the same ON/OFF rows used by the buzzer
            /// and legacy-mode buttons. All of these radio buttons also get six leading spaces.
            /// </summary>
            _UI_ON, // On
            _UI_OFF, // Off
            _IndexName, // Index Name
            _IndexFormula, // Index Rules
            _ClassFormula, // Class Rules
            _ClassNum, // Classes
            _Label, // Label
            _Tolerance, // Threshold
            _UIRead, // 読み出し
            _UISave, // 書き込み
            _AllClear, // 全クリア
            _UISetting, //ユーザーインデックス設定

            /// <summary>
            /// Upper bound of the bulk loop in ChangeLangMsg. type_connect has no MAX key, so
            /// GetLangMsg(MAX) returns "". FrontChar and BackChar do hold MAX with empty strings,
            /// and ChangeLangMsg reads those two entries when it rewrites lblFileSaveFolderPath
            /// using the loop counter, which equals MAX at that point.
            /// </summary>
            MAX, // 一括書き換えの対象ここまで

            /// <summary>
            /// Members from here to LAST are outside the bulk loop. This one is bound to
            /// lblFileSaveFolderPath, and ChangeLangMsg replaces that label only while it still
            /// shows the destination prompt in one of the three languages. A folder path the user
            /// has chosen is therefore kept.
            /// </summary>
            _Specifythedestination,//請指定保存位置
            /// <summary>
            /// _TargetList and _FolderList both point at lbl_TargetList. ChangeLangMsg writes
            /// exactly one of them, depending on whether main_form.Model is
            /// Identification.MODEL.CR10.
            /// </summary>
            _TargetList,//标准色一览
            _FolderList,//文件夹列表
            /// <summary>
            /// Not bound to a control. Its text becomes the date column header of both
            /// Dgv_TargetList and Dgv_SampleList.
            /// </summary>
            _MeasDateTime, //測定日時
            /// <summary>
            /// Shares btnTargetDelete with _DelFolder. Its English text "Delete this\nTarget"
            /// contains a newline, so with its six leading spaces the button shows two lines, and
            /// the padding applies only to the first.
            /// </summary>
            _DeletethisTarge, //このTargetを削除
            _DelFolder, //フォルダ削除

            /// <summary>
            /// Sizes obj, so every member up to and including MAX and the later items has a slot.
            /// FrontChar and BackChar contain LAST with empty strings, while type_connect does not.
            /// </summary>
            LAST // 全部終わり
        };

        /// <summary>
        /// The integer value of each member is the LangMsg row that holds its phrase. The order
        /// here must match the row order: NONE is 0 (the language-name header row), _375 is 1
        /// ("Meas. Cond." in English), _757 is 11 ("Avg. Meas."), and LAST is 105, the final
        /// all-empty row. Inserting or moving a member without moving the matching row shifts every
        /// later phrase by one.
        /// </summary>
        private enum CHAR_TYPE
        {
            /// <summary>
            /// Row 0 only names the three language columns, and no entry in type_connect maps to
            /// NONE, so this row is never displayed.
            /// </summary>
            NONE,
            _375,
            _765,
            _810,
            _767,
            _768,
            _774,
            _775,
            _815,
            _816,
            _817,
            _757,
            _820,
            _821,
            _822,
            _823,
            _808,
            _826,
            _827,
            _753,
            _2002,
            _832,
            _833,
            _834,
            _835,
            _836,
            _838,
            _837,
            _769,
            _771,
            _772,
            _773,
            _883,
            _830,
            _831,
            _828,
            _829,
            _852,
            _853,
            _788,
            _743,
            _848,
            _700,
            _846,
            _847,
            _790,
            _2003,
            _3000,
            _849,
            _750,
            _855,
            _856,
            _857,
            _858,
            _859,
            _2005,
            _863,
            _860,
            _861,
            _2006,
            _870,
            _871,
            _872,
            _3001,
            _2004,
            _2001,
            _2007,
            _2008,
            _805,
            _806,
            _3002,
            _761,
            /// <summary>
            /// Numbered differently from their neighbours but bound by the same rule: _Add1 is
            /// position 72 and _Add2 is position 73, matching the white-calibration and read rows.
            /// </summary>
            _Add1,
            _Add2,
            _436,
            _437,
            _867,
            _9799,
            _9798,
            _9998,
            _9997,
            _9996,
            _9995,
            _9994,
            _9993,
            _9992,
            _9991,
            _9989,
            _9988,
            _9987,
            _9986,
            _9985,
            _9984,
            _9983,
            _9899,
            _9898,
            _9897,
            _9896,
            _9895,
            _9894,
            _9893,
            _9892,
            _9891,
            _9890,
            _9888,
            /// <summary>
            /// Equal to the last LangMsg index, 105, whose three cells are empty. No type_connect
            /// entry refers to it, so that row is reached only by direct index.
            /// </summary>
            LAST,
        };

        /// <summary>
        /// Stores references to controls that must already exist on main_form. A control that is
        /// still null when this runs leaves its slot null for good, and ChangeLangMsg then silently
        /// skips it. Members not listed here also stay null: for example _SerialNo,
        /// _FirmwareVersion, _Yes, _No, _Cancel, _ColorName, _Line, _PtnSet and _MeasDateTime.
        /// </summary>
        public FormWordCtrl(MainForm main_form_)
        {
            // Kept for later calls. Both ChangeLangMsg and GetLangMsg read main_form.LangInfo at
            // each call, so the current language is taken at that moment rather than at
            // construction.
            main_form = main_form_;

            obj[(int)CONTROL_TYPE._MeasCond] = main_form.lbl_MesSetting;
            obj[(int)CONTROL_TYPE._MaskSetting] = main_form.lbl_Mask;
            obj[(int)CONTROL_TYPE._Auto] = main_form.rdBtnMaskAuto;
            obj[(int)CONTROL_TYPE._MAV] = main_form.rdBtnMask8av;
            obj[(int)CONTROL_TYPE._SAV] = main_form.rdBtnMask3av;

            obj[(int)CONTROL_TYPE._Preset] = main_form.lbl_UserSetting;
            obj[(int)CONTROL_TYPE._None] = main_form.rdBtn_Preset_None;
            obj[(int)CONTROL_TYPE._SetA] = main_form.rdBtn_Preset_A;
            obj[(int)CONTROL_TYPE._SetB] = main_form.rdBtn_Preset_B;
            obj[(int)CONTROL_TYPE._SetC] = main_form.rdBtn_Preset_C;

            obj[(int)CONTROL_TYPE._AvgMeas] = main_form.lbl_Averaging;
            obj[(int)CONTROL_TYPE._AvgNone] = main_form.rdBtn_Ave_Disable;
            obj[(int)CONTROL_TYPE._Avg] = main_form.rdBtn_Ave_Enable;
            obj[(int)CONTROL_TYPE._Cnt] = main_form.lblAveNumber;
            obj[(int)CONTROL_TYPE._Tol] = main_form.lbl_Limit;
            obj[(int)CONTROL_TYPE._ColSp] = main_form.lbl_ColorMode;

            obj[(int)CONTROL_TYPE._Environment] = main_form.lbl_Env;
            obj[(int)CONTROL_TYPE._SaveMeasData] = main_form.lbl_Save;
            obj[(int)CONTROL_TYPE._SavetoInstrument] = main_form.chkBx_data_save;
            obj[(int)CONTROL_TYPE._Language] = main_form.lbl_Setting_Lang_title;
            obj[(int)CONTROL_TYPE._OtherSettings] = main_form.lbl_OtherEnvironment;
            obj[(int)CONTROL_TYPE._Buzzer] = main_form.lbl_Buzzer;
            obj[(int)CONTROL_TYPE._BuzzerON] = main_form.rdBtnBuzzerOn;
            obj[(int)CONTROL_TYPE._BuzzerOFF] = main_form.rdBtnBuzzerOff;
            obj[(int)CONTROL_TYPE._LED] = main_form.lbl_Led;
            obj[(int)CONTROL_TYPE._LEDOn] = main_form.Rbtn_LEDOn;
            obj[(int)CONTROL_TYPE._LEDOnfor10s] = main_form.rdBtnLEDOn10sec;
            obj[(int)CONTROL_TYPE._LEDOff] = main_form.rdBtnLEDOff;
            obj[(int)CONTROL_TYPE._AutoOff] = main_form.lbl_AutoOff;
            obj[(int)CONTROL_TYPE._AutoOffNone] = main_form.rdBtnAutoPowerOffNone;
            obj[(int)CONTROL_TYPE._10min] = main_form.rdBtnAutoPowerOff10Min;
            obj[(int)CONTROL_TYPE._30min] = main_form.rdBtnAutoPowerOff30Min;
            obj[(int)CONTROL_TYPE._60min] = main_form.rdBtnAutoPowerOff60Min;
            obj[(int)CONTROL_TYPE._DateTimeSetting] = main_form.lbl_DateSetting;
            obj[(int)CONTROL_TYPE._Date] = main_form.lbl_Date;
            obj[(int)CONTROL_TYPE._Time] = main_form.lbl_Time;
            obj[(int)CONTROL_TYPE._GetInstrumentDate] = main_form.rdBtn_SetClock;
            obj[(int)CONTROL_TYPE._SetPCDatetoInstr] = main_form.rdBtn_GetClock;
            obj[(int)CONTROL_TYPE._InstrumentMenuCustomization] = main_form.lbl_Menu;
            obj[(int)CONTROL_TYPE._MenuAutoOff] = main_form.lbl_Menu_AutoOff;
            obj[(int)CONTROL_TYPE._MenuAve] = main_form.lbl_Menu_Ave;
            obj[(int)CONTROL_TYPE._MenuTol] = main_form.lbl_Menu_Tol;
            obj[(int)CONTROL_TYPE._MenuMask] = main_form.lbl_Menu_Mask;
            obj[(int)CONTROL_TYPE._MenuPreset] = main_form.lbl_Menu_Preset;
            // An explicit null keeps _Judge out of the bulk loop while its phrase stays available
            // through GetLangMsg.
            obj[(int)CONTROL_TYPE._Judge] = null;
            obj[(int)CONTROL_TYPE._SaveMeasDataToPC] = main_form.lbl_DataSave;
            obj[(int)CONTROL_TYPE._Save] = main_form.lbl_SavePoint;
            obj[(int)CONTROL_TYPE._SaveOff] = main_form.rdBtnFileSaveDisable;
            obj[(int)CONTROL_TYPE._PC] = main_form.rdBtnFileSaveEnable;
            obj[(int)CONTROL_TYPE._Target] = main_form.lbl_MesTarget_Title;
            obj[(int)CONTROL_TYPE._TargetMask] = main_form.lbl_MesTargetMask;
            obj[(int)CONTROL_TYPE._TargetMask_CR20] = main_form.lbl_MesTargetMask_CR20;
            obj[(int)CONTROL_TYPE._TargetMask_BC10] = main_form.lbl_MesTargetMask_BC10;
            obj[(int)CONTROL_TYPE._TargetMask_BC10_MIN] = main_form.lbl_MesTargetMaskMin_BC10;
            obj[(int)CONTROL_TYPE._TargetMask_BC10_MAX] = main_form.lbl_MesTargetMaskMax_BC10;
            obj[(int)CONTROL_TYPE._WritetoInstrument] = main_form.btn_TargetSave;
            obj[(int)CONTROL_TYPE._WritetoInstrumentTrigger] = main_form.btn_TargetSave_Trigger;
            obj[(int)CONTROL_TYPE._Call] = main_form.btnReloadLatestTarget;
            obj[(int)CONTROL_TYPE._ClearTarget] = main_form.btnRefleshTarget;
            obj[(int)CONTROL_TYPE._Sample] = main_form.lbl_MesSample_Title;
            obj[(int)CONTROL_TYPE._UseMeasureButtononInst] = main_form.ckb_Trigger;
            obj[(int)CONTROL_TYPE._TriggerColSp] = main_form.lbl_ColorSpectra;
            obj[(int)CONTROL_TYPE._AvgCnt] = main_form.lblAverage_Title;
            obj[(int)CONTROL_TYPE._Undo] = main_form.btnAverageRetry;
            obj[(int)CONTROL_TYPE._UndoTrigger] = main_form.btnAverageRetry_Trigger;
            obj[(int)CONTROL_TYPE._AvgReset] = main_form.btnAverageReset;
            obj[(int)CONTROL_TYPE._AvgResetTrigger] = main_form.btnAverageReset_Trigger;
            obj[(int)CONTROL_TYPE._ChangeAvgMeas] = main_form.rdBtn_Average;
            obj[(int)CONTROL_TYPE._LatestMeas] = main_form.rdBtn_LatestMeas;
            obj[(int)CONTROL_TYPE._FolderSelect] = main_form.Lbl_FolderDialogBuffer;
            obj[(int)CONTROL_TYPE._DataSavedinInst] = main_form.lbl_DataSaveList;
            obj[(int)CONTROL_TYPE._GetInstData] = main_form.btnDataTransfer;
            obj[(int)CONTROL_TYPE._ClearInstData] = main_form.btnAllDelete;
            obj[(int)CONTROL_TYPE._MeasResultList] = main_form.lbl_SampleData;
            obj[(int)CONTROL_TYPE._MaskTargetList] = main_form.lbl_DataList_Mask_title;
            obj[(int)CONTROL_TYPE._ColSpTargetList] = main_form.lbl_DataList_Target_ColorMode_title;
            obj[(int)CONTROL_TYPE._PresetSampleList] = main_form.lbl_DataList_Preset_title;
            obj[(int)CONTROL_TYPE._AvgM] = main_form.lbl_DataList_Ave_title;
            obj[(int)CONTROL_TYPE._ColSpSampleList] = main_form.lbl_DataList_ColorMode_title;
            obj[(int)CONTROL_TYPE._DelSamp] = main_form.btnSampleDelete;
            obj[(int)CONTROL_TYPE._CopylisttoClipboard] = main_form.btn_ListCopy;
            obj[(int)CONTROL_TYPE._BC10MesAve] = main_form.lbl_BC10MesAve_Title;
            obj[(int)CONTROL_TYPE._Min] = main_form.lbl_BC10MesMin_Title;
            obj[(int)CONTROL_TYPE._Max] = main_form.lbl_BC10MesMax_Title;
            obj[(int)CONTROL_TYPE._Add2] = main_form.btnDataDisp;
            obj[(int)CONTROL_TYPE._Exit] = main_form.BtnExit;
            // Assignments are placed by enum value, not by line order, so this _Add1 entry coming
            // after _Exit makes no difference.
            obj[(int)CONTROL_TYPE._Add1] = main_form.Lbl_WhiteCalibration;
            obj[(int)CONTROL_TYPE._AveSave] = main_form.btn_AveSave;
            obj[(int)CONTROL_TYPE._LegacyMode] = main_form.lbl_LegcyMode_Title;
            obj[(int)CONTROL_TYPE._LegacyModeON] = main_form.rdBn_LegacyMode_ON;
            obj[(int)CONTROL_TYPE._LegacyModeOFF] = main_form.rdBn_LegacyMode_OFF;
            obj[(int)CONTROL_TYPE._MesLegacyMode] = main_form.lbl_BC10MesLegacyMode_Title;
            obj[(int)CONTROL_TYPE._DataLegacyModeTitle] = main_form.Lbl_DataList_LegacyMode_Title;
            obj[(int)CONTROL_TYPE._DataLegacyMode] = main_form.Lbl_DataList_BC10_LegacyMode;

            obj[(int)CONTROL_TYPE._DB_Mgr] = main_form.lbl_DataBase_Mgr;
            obj[(int)CONTROL_TYPE._InstDB] = main_form.Lbl_CCS_DataIO;
            obj[(int)CONTROL_TYPE._DBReadInst] = main_form.btnCCS_DataInput_Trigger;
            obj[(int)CONTROL_TYPE._DBSaveInst] = main_form.btnCCS_DataOutput_Trigger;
            obj[(int)CONTROL_TYPE._DBReadPC] = main_form.btnReadExternalDBFile_Trigger;
            obj[(int)CONTROL_TYPE._DBSavePC] = main_form.btnSaveColorChartDB_Trigger;
            obj[(int)CONTROL_TYPE._ColorListDBName] = main_form.lbl_ColorCartDB;
            obj[(int)CONTROL_TYPE._ExtRefeDB] = main_form.Lbl_ExternalReferenceData;

            obj[(int)CONTROL_TYPE._DataCount] = main_form.Lbl_DataNum;
            obj[(int)CONTROL_TYPE._DataList] = main_form.Lbl_DataList;

            obj[(int)CONTROL_TYPE._Add] = main_form.btnInsertRow;
            obj[(int)CONTROL_TYPE._Del] = main_form.btnRemoveRow;
            obj[(int)CONTROL_TYPE._DBListClear] = main_form.btnDBListClear;

            obj[(int)CONTROL_TYPE._MesDBName] = main_form.lbl_CR20Mes_CCS_DataBase_Title;
            obj[(int)CONTROL_TYPE._DataDBName] = main_form.Lbl_DataList_CCS_DataBase_Title;
            obj[(int)CONTROL_TYPE._PCApp1_Image] = main_form.Lbl_CCS_Setting_PCApp_1;
            obj[(int)CONTROL_TYPE._PCApp2_Image] = main_form.Lbl_CCS_Setting_PCApp_2;
            obj[(int)CONTROL_TYPE._Inst_Image] = main_form.Lbl_CCS_Setting_Inst;

            obj[(int)CONTROL_TYPE._Ptn_01] = main_form.rdBtn_UISetting_Pattern1;
            obj[(int)CONTROL_TYPE._Ptn_02] = main_form.rdBtn_UISetting_Pattern2;
            obj[(int)CONTROL_TYPE._Ptn_03] = main_form.rdBtn_UISetting_Pattern3;
            obj[(int)CONTROL_TYPE._Ptn_04] = main_form.rdBtn_UISetting_Pattern4;
            obj[(int)CONTROL_TYPE._Ptn_05] = main_form.rdBtn_UISetting_Pattern5;
            
            obj[(int)CONTROL_TYPE._Setting] = main_form.lbl_SettingUI_Setting;
            obj[(int)CONTROL_TYPE._UI_ON] = main_form.rdBtn_UISetting_Enable;    
            obj[(int)CONTROL_TYPE._UI_OFF] = main_form.rdBtn_UISetting_Disable;
            obj[(int)CONTROL_TYPE._IndexName] = main_form.Lbl_Index_Name;
            obj[(int)CONTROL_TYPE._IndexFormula] = main_form.Lbl_Index_Formula;   
            obj[(int)CONTROL_TYPE._ClassFormula] = main_form.lbl_SettingUI_Class;
            obj[(int)CONTROL_TYPE._ClassNum] = main_form.lbl_SettingUI_ClassNumTitle;
            obj[(int)CONTROL_TYPE._Label] = main_form.lbl_SettingUI_Label;
            obj[(int)CONTROL_TYPE._Tolerance] = main_form.lbl_SettingUI_Tolerance;
            obj[(int)CONTROL_TYPE._UIRead] = main_form.btn_UISetting_InputTrigger;
            obj[(int)CONTROL_TYPE._UISave] = main_form.btn_UISetting_OutPutTrigger;
            obj[(int)CONTROL_TYPE._AllClear] = main_form.btn_UISetting_AllClear;
            obj[(int)CONTROL_TYPE._UISetting] = main_form.Lbl_UISetting_PatternSetting;   


            // This slot lies after MAX, so the loop never touches it. The label is updated only by
            // the prompt comparison in ChangeLangMsg.
            obj[(int)CONTROL_TYPE._Specifythedestination] = main_form.lblFileSaveFolderPath;
            obj[(int)CONTROL_TYPE._TargetList] = main_form.lbl_TargetList;
            // The same label is stored under two members. The model check in ChangeLangMsg decides
            // whether it reads as a target list or a folder list.
            obj[(int)CONTROL_TYPE._FolderList] = main_form.lbl_TargetList;
            obj[(int)CONTROL_TYPE._DeletethisTarge] = main_form.btnTargetDelete;
            // Like the pair above, one delete button serves both members, and its caption is
            // chosen by model.
            obj[(int)CONTROL_TYPE._DelFolder] = main_form.btnTargetDelete;

        }

        /// <summary>
        /// ウィンドウの言語変更
        /// </summary>
        public bool ChangeLangMsg()
        {
            // Declared outside the loop because its final value, (int)CONTROL_TYPE.MAX, is read
            // again after the loop when the save-path label is rewritten.
            int i=0;
            int j;

            // Any exception inside, such as a missing dictionary key, a LangInfo value outside
            // columns 0 to 2, or a missing grid column, jumps to the catch. Controls already
            // rewritten keep their new text, and the method returns false.
            try
            {
                //指定文字の書き換え。文字リスト表示用。
                for (i = 0; i < (int)CONTROL_TYPE.MAX; ++i)
                {
                    // Slots without a control, such as _Judge or _SerialNo, are skipped. For
                    // those, no dictionary lookup happens either.
                    if (obj[i] != null)
                    {
                        // Example: _AvgMeas in English gives "" + "Avg. Meas." + ":" = "Avg.
                        // Meas.:". _Auto in Japanese gives five spaces + "自動". The row comes from
                        // type_connect, the column from LangInfo, and a missing key in any of the
                        // three dictionaries throws here.
                        obj[i].Text = FrontChar[(CONTROL_TYPE)i] + LangMsg[(int)type_connect[(CONTROL_TYPE)i], (int)main_form.LangInfo] + BackChar[(CONTROL_TYPE)i];
                        if (main_form.LangInfo == CommonDef.LANG_TYPE.LANG_CH)
                        {
                            // A new Font is built so the face changes while the control's current
                            // size and style are kept. The Chinese face is used only for LANG_CH.
                            obj[i].Font = new Font("Microsoft YaHei", obj[i].Font.Size, obj[i].Font.Style);
                        }
                        else
                        {
                            // Every LangInfo other than LANG_CH, which includes Japanese and
                            // English, gets メイリオ at the control's existing size and style.
                            obj[i].Font = new Font("メイリオ", obj[i].Font.Size, obj[i].Font.Style);
                        }
                    }
                }
                // Compares the label with the destination prompt (row _855) in all three columns.
                // Only a label still showing the prompt in any language is translated, so a real
                // folder path survives a language change.
                if ((main_form.lblFileSaveFolderPath.Text == LangMsg[(int)type_connect[CONTROL_TYPE._Specifythedestination], 0]) ||
                 (main_form.lblFileSaveFolderPath.Text == LangMsg[(int)type_connect[CONTROL_TYPE._Specifythedestination], 1]) ||
                 (main_form.lblFileSaveFolderPath.Text == LangMsg[(int)type_connect[CONTROL_TYPE._Specifythedestination], 2]))
                 {
                    // The counter i equals MAX here, so FrontChar[MAX] and BackChar[MAX], both "",
                    // are used. The label ends up holding only the prompt in the current language,
                    // e.g. "Specify the destination.".
                    main_form.lblFileSaveFolderPath.Text = FrontChar[(CONTROL_TYPE)i] + LangMsg[(int)type_connect[CONTROL_TYPE._Specifythedestination], (int)main_form.LangInfo] + BackChar[(CONTROL_TYPE)i];
                }                

                //測定機によって文章の変更を行う
                if( main_form.Model == Identification.MODEL.CR10)                    
                {
                    // For CR10 the shared label and button are given target wording, "Target List"
                    // and "Delete this\nTarget". The obj slots are read without a null check, so
                    // the constructor's assignments for them are required.
                    obj[(int)CONTROL_TYPE._TargetList].Text = FrontChar[CONTROL_TYPE._TargetList] + LangMsg[(int)type_connect[CONTROL_TYPE._TargetList], (int)main_form.LangInfo] + BackChar[CONTROL_TYPE._TargetList];
                    obj[(int)CONTROL_TYPE._DeletethisTarge].Text = FrontChar[CONTROL_TYPE._DeletethisTarge] + LangMsg[(int)type_connect[CONTROL_TYPE._DeletethisTarge], (int)main_form.LangInfo] + BackChar[CONTROL_TYPE._DeletethisTarge];
                    // After the text change the CR10 branch calls only Measure_EnabledChanged,
                    // while the other branch also calls MesCal_EnabledChanged first.
                    main_form.Measure_EnabledChanged();
                }
                else{

                    // For any model other than CR10, the same label and button get folder wording
                    // instead, "Folder List" and "Del. Folder" with six leading spaces.
                    obj[(int)CONTROL_TYPE._FolderList].Text = FrontChar[CONTROL_TYPE._FolderList] + LangMsg[(int)type_connect[CONTROL_TYPE._FolderList], (int)main_form.LangInfo] + BackChar[CONTROL_TYPE._FolderList];
                    obj[(int)CONTROL_TYPE._DelFolder].Text = FrontChar[CONTROL_TYPE._DelFolder] + LangMsg[(int)type_connect[CONTROL_TYPE._DelFolder], (int)main_form.LangInfo] + BackChar[CONTROL_TYPE._DelFolder];
                    
                    main_form.MesCal_EnabledChanged();
                    main_form.Measure_EnabledChanged();
                }

                //データリストの文章の変更
                main_form.Dgv_TargetList.Columns["TargetList_Date"].HeaderText
                    = FrontChar[CONTROL_TYPE._MeasDateTime] + LangMsg[(int)type_connect[CONTROL_TYPE._MeasDateTime], (int)main_form.LangInfo] + BackChar[CONTROL_TYPE._MeasDateTime];
                // Columns are looked up by name. If "TargetList_Date" or "SampleList_Date" is
                // renamed in the designer, the call ends in the catch and returns false.
                main_form.Dgv_SampleList.Columns["SampleList_Date"].HeaderText
                    = FrontChar[CONTROL_TYPE._MeasDateTime] + LangMsg[(int)type_connect[CONTROL_TYPE._MeasDateTime], (int)main_form.LangInfo] + BackChar[CONTROL_TYPE._MeasDateTime];

                // Every tab is redrawn after the text change, and only the tab matching
                // SelectedIndex is passed true. With three tabs and tab 1 selected, the calls are
                // (0,false), (1,true), (2,false).
                for (j = 0; j < main_form.Tab_Control.TabCount; j++ )
                {
                    if(j == main_form.Tab_Control.SelectedIndex)
                    {
                        main_form.DrawTabIcon(j,true);
                    }
                    else
                    {
                        main_form.DrawTabIcon(j,false);
                    }
                }

                //シリアルNoとバージョン情報
                main_form.Lbl_SerialAndFWVer.Text = GetLangMsg( CONTROL_TYPE._SerialNo) + main_form.SerialNumber.ToString("0000000");           
                // The serial part pads to seven digits, so 123 becomes "0000123". The firmware
                // part uses "0", "00" and "0000", so major 1, minor 5 and free 12 give
                // "1.05.0012". In English the label reads "Serial No.:0000123    Firmware
                // Version:1.05.0012".
                main_form.Lbl_SerialAndFWVer.Text += "    "+GetLangMsg( CONTROL_TYPE._FirmwareVersion) + main_form.FirmVerMajor.ToString("0") + "." + main_form.FirmVerMinor.ToString("00") + "." + main_form.FirmVerFree.ToString("0000");

                //色票データベース切り替え
                if( main_form.IsCCS )
                {
                    // This header is rewritten only when IsCCS is true. Otherwise the grid keeps
                    // whatever header it already had.
                    main_form.Dgv_ColorCartDBList.Columns["ColorName"].HeaderText = GetLangMsg(CONTROL_TYPE._ColorName);
                }

                if (main_form.IsUserIndex)
                {
                    // The two editing labels are placed by language. English uses offsets 60 and
                    // 27, and every other language uses 80 and 15, each passed through
                    // CalcScaleWidth before being assigned to Left.
                    if (main_form.LangInfo == CommonDef.LANG_TYPE.LANG_EN)
                    {
                        main_form.lbl_SettingUI_Setting_Editting.Left   = main_form.CalcScaleWidth(60);
                        main_form.lbl_SettingUI_IndexName_Editting.Left = main_form.CalcScaleWidth(27);
                    }
                    else
                    {
                        main_form.lbl_SettingUI_Setting_Editting.Left   = main_form.CalcScaleWidth(80);
                        main_form.lbl_SettingUI_IndexName_Editting.Left = main_form.CalcScaleWidth(15);
                    }
                }

                // Runs only when the sample grid has a current row that is also selected. With no
                // current row, the null check stops evaluation before Selected is read.
                if( main_form.Dgv_SampleList.CurrentRow != null && main_form.Dgv_SampleList.CurrentRow.Selected )
                {
                    //選択行の表示を一度解除して再選択し、表示を戻す
                    main_form.Dgv_SampleList.CurrentRow.Selected = false;
                    main_form.Dgv_SampleList.CurrentRow.Selected = true;
                }

            }
            catch
            {
                // All failures end here with no detail. Callers can only tell that the language
                // change did not complete.
                return false;
            }
                
            // Reached only when every step above, including the model-specific and grid steps,
            // finished without an exception.
            return true;
        }

        /// <summary>
        /// ウィンドウの文字取得。ログなどの言語変更はこちらを使う。            
        /// </summary>
        public string GetLangMsg(CONTROL_TYPE word)
        {
            // Uses the same composition as the bulk loop, but returns the string instead of
            // writing it to a control. It also works for items with no stored control, such as
            // _Yes or _SerialNo.
            try
            {
                // Example: _SerialNo in English gives "" + "Serial No." + ":" = "Serial No.:".
                // _Ptn_02 in Japanese gives "パターン-02".
                return FrontChar[word] + LangMsg[(int)type_connect[word], (int)main_form.LangInfo] + BackChar[word];
            }
            catch
            {
            }
            // Any lookup failure falls through to here and returns an empty string. For example,
            // MAX and LAST have no type_connect entry, and a LangInfo value outside columns 0 to 2
            // is out of range.
            return "";
        }
    }
}
