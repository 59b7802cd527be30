namespace ObsaNo.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder
    // (これは ResGen または Visual Studio のようなツールです) を使用して
    // StronglyTypedResourceBuilder クラスから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を再実行するか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObsaNo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap _9C5X_Back_base {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Back_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Back_Mes_CR20 {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Back_Mes_CR20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Back_Space {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Back_Space", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Back_Space_Short {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Back_Space_Short", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Call_Target_Shift {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Call_Target_Shift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_CCS_Add {
            get {
                object obj = ResourceManager.GetObject("_9C5X_CCS_Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_CCS_Inst {
            get {
                object obj = ResourceManager.GetObject("_9C5X_CCS_Inst", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_CCS_PC_icon {
            get {
                object obj = ResourceManager.GetObject("_9C5X_CCS_PC_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_CCS_Read {
            get {
                object obj = ResourceManager.GetObject("_9C5X_CCS_Read", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_CCS_Save {
            get {
                object obj = ResourceManager.GetObject("_9C5X_CCS_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Clear_Data {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Clear_Data", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Cursor_Left {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Cursor_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Cursor_Right {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Cursor_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_datasample {
            get {
                object obj = ResourceManager.GetObject("_9C5X_datasample", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_datasample_CR20 {
            get {
                object obj = ResourceManager.GetObject("_9C5X_datasample_CR20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_dataTab_On_Left_Left {
            get {
                object obj = ResourceManager.GetObject("_9C5X_dataTab_On_Left_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_dataTab_On_Left_Right {
            get {
                object obj = ResourceManager.GetObject("_9C5X_dataTab_On_Left_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_dataTab_On_Right_Left {
            get {
                object obj = ResourceManager.GetObject("_9C5X_dataTab_On_Right_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_dataTab_On_Right_Right {
            get {
                object obj = ResourceManager.GetObject("_9C5X_dataTab_On_Right_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_datatarget {
            get {
                object obj = ResourceManager.GetObject("_9C5X_datatarget", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Date_Time {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Date_Time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Editting {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Editting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Error01 {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Error01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Error02 {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Error02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Error03 {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Error03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Exit {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Folder {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Get_Data {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Get_Data", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Line {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button_on_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button_on_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button_on_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button_on_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Button_on_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Button_on_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Measure_Icon {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Measure_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Menu_backcolor {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Menu_backcolor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Menu_backcolor2 {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Menu_backcolor2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_PCApp_icon {
            get {
                object obj = ResourceManager.GetObject("_9C5X_PCApp_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Sample_Title {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Sample_Title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Save_Target {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Save_Target", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Save_Target_Shift {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Save_Target_Shift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Set_Data {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Set_Data", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Splash {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_backcolor {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_backcolor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_CCS_Setting_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_CCS_Setting_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_CCS_Setting_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_CCS_Setting_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Data_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Data_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Data_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Data_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Data_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Data_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Measure_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Measure_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Measure_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Measure_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Measure_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Measure_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Setting_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Setting_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Setting_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Setting_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_Setting_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_Setting_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_UI_Setting_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_UI_Setting_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_OFF_UI_Setting_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_OFF_UI_Setting_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_CCS_Setting_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_CCS_Setting_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_CCS_Setting_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_CCS_Setting_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Data_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Data_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Data_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Data_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Data_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Data_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Measure_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Measure_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Measure_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Measure_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Measure_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Measure_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Setting_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Setting_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Setting_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Setting_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_Setting_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_Setting_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_UI_Setting_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_UI_Setting_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Tab_ON_UI_Setting_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Tab_ON_UI_Setting_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Target_Title {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Target_Title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Title_gaid_L {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Title_gaid_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Title_gaide {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Title_gaide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_UI_Pattern_OFF {
            get {
                object obj = ResourceManager.GetObject("_9C5X_UI_Pattern_OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_UI_Pattern_ON {
            get {
                object obj = ResourceManager.GetObject("_9C5X_UI_Pattern_ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_Undo {
            get {
                object obj = ResourceManager.GetObject("_9C5X_Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_WhiteCal_Button_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_WhiteCal_Button_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_WhiteCal_Button_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_WhiteCal_Button_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_WhiteCal_Button_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_WhiteCal_Button_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_WhiteCal_Button_on_C {
            get {
                object obj = ResourceManager.GetObject("_9C5X_WhiteCal_Button_on_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_WhiteCal_Button_on_E {
            get {
                object obj = ResourceManager.GetObject("_9C5X_WhiteCal_Button_on_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap _9C5X_WhiteCal_Button_on_J {
            get {
                object obj = ResourceManager.GetObject("_9C5X_WhiteCal_Button_on_J", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Icon Icon1 {
            get {
                object obj = ResourceManager.GetObject("Icon1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
