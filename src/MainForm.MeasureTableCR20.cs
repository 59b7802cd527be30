/*
 * Collects the designer-created labels and panels of the measurement screen and the data screen
 * into arrays, two-dimensional tables and dictionaries keyed by COLOR_MODE, so later code can
 * reach a cell by color mode and position rather than by control name, and then lays out the
 * measurement screen. InitializeTableCR20 fills every table and must run before the display
 * methods, which index these dictionaries directly. displayMesTabColorCR20 shows or hides the
 * user-index and CCS panels and then places the standard color-space columns. displayMesUI
 * advances the shared field topMesXpoint, and displayMesStanderdColorCR20 reads that field as the
 * left edge of its first column, so their call order decides where the columns start.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Collections.Generic;

namespace ObsaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds parallel groups for the measurement screen (Mes) and the data screen (Data):
        /// warning labels, title labels, value labels, and the dictionaries that join them by
        /// COLOR_MODE. The six standard modes get three slots each, UI gets five and CCS gets four.
        /// It then calls CheckDisplayType after every table is assigned.
        /// </summary>
        public bool InitializeTableCR20()
        {
            this.LabelMesWrng_Lab = new Label[3];
            this.LabelMesWrng_LCh = new Label[3];
            this.LabelMesWrng_Yxy = new Label[3];
            this.LabelMesWrng_XYZ = new Label[3];
            this.LabelMesWrng_HVC = new Label[3];
            this.LabelMesWrng_WTY = new Label[3];
            // Five UI slots match the five rows that displayMesUI builds and hides by index.
            this.LabelMesWrng_UI = new Label[5];
            this.LabelMesWrng_CCS = new Label[4];

            this.LabelMesWrng_Lab[0] = this.Lbl_CR20Sample_Lab_L_Title;
            this.LabelMesWrng_Lab[1] = this.Lbl_CR20Sample_Lab_a_Title;
            this.LabelMesWrng_Lab[2] = this.Lbl_CR20Sample_Lab_b_Title;

            this.LabelMesWrng_LCh[0] = this.Lbl_CR20Sample_LCh_L_Title;
            this.LabelMesWrng_LCh[1] = this.Lbl_CR20Sample_LCh_C_Title;
            this.LabelMesWrng_LCh[2] = this.Lbl_CR20Sample_LCh_h_Title;

            this.LabelMesWrng_Yxy[0] = this.Lbl_CR20Sample_Yxy_Y_Title;
            this.LabelMesWrng_Yxy[1] = this.Lbl_CR20Sample_Yxy_x_Title;
            this.LabelMesWrng_Yxy[2] = this.Lbl_CR20Sample_Yxy_y__Title;

            this.LabelMesWrng_XYZ[0] = this.Lbl_CR20Sample_XYZ_X_Title;
            this.LabelMesWrng_XYZ[1] = this.Lbl_CR20Sample_XYZ_Y_Title;
            this.LabelMesWrng_XYZ[2] = this.Lbl_CR20Sample_XYZ_Z_Title;

            this.LabelMesWrng_HVC[0] = this.Lbl_CR20Sample_HVC_H_Title;
            this.LabelMesWrng_HVC[1] = this.Lbl_CR20Sample_HVC_V_Title;
            this.LabelMesWrng_HVC[2] = this.Lbl_CR20Sample_HVC_C_Title;

            this.LabelMesWrng_WTY[0] = this.Lbl_CR20Sample_WTY_W_Title;
            this.LabelMesWrng_WTY[1] = this.Lbl_CR20Sample_WTY_T_Title;
            this.LabelMesWrng_WTY[2] = this.Lbl_CR20Sample_WTY_Y_Title;

            this.LabelMesWrng_UI[0] = this.Lbl_CR20Sample_UI_1_Wrng;
            this.LabelMesWrng_UI[1] = this.Lbl_CR20Sample_UI_2_Wrng;
            this.LabelMesWrng_UI[2] = this.Lbl_CR20Sample_UI_3_Wrng;
            this.LabelMesWrng_UI[3] = this.Lbl_CR20Sample_UI_4_Wrng;
            this.LabelMesWrng_UI[4] = this.Lbl_CR20Sample_UI_5_Wrng;

            // CCS has four slots but only two distinct warning labels: slots 0 and 1 share the
            // BEST label and slots 2 and 3 share the SECOND label. Each pair (j, j+1) lines up
            // with a value and its near-info label in LabelMesSample_CCS, so both members of a
            // pair resolve to the same warning.
            this.LabelMesWrng_CCS[0] = this.Lbl_CR20Sample_CCS_BEST_Wrng;
            this.LabelMesWrng_CCS[1] = this.Lbl_CR20Sample_CCS_BEST_Wrng;
            this.LabelMesWrng_CCS[2] = this.Lbl_CR20Sample_CCS_SECOND_Wrng;
            this.LabelMesWrng_CCS[3] = this.Lbl_CR20Sample_CCS_SECOND_Wrng;

            // UI_2 is mapped to the same array object as UI. Both keys therefore reach the same
            // controls, and a change made through one key shows through the other.
            this.LabelMesWrng = new Dictionary<COLOR_MODE, Label[]> {
                { COLOR_MODE.Lab, this.LabelMesWrng_Lab },
                { COLOR_MODE.LCh, this.LabelMesWrng_LCh },
                { COLOR_MODE.Yxy, this.LabelMesWrng_Yxy },
                { COLOR_MODE.XYZ, this.LabelMesWrng_XYZ },
                { COLOR_MODE.HVC, this.LabelMesWrng_HVC },
                { COLOR_MODE.WTY, this.LabelMesWrng_WTY },
                { COLOR_MODE.UI, this.LabelMesWrng_UI },
                { COLOR_MODE.CCS, this.LabelMesWrng_CCS},
                { COLOR_MODE.UI_2, this.LabelMesWrng_UI}
            };

            // Only the six standard modes are keys here. Looking up UI, CCS or UI_2 would throw
            // KeyNotFoundException; their titles are kept in LabelMesTitle_UI and
            // LabelMesTitle_CCS instead.
            this.LabelMesTitle = new Dictionary<COLOR_MODE, Label> {
                { COLOR_MODE.Lab, this.Lbl_CR20Sample_Lab },
                { COLOR_MODE.LCh, this.Lbl_CR20Sample_LCh },
                { COLOR_MODE.Yxy, this.Lbl_CR20Sample_Yxy },
                { COLOR_MODE.XYZ, this.Lbl_CR20Sample_XYZ },
                { COLOR_MODE.HVC, this.Lbl_CR20Sample_HVC },
                { COLOR_MODE.WTY, this.Lbl_CR20Sample_WTY },
            };

            this.LabelMesTitle_UI = new Label[5];
            this.LabelMesTitle_UI[0] = this.Lbl_CR20Sample_UI_1_Title;
            this.LabelMesTitle_UI[1] = this.Lbl_CR20Sample_UI_2_Title;
            this.LabelMesTitle_UI[2] = this.Lbl_CR20Sample_UI_3_Title;
            this.LabelMesTitle_UI[3] = this.Lbl_CR20Sample_UI_4_Title;
            this.LabelMesTitle_UI[4] = this.Lbl_CR20Sample_UI_5_Title;

            // Duplicated the same way as the CCS warnings, so index j and j+1 give the same title
            // for one candidate row.
            this.LabelMesTitle_CCS = new Label[4];
            this.LabelMesTitle_CCS[0] = this.Lbl_CR20Sample_CCS_BEST_Title;
            this.LabelMesTitle_CCS[1] = this.Lbl_CR20Sample_CCS_BEST_Title;
            this.LabelMesTitle_CCS[2] = this.Lbl_CR20Sample_CCS_SECOND_Title;
            this.LabelMesTitle_CCS[3] = this.Lbl_CR20Sample_CCS_SECOND_Title;

            this.LabelMesSample_Lab = new Label[3];
            this.LabelMesSample_LCh = new Label[3];
            this.LabelMesSample_Yxy = new Label[3];
            this.LabelMesSample_XYZ = new Label[3];
            this.LabelMesSample_HVC = new Label[3];
            this.LabelMesSample_WTY = new Label[3];
            this.LabelMesSample_UI = new Label[5];
            this.LabelMesSample_CCS = new Label[4];

            this.LabelMesSample_Lab[0] = this.Lbl_CR20Sample_Lab_L;
            this.LabelMesSample_Lab[1] = this.Lbl_CR20Sample_Lab_a;
            this.LabelMesSample_Lab[2] = this.Lbl_CR20Sample_Lab_b;

            this.LabelMesSample_LCh[0] = this.Lbl_CR20Sample_LCh_L;
            this.LabelMesSample_LCh[1] = this.Lbl_CR20Sample_LCh_C;
            this.LabelMesSample_LCh[2] = this.Lbl_CR20Sample_LCh_h;

            this.LabelMesSample_Yxy[0] = this.Lbl_CR20Sample_Yxy_Y;
            this.LabelMesSample_Yxy[1] = this.Lbl_CR20Sample_Yxy_x;
            this.LabelMesSample_Yxy[2] = this.Lbl_CR20Sample_Yxy_y_;

            this.LabelMesSample_XYZ[0] = this.Lbl_CR20Sample_XYZ_X;
            this.LabelMesSample_XYZ[1] = this.Lbl_CR20Sample_XYZ_Y;
            this.LabelMesSample_XYZ[2] = this.Lbl_CR20Sample_XYZ_Z;

            this.LabelMesSample_HVC[0] = this.Lbl_CR20Sample_HVC_H;
            this.LabelMesSample_HVC[1] = this.Lbl_CR20Sample_HVC_V;
            this.LabelMesSample_HVC[2] = this.Lbl_CR20Sample_HVC_C;

            this.LabelMesSample_WTY[0] = this.Lbl_CR20Sample_WTY_W;
            this.LabelMesSample_WTY[1] = this.Lbl_CR20Sample_WTY_T;
            this.LabelMesSample_WTY[2] = this.Lbl_CR20Sample_WTY_Y;

            this.LabelMesSample_UI[0] = this.Lbl_CR20Sample_UI_1;
            this.LabelMesSample_UI[1] = this.Lbl_CR20Sample_UI_2;
            this.LabelMesSample_UI[2] = this.Lbl_CR20Sample_UI_3;
            this.LabelMesSample_UI[3] = this.Lbl_CR20Sample_UI_4;
            this.LabelMesSample_UI[4] = this.Lbl_CR20Sample_UI_5;

            // The assignments run out of index order. The resulting layout is 0 = BEST value, 1 =
            // BEST near info, 2 = SECOND value, 3 = SECOND near info, and the CCS table loop below
            // relies on that pairing.
            this.LabelMesSample_CCS[0] = this.Lbl_CR20Sample_CCS_BEST;
            this.LabelMesSample_CCS[2] = this.Lbl_CR20Sample_CCS_SECOND;
            this.LabelMesSample_CCS[1] = this.Lbl_CR20Sample_CCS_BEST_NearInfo;
            this.LabelMesSample_CCS[3] = this.Lbl_CR20Sample_CCS_SECOND_NearInfo;

            this.LabelMesSample = new Dictionary<COLOR_MODE, Label[]> {
                { COLOR_MODE.Lab, this.LabelMesSample_Lab },
                { COLOR_MODE.LCh, this.LabelMesSample_LCh },
                { COLOR_MODE.Yxy, this.LabelMesSample_Yxy },
                { COLOR_MODE.XYZ, this.LabelMesSample_XYZ },
                { COLOR_MODE.HVC, this.LabelMesSample_HVC },
                { COLOR_MODE.WTY, this.LabelMesSample_WTY },
                { COLOR_MODE.UI, this.LabelMesSample_UI },
                { COLOR_MODE.CCS, this.LabelMesSample_CCS},
                { COLOR_MODE.UI_2, this.LabelMesSample_UI}
            };
            
            // The table has two rows, one per candidate: row 0 is BEST and row 1 is SECOND. j
            // steps 0 then 2 to pick each pair's first slot. Worked case, i=1 and j=2: the title
            // is LabelMesTitle_CCS[2] (SECOND), Pos1 is sample[2] (SECOND value), Pos2 is
            // sample[3] (SECOND near info), and column 3 is warning[2]. The warning column is
            // written by the literal index 3 rather than by a COLOR_POS_ITEM member.
            this.LabelMesTable_CCS = new Label[2, 4];
            for (int i = 0, j =0; i < 2; i++, j = j + 2){
                //Title Item
                this.LabelMesTable_CCS[i, (int)COLOR_POS_ITEM.Title] = this.LabelMesTitle_CCS[j];
                //Value Item
                this.LabelMesTable_CCS[i, (int)COLOR_POS_ITEM.Pos1] = this.LabelMesSample[COLOR_MODE.CCS][j];
                // j+1 is the near-info label that belongs to the same candidate as slot j.
                this.LabelMesTable_CCS[i, (int)COLOR_POS_ITEM.Pos2] = this.LabelMesSample[COLOR_MODE.CCS][j+1];
                //Error Message
                this.LabelMesTable_CCS[i, 3] = this.LabelMesWrng[COLOR_MODE.CCS][j];
            }

            // The data screen repeats the measurement screen's shape, with three slots per
            // standard mode, five for UI and four for CCS. Code that indexes one screen's arrays
            // can therefore use the same indices on the other.
            this.LabelDataWrng_Lab        = new Label[3];
            this.LabelDataWrng_LCh        = new Label[3];
            this.LabelDataWrng_Yxy        = new Label[3];
            this.LabelDataWrng_XYZ        = new Label[3];
            this.LabelDataWrng_HVC        = new Label[3];
            this.LabelDataWrng_WTY        = new Label[3];
            this.LabelDataWrng_UI         = new Label[5];
            this.LabelDataWrng_CCS        = new Label[4];

            // For the standard modes, the data-side warning arrays hold the
            // lbl_DataCR20_SampleDetail_* labels from the per-mode detail panels, the same panels
            // that PanelDataSample lists below.
            this.LabelDataWrng_Lab[0]     = this.lbl_DataCR20_SampleDetail_Lab_L;
            this.LabelDataWrng_Lab[1]     = this.lbl_DataCR20_SampleDetail_Lab_a;
            this.LabelDataWrng_Lab[2]     = this.lbl_DataCR20_SampleDetail_Lab_b;

            this.LabelDataWrng_LCh[0]     = this.lbl_DataCR20_SampleDetail_LCh_L;
            this.LabelDataWrng_LCh[1]     = this.lbl_DataCR20_SampleDetail_LCh_C;
            this.LabelDataWrng_LCh[2]     = this.lbl_DataCR20_SampleDetail_LCh_h;

            this.LabelDataWrng_Yxy[0]     = this.lbl_DataCR20_SampleDetail_Yxy_Y1;
            this.LabelDataWrng_Yxy[1]     = this.lbl_DataCR20_SampleDetail_Yxy_x;
            this.LabelDataWrng_Yxy[2]     = this.lbl_DataCR20_SampleDetail_Yxy_y2;

            this.LabelDataWrng_XYZ[0]     = this.lbl_DataCR20_SampleDetail_XYZ_X;
            this.LabelDataWrng_XYZ[1]     = this.lbl_DataCR20_SampleDetail_XYZ_Y;
            this.LabelDataWrng_XYZ[2]     = this.lbl_DataCR20_SampleDetail_XYZ_Z;

            this.LabelDataWrng_HVC[0]     = this.lbl_DataCR20_SampleDetail_HVC_H;
            this.LabelDataWrng_HVC[1]     = this.lbl_DataCR20_SampleDetail_HVC_V;
            this.LabelDataWrng_HVC[2]     = this.lbl_DataCR20_SampleDetail_HVC_C;

            this.LabelDataWrng_WTY[0]  = this.lbl_DataCR20_SampleDetail_WI;
            this.LabelDataWrng_WTY[1]     = this.lbl_DataCR20_SampleDetail_Tint;
            this.LabelDataWrng_WTY[2]     = this.lbl_DataCR20_SampleDetail_YI;

            this.LabelDataWrng_UI[0]      = this.Lbl_Sample_UI_1_Wrng;
            this.LabelDataWrng_UI[1]      = this.Lbl_Sample_UI_2_Wrng;
            this.LabelDataWrng_UI[2]      = this.Lbl_Sample_UI_3_Wrng;
            this.LabelDataWrng_UI[3]      = this.Lbl_Sample_UI_4_Wrng;
            this.LabelDataWrng_UI[4]      = this.Lbl_Sample_UI_5_Wrng;

            // Same pairing as the measurement side: slots 0 and 1 share one control, and slots 2
            // and 3 share another.
            this.LabelDataWrng_CCS[0]     = this.Lbl_sample_CCS_BEST_Wrng;
            this.LabelDataWrng_CCS[1]     = this.Lbl_sample_CCS_BEST_Wrng;
            this.LabelDataWrng_CCS[2]     = this.Lbl_sample_CCS_SECOND_Wrng;
            this.LabelDataWrng_CCS[3]     = this.Lbl_sample_CCS_SECOND_Wrng;

            // UI_2 again shares the UI array object, so both keys address identical controls.
            this.LabelDataWrng = new Dictionary<COLOR_MODE, Label[]>{
                {COLOR_MODE.Lab, this.LabelDataWrng_Lab},
                {COLOR_MODE.LCh, this.LabelDataWrng_LCh},
                {COLOR_MODE.Yxy, this.LabelDataWrng_Yxy},
                {COLOR_MODE.XYZ, this.LabelDataWrng_XYZ},
                {COLOR_MODE.HVC, this.LabelDataWrng_HVC},
                {COLOR_MODE.WTY, this.LabelDataWrng_WTY},
                {COLOR_MODE.UI,  this.LabelDataWrng_UI},
                {COLOR_MODE.CCS, this.LabelDataWrng_CCS},
                {COLOR_MODE.UI_2,  this.LabelDataWrng_UI}
            };

            // All six keys map to the single control Lbl_Data_Lab_Title. A text or visibility
            // change made through any mode affects every mode. UI, CCS and UI_2 are absent and
            // would throw if looked up.
            this.LabelDataTitle = new Dictionary<COLOR_MODE, Label>{
                {COLOR_MODE.Lab, this.Lbl_Data_Lab_Title},
                {COLOR_MODE.LCh, this.Lbl_Data_Lab_Title},
                {COLOR_MODE.Yxy, this.Lbl_Data_Lab_Title},
                {COLOR_MODE.XYZ, this.Lbl_Data_Lab_Title},
                {COLOR_MODE.HVC, this.Lbl_Data_Lab_Title},
                {COLOR_MODE.WTY, this.Lbl_Data_Lab_Title}
            };

            this.LabelDataTitle_UI = new Label[5];
            this.LabelDataTitle_UI[0]    = this.Lbl_Sample_UI_1_Name;
            this.LabelDataTitle_UI[1]    = this.Lbl_Sample_UI_2_Name;
            this.LabelDataTitle_UI[2]    = this.Lbl_Sample_UI_3_Name;
            this.LabelDataTitle_UI[3]    = this.Lbl_Sample_UI_4_Name;
            this.LabelDataTitle_UI[4]    = this.Lbl_Sample_UI_5_Name;

            // Duplicated title slots keep the j and j+1 pairing used by LabelDataTable_CCS.
            this.LabelDataTitle_CCS      = new Label[4];
            this.LabelDataTitle_CCS[0]   = this.Lbl_sample_CCS_BEST_Title;
            this.LabelDataTitle_CCS[1]   = this.Lbl_sample_CCS_BEST_Title;
            this.LabelDataTitle_CCS[2]   = this.Lbl_sample_CCS_SECOND_Title;
            this.LabelDataTitle_CCS[3]   = this.Lbl_sample_CCS_SECOND_Title;

            this.LabelDataSample_Lab     = new Label[3];
            this.LabelDataSample_LCh     = new Label[3];
            this.LabelDataSample_Yxy     = new Label[3];
            this.LabelDataSample_XYZ     = new Label[3];
            this.LabelDataSample_HVC     = new Label[3];
            this.LabelDataSample_WTY      = new Label[3];
            this.LabelDataSample_UI      = new Label[5];
            this.LabelDataSample_CCS     = new Label[4];

            this.LabelDataSample_Lab[0]  = this.Lbl_Sample_Lab_L;
            this.LabelDataSample_Lab[1]  = this.Lbl_Sample_Lab_a;
            this.LabelDataSample_Lab[2]  = this.Lbl_Sample_Lab_b;

            this.LabelDataSample_LCh[0]  = this.Lbl_Sample_LCh_L;
            this.LabelDataSample_LCh[1]  = this.Lbl_Sample_LCh_C;
            this.LabelDataSample_LCh[2]  = this.Lbl_Sample_LCh_h;

            this.LabelDataSample_Yxy[0]  = this.Lbl_Sample_Yxy_Y;
            this.LabelDataSample_Yxy[1]  = this.Lbl_Sample_Yxy_x;
            this.LabelDataSample_Yxy[2]  = this.Lbl_Sample_Yxy_y_;

            this.LabelDataSample_XYZ[0]  = this.Lbl_Sample_XYZ_X;
            this.LabelDataSample_XYZ[1]  = this.Lbl_Sample_XYZ_Y;
            this.LabelDataSample_XYZ[2]  = this.Lbl_Sample_XYZ_Z;

            this.LabelDataSample_HVC[0]  = this.Lbl_Sample_HVC_H;
            this.LabelDataSample_HVC[1]  = this.Lbl_Sample_HVC_V;
            this.LabelDataSample_HVC[2]  = this.Lbl_Sample_HVC_C;

            this.LabelDataSample_WTY[0]  = this.Lbl_Sample_WTY_W;
            this.LabelDataSample_WTY[1]  = this.Lbl_Sample_WTY_T;
            this.LabelDataSample_WTY[2]  = this.Lbl_Sample_WTY_Y;

            this.LabelDataSample_UI[0]   = this.Lbl_Sample_UI_1;
            this.LabelDataSample_UI[1]   = this.Lbl_Sample_UI_2;
            this.LabelDataSample_UI[2]   = this.Lbl_Sample_UI_3;
            this.LabelDataSample_UI[3]   = this.Lbl_Sample_UI_4;
            this.LabelDataSample_UI[4]   = this.Lbl_Sample_UI_5;

            // Same out-of-order fill as the measurement side: 0 = BEST, 1 = BEST near, 2 = SECOND,
            // 3 = SECOND near.
            this.LabelDataSample_CCS[0]  = this.Lbl_sample_CCS_BEST;
            this.LabelDataSample_CCS[2]  = this.Lbl_sample_CCS_SECOND;
            this.LabelDataSample_CCS[1]  = this.Lbl_sample_CCS_BEST_Near;
            this.LabelDataSample_CCS[3]  = this.Lbl_sample_CCS_SECOND_Near;

            this.LabelDataSample = new Dictionary<COLOR_MODE, Label[]>{
                {COLOR_MODE.Lab, this.LabelDataSample_Lab},
                {COLOR_MODE.LCh, this.LabelDataSample_LCh},
                {COLOR_MODE.Yxy, this.LabelDataSample_Yxy},
                {COLOR_MODE.XYZ, this.LabelDataSample_XYZ},
                {COLOR_MODE.HVC, this.LabelDataSample_HVC},
                {COLOR_MODE.WTY, this.LabelDataSample_WTY},
                {COLOR_MODE.UI,  this.LabelDataSample_UI},
                {COLOR_MODE.CCS, this.LabelDataSample_CCS},
                {COLOR_MODE.UI_2,  this.LabelDataSample_UI}
            };

            // Builds the data-screen CCS table with the same row and column scheme as
            // LabelMesTable_CCS: row 0 BEST, row 1 SECOND, columns Title, Pos1, Pos2, and literal
            // column 3 for the warning.
            this.LabelDataTable_CCS = new Label[2, 4];
            for (int i = 0, j = 0; i < 2; i++, j = j + 2)
            {
                //Title Item
                this.LabelDataTable_CCS[i, (int)COLOR_POS_ITEM.Title] = this.LabelDataTitle_CCS[j];
                //Value Item
                this.LabelDataTable_CCS[i, (int)COLOR_POS_ITEM.Pos1] = this.LabelDataSample[COLOR_MODE.CCS][j];
                this.LabelDataTable_CCS[i, (int)COLOR_POS_ITEM.Pos2] = this.LabelDataSample[COLOR_MODE.CCS][j + 1];
                //Error Message
                this.LabelDataTable_CCS[i, 3] = this.LabelDataWrng[COLOR_MODE.CCS][j];
            }

            // Maps each mode to the panel that holds its labels. CCS uses pnl_Data_CCS, and UI_2
            // shares the UI panel, so showing or hiding either key's panel affects both.
            this.PanelDataSample = new Dictionary<COLOR_MODE, Panel>{
                {COLOR_MODE.Lab, this.pnl_DataCR20_SampleDetail_Lab},
                {COLOR_MODE.LCh, this.pnl_DataCR20_SampleDetail_LCh},
                {COLOR_MODE.Yxy, this.pnl_DataCR20_SampleDetail_Yxy},
                {COLOR_MODE.XYZ, this.pnl_DataCR20_SampleDetail_XYZ},
                {COLOR_MODE.HVC, this.pnl_DataCR20_SampleDetail_HVC},
                {COLOR_MODE.WTY, this.pnl_DataCR20_SampleDetail_WTY},
                {COLOR_MODE.UI,  this.pnl_DataCR20_SampleDetail_UI},
                {COLOR_MODE.CCS, this.pnl_Data_CCS},
                {COLOR_MODE.UI_2,  this.pnl_DataCR20_SampleDetail_UI}
            };

            // Called only after every table above has been assigned.
            this.CheckDisplayType();
            // No step here reports failure, so the result is always true.
            return true;
        }
        
        /// <summary>
        /// Lays out the measurement tab in a fixed order: the user-index panel, then CCS, then the
        /// standard color-space columns. displayMesUI moves topMesXpoint right, and
        /// displayMesStanderdColorCR20 starts its columns at topMesXpoint. Moving the standard
        /// layout ahead of displayMesUI would place its columns at the old start point, where the
        /// UI panel is placed. Always returns true.
        /// </summary>
        private bool displayMesTabColorCR20()
        {
            if (IsUserIndex)
            {
                this.displayMesUI();
            }else
            {
                // When user indices are off, the panel is only hidden, and topMesXpoint is not
                // advanced.
                pnl_Sample_UI.Visible = false;
            }

            if (IsCCS)
            {
                this.displayMesCCS();
            }else
            {
                pnl_Mes_CCS.Visible = false;
            }

            this.displayMesStanderdColorCR20();
            return true;
        }

        private bool displayMesStanderdColorCR20()
        {
            // One row per standard mode (six, Lab through WTY), with one column per COLOR_POS_ITEM
            // up to LAST. Selected modes are packed into rows 0..count-1 with no gaps, and later
            // rows stay null and are never read.
            Label[,] Lbl_SampleMes = new Label[6, (int)COLOR_POS_ITEM.LAST];

            int count = 0;

            // Steps the enum from Lab to WTY inclusive. Every value in that range must be a key of
            // LabelMesTitle, LabelMesSample and LabelMesWrng, or the lookups throw. The range must
            // also hold no more than six values to fit the rows of Lbl_SampleMes.
            for (var key = COLOR_MODE.Lab; key <= COLOR_MODE.WTY; key++)
            {
                var variation = MesDataBase.ColorModeToVri[key];
                // A mode counts as selected only when all bits of its variation mask are set in
                // Variation. For example, if only the Lab and XYZ masks are present, Lab fills row
                // 0, XYZ fills row 1, count ends at 2, and the other four modes are hidden.
                if ((Variation & variation) == variation)
                {
                    // Every column below LAST must be filled for a selected row, because the
                    // layout loops below read each column index from 0 to LAST-1 and dereference
                    // it.
                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.Title] = this.LabelMesTitle[key];

                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.Pos1] = this.LabelMesSample[key][0];
                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.Pos2] = this.LabelMesSample[key][1];
                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.Pos3] = this.LabelMesSample[key][2];

                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.WrngPos1] = this.LabelMesWrng[key][0];
                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.WrngPos2] = this.LabelMesWrng[key][1];
                    Lbl_SampleMes[count, (int)COLOR_POS_ITEM.WrngPos3] = this.LabelMesWrng[key][2];

                    count++;
                }
                else
                {
                    // Unselected modes are only made invisible. Their positions are left as they
                    // were.
                    LabelMesTitle[key].Visible = false;

                    LabelMesSample[key][0].Visible = false;
                    LabelMesSample[key][1].Visible = false;
                    LabelMesSample[key][2].Visible = false;

                    LabelMesWrng[key][0].Visible = false;
                    LabelMesWrng[key][1].Visible = false;
                    LabelMesWrng[key][2].Visible = false;
                }
            }

            // Column i starts at CalcScaleWidth(i * (sampleXsize + spaceXsize) + topMesXpoint).
            // For example, with a sample width of 100, a space of 10 and topMesXpoint of 20, row 2
            // starts at 2*110+20 = 240 before scaling. Size S also resets fonts and widths, L only
            // moves columns, and every other sizeType takes the last branch.
            if (sizeType == SizeType.S)
            {
                int sampleXsize = sampleMesSXsize;
                int spaceXsize  = spaceMesSXsize;

                for (int i = 0; i < count; i++)
                {
                    for (int j = 0; j < (int)COLOR_POS_ITEM.LAST; j++)
                    {
                        // Left is set for every column before the switch, so warning labels move
                        // with their column even though their width is left alone.
                        Lbl_SampleMes[i, j].Left  = this.CalcScaleWidth((i * (sampleXsize + spaceXsize) + this.topMesXpoint));
                        switch ((COLOR_POS_ITEM)j)
                        {
                            case COLOR_POS_ITEM.Title:
                                // A new Font object is created for each label on each call. Titles
                                // and warnings use 9 points, and values use 12 points of the same
                                // family.
                                Lbl_SampleMes[i, j].Font  = new System.Drawing.Font("メイリオ",  9);
                                Lbl_SampleMes[i, j].Width = this.CalcScaleWidth(sampleXsize);
                                break;
                            case COLOR_POS_ITEM.Pos1:
                            case COLOR_POS_ITEM.Pos2:
                            case COLOR_POS_ITEM.Pos3:
                                Lbl_SampleMes[i, j].Font  = new System.Drawing.Font("メイリオ", 12);
                                Lbl_SampleMes[i, j].Width = this.CalcScaleWidth(sampleXsize);
                                break;
                            case COLOR_POS_ITEM.WrngPos1:
                            case COLOR_POS_ITEM.WrngPos2:
                            case COLOR_POS_ITEM.WrngPos3:
                                Lbl_SampleMes[i, j].Font  = new System.Drawing.Font("メイリオ",  9);
                                break;
                        }
                    }
                }
            }else if(sizeType == SizeType.L){
                // Size L only repositions the columns and keeps the fonts and widths they already
                // have.
                int sampleXsize = sampleMesLXsize;
                int spaceXsize  = spaceMesLXsize;
            
                for (int i = 0; i < count; i++)
                {
                    for (int j = 0; j < (int)COLOR_POS_ITEM.LAST; j++)
                    {
                        Lbl_SampleMes[i, j].Left = this.CalcScaleWidth((i * (sampleXsize + spaceXsize) + this.topMesXpoint));
                    }
                }
            }else{
                // This branch runs for any sizeType other than S or L. It sets widths for titles
                // and values but leaves fonts and warning widths as they are.
                int sampleXsize = sampleMesXLXsize;
                int spaceXsize = spaceMesXLXsize;

                for (int i = 0; i < count; i++)
                {
                    for (int j = 0; j < (int)COLOR_POS_ITEM.LAST; j++)
                    {
                        Lbl_SampleMes[i, j].Left  = this.CalcScaleWidth((i * (sampleXsize + spaceXsize) + this.topMesXpoint));
                        switch ((COLOR_POS_ITEM)j)
                        {
                            case COLOR_POS_ITEM.Title:
                                Lbl_SampleMes[i, j].Width = this.CalcScaleWidth(sampleXsize);
                                break;
                            case COLOR_POS_ITEM.Pos1:
                            case COLOR_POS_ITEM.Pos2:
                            case COLOR_POS_ITEM.Pos3:
                                Lbl_SampleMes[i, j].Width = this.CalcScaleWidth(sampleXsize);
                                break;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a five-row UI table using only the Title, Pos1 and WrngPos1 columns, because the
        /// other columns stay null and are never read. It hides the rows beyond uiPattern, sets row
        /// heights for four or five rows, adds the UI mode names to comboBox_CR20ColorSpectra,
        /// places pnl_Sample_UI at topMesXpoint, and then moves topMesXpoint right. Always returns
        /// true.
        /// </summary>
        private bool displayMesUI()
        {
            Label[,] Lbl_SampleMesUI = new Label[5, (int)COLOR_POS_ITEM.LAST];
            for(int i = 0; i < 5; i++)
            {
                Lbl_SampleMesUI[i, (int)COLOR_POS_ITEM.Title] = LabelMesTitle_UI[i];
                Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Pos1]   = LabelMesSample[COLOR_MODE.UI][i];
                Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.WrngPos1] = LabelMesWrng[COLOR_MODE.UI][i];
            }

            // Rows uiPattern through 4 are hidden. uiPattern 5 hides none and 0 hides all five; a
            // negative uiPattern would index below zero and throw.
            for (int i = uiPattern; i < 5; i++)
            {
                Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Title].Visible = false;
                Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Pos1].Visible = false;
                Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.WrngPos1].Visible = false;
            }

            // Insert at index 0 pushes existing items down. UI is inserted after UI_2, so UI ends
            // up first and UI_2 second. The default case adds only UI.
            switch (uiPattern)
            {
                case 4:

                    comboBox_CR20ColorSpectra.Items.Insert(0, MesDataBase.ColorModeStr[COLOR_MODE.UI_2]);
                    comboBox_CR20ColorSpectra.Items.Insert(0,MesDataBase.ColorModeStr[COLOR_MODE.UI]);

                    // Four-row layout with a row pitch of 53 + 1 = 54 units.
                    int spaceSizeWstandar = 1;
                    int sampleSizeWstandar2 = 53;

                    int addMesYsize = this.titleMesYsize + spaceSizeWstandar;
                    // Integer division gives a title height of 26, about half of the 53-unit value
                    // row.
                    int sampleSizeWstandar1 = sampleSizeWstandar2 / 2;
                    // Title, value and warning in a row all share one Top. The first row starts at
                    // titleMesYsize + 1, and each later row sits 54 units lower.
                    for (int i = 0; i < uiPattern; i++){
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Title].Height = this.CalcScaleHeight(sampleSizeWstandar1);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Pos1].Height  = this.CalcScaleHeight(sampleSizeWstandar2);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Title].Top    = this.CalcScaleHeight(addMesYsize);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Pos1].Top     = this.CalcScaleHeight(addMesYsize);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.WrngPos1].Top = this.CalcScaleHeight(addMesYsize);
                        addMesYsize += sampleSizeWstandar2 + spaceSizeWstandar;
                    }   
                    // After four rows the running total is titleMesYsize + 1 + 4*54 =
                    // titleMesYsize + 217, which becomes the scaled panel height.
                    this.pnl_Sample_UI.Height      = this.CalcScaleHeight(addMesYsize);
                    break;
                case 5:

                    comboBox_CR20ColorSpectra.Items.Insert(0, MesDataBase.ColorModeStr[COLOR_MODE.UI_2]);
                    comboBox_CR20ColorSpectra.Items.Insert(0,MesDataBase.ColorModeStr[COLOR_MODE.UI]);

                    // Five-row layout with a row pitch of 42 + 1 = 43 units and a title height of
                    // 42/2 = 21.
                    int spaceSizeWstandar1_2 = 1;
                    int sampleSizeWstandar2_2 = 42;

                    int addMesYsize1_2 = this.titleMesYsize + spaceSizeWstandar1_2;
                    int sampleSizeWstandar1_1 = sampleSizeWstandar2_2 / 2;
                    for (int i = 0; i < uiPattern; i++){
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Title].Height = this.CalcScaleHeight(sampleSizeWstandar1_1);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Pos1].Height  = this.CalcScaleHeight(sampleSizeWstandar2_2);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Title].Top    = this.CalcScaleHeight(addMesYsize1_2);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.Pos1].Top     = this.CalcScaleHeight(addMesYsize1_2);
                        Lbl_SampleMesUI[i,(int)COLOR_POS_ITEM.WrngPos1].Top = this.CalcScaleHeight(addMesYsize1_2);
                        addMesYsize1_2 += sampleSizeWstandar2_2 + spaceSizeWstandar1_2;
                    }   
                    // After five rows the running total is titleMesYsize + 1 + 5*43 =
                    // titleMesYsize + 216, almost the same panel height as the four-row case.
                    this.pnl_Sample_UI.Height      = this.CalcScaleHeight(addMesYsize1_2);
                    break;
                default:
                    comboBox_CR20ColorSpectra.Items.Insert(0,MesDataBase.ColorModeStr[COLOR_MODE.UI]);
                    // Other uiPattern values leave row heights and tops unchanged and use the
                    // fixed height sampleTotalMesYsize.
                    this.pnl_Sample_UI.Height      = this.CalcScaleHeight(this.sampleTotalMesYsize);
                    break;
            }

            // Placed at the current topMesXpoint with Y 0, before topMesXpoint is advanced below,
            // so the panel takes the position the standard columns would otherwise start at.
            this.PutObjectOnObject(this.pnl_CR20Sample, this.pnl_Sample_UI, this.topMesXpoint, 0);
            this.pnl_Sample_UI.Visible = true;

            // Starts from the S spacing, so a sizeType outside S, L and XL keeps the S value.
            int spaceXSize = spaceMesSXsize;
            switch (this.sizeType)
            {
                case SizeType.S:
                    spaceXSize = spaceMesSXsize;
                    break;
                case SizeType.L:
                    spaceXSize = spaceMesLXsize;
                    break;
                case SizeType.XL:
                    spaceXSize = spaceMesXLXsize;
                    break;
            }

            // Advances by sampleMesLXsize whatever the size type, plus that size's spacing; for
            // size S the step is sampleMesLXsize + spaceMesSXsize. Nothing in these methods resets
            // topMesXpoint, so each call adds the step again.
            this.topMesXpoint += this.sampleMesLXsize + spaceXSize;
            return true;
        }
    }
}
