/*
 * A variant of the BC-10 list control that keeps all of its loading and detail display and changes
 * only the sample grid. It appends one extra column after the four colour columns and fills it for
 * each row from GetSampleLegacyData. The two overrides must stay in step, because each added row
 * carries one more value than the base row.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObsaNo
{
    public class DataListCtrlBC10Legacy : DataListCtrlBC10
    {
        /// <summary>
        /// Grid name of the extra legacy column. It is public and static, so other code can find
        /// the column by name.
        /// </summary>
        public static string LegacyModeStr = "LegacyMode";

        public DataListCtrlBC10Legacy(MainForm main_form_) :
            base(main_form_)
        {
        }

        /// <summary>
        /// Sample一覧用テーブル作成
        /// </summary>
        /// <returns>テーブル作成の成否</returns>
        public override bool AddSampleListCol()
        {
            // The array has one slot beyond the colour types for the legacy column; the loop
            // leaves that slot for after it ends.
            DataGridViewTextBoxColumn[] temp_col = new DataGridViewTextBoxColumn[(int)MesDataBase.COLOR_TYPE_BC10.LAST + 1];
            int i_col;
            for (i_col = 0; i_col < (int)MesDataBase.COLOR_TYPE_BC10.LAST; ++i_col)
            {
                temp_col[i_col] = new DataGridViewTextBoxColumn();
                temp_col[i_col].HeaderText = DataListCtrlBC10.SampleListInfo[i_col, 0];
                temp_col[i_col].Name = DataListCtrlBC10.SampleListInfo[i_col, 1];
                temp_col[i_col].ReadOnly = true;
                temp_col[i_col].SortMode = DataGridViewColumnSortMode.NotSortable;
                {
                    // Unlike the base, every colour column here, Lab_b included, gets the same
                    // 86-wide layout; the wide column is the legacy one instead.
                    temp_col[i_col].Width = main_form.CalcScaleWidth(86);
                    temp_col[i_col].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                }
            }

            // After the loop i_col equals LAST, so this fills the extra slot. The column has an
            // empty header, is 260 wide and left-aligned.
            temp_col[i_col] = new DataGridViewTextBoxColumn();
            temp_col[i_col].HeaderText = "";
            temp_col[i_col].Name = LegacyModeStr;
            temp_col[i_col].ReadOnly = true;
            temp_col[i_col].SortMode = DataGridViewColumnSortMode.NotSortable;
            temp_col[i_col].Width = main_form.CalcScaleWidth(260);
            temp_col[i_col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            main_form.Dgv_SampleList.Columns.AddRange(temp_col);

            return true;
        }

        /// <summary>
        /// SampleリストViewModeへのデータ記入。
        /// </summary>
        /// <param name="index">indexのインデックス</param>
        /// <param name="TRowIndex">対象indexの対象リストインデックス</param>
        /// <param name="date">対象サンプルの計測時刻</param>
        /// <param name="count">対象indexが持つ何番目のサンプルか</param>
        /// <returns>設定の成否</returns>
        protected override bool AddSampleListData(uint index, int TRowIndex, string date, int count)
        {
            DataGridViewRowCollection d_row = main_form.Dgv_SampleList.Rows;
            // The same row as the base, with this sample's legacy text as the final value.
            d_row.Add(index,
                     date,
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.BCU),
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.Lab_L),
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.Lab_a),
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.Lab_b),
                     view_data_ctrl_bc10.GetSampleLegacyData(TRowIndex, count));
            return true;
        }
    }
}
