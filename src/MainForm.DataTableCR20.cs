/*
 * Lays out the measured-sample and data-tab label areas of MainForm, sizing and placing panels and
 * labels through CalcScaleWidth, CalcScaleHeight and PutObjectOnObject. CheckDisplayType sets
 * sizeType, IsCCSSpecial and the starting topDataXpoint/topDataYpoint from the user-index and CCS
 * flags and StandardColorNum, so it must run before the display methods that read them.
 * displayDataTabColorCR20 then fills the data tab from left to right: the UI block, the CCS block
 * and the standard color panels. These share the field topDataXpoint as a running x cursor, which
 * the UI step and most CCS layouts advance. displayMesCCS does the same for the measurement area
 * with topMesXpoint, and every layout method returns true.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ObsaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Lays out the two CCS measurement entries according to ColorModeNum. Mode 1 puts
        /// pnl_Mes_CCS at the origin of pnl_CR20Sample and leaves topMesXpoint alone. Modes 7 and 8
        /// place the best and second labels at fixed coordinates. Every other mode builds both
        /// entries inside pnl_Mes_CCS, places the panel at topMesXpoint and advances that cursor so
        /// later content starts to its right.
        /// </summary>
        private bool displayMesCCS()
        {
            //測定データ
            switch (ColorModeNum)
            {
                case 1: //UIの場合
                    //測定データ
                    PutObjectOnObject(pnl_CR20Sample, pnl_Mes_CCS, 0, 0);
                    pnl_Mes_CCS.Visible = true;
                    break;
                default:
                    // CheckDisplayType sets IsCCSSpecial together with XL sizing when CCS is used
                    // with one standard color. In that case the two entries sit side by side;
                    // otherwise they are stacked in one column.
                    if (IsCCSSpecial == true)
                    {
                        // Each entry is a column twice the sample width, with a 70-unit value row,
                        // lower than the 87 used by the stacked layout.
                        int topMesSXsize = sampleMesSXsize * 2;
                        int sampleMesHeight = 70;
                        int middleMesYsize = 4;
                        // This value is used as the horizontal gap between the two columns,
                        // derived from CLASS_LABEL_MAX_NUM.
                        int bottomMesYsize = CLASS_LABEL_MAX_NUM - 6;
                        int MesSXsize = 46;

                        int posXpoint = 0;
                        // The value row starts below the title and a 4-unit gap. Label 3 is offset
                        // half of that below the row's top, and label 2 the same half shifted up
                        // by CLASS_LABEL_MAX_NUM.
                        int posYpoint = titleMesYsize + middleMesYsize;
                        int Ytop = posYpoint / 2;
                        int Ybuttom = posYpoint / 2 - CLASS_LABEL_MAX_NUM;

                        for (int i = 0; i < 2; i++)
                        {
                            LabelMesTable_CCS[i, 0].Width = CalcScaleWidth(topMesSXsize);
                            LabelMesTable_CCS[i, 1].Width = CalcScaleWidth(topMesSXsize);
                            LabelMesTable_CCS[i, 1].Height = CalcScaleHeight(sampleMesHeight);
                            LabelMesTable_CCS[i, 1].Font = new Font("メイリオ", 14F);
                            // The right padding equals label 2's 46-unit width, and label 2 is put
                            // at the column's right edge, so the value text of label 1 stays clear
                            // of it.
                            LabelMesTable_CCS[i, 1].Padding = new Padding(0, 0, CalcScaleWidth(MesSXsize), 0);
                            LabelMesTable_CCS[i, 2].Width = CalcScaleWidth(MesSXsize);
                            LabelMesTable_CCS[i, 2].Height = CalcScaleHeight(MesSXsize);
                            LabelMesTable_CCS[i, 2].Font = new Font("メイリオ", 14F);

                            // Titles stay on the top edge in both columns; only Left changes per
                            // column.
                            LabelMesTable_CCS[i, 0].Top = CalcScaleHeight(0);

                            LabelMesTable_CCS[i, 0].Left = CalcScaleWidth(posXpoint);
                            LabelMesTable_CCS[i, 1].Top = CalcScaleHeight(posYpoint);
                            LabelMesTable_CCS[i, 1].Left = CalcScaleWidth(posXpoint);
                            LabelMesTable_CCS[i, 2].Top = CalcScaleHeight(posYpoint + Ybuttom);
                            LabelMesTable_CCS[i, 2].Left = CalcScaleWidth(posXpoint + topMesSXsize - MesSXsize);
                            LabelMesTable_CCS[i, 3].Top = CalcScaleHeight(posYpoint + Ytop);
                            LabelMesTable_CCS[i, 3].Left = CalcScaleWidth(posXpoint);
                            // Advance by one column plus the gap. For example, a 200-unit column
                            // and a 10-unit gap start the columns at 0 and 210 and leave posXpoint
                            // at 420.
                            posXpoint += topMesSXsize + bottomMesYsize;
                        }
                        // Dropping the trailing gap leaves 410 in that example, two columns and
                        // one gap, which becomes the panel width.
                        posXpoint -= bottomMesYsize;

                        pnl_Mes_CCS.Width = CalcScaleWidth(posXpoint);
                        // The height covers the title, the 4-unit gap and one 70-unit value row.
                        pnl_Mes_CCS.Height = CalcScaleHeight(posYpoint + sampleMesHeight);
                        PutObjectOnObject(pnl_CR20Sample, pnl_Mes_CCS, topMesXpoint, 0);
                        pnl_Mes_CCS.Visible = true;
                        // The cursor moves past the panel and a spacing, the separator is placed
                        // there, and then the cursor moves past the separator's current Width and
                        // a second spacing.
                        topMesXpoint += posXpoint + spaceMesXLXsize;
                        PutObjectOnObject(pnl_CR20Sample, lbl_Mes_Separator, topMesXpoint, 0);
                        topMesXpoint += lbl_Mes_Separator.Width;
                        lbl_Mes_Separator.Visible = true;
                        topMesXpoint += spaceMesXLXsize;
                    }
                    else
                    {
                        // In the stacked layout posXpoint carries each entry's vertical offset
                        // rather than an x position, and every label's Left is 0.
                        int topMesSXsize = sampleMesSXsize * 2;
                        int sampleMesHeight = 87;
                        int middleMesYsize = 4;
                        int MesSXsize = 46;

                        int posXpoint = 0;
                        int posYpoint = posXpoint + titleMesYsize + middleMesYsize;

                        // Here CLASS_LABEL_MAX_NUM shifts label 3 relative to label 2, whereas the
                        // side-by-side layout shifts label 2 instead.
                        int Ytop = posYpoint / 2 + CLASS_LABEL_MAX_NUM;
                        int Ybuttom = posYpoint / 2;

                        for (int i = 0; i < 2; i++)
                        {
                            LabelMesTable_CCS[i, 0].Width = CalcScaleWidth(topMesSXsize);
                            LabelMesTable_CCS[i, 1].Width = CalcScaleWidth(topMesSXsize);
                            LabelMesTable_CCS[i, 1].Height = CalcScaleHeight(sampleMesHeight);
                            LabelMesTable_CCS[i, 1].Font = new Font("メイリオ", 14F);
                            LabelMesTable_CCS[i, 1].Padding = new Padding(0, 0, CalcScaleWidth(MesSXsize), 0);
                            LabelMesTable_CCS[i, 2].Width = CalcScaleWidth(MesSXsize);
                            LabelMesTable_CCS[i, 2].Height = CalcScaleHeight(MesSXsize);
                            LabelMesTable_CCS[i, 2].Font = new Font("メイリオ", 14F);

                            LabelMesTable_CCS[i, 0].Top = CalcScaleHeight(posXpoint);

                            LabelMesTable_CCS[i, 0].Left = CalcScaleWidth(0);
                            LabelMesTable_CCS[i, 1].Top = CalcScaleHeight(posYpoint);
                            LabelMesTable_CCS[i, 1].Left = CalcScaleWidth(0);
                            LabelMesTable_CCS[i, 2].Top = CalcScaleHeight(posYpoint + Ybuttom);
                            LabelMesTable_CCS[i, 2].Left = CalcScaleWidth(topMesSXsize - MesSXsize);
                            LabelMesTable_CCS[i, 3].Top = CalcScaleHeight(posYpoint + Ytop);
                            LabelMesTable_CCS[i, 3].Left = CalcScaleWidth(0);
                            // Each entry is titleMesYsize + 4 + 87 + 4 tall. With a 20-unit title
                            // that is 115, so the second title starts at 115 and its value row at
                            // 24 + 115 = 139, which the next line gets by adding posXpoint to the
                            // first row's 24.
                            posXpoint += titleMesYsize + middleMesYsize + sampleMesHeight + middleMesYsize;
                            posYpoint += posXpoint;
                        }

                        pnl_Mes_CCS.Width = CalcScaleWidth(topMesSXsize);
                        // After two entries posXpoint is twice the entry height (230 in that
                        // example) and becomes the panel height.
                        pnl_Mes_CCS.Height = CalcScaleHeight(posXpoint);
                        PutObjectOnObject(pnl_CR20Sample, pnl_Mes_CCS, topMesXpoint, 0);
                        pnl_Mes_CCS.Visible = true;
                        // Only S uses the small spacing; any other size type advances by the L
                        // spacing.
                        if (sizeType == SizeType.S)
                        {
                            topMesXpoint += topMesSXsize + spaceMesSXsize;
                        }
                        else
                        {
                            topMesXpoint += topMesSXsize + spaceMesLXsize;
                        }
                    }
                    break;
                // Positions in Pnl_SampleData are fixed. The second block starts at 485 + 265 =
                // 750, right after the 265-wide best block, and each near-info label sits toward
                // the right end of its block.
                case 7: //2色測定の場合(拡張モード)
                case 8: //2色測定の場合(拡張モード)
                    //Best
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_BEST_Title, 485, 0);
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_BEST, 485, 40);
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_BEST_Wrng, 485, 50);
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_BEST_NearInfo, 485 + 205, 40 - 2);     //Near'Title'("近似値")に変更

                    Lbl_CR20Sample_CCS_BEST_Title.Width = CalcScaleWidth(265);
                    Lbl_CR20Sample_CCS_BEST.Width = CalcScaleWidth(265);
                    Lbl_CR20Sample_CCS_BEST.Height = CalcScaleHeight(50);
                    Lbl_CR20Sample_CCS_BEST.Font = new System.Drawing.Font("メイリオ", 13F);
                    Lbl_CR20Sample_CCS_BEST_Title.Visible = true;
                    Lbl_CR20Sample_CCS_BEST_Wrng.Visible = true;
                    Lbl_CR20Sample_CCS_BEST_NearInfo.Visible = true;
                    Lbl_CR20Sample_CCS_BEST.Visible = true;

                    //Second
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_SECOND_Title, 485 + 265, 0);
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_SECOND, 485 + 265, 40);
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_SECOND_Wrng, 485 + 265, 50);
                    PutObjectOnObject(Pnl_SampleData, Lbl_CR20Sample_CCS_SECOND_NearInfo, 485 + 465, 40 + 3);     //Near'Title'("近似値")に変更

                    Lbl_CR20Sample_CCS_SECOND_Title.Width = CalcScaleWidth(250);
                    Lbl_CR20Sample_CCS_SECOND.Width = CalcScaleWidth(235);            //Near'Title'("近似値")分の幅を調整
                    Lbl_CR20Sample_CCS_SECOND.Height = CalcScaleHeight(50);
                    Lbl_CR20Sample_CCS_SECOND.Font = new System.Drawing.Font("メイリオ", 12F);
                    Lbl_CR20Sample_CCS_SECOND_Title.Visible = true;
                    Lbl_CR20Sample_CCS_SECOND_Wrng.Visible = true;
                    Lbl_CR20Sample_CCS_SECOND_NearInfo.Visible = true;
                    Lbl_CR20Sample_CCS_SECOND.Visible = true;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Fills the data tab in a fixed order: UI block, CCS block, then standard color panels.
        /// The order matters because displayDataUI and most CCS layouts advance this.topDataXpoint,
        /// and the standard color panels take their Left from it. A block whose flag is off is
        /// hidden instead of laid out.
        /// </summary>
        private bool displayDataTabColorCR20()
        {
            if (IsUserIndex == true)
            {
                displayDataUI();
            }
            else
            {
                PanelDataSample[COLOR_MODE.UI].Visible = false;
            }
            if (IsCCS == true)
            {
                displayDataCCS();
            }
            else
            {
                PanelDataSample[COLOR_MODE.CCS].Visible = false;
            }
            displayDataStanderdColorCR20();
            // In the special CCS layout the database title and panel27 are moved to fixed
            // positions after all other blocks are placed.
            if (IsCCSSpecial == true)
            {
                PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_DataList_CCS_DataBase_Title, 266, 93);
                PutObjectOnObject(pnl_DataCR20_SampleInfo, panel27, 414, 93);
            }
            return true;
        }

        /// <summary>
        /// Lays out the standard color panels for each COLOR_MODE from Lab up to value 5 whose
        /// variation bits are present in Variation, and hides the others. Shown panels and their
        /// labels are first packed into the compact panel and label arrays, so the i-th shown panel
        /// takes slot i whatever modes were skipped before it.
        /// </summary>
        private bool displayDataStanderdColorCR20()
        {
            Panel[] panel = new Panel[6];
            Label[,] label = new Label[6, 7];
            int num = 0;
            for (COLOR_MODE cm = COLOR_MODE.Lab; (int)cm <= 5; cm++)
            {
                Identification.VARIATION vri = MesDataBase.ColorModeToVri[cm];
                // All bits of vri must be set in Variation; a partial match counts as absent.
                if ((this.Variation & vri) == vri)
                {
                    panel[num] = PanelDataSample[cm];
                    label[num, (int)COLOR_POS_ITEM.Title] = LabelDataTitle[cm];
                    // Subtracting 1 for values and 4 for warnings turns each COLOR_POS_ITEM value
                    // into the index used by the per-mode sample and warning label arrays.
                    label[num, (int)COLOR_POS_ITEM.Pos1] = LabelDataSample[cm][(int)COLOR_POS_ITEM.Pos1 - 1];
                    label[num, (int)COLOR_POS_ITEM.Pos2] = LabelDataSample[cm][(int)COLOR_POS_ITEM.Pos2 - 1];
                    label[num, (int)COLOR_POS_ITEM.Pos3] = LabelDataSample[cm][(int)COLOR_POS_ITEM.Pos3 - 1];
                    label[num, (int)COLOR_POS_ITEM.WrngPos1] = LabelDataWrng[cm][(int)COLOR_POS_ITEM.WrngPos1 - 4];
                    label[num, (int)COLOR_POS_ITEM.WrngPos2] = LabelDataWrng[cm][(int)COLOR_POS_ITEM.WrngPos2 - 4];
                    label[num, (int)COLOR_POS_ITEM.WrngPos3] = LabelDataWrng[cm][(int)COLOR_POS_ITEM.WrngPos3 - 4];
                    num++;
                }
                else
                {
                    PanelDataSample[cm].Visible = false;
                }
            }

            int topSampleSXsize;
            int labelSampleSXsize;
            int panelSampleSXspace;

            // S sets panel widths and label fonts, L only sets Left, and the remaining type also
            // sets width and Top and, in the special layout, shows the title labels.
            if (this.sizeType == SizeType.S)
            {
                topSampleSXsize = sampleDataSXsize;
                labelSampleSXsize = spaceDataSXsize;

                for (int i = 0; i < num; i++)
                {
                    // Panels are spaced by width plus gap from the shared cursor. For example,
                    // with topDataXpoint 2, width 100 and gap 10, panels start at 2, 112 and 222.
                    panel[i].Left = CalcScaleWidth((i * (topSampleSXsize + labelSampleSXsize)) + topDataXpoint);
                    panel[i].Width = CalcScaleWidth(topSampleSXsize);

                    //測定ラベル
                    for (int j = 1; j < 7; j++)
                    {
                        // j starts at 1, so titles are untouched in S. Value labels get an
                        // 11-point font and the panel width; warning labels only get a 9-point
                        // font.
                        switch ((COLOR_POS_ITEM)j)
                        {
                            case COLOR_POS_ITEM.Title:
                            default:
                                continue;
                            case COLOR_POS_ITEM.Pos1:
                            case COLOR_POS_ITEM.Pos2:
                            case COLOR_POS_ITEM.Pos3:
                                label[i, j].Font = new Font("メイリオ", 11F);
                                label[i, j].Width = CalcScaleWidth(topSampleSXsize);
                                break;
                            case COLOR_POS_ITEM.WrngPos1:
                            case COLOR_POS_ITEM.WrngPos2:
                            case COLOR_POS_ITEM.WrngPos3:
                                label[i, j].Font = new Font("メイリオ", 9F);
                                break;
                        }
                    }
                }
            }
            else if (this.sizeType == SizeType.L)
            {
                // Width, Top and fonts keep whatever values they already have; only the horizontal
                // position is recomputed.
                topSampleSXsize = sampleDataLXsize;
                labelSampleSXsize = spaceDataLXsize;

                for (int i = 0; i < num; i++)
                {
                    panel[i].Left = CalcScaleWidth((i * (topSampleSXsize + labelSampleSXsize)) + topDataXpoint);
                }
            }
            else
            {
                topSampleSXsize = sampleDataXLXsize;
                // This local copy of titleDataYsize feeds both the panel's Top and the title label
                // height below.
                int titleDataYsize = this.titleDataYsize;
                labelSampleSXsize = spaceDataXLXsize;
                // Panels sit below the title row with a 2-unit gap.
                panelSampleSXspace = 2;

                for (int i = 0; i < num; i++)
                {
                    panel[i].Left = CalcScaleWidth((i * (topSampleSXsize + labelSampleSXsize)) + topDataXpoint);
                    panel[i].Width = CalcScaleWidth(topSampleSXsize);
                    // This Top value is passed through CalcScaleHeight, like the other
                    // coordinates in this method.
                    panel[i].Top = CalcScaleHeight(this.topDataYpoint + titleDataYsize + panelSampleSXspace);

                    //測定ラベル
                    for (int j = 0; j < 7; j++)
                    {
                        switch ((COLOR_POS_ITEM)j)
                        {
                            case COLOR_POS_ITEM.Title:
                                // Titles are sized and shown only in the special layout, each
                                // placed at the unshifted topDataXpoint/topDataYpoint rather than
                                // at its panel's offset.
                                if (IsCCSSpecial == true)
                                {
                                    label[i, j].Width = CalcScaleWidth(topSampleSXsize);
                                    label[i, j].Height = CalcScaleHeight(titleDataYsize);
                                    PutObjectOnObject(this.pnl_DataCR20_SampleInfo, label[i, j], topDataXpoint, topDataYpoint);
                                    label[i, j].Visible = true;
                                }
                                continue;
                            case COLOR_POS_ITEM.Pos1:
                            case COLOR_POS_ITEM.Pos2:
                            case COLOR_POS_ITEM.Pos3:
                                label[i, j].Width = CalcScaleWidth(topSampleSXsize);
                                continue;
                            case COLOR_POS_ITEM.WrngPos1:
                            case COLOR_POS_ITEM.WrngPos2:
                            case COLOR_POS_ITEM.WrngPos3:
                                continue;
                            default:
                                continue;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Lays out up to five user-index rows, each a title, value and warning label, in the UI
        /// panel according to uiPattern. It then places the panel at the data cursor and advances
        /// this.topDataXpoint past it.
        /// </summary>
        private bool displayDataUI()
        {
            Label[,] subLabelData = new Label[5, 3];
            for (int i = 0; i < 5; i++)
            {
                subLabelData[i, 0] = LabelDataTitle_UI[i];
                subLabelData[i, 1] = LabelDataSample[COLOR_MODE.UI][i];
                subLabelData[i, 2] = LabelDataWrng[COLOR_MODE.UI][i];
            }
            // Rows from uiPattern up to index 4 are hidden; a uiPattern of 5 hides none and 0
            // hides all.
            for (int i = uiPattern; i < 5; i++)
            {
                subLabelData[i, 0].Visible = false;
                subLabelData[i, 1].Visible = false;
                subLabelData[i, 2].Visible = false;
            }
            switch (uiPattern)
            {
                // Four rows step 42 + 1 = 43 units, so they start at 0, 43, 86 and 129 and the
                // panel is 172 high. All three labels of a row share one Top, and the warning
                // label's height is left as is.
                case 4:
                    {
                        int posYpoint = 0;
                        int spaceYsize = 1;
                        int titleYsize = 21;
                        int valueYsize = 42;
                        for (int i = 0; i < uiPattern; i++)
                        {
                            subLabelData[i, 0].Height = CalcScaleHeight(titleYsize);
                            subLabelData[i, 1].Height = CalcScaleHeight(valueYsize);
                            subLabelData[i, 0].Top = CalcScaleHeight(posYpoint);
                            subLabelData[i, 1].Top = CalcScaleHeight(posYpoint);
                            subLabelData[i, 2].Top = CalcScaleHeight(posYpoint);

                            posYpoint += valueYsize + spaceYsize;
                        }
                        PanelDataSample[COLOR_MODE.UI].Height = CalcScaleHeight(posYpoint);
                    }
                    break;
                // Five rows use smaller sizes and step 34 + 1 = 35 units, giving a panel height of
                // 175.
                case 5:
                    {
                        int posYpoint = 0;
                        int spaceYsize = 1;
                        int titleYsize = 16;
                        int valueYsize = 34;
                        for (int i = 0; i < uiPattern; i++)
                        {
                            subLabelData[i, 0].Height = CalcScaleHeight(titleYsize);
                            subLabelData[i, 1].Height = CalcScaleHeight(valueYsize);
                            subLabelData[i, 0].Top = CalcScaleHeight(posYpoint);
                            subLabelData[i, 1].Top = CalcScaleHeight(posYpoint);
                            subLabelData[i, 2].Top = CalcScaleHeight(posYpoint);

                            posYpoint += valueYsize + spaceYsize;
                        }
                        PanelDataSample[COLOR_MODE.UI].Height = CalcScaleHeight(posYpoint);
                    }
                    break;
                default:
                    // Other patterns keep the existing row positions and use the shared total
                    // height.
                    PanelDataSample[COLOR_MODE.UI].Height = CalcScaleHeight(sampleTotalDataYsize);
                    break;
            }

            PutObjectOnObject(pnl_DataCR20_SampleInfo, PanelDataSample[COLOR_MODE.UI], this.topDataXpoint, this.topDataYpoint);
            PanelDataSample[COLOR_MODE.UI].Visible = true;

            // Starting from the S spacing makes it the fallback for a size type not listed below.
            int spaceXsize = spaceDataSXsize;
            switch (this.sizeType)
            {
                case SizeType.S: spaceXsize = spaceDataSXsize; break;
                case SizeType.L: spaceXsize = spaceDataLXsize; break;
                case SizeType.XL: spaceXsize = spaceDataXLXsize; break;
            }
            this.topDataXpoint += sampleDataXUIsize + spaceXsize;

            return true;
        }

        /// <summary>
        /// Lays out the two CCS entries on the data tab. It follows the same scheme as
        /// displayMesCCS, but with its own sizes and with this.topDataXpoint as the x cursor.
        /// </summary>
        private bool displayDataCCS()
        {
            switch (ColorModeNum)
            {
                // The panel is placed at the cursor, but the cursor is not advanced, so the
                // standard color panels start from the same x.
                case 1: //UIの場合
                    //測定ラベル
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, PanelDataSample[COLOR_MODE.CCS], this.topDataXpoint, this.topDataYpoint);
                    PanelDataSample[COLOR_MODE.CCS].Visible = true;
                    break;
                default:
                    if (IsCCSSpecial == true)
                    {
                        int labelDataTableXsize = sampleDataSXsize * 2;
                        int labelDataTableTitleYsize = titleDataYsize;
                        int labelDataTableMJXsize = sampleDataSXsize * 2;
                        int labelDataTableMJYsize = 43;
                        int labelDataTableALaYsize = 2;
                        int labelDataTableBLaYsize = 2;
                        int labelDataTableBLaXsize = 30;

                        int posXpoint = 0;
                        // This local topDataXpoint hides the field of the same name. It measures
                        // columns inside pnl_Data_CCS from 0, while this.topDataXpoint still
                        // positions the panel itself.
                        int topDataXpoint = posXpoint;
                        int posYpoint = labelDataTableTitleYsize + labelDataTableBLaYsize;
                        // Labels 2 and 3 both sit half the header height minus 3 below the top of
                        // the value row.
                        int Ytop = posYpoint / 2 - 3;
                        int Ybuttom = posYpoint / 2 - 3;

                        for (int i = 0; i < 2; i++)
                        {
                            LabelDataTable_CCS[i, 0].Width = CalcScaleWidth(labelDataTableXsize);
                            LabelDataTable_CCS[i, 0].Height = CalcScaleHeight(labelDataTableTitleYsize);
                            LabelDataTable_CCS[i, 0].Font = new Font("メイリオ", 8F);
                            LabelDataTable_CCS[i, 1].Width = CalcScaleWidth(labelDataTableMJXsize);
                            LabelDataTable_CCS[i, 1].Height = CalcScaleHeight(labelDataTableMJYsize);
                            LabelDataTable_CCS[i, 1].Font = new Font("メイリオ", 11F);
                            LabelDataTable_CCS[i, 1].Padding = new Padding(0, 0, CalcScaleWidth(labelDataTableBLaXsize), 0);
                            LabelDataTable_CCS[i, 2].Width = CalcScaleWidth(labelDataTableBLaXsize);
                            LabelDataTable_CCS[i, 2].Height = CalcScaleHeight(labelDataTableBLaXsize);
                            LabelDataTable_CCS[i, 2].Font = new Font("メイリオ", 9F);

                            LabelDataTable_CCS[i, 0].Top = CalcScaleHeight(0);

                            LabelDataTable_CCS[i, 0].Left = CalcScaleWidth(topDataXpoint);
                            LabelDataTable_CCS[i, 1].Top = CalcScaleHeight(posYpoint);
                            LabelDataTable_CCS[i, 1].Left = CalcScaleWidth(topDataXpoint);
                            LabelDataTable_CCS[i, 2].Top = CalcScaleHeight(posYpoint + Ybuttom);
                            LabelDataTable_CCS[i, 2].Left = CalcScaleWidth(topDataXpoint + labelDataTableXsize - labelDataTableBLaXsize);
                            LabelDataTable_CCS[i, 3].Top = CalcScaleHeight(posYpoint + Ytop);
                            LabelDataTable_CCS[i, 3].Left = CalcScaleWidth(topDataXpoint);
                            topDataXpoint += labelDataTableXsize + labelDataTableALaYsize;
                        }
                        // Columns step two sample widths plus a 2-unit gap; removing the trailing
                        // gap makes the panel exactly two columns and one gap wide.
                        topDataXpoint -= labelDataTableALaYsize;

                        pnl_Data_CCS.Width = CalcScaleWidth(topDataXpoint);
                        pnl_Data_CCS.Height = CalcScaleHeight(posYpoint + labelDataTableMJYsize);

                        PutObjectOnObject(pnl_DataCR20_SampleInfo, pnl_Data_CCS, this.topDataXpoint, this.topDataYpoint);
                        pnl_Data_CCS.Visible = true;

                        // The field cursor moves past the whole panel plus the XL spacing.
                        this.topDataXpoint += topDataXpoint + spaceDataXLXsize;
                    }
                    else
                    {
                        int labelDataTableXsize = sampleDataSXsize * 2;
                        int labelDataTableTitleYsize = 17;
                        int labelDataTableMJXsize = sampleDataSXsize * 2;
                        int labelDataTableMJYsize = 43;
                        int labelDataTableALaYsize = 2;
                        int labelDataTableBLaYsize = 2;
                        int labelDataTableBLaXsize = 30;

                        int posXpoint = 0;
                        // Entries are stacked. posYpoint starts at 17 + 2 = 19, and Ytop = Ybuttom
                        // = 19 / 2 - 3 = 6, so the first value row is at 19 and labels 2 and 3 are
                        // at 25.
                        int posYpoint = posXpoint + labelDataTableTitleYsize + labelDataTableBLaYsize;
                        int Ytop = posYpoint / 2 - 3;
                        int Ybuttom = posYpoint / 2 - 3;

                        for (int i = 0; i < 2; i++)
                        {
                            LabelDataTable_CCS[i, 0].Width = CalcScaleWidth(labelDataTableXsize);
                            LabelDataTable_CCS[i, 0].Height = CalcScaleHeight(labelDataTableTitleYsize);
                            LabelDataTable_CCS[i, 0].Font = new Font("メイリオ", 8F);
                            LabelDataTable_CCS[i, 1].Width = CalcScaleWidth(labelDataTableMJXsize);
                            LabelDataTable_CCS[i, 1].Height = CalcScaleHeight(labelDataTableMJYsize);
                            LabelDataTable_CCS[i, 1].Font = new Font("メイリオ", 11F);
                            LabelDataTable_CCS[i, 1].Padding = new Padding(0, 0, CalcScaleWidth(labelDataTableBLaXsize), 0);
                            LabelDataTable_CCS[i, 2].Width = CalcScaleWidth(labelDataTableBLaXsize);
                            LabelDataTable_CCS[i, 2].Height = CalcScaleHeight(labelDataTableBLaXsize);
                            LabelDataTable_CCS[i, 2].Font = new Font("メイリオ", 9F);

                            LabelDataTable_CCS[i, 0].Top = CalcScaleHeight(posXpoint);

                            LabelDataTable_CCS[i, 0].Left = CalcScaleWidth(0);
                            LabelDataTable_CCS[i, 1].Top = CalcScaleHeight(posYpoint);
                            LabelDataTable_CCS[i, 1].Left = CalcScaleWidth(0);
                            LabelDataTable_CCS[i, 2].Top = CalcScaleHeight(posYpoint + Ybuttom);
                            LabelDataTable_CCS[i, 2].Left = CalcScaleWidth(labelDataTableXsize - labelDataTableBLaXsize);
                            LabelDataTable_CCS[i, 3].Top = CalcScaleHeight(posYpoint + Ytop);
                            LabelDataTable_CCS[i, 3].Left = CalcScaleWidth(0);
                            // Each entry is 17 + 2 + 43 + 2 = 64 tall. The second title is at 64,
                            // its value row at 19 + 64 = 83 and labels 2 and 3 at 89, and after
                            // two entries the panel is 128 high.
                            posXpoint += labelDataTableTitleYsize + labelDataTableBLaYsize + labelDataTableMJYsize + labelDataTableALaYsize;
                            posYpoint += posXpoint;
                        }

                        pnl_Data_CCS.Width = CalcScaleWidth(labelDataTableXsize);
                        pnl_Data_CCS.Height = CalcScaleHeight(posXpoint);

                        PutObjectOnObject(pnl_DataCR20_SampleInfo, pnl_Data_CCS, this.topDataXpoint, this.topDataYpoint);
                        pnl_Data_CCS.Visible = true;
                        // S uses the small spacing; every other size type advances by the L
                        // spacing.
                        if (sizeType == SizeType.S)
                        {
                            this.topDataXpoint += labelDataTableXsize + spaceDataSXsize;
                        }
                        else
                        {
                            this.topDataXpoint += labelDataTableXsize + spaceDataLXsize;
                        }
                    }
                    break;
                // All labels sit at fixed points on y 227. The best title starts at 125 and the
                // value follows at 125 + 70 = 195. The near label goes at 195 + 190 - 36 = 349, so
                // its right edge meets the value label's right edge, and the warning label shares
                // the value's x but sits 5 units lower.
                case 7: //2色測定の場合(拡張モード)
                case 8: //2色測定の場合(拡張モード)
                    //Best
                    int start_x_lbl_CR20Sample_CCS_BEST_Title = 125;
                    int width_lbl_CR20Sample_CCS_BEST_Title = 70;
                    int width_lbl_CR20Sample_CCS_BEST = 190;
                    int width_lbl_CR20Sample_CCS_BEST_NearInfo = 36;

                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_BEST_Title, start_x_lbl_CR20Sample_CCS_BEST_Title, 227);
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_BEST, start_x_lbl_CR20Sample_CCS_BEST_Title + width_lbl_CR20Sample_CCS_BEST_Title, 227);
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_BEST_Wrng, start_x_lbl_CR20Sample_CCS_BEST_Title + width_lbl_CR20Sample_CCS_BEST_Title, 232);
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_BEST_Near, start_x_lbl_CR20Sample_CCS_BEST_Title + width_lbl_CR20Sample_CCS_BEST_Title + width_lbl_CR20Sample_CCS_BEST - width_lbl_CR20Sample_CCS_BEST_NearInfo, 227 - 0); //Near'Title'("近似値")に変更

                    //測定・判定結果
                    Lbl_sample_CCS_BEST_Title.Width = CalcScaleWidth(width_lbl_CR20Sample_CCS_BEST_Title);
                    Lbl_sample_CCS_BEST.Width = CalcScaleWidth(width_lbl_CR20Sample_CCS_BEST);
                    Lbl_sample_CCS_BEST.Height = CalcScaleHeight(36);
                    Lbl_sample_CCS_BEST.Font = new Font("メイリオ", 8F);
                    //近似値'Title'
                    Lbl_sample_CCS_BEST_Near.Width = CalcScaleWidth(width_lbl_CR20Sample_CCS_BEST_NearInfo);
                    Lbl_sample_CCS_BEST_Near.Height = CalcScaleHeight(36);
                    Lbl_sample_CCS_BEST_Near.Font = new Font("メイリオ", 10F);

                    //表示
                    Lbl_sample_CCS_BEST_Title.Visible = true;
                    Lbl_sample_CCS_BEST.Visible = true;
                    Lbl_sample_CCS_BEST_Wrng.Visible = true;
                    Lbl_sample_CCS_BEST_Near.Visible = true;

                    //Second
                    int start_x_lbl_CR20Sample_CCS_SECOND_Title = 390;
                    int width_lbl_CR20Sample_CCS_SECOND_Title = 80;
                    int width_lbl_CR20Sample_CCS_SECOND = 180;
                    int width_lbl_CR20Sample_CCS_SECOND_NearInfo = 36;

                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_SECOND_Title, start_x_lbl_CR20Sample_CCS_SECOND_Title, 227);
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_SECOND, start_x_lbl_CR20Sample_CCS_SECOND_Title + width_lbl_CR20Sample_CCS_SECOND_Title, 227);
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_SECOND_Wrng, start_x_lbl_CR20Sample_CCS_SECOND_Title + width_lbl_CR20Sample_CCS_SECOND_Title, 232);
                    PutObjectOnObject(pnl_DataCR20_SampleInfo, Lbl_sample_CCS_SECOND_Near, start_x_lbl_CR20Sample_CCS_SECOND_Title + width_lbl_CR20Sample_CCS_SECOND_Title + width_lbl_CR20Sample_CCS_SECOND - width_lbl_CR20Sample_CCS_SECOND_NearInfo, 227 - 0); //Near'Title'("近似値")に変更

                    //測定・判定結果
                    Lbl_sample_CCS_SECOND_Title.Width = CalcScaleWidth(width_lbl_CR20Sample_CCS_SECOND_Title);
                    Lbl_sample_CCS_SECOND.Width = CalcScaleWidth(width_lbl_CR20Sample_CCS_SECOND);
                    Lbl_sample_CCS_SECOND.Height = CalcScaleHeight(36);
                    Lbl_sample_CCS_SECOND.Font = new Font("メイリオ", 8F);
                    //近似値'Title'
                    Lbl_sample_CCS_SECOND_Near.Width = CalcScaleWidth(width_lbl_CR20Sample_CCS_SECOND_NearInfo);
                    Lbl_sample_CCS_SECOND_Near.Height = CalcScaleHeight(36);
                    Lbl_sample_CCS_SECOND_Near.Font = new Font("メイリオ", 10F);

                    //表示
                    Lbl_sample_CCS_SECOND_Title.Visible = true;
                    Lbl_sample_CCS_SECOND.Visible = true;
                    Lbl_sample_CCS_SECOND_Wrng.Visible = true;
                    Lbl_sample_CCS_SECOND_Near.Visible = true;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Picks sizeType and the starting data cursor before layout, with user index taking
        /// precedence over CCS. Six or more standard colors give S with x 2, and fewer keep L with
        /// x 6. With CCS alone, five or six give S with x 2, and any other count keeps L and leaves
        /// the cursor unchanged.
        /// </summary>
        private bool CheckDisplayType()
        {
            this.sizeType = SizeType.L;
            if (this.IsUserIndex == true)
            {
                if (this.StandardColorNum >= 6)
                {
                    this.sizeType = SizeType.S;
                    this.topDataXpoint = 2;
                }
                else
                {
                    this.topDataXpoint = 6;
                }
            }
            else if (IsCCS == true)
            {
                switch (StandardColorNum)
                {
                    case 1:
                        this.sizeType = SizeType.XL;
                        IsCCSSpecial = true;
                        // The offset is added to the current value rather than assigned, so each
                        // call moves topDataYpoint further down. IsCCSSpecial is set here but
                        // never cleared.
                        topDataYpoint += dataNameSpaceYsize;
                        break;
                    case 5:
                    case 6:
                        this.sizeType = SizeType.S;
                        this.topDataXpoint = 2;
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the target, sample and CCS database list initializers in that order and then
        /// returns true.
        /// </summary>
        private bool InitializeComponentEx()
        {
            InitializeTargetList();
            InitializeSampleList();
            InitializeCCSDBList();
            return true;
        }
    }

}
