/*
 * Creates, styles and places three read-only, single-selection DataGridViews: two date lists on
 * Tab_Data and a colour list on Tab_CCS_Setting_CR20. Every pixel size goes through CalcScaleWidth
 * or CalcScaleHeight, so the layout follows autoScaleFactor. The CCS code keeps one
 * CcsInfo.CCSList in the ccsList field, which reads through commInst.SendReceiveProcess fill and
 * saves through it replace. A read or save starts in a button handler that asks for confirmation,
 * builds a ProgressDialog.RequestObj and shows a modal ProgressDialog tied to bgw_ccs.
 * bgw_ccs_DoWork then runs GetCCSSettingData or SetCCSSettingData, and after the dialog closes the
 * handler refreshes the grid and labels from ccsList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ObsaNo
{
    // -----------------------------------
    // form処理
    // -----------------------------------
    public partial class MainForm : Form
    {
        /// <summary>
        /// Targetリスト定義
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        public bool InitializeTargetList()
        {
            // Every call builds brand-new grid and column objects and stores them in the fields,
            // so the fields always point at the most recently built grid.
            this.Dgv_TargetList = new System.Windows.Forms.DataGridView();
            this.TargetList_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetList_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_TargetList)).BeginInit();
            // Users can neither add, delete nor resize rows or columns here, so every row in this
            // grid comes from code.
            this.Dgv_TargetList.AllowUserToAddRows = false;
            this.Dgv_TargetList.AllowUserToDeleteRows = false;
            this.Dgv_TargetList.AllowUserToResizeColumns = false;
            this.Dgv_TargetList.AllowUserToResizeRows = false;
            this.Dgv_TargetList.BackgroundColor = System.Drawing.Color.White;
            this.Dgv_TargetList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv_TargetList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.Dgv_TargetList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            // The header style uses a gray background and the same blue selection colours as the
            // cell style below, so a selected header and a selected row look alike.
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.Dgv_TargetList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // The header and the row template both use 32 scaled units, so headers and rows share
            // one height; for example a factor of 1.25 gives 40 pixels for each.
            this.Dgv_TargetList.ColumnHeadersHeight = CalcScaleHeight(32);
            this.Dgv_TargetList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The hidden index column is added first, so it sits at column position 0 and the
            // visible date column at position 1.
            this.Dgv_TargetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                 TargetList_Index,
                 TargetList_Date});
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_TargetList.DefaultCellStyle = dataGridViewCellStyle3;
            // With header visual styles on, WinForms ignores the header BackColor set above, so
            // this must stay false for the gray header to show.
            this.Dgv_TargetList.EnableHeadersVisualStyles = false;
            // Unscaled, this grid spans x 10 to 295 (10 + 285), which ends left of the sample grid
            // placed at x 312.
            this.Dgv_TargetList.Location = new System.Drawing.Point(CalcScaleWidth(10), CalcScaleHeight(116));
            this.Dgv_TargetList.MultiSelect = false;
            this.Dgv_TargetList.Name = "Dgv_TargetList";
            this.Dgv_TargetList.ReadOnly = true;
            this.Dgv_TargetList.RowHeadersVisible = false;
            // A row's DefaultCellStyle wins over the grid's DefaultCellStyle, so rows built from
            // this template show 9.75-point text, while the 12-point font set above applies only
            // where no row style overrides it.
            this.Dgv_TargetList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("メイリオ", (9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dgv_TargetList.RowTemplate.Height = CalcScaleHeight(32);
            this.Dgv_TargetList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // FullRowSelect together with MultiSelect off means at most one whole row is selected
            // at a time, which the SelectionChanged and RowEnter handlers below rely on.
            this.Dgv_TargetList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Dgv_TargetList.Size = new System.Drawing.Size(CalcScaleWidth(285), CalcScaleHeight(260));
            this.Dgv_TargetList.StandardTab = true;
            this.Dgv_TargetList.TabIndex = 0;
            // TabStop false keeps the Tab key from landing on this grid, and StandardTab makes Tab
            // move focus to the next control instead of stepping through cells.
            this.Dgv_TargetList.TabStop = false;
            // Both handlers live in another part of this partial class; they are wired only here,
            // so a grid built some other way would not raise them into the form.
            this.Dgv_TargetList.SelectionChanged += new System.EventHandler(this.Dgv_TargetList_SelectionChanged);
            this.Dgv_TargetList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_TargetList_RowEnter);
            // TargetList Index
            this.TargetList_Index.Frozen = true;
            this.TargetList_Index.HeaderText = "インデックス";
            this.TargetList_Index.Name = "TargetList_Index";
            this.TargetList_Index.ReadOnly = true;
            this.TargetList_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TargetList_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // The index column carries a per-row value that is never shown; Frozen keeps it pinned
            // at the left edge even though it is invisible.
            this.TargetList_Index.Visible = false;
            // TargetList Date
            this.TargetList_Date.Frozen = true;
            this.TargetList_Date.HeaderText = "  日付";
            this.TargetList_Date.Name = "TargetList_Date";
            this.TargetList_Date.ReadOnly = true;
            this.TargetList_Date.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TargetList_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// The date column is as wide as the whole grid (285 scaled units), so it is the only
			// visible column and fills the width.
			this.TargetList_Date.Width = CalcScaleWidth(285);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_TargetList)).EndInit();

            // The grid is added to Tab_Data only after EndInit, so the tab receives a fully
            // configured control.
            AddTargetList();

            return true;
        }

        /// <summary>
        /// Sampleリスト定義
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        public bool InitializeSampleList()
        {
            // Follows the same steps as InitializeTargetList; the differences are centred headers,
            // right-aligned 9.75-point cells, a read-only row template, and a wider grid placed at
            // x 312.
            this.Dgv_SampleList = new System.Windows.Forms.DataGridView();
            this.SampleList_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleList_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_SampleList)).BeginInit();
            this.Dgv_SampleList.AllowUserToAddRows = false;
            this.Dgv_SampleList.AllowUserToDeleteRows = false;
            this.Dgv_SampleList.AllowUserToResizeColumns = false;
            this.Dgv_SampleList.AllowUserToResizeRows = false;
            this.Dgv_SampleList.BackgroundColor = System.Drawing.Color.White;
            this.Dgv_SampleList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv_SampleList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.Dgv_SampleList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // Headers default to centred here; the date column overrides its own header to
            // MiddleLeft further down.
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dgv_SampleList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_SampleList.ColumnHeadersHeight = CalcScaleHeight(32);
            this.Dgv_SampleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_SampleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                 SampleList_Index,
                 SampleList_Date});
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // Cells in this grid are right-aligned by default, unlike the left-aligned target
            // list.
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", (9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_SampleList.DefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_SampleList.EnableHeadersVisualStyles = false;
            // Both date grids start at y 116, so their tops line up; the target list ends at x 295
            // and this one starts at 312.
            this.Dgv_SampleList.Location = new System.Drawing.Point(CalcScaleWidth(312), CalcScaleHeight(116));
            this.Dgv_SampleList.MultiSelect = false;
            this.Dgv_SampleList.Name = "Dgv_SampleList";
            this.Dgv_SampleList.ReadOnly = true;
            this.Dgv_SampleList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Dgv_SampleList.RowHeadersVisible = false;
            this.Dgv_SampleList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("メイリオ", (9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dgv_SampleList.RowTemplate.Height = CalcScaleHeight(32);
            // Besides the grid-level ReadOnly flag, each row built from the template is itself
            // read-only.
            this.Dgv_SampleList.RowTemplate.ReadOnly = true;
            this.Dgv_SampleList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_SampleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_SampleList.Size = new System.Drawing.Size(CalcScaleWidth(684), CalcScaleHeight(260));
            this.Dgv_SampleList.StandardTab = true;
            this.Dgv_SampleList.TabIndex = 0;
            this.Dgv_SampleList.TabStop = false;
            this.Dgv_SampleList.SelectionChanged += new System.EventHandler(this.Dgv_SampleList_SelectionChanged);
            this.Dgv_SampleList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_SampleList_RowEnter);
            // SampleList Index
            this.SampleList_Index.Frozen = true;
            this.SampleList_Index.HeaderText = "インデックス";
            this.SampleList_Index.Name = "SampleList_Index";
            this.SampleList_Index.ReadOnly = true;
            this.SampleList_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SampleList_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SampleList_Index.Visible = false;
            // SampleList Date
            this.SampleList_Date.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SampleList_Date.Frozen = true;
            this.SampleList_Date.HeaderText = "  日付";
            this.SampleList_Date.Name = "SampleList_Date";
            this.SampleList_Date.ReadOnly = true;
            this.SampleList_Date.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SampleList_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// The date column takes 166 of the grid's 684 scaled units.
			this.SampleList_Date.Width = CalcScaleWidth(166);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_SampleList)).EndInit();

            // AddSampleList adds the grid to Tab_Data and brings it to the front there.
            AddSampleList();

            return true;
        }

        /// <summary>
        /// CCS登録済みListList定義
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        public bool InitializeCCSDBList()
        {
            // Builds the colour-list grid with six text columns in display order: Editing, No,
            // ColorName, L, a and b.
            this.Dgv_ColorCartDBList = new System.Windows.Forms.DataGridView();
            this.Editing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_ColorCartDBList)).BeginInit();
            this.Dgv_ColorCartDBList.AllowUserToAddRows = false;
            this.Dgv_ColorCartDBList.AllowUserToDeleteRows = false;
            this.Dgv_ColorCartDBList.AllowUserToResizeColumns = false;
            this.Dgv_ColorCartDBList.AllowUserToResizeRows = false;
            this.Dgv_ColorCartDBList.BackgroundColor = System.Drawing.Color.White;
            this.Dgv_ColorCartDBList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv_ColorCartDBList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.Dgv_ColorCartDBList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // The header background here is a lighter gray (231, 229, 229) than the one used on
            // the two date grids.
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Dgv_ColorCartDBList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_ColorCartDBList.ColumnHeadersHeight = CalcScaleHeight(32);
            this.Dgv_ColorCartDBList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_ColorCartDBList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                 Editing,
                 No,
                 ColorName,
                 L,
                 a,
                 b});
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // Cells default to right alignment; the No column overrides this to MiddleLeft, and
            // the other columns add right padding instead.
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_ColorCartDBList.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_ColorCartDBList.EnableHeadersVisualStyles = false;
            this.Dgv_ColorCartDBList.Location = new System.Drawing.Point(CalcScaleWidth(375), CalcScaleHeight(120));
            this.Dgv_ColorCartDBList.MultiSelect = false;
            this.Dgv_ColorCartDBList.Name = "Dgv_ColorCartDBList";
            // The grid is read-only for the user, so cell values change only through code.
            this.Dgv_ColorCartDBList.ReadOnly = true;
            this.Dgv_ColorCartDBList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // A row header style is set even though row headers are hidden just below, so it has
            // no visible effect while RowHeadersVisible stays false.
            this.Dgv_ColorCartDBList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_ColorCartDBList.RowHeadersVisible = false;
            this.Dgv_ColorCartDBList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Dgv_ColorCartDBList.RowTemplate.Height = CalcScaleHeight(32);
            // Only a vertical scroll bar is allowed; the unscaled column widths add up to 618 (20
            // + 50 + 200 + 3 × 116), which just fits inside the 620-wide grid.
            this.Dgv_ColorCartDBList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dgv_ColorCartDBList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_ColorCartDBList.Size = new System.Drawing.Size(CalcScaleWidth(620), CalcScaleHeight(500));
            this.Dgv_ColorCartDBList.StandardTab = true;
            // Unlike the two date grids, this one takes part in tab order, at TabIndex 61.
            this.Dgv_ColorCartDBList.TabIndex = 61;
            this.Dgv_ColorCartDBList.TabStop = true;
            // The click and key handlers live in another part of this partial class.
            this.Dgv_ColorCartDBList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(Dgv_ColorCartDBList_CellContentClick);
            this.Dgv_ColorCartDBList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(Dgv_ColorCartDBList_CellClick);
            this.Dgv_ColorCartDBList.KeyDown += new System.Windows.Forms.KeyEventHandler(Dgv_ColorCartDBList_KeyDown);
            // COL 編集
            // 内容
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", (12.0F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));            
            // Text in the Editing column is drawn in DeepSkyBlue; after a successful save,
            // btnCCS_DataOutput_Trigger_Click sets that cell to an empty string in every row.
            dataGridViewCellStyle2.ForeColor = Color.DeepSkyBlue;
            // 列情報
            this.Editing.DefaultCellStyle = dataGridViewCellStyle2;
            this.Editing.Frozen = true;
            this.Editing.HeaderText = "";
            // The column name comes from the constant COL_EDITING, and the save handler looks
            // cells up by that same constant, so both must stay in step.
            this.Editing.Name = COL_EDITING;
            this.Editing.ReadOnly = true;
            this.Editing.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Editing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Editing.Width = CalcScaleWidth(20);
            // COL No.
            // 内容
            DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            // 列情報
            this.No.DefaultCellStyle = dataGridViewCellStyle9;
            this.No.Frozen = true;
            this.No.HeaderText = "No.";
            // COL_NO is both this column's name and the key used for any lookup by name.
            this.No.Name = COL_NO;
            this.No.ReadOnly = true;
            this.No.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.No.Width = CalcScaleWidth(50);
            // COL 色見本名
            // 内容
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            // The right padding of 35 scaled units moves the right-aligned colour names in from
            // the column edge.
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, CalcScaleWidth(35), 0);
            // 列情報
            this.ColorName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColorName.HeaderText = "色票名";
            // SetCCSSettingData reads each row's colour name through the COL_COLOR_NAME key, so
            // this name must match it.
            this.ColorName.Name = COL_COLOR_NAME;
            this.ColorName.ReadOnly = true;
            this.ColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColorName.Width = CalcScaleWidth(200);
            // COL L*
            // 内容
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // L, a and b each get 45 scaled units of right padding on top of the grid's right
            // alignment.
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, CalcScaleWidth(45), 0);
            // 列情報
            this.L.DefaultCellStyle = dataGridViewCellStyle6;
            this.L.HeaderText = "L*";
            // The literal names "L", "a" and "b" are the keys SetCCSSettingData uses to index
            // cells, so renaming a column without changing those lookups makes the save fail.
            this.L.Name = "L";
            this.L.ReadOnly = true;
            this.L.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.L.Width = CalcScaleWidth(116);
            // COL a
            // 内容
            DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, CalcScaleWidth(45), 0);
            // 列情報
            this.a.DefaultCellStyle = dataGridViewCellStyle7;
            this.a.HeaderText = "a*";
            this.a.Name = "a";
            this.a.ReadOnly = true;
            this.a.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.a.Width = CalcScaleWidth(116);
            // COL b*
            // 内容
            DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, CalcScaleWidth(45), 0);
            // 列情報
            this.b.DefaultCellStyle = dataGridViewCellStyle8;
            this.b.HeaderText = "b*";
            this.b.Name = "b";
            this.b.ReadOnly = true;
            this.b.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.b.Width = CalcScaleWidth(116);

            ((System.ComponentModel.ISupportInitialize)(this.Dgv_ColorCartDBList)).EndInit();

            // AddCCSDBList puts the finished grid on Tab_CCS_Setting_CR20.
            AddCCSDBList();

            return true;
        }

        /// <summary>
        /// タブ1：目標値リストDB追加
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        public bool AddTargetList()
        {
            // Always returns true; the only work is adding the grid to Tab_Data's child controls.
            Tab_Data.Controls.Add(this.Dgv_TargetList);
            return true;
        }

        /// <summary>
        /// タブ1：測定値リストDB追加
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        public bool AddSampleList()
        {
            Tab_Data.Controls.Add(this.Dgv_SampleList);
            // Puts the sample grid at the top of Tab_Data's z-order, so it draws above any sibling
            // it overlaps.
            Dgv_SampleList.BringToFront();

            return true;
        }

        /// <summary>
        /// CCS設定タブ：色見本名登録済みDB追加
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        public bool AddCCSDBList()
        {
            // Always returns true after adding the colour grid to the CCS settings tab.
            Tab_CCS_Setting_CR20.Controls.Add(this.Dgv_ColorCartDBList);
            return true;
        }

        #region スケール調整
        /// <summary>
        /// 横のスケール調整
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int CalcScaleWidth(int data)
        {
            // Multiplies by the horizontal scale factor and truncates toward zero; for example 285
            // × 1.5 = 427.5 becomes 427.
            return (int)(data * this.autoScaleFactor.Width);
        }
        /// <summary>
        /// 縦のスケール調整
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int CalcScaleHeight(int data)
        {
            // Same as CalcScaleWidth but with the vertical factor; for example 116 × 1.25 = 145.
            return (int)(data * this.autoScaleFactor.Height);
        }
        #endregion

        #region CCS関連
        /// <summary>
        /// Returns the object currently held in ccsList; MainForm_setting_ccs replaces that object,
        /// so a reference taken earlier keeps pointing at the old list.
        /// </summary>
        public CcsInfo.CCSList ccsMasterList
        {
            get
            {
                return this.ccsList;
            }
        }

        #region ◇◇◇ CCSのSetting初期値設定 ◇◇◇
        public void MainForm_setting_ccs()
        {
            // DB名
            this.txbx_DataBase_Name.Text = "";
            // Clears the database name box and puts its edit state back to OFF, so the form starts
            // with no pending name edit.
            SetDatabaseNameEditting(MainForm.EDIT_STATE.OFF);

            // 色見本リストDB
            this.ccsList = new CcsInfo.CCSList();
            // The label reads registered count over the CCS_MAX limit; it starts at "0/" + CCS_MAX
            // because ccsList was just replaced with an empty list.
            Lbl_CCS_DataNum.Text = "0/" + CCS_MAX;

            // リストボタン
            UpdateAddBtn();
            Dgv_ColorCartDBList.Rows[Dgv_ColorCartDBList.NewRowIndex].Selected = true;// 色見本行を表示させるために行の指定を行う
            // Button state is updated for the same row index that was selected on the line above.
            UpdateDelSaveClearBtn(Dgv_ColorCartDBList.NewRowIndex);

        }
        #endregion

        #region ◇◇◇ CCSのDB名のみの取得 ◇◇◇
        /// <summary>
        /// Fetches only the database name: returns false if the exchange fails or the reply cannot
        /// be read, and otherwise stores the name in ccsList and shows it in the label. ccsList
        /// must already exist, for example from MainForm_setting_ccs.
        /// </summary>
        public bool GetCCSDBName()
        {
            // 取得要求
            CcsDBName requestInfo = new CcsDBName();
            // GetSetInfo(false) is used for every read request in this file, and true for the
            // single write in SetCCSSettingData.
            requestInfo.GetSetInfo(false);

            // 送受信の実施
            PacketDataControl response = new PacketDataControl();
            // On a failed exchange neither ccsList nor the label is touched.
            if (!commInst.SendReceiveProcess(requestInfo, response))
            {
                return false;
            }

            // DB取得
            try
            {
                // The name is the first 12 bytes as ASCII with trailing NULs trimmed, so a
                // 5-character name padded with 7 NULs becomes a 5-character string. A reply
                // shorter than 12 bytes throws before anything is assigned, and the catch returns
                // false.
                this.ccsList.data_base_name = Encoding.ASCII.GetString(response.ReceiveVariableData, 0, 12).TrimEnd(new char[] { '\0' });
                lbl_CR20Mes_CCS_DataBase.Text = ccsList.data_base_name;
            }
            catch
            {
                // エラー
                return false;
            }

            // 正常終了
            return true;
        }
        #endregion

        #region ◇◇◇ CCSの取得ボタンイベント ◇◇◇
        /// <summary>
        /// Handles the read button: after a Yes confirmation it runs the CCS read inside a modal
        /// progress dialog, then redraws the grid and the database label from ccsList.
        /// </summary>
        private void btnCCS_DataInput_Trigger_Click(object sender, EventArgs e)
        {
            DialogResult btnResult;

            // 設定ファイル読込確認
            btnResult = popupMsgInst.poupMsg(PopupMsg.msgType.SETTING_READ, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");
            // Any answer other than Yes leaves everything unchanged.
            if (btnResult == System.Windows.Forms.DialogResult.Yes)
            {
                // プログレスバーインスタンス化
                ProgressDialog.RequestObj request = new ProgressDialog.RequestObj();
                request.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_CCS_READ;
                request.file_no = 0;
                request.NandErrType = NAND_ERR_TYPE.NONE;

                // A new dialog is created for each read and stored in ProgressDialogInst, which
                // bgw_ccs_RunWorkerCompleted uses, so this field must be set before the worker can
                // finish.
                this.ProgressDialogInst = new ProgressDialog(this.bgw_ccs, this, this.DataListCtrl, request);
                // A marquee bar is used because the read reports no percentage.
                ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Marquee; // 処理中の動的進捗表現

                // プログレスバー処理開始
                DialogResult progressDialogResult = ProgressDialogInst.ShowDialog(this);

                // 受信失敗
                if (progressDialogResult != DialogResult.OK)
                {
                    // A non-OK dialog result only shows an error; the code goes on to redraw the
                    // grid anyway.
                    popupMsgInst.RequestErrMsg("");
                }

                // 受信したCCSデータをUIに反映する
                if (!DispCCSData(this.ccsList, false))
                {
                    // DispCCSData runs whether or not the read succeeded; after a failed read
                    // ccsList usually still holds its earlier contents, because GetCCSSettingData
                    // assigns it only at the end.
                    popupMsgInst.RequestErrMsg("");
                }

                // The label is refreshed from ccsList on every path that reaches here, including
                // failed reads.
                lbl_CR20Mes_CCS_DataBase.Text = ccsList.data_base_name;

            }

        }
        #endregion

        #region ◇◇◇ CCSのSettingのバックグランドワーカー ◇◇◇
        /// <summary>
        /// CCSのSettingのバックグランドワーカー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_ccs_DoWork(object sender, DoWorkEventArgs e)
        {
            // リクエスト保存
            ProgressDialog.RequestObj request = (ProgressDialog.RequestObj)e.Argument;

            // レスポンスの宣言
            ProgressDialog.ResultObj response = new ProgressDialog.ResultObj();
            // The response starts as success, and each case below downgrades it only on failure.
            response.err_type = NAND_ERR_TYPE.NONE;
            response.result = DialogResult.OK;

            // Chooses the work by request type; e.Argument must be a ProgressDialog.RequestObj, or
            // the cast above throws.
            switch (request.progress_type)
            {
                // CCS取得
                case ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_CCS_READ:
                    // A failed read reports No, which makes ShowDialog in the read handler return
                    // a non-OK result.
                    if (!GetCCSSettingData())
                    {
                        response.result = DialogResult.No;
                    }
                    break;

                // CCS保存
                case ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_CCS_SAVE:
                    // A failed save reports No, which leads the save handler to its error message.
                    if (!SetCCSSettingData())
                    {
                        response.result = DialogResult.No;
                    }
                    break;

                // Any other request type is answered with Abort.
                default:
                    // エラー レスポンスNG
                    response.result = DialogResult.Abort;
                    break;
            }

            // The result object is handed on to bgw_ccs_RunWorkerCompleted, which passes it to
            // ProgressDialogInst.ProcessCompleted.
            e.Result = response;
        }
        #endregion

        #region ◇◇◇ CCSのSettingのバックグランドワーカー後処理 ◇◇◇
        /// <summary>
        /// CCSのSettingのバックグランドワーカー後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_ccs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // 共通処理
            ProgressDialogInst.ProcessCompleted(sender, e);
        }
        #endregion

        #region ◇◇◇ CCSのSettingの取得の実行処理 ◇◇◇
        /// <summary>
        /// CCSのSettingの取得の実行処理
        /// </summary>
        /// <returns></returns>
        private bool GetCCSSettingData()
        {
            // 送信
            // 取得要求
            CcsInfo requestInfo = new CcsInfo();
            // Asks for the full colour list; the reply holds the database name at offset 4, a
            // count at offset 16, and 24-byte entries starting at offset 20.
            requestInfo.GetSetInfo(false);

            // 送受信の実施
            PacketDataControl response = new PacketDataControl();
            // A failed exchange returns false and leaves ccsList unchanged.
            if (!commInst.SendReceiveProcess(requestInfo, response))
{
                return false;
}

            try
            {
                // コマンドに応じたベースデータリストの生成
                List<CcsInfo.CCSData> lCcsData = new List<CcsInfo.CCSData>();
                CcsInfo.CCSData dCcsData;
                // BitConverter uses the machine's byte order, so the count is read little-endian
                // on typical Windows hardware.
                UInt32 StockCCS_Num = BitConverter.ToUInt32(response.ReceiveVariableData, 16);// 色見本リスト数の取得 (16~19バイト)
                // A count above CCS_MAX is rejected before any entry is parsed, so ccsList keeps
                // its previous contents.
                if (StockCCS_Num > CCS_MAX) {   // CCSの登録可能上限数を超えた場合終了
                    return false;
                }
                // Each entry takes 24 bytes: a 12-byte name plus three 4-byte values. For example,
                // entry i = 2 starts at 20 + 48 = 68, with its name at 68–79, L at 80–83, a at
                // 84–87 and b at 88–91.
                for (int i = 0; i < StockCCS_Num; i++) {
                    dCcsData = new CcsInfo.CCSData();
                    // If the reply is shorter than an entry's end offset, the read throws and the
                    // catch returns false before ccsList is changed.
                    dCcsData.color_name =  Encoding.ASCII.GetString(response.ReceiveVariableData, 20 + (24 * i), 12).TrimEnd(new char[] { '\0' });// 色見本名の取得 (20~31バイト)
                    // L is read as unsigned, while a and b below are read as signed 32-bit values.
                    dCcsData.L        = BitConverter.ToUInt32(response.ReceiveVariableData, 20 + (24 * i) + 12);// L*値の取得 (32~35バイト)
                    dCcsData.a = BitConverter.ToInt32(response.ReceiveVariableData, 20 + (24 * i) + 12 + 4);// a*値の取得 (36~39バイト)
                    dCcsData.b = BitConverter.ToInt32(response.ReceiveVariableData, 20 + (24 * i) + 12 + 8);// b*値の取得 (40~43バイト)
                    lCcsData.Add(dCcsData);
                }
                // 取得したデータを保持
                this.ccsList.data_base_name = Encoding.ASCII.GetString(response.ReceiveVariableData, 4, 12).TrimEnd(new char[] { '\0' });// DB名 (4~15バイト)
                // Clear empties the old list object itself, so anyone still holding it, for
                // example through ccsMasterList, sees it empty; a fresh copy of the parsed list
                // then takes its place.
                this.ccsList.ccs_data.Clear();
                this.ccsList.ccs_data = new List<CcsInfo.CCSData>(lCcsData);
            }
            catch
            {
                // 型変換エラー
                return false;
            }

            // 正常終了
            return true;
        }
        #endregion

        #region ◇◇◇ CCSのSettingの送信ボタンイベント ◇◇◇
        /// <summary>
        /// Handles the save button: after a Yes confirmation it checks the database name, runs the
        /// save in a modal progress dialog, and updates the UI depending on the outcome.
        /// </summary>
        private void btnCCS_DataOutput_Trigger_Click(object sender, EventArgs e)
        {
            DialogResult btnResult;

            // 設定ファイル保存確認
            btnResult = popupMsgInst.poupMsg(PopupMsg.msgType.SETTING_SAVE, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");
            // Any answer other than Yes leaves everything unchanged.
            if (btnResult == System.Windows.Forms.DialogResult.Yes)
            {
                // 空登録禁止
                if (this.txbx_DataBase_Name.Text == "")
                {
                    // An empty name marks the box as ERR, shows the input-error text together with
                    // the localized field label, and returns before any dialog or send. Only an
                    // exactly empty string is caught here; spaces pass.
                    SetDatabaseNameEditting(MainForm.EDIT_STATE.ERR);
                    popupMsgInst.poupMsg(PopupMsg.msgType.NONE, MessageBoxButtons.OK, MessageBoxIcon.Error, popupMsgInst.GetMsg(PopupMsg.msgType.INPUT_ERR) + "(" + formWordCtrlInst.GetLangMsg(FormWordCtrl.CONTROL_TYPE._ColorListDBName) + ")");
                    return;
                }
                // プログレスバーインスタンス化
                ProgressDialog.RequestObj request = new ProgressDialog.RequestObj();
                request.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_CCS_SAVE;
                request.file_no = 0;
                request.NandErrType = NAND_ERR_TYPE.NONE;

                // As with the read, ProgressDialogInst must be set before the worker finishes,
                // because the completion handler uses it.
                this.ProgressDialogInst = new ProgressDialog(this.bgw_ccs, this, this.DataListCtrl, request);
                ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Marquee; // 処理中の動的進捗表現
                
                // プログレスバー処理開始
                DialogResult progressDialogResult = ProgressDialogInst.ShowDialog(this);

                // 送信成功
                if (progressDialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // CCSのUI反映
                    foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
                    {
                        // Blanks the Editing column in every row after a successful save; rows are
                        // found by the COL_EDITING name.
                        row.Cells[COL_EDITING].Value = "";
                    }
                    // Puts the name box's edit state back to OFF.
                    SetDatabaseNameEditting(MainForm.EDIT_STATE.OFF);

                    // SetCCSSettingData has already copied the saved name into ccsList, so the
                    // label shows what was sent.
                    lbl_CR20Mes_CCS_DataBase.Text = ccsList.data_base_name;

                    // The success message is shown before MesCtrl.InitState is called.
                    popupMsgInst.poupMsg(PopupMsg.msgType.UI_CCS_SAVE_SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    MesCtrl.InitState();

                }
                // 送信失敗
                else
                {
                    // After a failed save, ccsList still holds what it had before, because
                    // SetCCSSettingData copies into it only after a successful exchange.
                    popupMsgInst.poupMsg(PopupMsg.msgType.UI_CCS_SAVE_ERR, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                }
            }

        }
        #endregion

        #region ◇◇◇ CCSのSettingの設定の実行処理 ◇◇◇
        /// <summary>
        /// CCSのSettingの設定の実行処理
        /// </summary>
        /// <returns></returns>
        private bool SetCCSSettingData()
        {
            // 送信
            CcsInfo requestInfo = new CcsInfo();
            // GetSetInfo(true) marks this as a write request.
            requestInfo.GetSetInfo(true);
            // コマンドに応じたベースデータリストの生成
            CcsInfo.CCSList ccsList = new CcsInfo.CCSList();
            // 色見本リストの取得
            try
            {
                // Builds a local ccsList that hides the field of the same name, from grid rows 0
                // to GetListCount() − 1. Any failure while reading a row lands in the catch and
                // returns false with nothing sent.
                for (int i = 0; i < GetListCount(); i++) {
                    CcsInfo.CCSData ccsData = new CcsInfo.CCSData();
                    // A null cell value throws on ToString, which the catch turns into false.
                    ccsData.color_name = Dgv_ColorCartDBList[COL_COLOR_NAME, i].Value.ToString();// 色見本名の取得
                    // The cell is parsed with the LangDecimal format provider, multiplied by
                    // CLASS_LABEL_MAX_NUM and truncated toward zero. A null cell converts to 0,
                    // and a negative or too-large product makes the decimal-to-uint cast throw,
                    // which returns false.
                    ccsData.L = (uint)(Convert.ToDecimal(Dgv_ColorCartDBList["L", i].Value, LangDecimal) * CLASS_LABEL_MAX_NUM); // L*値の取得
                    // a and b go through the same scaling but are cast to signed int; a product
                    // outside int range throws and returns false.
                    ccsData.a = (int)(Convert.ToDecimal(Dgv_ColorCartDBList["a", i].Value, LangDecimal) * CLASS_LABEL_MAX_NUM); // a*値の取得
                    ccsData.b = (int)(Convert.ToDecimal(Dgv_ColorCartDBList["b", i].Value, LangDecimal) * CLASS_LABEL_MAX_NUM); // b*値の取得
                    ccsList.ccs_data.Add(ccsData);
                }
                // 取得したデータを保持
                ccsList.data_base_name = this.txbx_DataBase_Name.Text;
                // セット処理に成功すればコマンドパケットの生成を行う
                requestInfo.SetOption(ccsList);
            }
            catch
            {
                // セット処理に失敗
                return false;
            }
            // 送受信の実施 -----------------------------------
            PacketDataControl response = new PacketDataControl();
            // The field ccsList is updated only after the exchange succeeds, so a failed send
            // leaves it as it was.
            if (!commInst.SendReceiveProcess(requestInfo, response))
            {
                return false;
            }
            // 正常受信
            this.ccsList.data_base_name = ccsList.data_base_name;
            // The field gets its own copy of the entry list, not the local list object.
            this.ccsList.ccs_data = new List<CcsInfo.CCSData>(ccsList.ccs_data);

            return true;
        }
        #endregion

        #region ◇◇◇ CCSの書込み回数の取得 ◇◇◇
        /// <summary>
        /// Reads a counter: count is written only when the exchange succeeds, so on false the
        /// caller's value is left as it was.
        /// </summary>
        private bool GetCCSFromWriteCount(ref uint count)
        {
            CcsFromWriteCnt requestInfo = new CcsFromWriteCnt();
            requestInfo.GetSetInfo(false);

            // 送受信の実施 -----------------------------------
            PacketDataControl response = new PacketDataControl();
            if (!commInst.SendReceiveProcess(requestInfo, response))
            {
                return false;

            }
            // The counter is the first four bytes of the reply, read in machine byte order. There
            // is no try/catch here, so a reply shorter than four bytes raises an exception to the
            // caller.
            count = (BitConverter.ToUInt32(response.ReceiveVariableData, 0));
            return true;
        }
        #endregion

        #endregion

    }


}
