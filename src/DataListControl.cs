/*
 * Abstract base for screens that list stored records in the main form's target grid. AddFolderList
 * formats one record's timestamp and appends it as a row with its index. While it does so, the
 * form's update flag is held true. The three virtual methods only return true in this base class.
 */
using System.Data;

namespace ObsaNo
{
    /// <summary>
    /// リスト操作用クラス
    /// </summary>
    public abstract class DataListControl
    {
        //TOP測定結果の開始カラム位置
        public const int LIST_TOPDATA_COL_POINT = 2;

        //サンプル追加時のセル定義位置
        public const byte SAMPLE_LIST_ADD_COL_HEAD_TEXT = 0;
        public const byte SAMPLE_LIST_ADD_COL_NAME = 1;

        /// <summary>
        /// The constructor sets this field, and AddFolderList writes to the form's grid and update
        /// flag through it.
        /// </summary>
        public MainForm main_form;

        public int Sample_cnt { get; set; }

        public DataListControl( MainForm main_form_ )
        {
            main_form = main_form_;
        }

        /// <summary>
        /// ターゲットリスト追加を行う。
        /// </summary>
        /// <param name="index">保存データのインデックスNo.</param>
        /// <param name="index_data_list_ctrl">対応した履歴情報</param>
        /// <param name="select_clear">名簿を追加した時にリスト選択カーソルを移動させない</param>
        /*************************************************************************************************/
        // コードの補正_20150528_No15対応_No16対応
        /*************************************************************************************************/
        public bool AddFolderList(uint index, IndexDataListControl index_data_list_ctrl, bool select_clear)
        {
            // An index equal to or above DataNumber is rejected, so with 5 records only 0 to 4 can
            // be added. Nothing on the form changes when the index is rejected.
            if ( index >= index_data_list_ctrl.DataNumber )
            {
                return false;
            }

            //リスト表示項目取得.
            string disp_str = "";

            //履歴欄項目
            disp_str += index_data_list_ctrl.GetDateTime(index).Year.ToString("D4") + "/"
                        + index_data_list_ctrl.GetDateTime(index).Month.ToString("D2") + "/"
                        + index_data_list_ctrl.GetDateTime(index).Day.ToString("D2") + " "
                        + index_data_list_ctrl.GetDateTime(index).Hour.ToString("D2").PadLeft(2) + ":"
                        + index_data_list_ctrl.GetDateTime(index).Minute.ToString("D2") + ":"
                        + index_data_list_ctrl.GetDateTime(index).Second.ToString("D2");
                     
            // The text is zero-padded to 4 digits for the year and 2 for each other part, giving
            // 19 characters. The flag stays true across both the row insertion and the selection
            // reset and is cleared only afterwards.
            main_form.Target_List_Update_Flg = true;
            main_form.Dgv_TargetList.Rows.Add(index, disp_str);

            // With select_clear true, the current cell is cleared so that the grid shows no
            // selection after the add.
            if ( select_clear )
            {
                //リスト選択状態を解除.
                main_form.Dgv_TargetList.CurrentCell = null;
            }

            //画面更新開始
            main_form.Target_List_Update_Flg = false;

            return true;
        }

        /// <summary>
        /// This base version performs no work and reports success.
        /// </summary>
        public virtual bool DispTargetTimes()
        {

            return true;
        }

        /// <summary>
        /// ターゲットデータ取得
        /// </summary>
        /// <param name="index">表示ファイルインデックス</param>
        /// <param name="TRowIndex">対応Dataview位置</param>
        public virtual bool GetTargetDetailData(uint index, int TRowIndex, Communication comm_inst)
        {
            return true;
        }
        
        
        /// <summary>
        /// ターゲットデータ表示
        /// </summary>
        /// <param name="index">表示ファイルインデックス</param>
        /// <param name="TRowIndex">対応Dataview位置</param>
        /// <returns></returns>
        public virtual bool DispTargetDetailData(uint index, int TRowIndex, Communication comm_inst)
        {
            return true;
        }
    }
}
