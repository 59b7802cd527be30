// コードの補正_20150528_No63対応_No64対応
using System.Windows;

namespace ObsaNo
{
    /// <summary>
    /// 共通定義定数クラス
    /// </summary>
    public class CommonDef
    {
        //言語設定
        /********************************/
        // コードの補正_20150528_No64対応
        //言語設定を修正：以前の言語設定フラグから各国語時に使用されているtypeに変更
        public enum LANG_TYPE
        {
            /// <summary>
            /// LANG_CH is pinned to 0, so LANG_JP is 1 and LANG_EN is 2. Inserting a member in the
            /// middle shifts every later value and changes any number that is stored or compared.
            /// </summary>
            LANG_CH = 0,        //中国語
            LANG_JP,            //日本語
            LANG_EN,            //英語

        };
        /********************************/

        public enum ColorPattern
        {
            /// <summary>
            /// These members take the implicit values 0 to 4 in declaration order, so DEFAULT_BW is
            /// 0 and WR is 4. Reordering them changes those numbers.
            /// </summary>
            DEFAULT_BW,
            DEFAULT_GW,
            BW,
            GW,
            WR,
        };

        //既存定数
        public class SettingInfo
        {
            //バイトサイズ
            public const byte EACH_SIZE   = 4;
            /// <summary>
            /// EACH_8_SIZE and EACH_12_SIZE are two and three times EACH_SIZE, so 12 bytes hold
            /// three 4-byte values.
            /// </summary>
            public const byte EACH_8_SIZE = 8;
            public const byte EACH_12_SIZE = 12;

            //格納情報
            public const bool INFO_START  = false;  //開始
            /// <summary>
            /// These flags overlap. INFO_END, INFO_SET and INFO_EXE are all true, and INFO_START
            /// and INFO_GET are both false. Passing INFO_SET or INFO_EXE to a GetSetInfo method
            /// therefore selects the same branch, and so do INFO_GET and INFO_START.
            /// </summary>
            public const bool INFO_END    = true;   //終了
            public const bool INFO_GET    = false;  //取得
            public const bool INFO_SET    = true;   //設定
            public const bool INFO_EXE    = true;   //実行
        }

        //タブコントロール位置
        public class TabControlIndex
        {
            //タブ位置定義値
            public const byte TAB_SETTING   = 0;
            /// <summary>
            /// Indices 0 to 2 serve the unsuffixed tabs, and 3 onward give each suffixed group its
            /// own numbers. Every value up to 10 is used once, so a new tab needs a number not yet
            /// taken.
            /// </summary>
            public const byte TAB_MES       = 1;
            public const byte TAB_DATA      = 2;

            public const byte TAB_SETTING_CR20 = 3;
            public const byte TAB_UI_SETTING_CR20 = 4;
            public const byte TAB_MES_CR20 = 5;
            public const byte TAB_DATA_CR20 = 6;
            public const byte TAB_SETTING_BC10 = 7;
            public const byte TAB_MES_BC10 = 8;
            public const byte TAB_DATA_BC10 = 9;
            public const byte TAB_CCS_SETTING_CR20 = 10;
        }

        //タブ画像リスト
        public class ImageList
        {

            public class TabImage
            {
                /// <summary>
                /// The indices step by 3, leaving two free indices between each ON and OFF pair. A
                /// new pair therefore continues the pattern at 30 and 33.
                /// </summary>
                public const byte SETTING_ON = 0;
                public const byte SETTING_OFF = 3;
                public const byte MES_ON = 6;
                public const byte MES_OFF = 9;
                public const byte DATA_ON = 12;
                public const byte DATA_OFF = 15;
                public const byte SETTING_UI_ON = 18;
                public const byte SETTING_UI_OFF = 21;
                public const byte SETTING_CCS_ON = 24;
                public const byte SETTING_CCS_OFF = 27;
            }
            
            //ラジオボタン画像リスト

            public class RadioButton
            {
                /// <summary>
                /// Three states, numbered 0 to 2: on, off, and grayed on.
                /// </summary>
                public const byte ON = 0;
                public const byte OFF = 1;
                public const byte GRAY_ON = 2;
            }

            //チェックボックス画像リスト
            public class CheckBox
            {
                /// <summary>
                /// Three states, numbered 0 to 2: on, off, and grayed.
                /// </summary>
                public const byte ON = 0;
                public const byte OFF = 1;
                public const byte GRAY = 2;
            }
        }

    }

}
