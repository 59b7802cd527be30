/*
 * Builds the CR-20 sample list grid on MainForm and fills both the grid and the detail labels for
 * one selected sample. AddSampleListCol creates one column per COLOR_TYPE_CR20 value. It hides the
 * columns that the device variation, the user-index patterns or the CCS setting rule out, and it
 * moves the CCS and UI class columns forward. Measurements live in view_data_ctrl_cr20 as a list
 * of folders, one per run of consecutive index entries sharing a date, and each folder holds its
 * samples. AddViewDataList and AddSampleList load samples through GetSampleDetailData, which skips
 * the device request for samples already marked Update. InitViewDataList resets the date tracking
 * before a fresh load, and ReSettingIndexNo later rewrites the stored index numbers to match the
 * current index list. The same view data object is shared with the FileSystemCR20View that
 * GetFileSystemInst returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ObsaNo
{
    /// <summary>
    /// CR-20用データリストコントロールクラス
    /// </summary>
    public class DataListCtrlCR20 : DataListControl, DataListIf
    {
        /// <summary>
        /// CR-20用表示データ操作用クラスインスタンス
        /// </summary>
        protected ViewDataCtrlCR20 view_data_ctrl_cr20;

        /// <summary>
        /// CR-20用ファイルシステムクラスインスタンス        
        /// </summary>
        private FileSystemCR20View file_system_cr20;

        #region "定数の定義"
        /// <summary>
        /// 色データ種別をサンプル一覧列ヘッダテキストへ変換用Dictionaryクラス
        /// </summary>
        public static Dictionary<MesDataBase.COLOR_TYPE_CR20, string> ColorTypeToSampleListHeaderText 
            = new Dictionary<MesDataBase.COLOR_TYPE_CR20, string>() {            
            {MesDataBase.COLOR_TYPE_CR20.Lab_L, "L*"},
            {MesDataBase.COLOR_TYPE_CR20.Lab_a, "a*"},
            {MesDataBase.COLOR_TYPE_CR20.Lab_b, "b*"},
            {MesDataBase.COLOR_TYPE_CR20.LCh_L, "L*"},
            {MesDataBase.COLOR_TYPE_CR20.LCh_C, "C*"},
            {MesDataBase.COLOR_TYPE_CR20.LCh_h, "h"},
            {MesDataBase.COLOR_TYPE_CR20.Yxy_Y, "Y"},
            {MesDataBase.COLOR_TYPE_CR20.Yxy_x, "x"},
            {MesDataBase.COLOR_TYPE_CR20.Yxy_y, "y"},
            {MesDataBase.COLOR_TYPE_CR20.XYZ_X, "X"},
            {MesDataBase.COLOR_TYPE_CR20.XYZ_Y, "Y"},
            {MesDataBase.COLOR_TYPE_CR20.XYZ_Z, "Z"},
            {MesDataBase.COLOR_TYPE_CR20.HVC_H, "H"},
            {MesDataBase.COLOR_TYPE_CR20.HVC_V, "V"},
            {MesDataBase.COLOR_TYPE_CR20.HVC_C, "C"},
            {MesDataBase.COLOR_TYPE_CR20.WTY_W, "WI"},
            {MesDataBase.COLOR_TYPE_CR20.WTY_T, "Tint"},
            {MesDataBase.COLOR_TYPE_CR20.WTY_Y, "YI"},
            {MesDataBase.COLOR_TYPE_CR20.UI_1_NAME, "UI-1-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS, "UI-1"},
            {MesDataBase.COLOR_TYPE_CR20.UI_2_NAME, "UI-2-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS, "UI-2"},
            {MesDataBase.COLOR_TYPE_CR20.UI_3_NAME, "UI-3-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS, "UI-3"},
            {MesDataBase.COLOR_TYPE_CR20.UI_4_NAME, "UI-4-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS, "UI-4"},
            {MesDataBase.COLOR_TYPE_CR20.UI_5_NAME, "UI-5-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS, "UI-5"},           
            {MesDataBase.COLOR_TYPE_CR20.DB_Name, "Database Name"},
            {MesDataBase.COLOR_TYPE_CR20.CCS_BEST, "Best"},
            {MesDataBase.COLOR_TYPE_CR20.BEST_NEAR, ""},
            {MesDataBase.COLOR_TYPE_CR20.CCS_SECOND, "Second"},
            {MesDataBase.COLOR_TYPE_CR20.SECOND_NEAR, ""}
        };

        /// <summary>
        /// 色データ種別をサンプル一覧列名へ変換用Dictionaryクラス
        /// </summary>
        public static Dictionary<MesDataBase.COLOR_TYPE_CR20, string> ColorTypeToSampleListName 
            = new Dictionary<MesDataBase.COLOR_TYPE_CR20, string>() {            
            {MesDataBase.COLOR_TYPE_CR20.Lab_L, "SampleList_Lab_L"},
            {MesDataBase.COLOR_TYPE_CR20.Lab_a, "SampleList_Lab_a"},
            {MesDataBase.COLOR_TYPE_CR20.Lab_b, "SampleList_Lab_b"},
            {MesDataBase.COLOR_TYPE_CR20.LCh_L, "SampleList_LCh_L"},
            {MesDataBase.COLOR_TYPE_CR20.LCh_C, "SampleList_LCh_C"},
            {MesDataBase.COLOR_TYPE_CR20.LCh_h, "SampleList_LCh_h"},
            {MesDataBase.COLOR_TYPE_CR20.Yxy_Y, "SampleList_Yxy_Y"},
            {MesDataBase.COLOR_TYPE_CR20.Yxy_x, "SampleList_Yxy_x"},
            {MesDataBase.COLOR_TYPE_CR20.Yxy_y, "SampleList_Yxy_y"},
            {MesDataBase.COLOR_TYPE_CR20.XYZ_X, "SampleList_XYZ_X"},
            {MesDataBase.COLOR_TYPE_CR20.XYZ_Y, "SampleList_XYZ_Y"},
            {MesDataBase.COLOR_TYPE_CR20.XYZ_Z, "SampleList_XYZ_Z"},
            {MesDataBase.COLOR_TYPE_CR20.HVC_H, "SampleList_HVC_H"},
            {MesDataBase.COLOR_TYPE_CR20.HVC_V, "SampleList_HVC_V"},
            {MesDataBase.COLOR_TYPE_CR20.HVC_C, "SampleList_HVC_C"},
            {MesDataBase.COLOR_TYPE_CR20.WTY_W, "SampleList_WTY_W"},
            {MesDataBase.COLOR_TYPE_CR20.WTY_T, "SampleList_WTY_T"},
            {MesDataBase.COLOR_TYPE_CR20.WTY_Y, "SampleList_WTY_Y"},
            {MesDataBase.COLOR_TYPE_CR20.UI_1_NAME, "SampleList_UI_1_Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS, "SampleList_UI_1"},
            {MesDataBase.COLOR_TYPE_CR20.UI_2_NAME, "SampleList_UI_2_Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS, "SampleList_UI-2"},
            {MesDataBase.COLOR_TYPE_CR20.UI_3_NAME, "SampleList_UI_3_Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS, "SampleList_UI-3"},
            {MesDataBase.COLOR_TYPE_CR20.UI_4_NAME, "SampleList_UI-4-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS, "SampleList_UI-4"},
            {MesDataBase.COLOR_TYPE_CR20.UI_5_NAME, "SampleList_UI-5-Name"},
            {MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS, "SampleList_UI-5"},           
            {MesDataBase.COLOR_TYPE_CR20.DB_Name, "SampleList_DBName"},
            {MesDataBase.COLOR_TYPE_CR20.CCS_BEST, "SampleList_Best"},
            {MesDataBase.COLOR_TYPE_CR20.BEST_NEAR, "SampleList_Best_Near"},
            {MesDataBase.COLOR_TYPE_CR20.CCS_SECOND, "SampleList_Second"},
            {MesDataBase.COLOR_TYPE_CR20.SECOND_NEAR, "SampleList_Second_Near"}
        };
        #endregion

        /// <summary>
        /// 新測定器対応確認処理用コンストラクタ部
        /// </summary>
        /// <param name="main_form_"></param>
        public DataListCtrlCR20(MainForm main_form_)
            : base(main_form_)
        {
            //CR-20表示データ操作用クラスのインスタンス化
            if (main_form.CheckNewFirm() == true)
            {
                // When CheckNewFirm reports true, the Ex variant is stored in the same field as
                // the plain class. The file system object built below receives this same instance,
                // so both work on one FolderViewData list.
                view_data_ctrl_cr20 = new ViewDataCtrlCR20Ex(main_form_);
            }
            else
            {
                // Otherwise the plain CR-20 view data class is used. Every call in this class goes
                // through the ViewDataCtrlCR20 members either way.
                view_data_ctrl_cr20 = new ViewDataCtrlCR20();
            }

            //ファイルシステムCR-20クラスのインスタンス化
            file_system_cr20 = new FileSystemCR20View(main_form, view_data_ctrl_cr20);            
        }

        #region "サンプル一覧初期処理関係"
        /// <summary>
        /// サンプル一覧列追加処理
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        public bool AddSampleListCol()
        {
            // One slot per dictionary entry. The loop indexes the array by the enum's integer
            // value, so the values from Lab_L up to LAST must map onto 0..32.
            DataGridViewTextBoxColumn[] cols = new DataGridViewTextBoxColumn[33];

            //列[0~32]まで作成
            for (MesDataBase.COLOR_TYPE_CR20 index = MesDataBase.COLOR_TYPE_CR20.Lab_L; index < MesDataBase.COLOR_TYPE_CR20.LAST; index++ )
            {
                // Each column takes its header text and its name from the two static dictionaries,
                // and it is made read-only and unsortable. A color type missing from either
                // dictionary throws KeyNotFoundException here.
                cols[(int)index] = new DataGridViewTextBoxColumn();

                //ヘッダテキストの設定
                cols[(int)index].HeaderText = ColorTypeToSampleListHeaderText[index];

                //列名の設定
                cols[(int)index].Name = ColorTypeToSampleListName[index];                

                //リードオンリー属性の設定
                cols[(int)index].ReadOnly = true;

                //並び替え機能の無効化
                cols[(int)index].SortMode = DataGridViewColumnSortMode.NotSortable;

                //色差不可能な場合は非表示
                if(CheckAbleColorType(index)==false)
                {
                    // Hidden columns are still added and keep their place, so the positional
                    // values in AddSampleList's Rows.Add still land in the right cells. Their
                    // width and padding are left at the defaults.
                    cols[(int)index].Visible = false;
                }
                else
                {
                    // The switch only sets the width and the right padding, each passed through
                    // CalcScaleWidth so it follows the form's scaling. Any type without its own
                    // case, such as XYZ_X..XYZ_Z, WTY_Y or the UI name columns, takes the default
                    // group values of 86 wide with 25 padding.
                    switch(index)
                    {                    
                    // HVC_H uses 90 wide with 20 padding before scaling, the same pair as Yxy_x
                    // and Yxy_y below.
                    case MesDataBase.COLOR_TYPE_CR20.HVC_H:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(90);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(20), 0);
                        break;
                    // HVC_V, HVC_C, WTY_W and WTY_T each repeat the default group's 86/25 pair, so
                    // changing the default does not change them.
                    case MesDataBase.COLOR_TYPE_CR20.HVC_V:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(86);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.HVC_C:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(86);                        
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.WTY_W:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(86);                        
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.WTY_T:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(86);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.Lab_L:
                    case MesDataBase.COLOR_TYPE_CR20.Lab_a:
                    case MesDataBase.COLOR_TYPE_CR20.Lab_b:
                    case MesDataBase.COLOR_TYPE_CR20.LCh_L:
                    case MesDataBase.COLOR_TYPE_CR20.LCh_C:
                    case MesDataBase.COLOR_TYPE_CR20.LCh_h:
                    case MesDataBase.COLOR_TYPE_CR20.Yxy_Y:
                    default:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(86);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                        break;

                    // Yxy_x and Yxy_y get the wider 90/20 pair, like HVC_H.
                    case MesDataBase.COLOR_TYPE_CR20.Yxy_x:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(90);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(20), 0);
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.Yxy_y:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(90);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(20), 0);
                        break;
                    // The UI class columns are 170 wide with 40 right padding. The second loop
                    // gives their header cells the same 40 padding so the header and the values
                    // line up.
                    case MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS:
                        //列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(170);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(40), 0);
                        break;
                    // DB_Name shares the 170 width but uses 10 padding. The header loop below does
                    // not touch its header cell.
                    case MesDataBase.COLOR_TYPE_CR20.DB_Name:
						//列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(170);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(10), 0);
                        break;
                    // The Best and Second columns use 170/10, and their headers receive the
                    // matching 10 padding in the second loop.
                    case MesDataBase.COLOR_TYPE_CR20.CCS_BEST:
                    case MesDataBase.COLOR_TYPE_CR20.CCS_SECOND:
						//列幅の設定
                        cols[(int)index].Width = main_form.CalcScaleWidth(170);
                        cols[(int)index].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(10), 0);
                        break;
                    // The BEST_NEAR column is narrow, left aligned and drawn in DeepSkyBlue. No
                    // padding is set for it.
                    case MesDataBase.COLOR_TYPE_CR20.BEST_NEAR:
                        cols[(int)index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        cols[(int)index].DefaultCellStyle.ForeColor = Color.DeepSkyBlue;
                        cols[(int)index].Width = main_form.CalcScaleWidth(30);
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.SECOND_NEAR:
                        cols[(int)index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        cols[(int)index].DefaultCellStyle.ForeColor = Color.DeepSkyBlue;

                        // SECOND_NEAR is the only column whose width depends on ColorModeNum. A
                        // value of 1 gives 124 before scaling, and any other value gives 30.
                        if (main_form.ColorModeNum == 1)
                        {
                            cols[(int)index].Width = main_form.CalcScaleWidth(124);
                        }
                        else
                        {
                            cols[(int)index].Width = main_form.CalcScaleWidth(30);
                        }
                        break;
                    }
                }
            }

            //列一覧に追加
            main_form.Dgv_SampleList.Columns.AddRange(cols);

            //ヘッダテキストのアライメント設定
            for (MesDataBase.COLOR_TYPE_CR20 index = MesDataBase.COLOR_TYPE_CR20.Lab_L; index < MesDataBase.COLOR_TYPE_CR20.LAST; index++)
            {
                // This loop runs after AddRange because it finds columns by name in the grid.
                // Before the columns are added, Columns[name] would yield no column to style.
                switch (index)
                {
                    case MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS:
                    case MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS:
                        main_form.Dgv_SampleList.Columns[ColorTypeToSampleListName[index]].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        main_form.Dgv_SampleList.Columns[ColorTypeToSampleListName[index]].HeaderCell.Style.Padding = new Padding(0, 0, main_form.CalcScaleWidth(40), 0);
                        break;

                    case MesDataBase.COLOR_TYPE_CR20.CCS_BEST:
                    case MesDataBase.COLOR_TYPE_CR20.CCS_SECOND:
                        main_form.Dgv_SampleList.Columns[ColorTypeToSampleListName[index]].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        main_form.Dgv_SampleList.Columns[ColorTypeToSampleListName[index]].HeaderCell.Style.Padding = new Padding(0, 0, main_form.CalcScaleWidth(10), 0);
                        break;                    
                }
            }

            {
                //ディスプレイ順変更処理            
                MesDataBase.COLOR_TYPE_CR20 color_index = MesDataBase.COLOR_TYPE_CR20.DB_Name;
                // Display positions start at 2, so the CCS group, and then the UI class columns,
                // are placed right after the first two displayed columns.
                int dp_idx = 2;

                // Every enum value from DB_Name through SECOND_NEAR is moved to consecutive
                // display positions. With the order DB_Name, CCS_BEST, BEST_NEAR, CCS_SECOND,
                // SECOND_NEAR, they take positions 2 to 6.
                while(color_index <= MesDataBase.COLOR_TYPE_CR20.SECOND_NEAR)
                {
                    main_form.Dgv_SampleList.Columns[ColorTypeToSampleListName[color_index]].DisplayIndex = dp_idx;
                    color_index++;
                    dp_idx++;
                }

                // The UI class columns are then placed from position 2 for each pattern below
                // MainForm.uiPattern. A DataGridView shifts the other columns when a DisplayIndex
                // is set. For example, with uiPattern 2, UI-1 goes to 2, UI-2 goes to 3, and the
                // CCS group moves to 4 onward.
                UserIndex.PATTERN ui_pattern = UserIndex.PATTERN.PTN_1;
                dp_idx = 2;
                while ((int)ui_pattern < MainForm.uiPattern)
                {
                    color_index = UICtrl.PatternToColorClassType[ui_pattern];
                    main_form.Dgv_SampleList.Columns[ColorTypeToSampleListName[color_index]].DisplayIndex = dp_idx;
                    ui_pattern++;
                    dp_idx++;
                }
            }

            // No step reports failure, so the method always returns true.
            return true;
        }

        /// <summary>
        /// 色データ色差可能かの確認
        /// </summary>
        /// <param name="color_type">色データ種別</param>
        /// <returns>true: 可 / false: 不可</returns>
        public bool CheckAbleColorType(MesDataBase.COLOR_TYPE_CR20 color_type)
        {            
            // Starts unavailable, so a type no case accepts is reported as not available.
            bool is_able_color_type = false;
           

            switch(color_type)
            {
            case MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS:
            case MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS:
            case MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS:
            case MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS:
            case MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS:
                // A UI class column is available only when CheckUIPattern accepts it. The UI name
                // types fall to the default branch, where CheckAbleStandardColorType returns
                // false, so AddSampleListCol always hides them.
                if (main_form.uiCtrl.listUiCtrl.CheckUIPattern(color_type))
                {
                    is_able_color_type = true;
                }
                break;
            case MesDataBase.COLOR_TYPE_CR20.DB_Name:
            case MesDataBase.COLOR_TYPE_CR20.CCS_BEST:
            case MesDataBase.COLOR_TYPE_CR20.BEST_NEAR:
            case MesDataBase.COLOR_TYPE_CR20.CCS_SECOND:
            case MesDataBase.COLOR_TYPE_CR20.SECOND_NEAR:
                // The whole CCS group, including the two NEAR columns, is available exactly when
                // IsCCS is set.
                if (main_form.IsCCS)
                {
                    is_able_color_type = true;
                }
                break;
            default :
                // Every other type is decided by the variation check in
                // CheckAbleStandardColorType.
                is_able_color_type = CheckAbleStandardColorType(color_type);
                break;
            }

            return is_able_color_type;
        }

        /// <summary>
        /// 標準データに紐づく色データのみ色差可能かの確認
        /// </summary>
        /// <param name="color_type">色データ種別</param>
        /// <returns>true: 可 / false: 不可</returns>
        public bool CheckAbleStandardColorType(MesDataBase.COLOR_TYPE_CR20 color_type)
        {
            bool is_able_color_type = false;
            // Only the 18 Lab, LCh, Yxy, XYZ, HVC and WTY component types can pass. Any other
            // value, including the UI and CCS types, stays false.
            switch (color_type)
            {
                case MesDataBase.COLOR_TYPE_CR20.Lab_L:
                case MesDataBase.COLOR_TYPE_CR20.Lab_a:
                case MesDataBase.COLOR_TYPE_CR20.Lab_b:
                case MesDataBase.COLOR_TYPE_CR20.LCh_L:
                case MesDataBase.COLOR_TYPE_CR20.LCh_C:
                case MesDataBase.COLOR_TYPE_CR20.LCh_h:
                case MesDataBase.COLOR_TYPE_CR20.Yxy_Y:
                case MesDataBase.COLOR_TYPE_CR20.Yxy_x:
                case MesDataBase.COLOR_TYPE_CR20.Yxy_y:
                case MesDataBase.COLOR_TYPE_CR20.XYZ_X:
                case MesDataBase.COLOR_TYPE_CR20.XYZ_Y:
                case MesDataBase.COLOR_TYPE_CR20.XYZ_Z:
                case MesDataBase.COLOR_TYPE_CR20.HVC_H:
                case MesDataBase.COLOR_TYPE_CR20.HVC_V:
                case MesDataBase.COLOR_TYPE_CR20.HVC_C:
                case MesDataBase.COLOR_TYPE_CR20.WTY_W:
                case MesDataBase.COLOR_TYPE_CR20.WTY_T:
                case MesDataBase.COLOR_TYPE_CR20.WTY_Y:
                    // The type is mapped to its color mode and then to that mode's variation
                    // flags. All bits of the flag must be present in main_form.Variation. For
                    // example, Lab_a maps to the Lab mode, and it counts as available only when
                    // Variation contains every bit of the Lab flag.
                    Identification.VARIATION target_vri = MesDataBase.ColorModeToVri[MesDataBase.ColorTypeToColorMode[color_type]];
                    if ((main_form.Variation & target_vri) == target_vri)
                    {
                        //対象バリエーションは測定可能。
                        is_able_color_type = true;
                    }
                    break;                    
            }

            return is_able_color_type;
        }        
        #endregion

        #region "サンプル一覧関係"
        #region "表示データ関係"
        /// <summary>
        /// サンプル一覧初期化処理
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        public bool InitViewDataList()
        {
            // The counter and the stored date are reset, so the next AddViewDataList call always
            // opens a new folder, because -1 never equals a real date part.
            Sample_cnt = 0;

            pre_year = -1;
            pre_month = -1;
            pre_day = -1;

            //表示データ全削除
            DeleteAllViewData();

            // The result is always true once the view data has been cleared.
            return true;
        }

        /// <summary>
        /// 指標データ出力日時表示用変数
        /// </summary>
        private int pre_year = -1;
        /// <summary>
        /// Together with pre_year, these hold the date of the folder that AddViewDataList created
        /// last. They are compared with each new entry's date to decide when a new folder starts.
        /// </summary>
        private int pre_month = -1;
        private int pre_day = -1;

        /// <summary>
        /// 表示データ追加処理。指標データ1件分を取得する
        /// </summary>
        /// <param name="index">番号</param>
        /// <param name="index_data_list_ctrl">データ一覧操作用クラス</param>
        /// <param name="comm_inst">通信クラスインスタンス</param>
        /// <returns>エラー種別</returns>
        public NAND_ERR_TYPE AddViewDataList(uint index, IndexDataListControl index_data_list_ctrl, Communication comm_inst, ref bool add_folder)
        {            
            // Year, month and day are compared separately, and a difference in any one starts a
            // new folder. The time of day is ignored.
            if (pre_year != index_data_list_ctrl.GetDateTime(index).Year
                || pre_month != index_data_list_ctrl.GetDateTime(index).Month
                || pre_day != index_data_list_ctrl.GetDateTime(index).Day)
            {
                // The new folder records the index of the first entry of its day. Update starts
                // false because no data for the folder has been confirmed yet.
                ViewDataCtrlCR20.FolderViewDataCR20 temp_viewdata = new ViewDataCtrlCR20.FolderViewDataCR20();
                temp_viewdata.Update = false;
                temp_viewdata.Index = index;
                view_data_ctrl_cr20.FolderViewData.Add(temp_viewdata);

                pre_year = index_data_list_ctrl.GetDateTime(index).Year;
                pre_month = index_data_list_ctrl.GetDateTime(index).Month;
                pre_day = index_data_list_ctrl.GetDateTime(index).Day;

                // The sample counter restarts, so the first sample of the new folder goes to
                // position 0.
                Sample_cnt = 0;

                // This flag is only ever set to true here, never cleared, so the caller must reset
                // it between calls if it checks it per entry.
                add_folder = true;
            }

            // The sample always goes into the last folder. For example, three calls with dates D,
            // D, E put samples 0 and 1 into folder 0 and sample 0 into folder 1.
            if (view_data_ctrl_cr20.FolderViewData.Count >= 1)
            {
                int TRowIndex = view_data_ctrl_cr20.FolderViewData.Count - 1;
                NAND_ERR_TYPE err = GetSampleDetailData(index, TRowIndex, Sample_cnt, comm_inst);
                if (err != NAND_ERR_TYPE.NONE)
                {
                    // On an error Sample_cnt is not advanced, so the next call targets the same
                    // sample slot again.
                    return err;
                }

                // The counter moves only after a successful load, which keeps it equal to the
                // folder's sample count.
                Sample_cnt++;
            }

            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// 指標番号の設定
        /// </summary>
        /// <param name="index_data_list_ctrl">指標データ一覧操作用クラス</param>
        /// <returns>true:成功 / false:失敗</returns>
        public bool ReSettingIndexNo(IndexDataListControl index_data_list_ctrl)
        {
            // These locals hide the fields of the same names, so this pass does not disturb
            // AddViewDataList's day tracking.
            int pre_year = -1;
            int pre_month = -1;
            int pre_day = -1;

            // Starts at -1 so that the first used entry, whose date can never match -1, moves it
            // to folder 0.
            int FolderViewDataIndex = -1;
            int SampleViewDataIndex = 0;

            //フォルダを1つも読み込めなかったら
            if (view_data_ctrl_cr20.FolderViewData.Count <= 0)
            {
                // With no folders loaded there is nothing to renumber, which counts as success.
                return true;
            }

            // Entries are walked in index order, and entries that IsUseData rejects do not consume
            // a folder or a sample slot.
            for (uint count = 0; count < index_data_list_ctrl.DataNumber; count++)
            {
                //削除されていない指標
                if (index_data_list_ctrl.IsUseData(count) == true)
                {
                    //日付がことなっていたら
                    if (pre_year != index_data_list_ctrl.GetDateTime(count).Year
                        || pre_month != index_data_list_ctrl.GetDateTime(count).Month
                        || pre_day != index_data_list_ctrl.GetDateTime(count).Day)
                    {
                        // A new date group advances to the next folder, in the same grouping order
                        // that AddViewDataList used when building them.
                        FolderViewDataIndex++;

                        
                        if (view_data_ctrl_cr20.FolderViewData.Count > FolderViewDataIndex)
                        {
                            // The folder records the first used entry of its group, and the sample
                            // position restarts at 0.
                            view_data_ctrl_cr20.FolderViewData[FolderViewDataIndex].Index = count;

                            pre_year = index_data_list_ctrl.GetDateTime(count).Year;
                            pre_month = index_data_list_ctrl.GetDateTime(count).Month;
                            pre_day = index_data_list_ctrl.GetDateTime(count).Day;

                            SampleViewDataIndex = 0;
                        }
                        else
                        {
                            // There are more date groups than folders, so the stored data no
                            // longer fits the index list and the pass stops with false.
                            return false;
                        }                        
                    }

                    // Folders with no samples are skipped here, so their entries get no sample
                    // index. A loaded folder must hold at least as many samples as its date group
                    // has used entries.
                    if (FolderViewDataIndex >= 0 && view_data_ctrl_cr20.FolderViewData[FolderViewDataIndex].SampleViewData.Count != 0)
                    {
                        if (view_data_ctrl_cr20.FolderViewData[FolderViewDataIndex].SampleViewData.Count > SampleViewDataIndex)
                        {
                            // Samples are renumbered in order. For example, used entries 4, 5 and
                            // 7 of one date give that folder's samples the indexes 4, 5 and 7.
                            view_data_ctrl_cr20.FolderViewData[FolderViewDataIndex].SampleViewData[SampleViewDataIndex].Index = count;
                            SampleViewDataIndex++;
                        }
                        else 
                        {
                            // The group has more used entries than stored samples, so the pass
                            // stops with false. Index values set before this point stay changed.
                            return false;
                        }
                    }
                }
            }

            // Every used entry matched a folder and a sample slot.
            return true;
        }

        /// <summary>
        /// サンプル一覧追加処理
        /// </summary>
        /// <param name="index">番号</param>
        /// <param name="TRowIndex">目標表示データ行番号</param>
        /// <param name="comm_inst">通信クラスインスタンス</param>
        /// <param name="index_data_list_ctrl">データ一覧操作用クラス</param>
        /// <returns>エラー種別</returns>
        public NAND_ERR_TYPE AddSampleList(uint index, int TRowIndex, Communication comm_inst, IndexDataListControl index_data_list_ctrl)
        {
            // Counts the samples added for this folder. It advances only on success, so it stays
            // equal to the folder's sample count.
            int SRowIndex = 0;

            while (index < index_data_list_ctrl.DataNumber)
            {
                //削除されていない指標
                if (index_data_list_ctrl.IsUseData(index) == true)
                {
                    //年が異なっていたら，終了
                    if (index_data_list_ctrl.GetDateTime(view_data_ctrl_cr20.FolderViewData[TRowIndex].Index).Year != index_data_list_ctrl.GetDateTime(index).Year)
                    {
                        // The scan stops at the first used entry whose date differs from the
                        // folder's recorded index. Entries after that point are not reached, even
                        // if they share the folder's date.
                        break;
                    }
                    //月が異なっていたら，終了
                    if (index_data_list_ctrl.GetDateTime(view_data_ctrl_cr20.FolderViewData[TRowIndex].Index).Month != index_data_list_ctrl.GetDateTime(index).Month)
                    {
                        break;
                    }
                    //日が異なっていたら，終了
                    if (index_data_list_ctrl.GetDateTime(view_data_ctrl_cr20.FolderViewData[TRowIndex].Index).Day != index_data_list_ctrl.GetDateTime(index).Day)
                    {
                        break;
                    }

                    //指標データを取得して、サンプル一覧に追加する
                    NAND_ERR_TYPE err = GetSampleDetailData(index, TRowIndex, SRowIndex, comm_inst);
                    // Only a successful load adds a grid row. The cached or freshly read sample is
                    // then read back through view_data_ctrl_cr20.
                    if (err == NAND_ERR_TYPE.NONE)
                    {
                        //文字列へ
                        string time_str = index_data_list_ctrl.GetDateTime(index).Year.ToString("D2") + '/' +
                                index_data_list_ctrl.GetDateTime(index).Month.ToString("D2") + '/' +
                                index_data_list_ctrl.GetDateTime(index).Day.ToString("D2") + ' ' +
                                index_data_list_ctrl.GetDateTime(index).Hour.ToString("D2").PadLeft(2) + ':' +
                                index_data_list_ctrl.GetDateTime(index).Minute.ToString("D2") + ':' +
                                index_data_list_ctrl.GetDateTime(index).Second.ToString("D2");
                        //サンプル連番・サンプル時　間・L値・a値・b値・UI類の値・DB名を作成して表示一覧に追加

                        main_form.Sample_List_Update_Flg = true;

                        // Rows.Add fills cells by position. The index and time text go into the
                        // grid's first two columns, and the 33 remaining values must follow the
                        // COLOR_TYPE_CR20 order used by AddSampleListCol, including the values for
                        // hidden columns.
                        main_form.Dgv_SampleList.Rows.Add(index,
                                                            time_str,
                                                            // Lab
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.Lab_L),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.Lab_a),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.Lab_b),
                                                            // LCh
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.LCh_L),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.LCh_C),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.LCh_h),
                                                            // Yxy
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.Yxy_Y),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.Yxy_x),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.Yxy_y),
                                                            // XYZ
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.XYZ_X),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.XYZ_Y),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.XYZ_Z),
                                                            // HVC
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.HVC_H),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.HVC_V),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.HVC_C),
                                                            // WTY
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.WTY_W),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.WTY_T),
                                                            view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_CR20.WTY_Y),
                                                            // UI
                                                            main_form.uiCtrl.viewDataUiCtrl.GetIndexDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_1),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetSampleDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_1, main_form.uiMasterData),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetIndexDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_2),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetSampleDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_2, main_form.uiMasterData),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetIndexDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_3),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetSampleDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_3, main_form.uiMasterData),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetIndexDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_4),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetSampleDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_4, main_form.uiMasterData),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetIndexDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_5),
                                                            main_form.uiCtrl.viewDataUiCtrl.GetSampleDataUI(TRowIndex, SRowIndex, UserIndex.PATTERN.PTN_5, main_form.uiMasterData),
                                                            //CCS
                                                            main_form.ccsCtrl.viewDataCcsCtrl.GetDBNameCCS(TRowIndex, SRowIndex),
                                                            main_form.ccsCtrl.viewDataCcsCtrl.GetSampleDataCCS(TRowIndex, SRowIndex, MesDataBase.CCS.BEST),
                                                            main_form.ccsCtrl.viewDataCcsCtrl.GetSampleDataCCS(TRowIndex, SRowIndex, MesDataBase.CCS.BEST_NEAR),
                                                            main_form.ccsCtrl.viewDataCcsCtrl.GetSampleDataCCS(TRowIndex, SRowIndex, MesDataBase.CCS.SECOND),
                                                            main_form.ccsCtrl.viewDataCcsCtrl.GetSampleDataCCS(TRowIndex, SRowIndex, MesDataBase.CCS.SECOND_NEAR)
                                          );

                        // The update flag is set only while this one Rows.Add call runs.
                        main_form.Sample_List_Update_Flg = false;

                        // The next used entry of the same day goes to the next sample slot.
                        SRowIndex++;
                    }
                    //読み込み時のエラー
                    else
                    {
                        // The error is returned immediately. Rows and samples added before the
                        // failing entry remain in the grid and in the view data.
                        return err;
                    }
                }

                // Unused entries are skipped without consuming a sample slot.
                index++;
            }

            // Reaching the end of the index list or a new date both count as success.
            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// 目標詳細表示データ表示処理
        /// </summary>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <param name="SRowIndex">サンプル表示行番号</param>
        /// <param name="index_data_list_ctrl">指標データ一覧操作用クラスインスタンス</param>
        /// <param name="index">指標番号</param>
        /// <returns>true:成功 / false:失敗</returns>
        public virtual bool DispSampleDetail(int TRowIndex, int SRowIndex, IndexDataListControl index_data_list_ctrl, uint index)
        {
            //サンプル時間に指標データの内容を表示
            DateTime date_time = index_data_list_ctrl.GetDateTime(index);
            // The year is zero-padded to four digits and the other parts to two. This is the same
            // layout as the placeholder that SampleDetailClear writes.
            main_form.Lbl_DataList_CR20_SampleTime.Text = date_time.Year.ToString("0000") + '/' +
                date_time.Month.ToString("00") + '/' +
                date_time.Day.ToString("00") + ' ' +
                date_time.Hour.ToString("00") + ':' +
                date_time.Minute.ToString("00") + ':' +
                date_time.Second.ToString("00");

            //色データモード
            for (COLOR_MODE color_mode = COLOR_MODE.Lab; color_mode <= COLOR_MODE.WTY; color_mode++)
            {
                // Only the Lab to WTY modes are filled here. Modes whose variation flag is not
                // fully present in Variation leave their labels untouched.
                Identification.VARIATION target_vri = MesDataBase.ColorModeToVri[color_mode];
                if ((main_form.Variation & target_vri) == target_vri)
                {
                    //対象バリエーションは測定可能。
                    main_form.LabelDataSample[color_mode][0].Text = view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.ColorModeToColorType[color_mode]);
                    // The second and third labels read the next two enum values after the mode's
                    // first color type. Each mode's three components must therefore be adjacent in
                    // COLOR_TYPE_CR20, for example Lab_L, Lab_a and Lab_b.
                    main_form.LabelDataSample[color_mode][1].Text = view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.ColorModeToColorType[color_mode] + 1);
                    main_form.LabelDataSample[color_mode][2].Text = view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.ColorModeToColorType[color_mode] + 2);
                }
            }

            //目標サンプルナンバー
            main_form.Lbl_DataList_CR20_MaskID.Text = ViewDataCtrl.MaskTypeStr[view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID];

            //カラーモードを表示
            main_form.Lbl_DataList_CR20_ColorMode.Text = MesDataBase.ColorModeStr[view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode];

            //色データことの警告アイコンの表示
            DispWrngIcon(TRowIndex, SRowIndex);

            //サンプル番号
            main_form.Lbl_DataList_CR20_SampleTimes.Text = (main_form.Dgv_SampleList.Rows[SRowIndex].Index + 1).ToString() + "/" + main_form.Dgv_SampleList.Rows.Count.ToString();

            // The result is always true. Out-of-range row indexes throw from the list access
            // instead of returning false.
            return true;
        }

        /// <summary>
        /// 目標詳細表示データ消去処理
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        public virtual bool TargetDetailClear()
        {
            // This does nothing and reports success. Subclasses can override it because it is
            // virtual.
            return true;
        }

        /// <summary>
        /// サンプル詳細表示データ消去処理
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        public bool SampleDetailClear()
        {
            //色データモード
            for (COLOR_MODE index = COLOR_MODE.Lab; index <= COLOR_MODE.CCS; index++)
            {
                // Labels are cleared only for modes the variation supports, using the same
                // all-bits check as the display path.
                Identification.VARIATION target_vri = MesDataBase.ColorModeToVri[index];
                if ((main_form.Variation & target_vri) == target_vri)
                {
                    //対象バリエーションは測定可能。
                    foreach (Label target in main_form.LabelDataSample[index])
                    {
                        // Every label of the mode is cleared, not just the first three.
                        target.Text = "";
                    }
                }
            }

            // The user-index title labels are cleared only when the user index feature is on.
            if (main_form.IsUserIndex == true)
            {
                foreach (Label target in main_form.LabelDataTitle_UI)
                {
                    target.Text = "";
                }
            }

			if (main_form.IsCCS == true)
			{
				// The database name label is cleared only when CCS is active.
				main_form.Lbl_DataList_CCS_DataBase.Text = "";
			}

            //目標サンプルナンバー
            main_form.Lbl_DataList_CR20_MaskID.Text = "";
            //AVE
            main_form.Lbl_DataList_CR20_Ave.Text = "";
            //カラーモードを表示
            main_form.Lbl_DataList_CR20_ColorMode.Text = "";
            //色データことの警告アイコンの表示
            ClearWrngIcon();
            //サンプル時間
            main_form.Lbl_DataList_CR20_SampleTime.Text = "----/--/--    --:--:--";

            // The "n/m" position text is emptied rather than reset to a placeholder.
            main_form.Lbl_DataList_CR20_SampleTimes.Text = "";

            return true;
        }

        /// <summary>
        /// 値警告アイコン消去処理
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        protected bool ClearWrngIcon()
        {
            //色データモード
            for (COLOR_MODE index = COLOR_MODE.Lab; index <= COLOR_MODE.CCS; index++)
            {
                // The same variation filter as SampleDetailClear decides which warning labels are
                // reset.
                Identification.VARIATION target_vri = MesDataBase.ColorModeToVri[index];
                if ((main_form.Variation & target_vri) == target_vri)
                {
                    //対象バリエーションは測定可能。
                    foreach (Label target in main_form.LabelDataWrng[index])
                    {
                        // Removing the image hides the icon while keeping the label in place.
                        target.Image = null;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 値警告アイコン表示処理
        /// </summary>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <param name="SRowIndex">サンプル表示行番号</param>
        /// <returns>true:成功 / false:失敗</returns>
        protected bool DispWrngIcon(int TRowIndex, int SRowIndex)
        {
            //一旦クリア
            ClearWrngIcon();

            // The warning flags come from the stored sample, so GetSampleDetailData must already
            // have filled this slot.
            MesDataBase.DataWrngCR20 wrng = view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].DataWrng;

            //測定回数が設定回数よりも少ない場合は、全てに表示
            if ((wrng & MesDataBase.DataWrngCR20.COUNT) == MesDataBase.DataWrngCR20.COUNT)
            {
                //Lab～WTYには、測定回数不足を表示
                for (COLOR_MODE index = COLOR_MODE.Lab; index <= COLOR_MODE.WTY; index++)
                {
                    // When COUNT is set, every supported mode from Lab to WTY shows the icon on
                    // all of its labels, and the WI and Tint bits are not examined.
                    Identification.VARIATION target_vri = MesDataBase.ColorModeToVri[index];
                    if ((main_form.Variation & target_vri) == target_vri)
                    {
                        //対象バリエーションは測定可能。
                        foreach (Label target in main_form.LabelDataWrng[index])
                        {
                            target.Image = Properties.Resources._9C5X_Error02;
                        }
                    }
                }                
            }
            else
            {
                // Without COUNT, the WI bit marks the first WTY warning label.
                if ((wrng & MesDataBase.DataWrngCR20.WI) == MesDataBase.DataWrngCR20.WI)
                {
                    main_form.LabelDataWrng[COLOR_MODE.WTY][0].Image = Properties.Resources._9C5X_Error02;
                }

                // The Tint bit marks the second WTY warning label. No flag for the third WTY label
                // is checked here.
                if ((wrng & MesDataBase.DataWrngCR20.Tint) == MesDataBase.DataWrngCR20.Tint)
				{
					main_form.LabelDataWrng[COLOR_MODE.WTY][1].Image = Properties.Resources._9C5X_Error02;
				}
			}

            //UI
            for (UserIndex.PATTERN index = UserIndex.PATTERN.PTN_1; (int)index < MainForm.uiPattern; index++)
            {
                // Each UI pattern below MainForm.uiPattern marks its own label, at the pattern's
                // integer position, when the UI check reports NG.
                if (main_form.uiCtrl.viewDataUiCtrl.GetDataWrngUI(TRowIndex, SRowIndex, index) == MesDataBase.WrngType.NG)
                {
                    main_form.LabelDataWrng[COLOR_MODE.UI][(int)index].Image = Properties.Resources._9C5X_Error02;
                }
            }

            //CCS
            if (main_form.ccsCtrl.viewDataCcsCtrl.GetDataWrngCCS(TRowIndex, SRowIndex) == MesDataBase.WrngType.NG)
            {
                // A CCS NG result marks labels 0 and 2 of the CCS row and leaves label 1
                // untouched.
                main_form.LabelDataWrng[COLOR_MODE.CCS][0].Image = Properties.Resources._9C5X_Error02;
                main_form.LabelDataWrng[COLOR_MODE.CCS][2].Image = Properties.Resources._9C5X_Error02;
            }

            return true;
        }

        /// <summary>
        /// サンプル詳細表示データ取得処理
        /// </summary>
        /// <param name="index">指標データアドレス</param>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <param name="SRowIndex">サンプル表示行番号</param>
        /// <param name="comm_inst">通信クラスインスタンス</param>
        /// <returns>エラー種別</returns>
        public virtual NAND_ERR_TYPE GetSampleDetailData(uint index, int TRowIndex, int SRowIndex, Communication comm_inst)
        {
            //表示データが登録されていて、データ更新なしならば、処理を終了
            if ((view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.Count > SRowIndex) && 
                (view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Update == true))
            {
                // A sample already loaded with Update set needs no device request, which lets
                // reloads skip samples that were read before.
                return NAND_ERR_TYPE.NONE;
            }

            SampleAbsoCR20DetailData send_data = new SampleAbsoCR20DetailData();

            //送信データ作成
            send_data.GetSetInfo(false);
            // The request is built for the given index entry before the exchange.
            send_data.SetOption(index);

            //データ受信
            PacketDataControl recv_data = new PacketDataControl();

            if (comm_inst.SendReceiveProcess(send_data, recv_data) == false)
            {
                // When the exchange fails, the error type comes from CheckRecovery on whatever was
                // received. No view data has been changed at that point.
                return main_form.CheckRecovery(recv_data);
            }            

            //データ追加
            if (view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.Count == SRowIndex)
            {
                // A sample is appended only at the end of the list. For example, with 3 stored
                // samples, SRowIndex 3 is appended, while 5 or an existing slot that is not marked
                // Update returns OTHER_ERR.
                ViewDataCtrlCR20.SampleViewDataCR20 add_view_data = new ViewDataCtrlCR20.SampleViewDataCR20();
                add_view_data.Index = index;
                add_view_data.Update = false;
                view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.Add(add_view_data);
            }
            else
            {
                return NAND_ERR_TYPE.OTHER_ERR;
            }

            if (view_data_ctrl_cr20.SetSampleData(TRowIndex, SRowIndex, recv_data.ReceiveVariableData) == false)
            {
                // If the received data cannot be parsed, the new entry is removed, so the count
                // returns to SRowIndex and a retry can append at the same slot.
                view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                return NAND_ERR_TYPE.OTHER_ERR;
            }

            // Marking the slot lets later calls for the same slot return early without a device
            // request.
            view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Update = true;

            return NAND_ERR_TYPE.NONE;
        }
        #endregion

        #region "表示データ操作関係関数"
        /// <summary>
        /// 目標表示データ1塊削除処理
        /// </summary>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <returns>true:成功 / false:失敗</returns>
        public bool DeleteTargetViewData(int TRowIndex)
        {
            // Removing a folder shifts every later folder down by one, so stored TRowIndex values
            // past this point change.
            view_data_ctrl_cr20.FolderViewData.RemoveAt(TRowIndex);

            return true;
        }

        /// <summary>
        /// サンプル表示データ1つ削除処理
        /// </summary>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <param name="SRowIndex">サンプル表示行番号</param>
        /// <returns>true:成功 / false:失敗</returns>
        public bool DeleteSampleViewData(int TRowIndex, int SRowIndex)
        {
            // Later samples in the folder shift down by one. An out-of-range index throws
            // ArgumentOutOfRangeException from the list.
            view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);

            return true;
        }

        /// <summary>
        /// 表示データ全削除
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        public bool DeleteAllViewData()
        {
            // All folders and their samples are removed. The grid itself is not touched here.
            view_data_ctrl_cr20.FolderViewData.Clear();

            return true;
        }

        /// <summary>
        /// 目標表示データの指標データアドレス取得処理
        /// </summary>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <returns>指標データアドレス</returns>
        public uint GetFolderViewDataIndex(int TRowIndex)
        {
            // This value is the index recorded when the folder was created, and ReSettingIndexNo
            // may have rewritten it.
            return view_data_ctrl_cr20.FolderViewData[TRowIndex].Index;
        }

        /// <summary>
        /// サンプル表示データの指標データアドレス取得処理
        /// </summary>
        /// <param name="TRowIndex">目標表示行番号</param>
        /// <param name="SRowIndex">サンプル表示行番号</param>
        /// <returns>指標データアドレス</returns>
        public uint GetSampleViewDataIndex(int TRowIndex, int SRowIndex)
        {
            // As with folders, this is the sample's index number after any renumbering by
            // ReSettingIndexNo.
            return view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Index;
        }

        /// <summary>
        ///クリップボード書き込み処理
        /// </summary>
        /// <returns>true:成功 / false:失敗</returns>
        public bool CopyClipBoadViewData()
        {
            // The text is built as tab-separated lines. For example, visible columns A and B with
            // one row x, y give "A\tB\r\nx\ty\r\n".
            string str = "";

            //ヘッダ行を作成
            DataGridViewColumn col = new DataGridViewColumn();
            // Mono's GetFirstColumn/GetNextColumn always return null, so the visible columns are listed here.
            List<DataGridViewColumn> visible = main_form.Dgv_SampleList.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // The visible list is ordered by DisplayIndex, so the copied columns follow the
            // on-screen order and not the collection order.
            col = visible.FirstOrDefault();
            while (col != null)
            {
                str += col.HeaderText;
                // ElementAtOrDefault returns null past the last visible column. That ends the loop
                // and also suppresses the tab after the final column.
                col = visible.ElementAtOrDefault(visible.IndexOf(col) + 1);

                if (col != null)
                {
                    str += '\t';
                }
            }
            // The header line ends with CRLF, like every data line.
            str += "\r\n";

            //データ行を作成
            for (int index = 0; index < main_form.Dgv_SampleList.RowCount; index++)
            {
                // Each row restarts from the first visible column, so every line has the same
                // column count as the header.
                col = visible.FirstOrDefault();
                while(col!=null)
                {
                    // A cell is addressed by the column's collection Index, while the visible list
                    // supplies only the display order.
                    str += main_form.Dgv_SampleList[col.Index, index].Value.ToString();
                    col = visible.ElementAtOrDefault(visible.IndexOf(col) + 1);

                    if (col != null)
                    {
                        str += '\t';
                    }
                }
                str += "\r\n";
            }

            // WinForms Clipboard calls need an STA thread, so this must run on the UI thread.
            Clipboard.SetText(str, TextDataFormat.Text);

            return true;
        }

        /// <summary>
        /// CR-20用ファイルシステムクラスのインスタンス取得
        /// </summary>
        /// <returns>CR-20用FileSystemインスタンス</returns>
        public FileSystemView GetFileSystemInst()
        {
            // Returns the object built in the constructor, which shares view_data_ctrl_cr20 with
            // this class, typed as its FileSystemView base.
            return file_system_cr20;
        }

        #endregion
        #endregion
    }
}
