/*
 * Extends the CR-20 list control so that loading a sample combines up to three device reads. First
 * comes an absolute-colour detail when standard colours exist, then user-index data and CCS data
 * through the main form's controllers. GetSampleDetailData passes the file access mode along this
 * chain and stores all results at the same folder and sample position. If any store fails, it
 * removes the new cache entry. DispSampleDetail then fills the detail labels from the CR-20 cache
 * and from the user-index and CCS controllers, writing only the colour modes covered by
 * main_form.Variation.
 */
using System;

namespace ObsaNo
{
    /// <summary>
    /// CR-20専用一覧モードControl
    /// </summary>
    public class DataListCtrlCR20Ex : DataListCtrlCR20
    {
        public DataListCtrlCR20Ex(MainForm main_form_) :
            base(main_form_)
        {
        }

        /// <summary>
        /// 選択Sample詳細データ取得関数
        /// </summary>
        /// <param name="index">IndexData上のサンプルインデックス</param>
        /// <param name="TRowIndex">対象indexの対象リスト内インデックス</param>
        /// <param name="SRowIndex">対象サンプルの対象リスト内インデックス</param>
        /// <param name="comm_inst">USB通信クラスのインスタンス</param>
        /// <returns>通信・受信結果</returns>
        public override NAND_ERR_TYPE GetSampleDetailData(uint index, int TRowIndex, int SRowIndex, Communication comm_inst)
        {
            // An entry that exists and is marked Update needs no device access.
            if (view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.Count > SRowIndex &&
                view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Update)
            {
                return NAND_ERR_TYPE.NONE;
            }
            // send_packet_data takes the absolute-colour reply, ccs_receive_packet_data the
            // user-index reply and receive_packet_data the CCS reply.
            PacketDataControl send_packet_data = new PacketDataControl();
            PacketDataControl receive_packet_data = new PacketDataControl();
            PacketDataControl ccs_receive_packet_data = new PacketDataControl();

            // The mode starts as FIRST and becomes PROCESSED after the absolute read. It is then
            // passed by ref to the next two reads, which may change it further.
            MesDataBase.FileAcsMode file_acs_mode = MesDataBase.FileAcsMode.FIRST;
            // Absolute data is read only when StandardColorNum is positive; with zero, the
            // user-index read is the first one and runs with FIRST.
            if (main_form.StandardColorNum > 0)
            {
                SampleAbsoNewCR20DetailData sampleAbsoNew = new SampleAbsoNewCR20DetailData();
                sampleAbsoNew.GetSetInfo(false);
                sampleAbsoNew.SetOption(index, file_acs_mode);
                if (!(comm_inst.SendReceiveProcess(sampleAbsoNew, send_packet_data)))
                {
                    // 受信に失敗した場合
                    return main_form.CheckRecovery(send_packet_data);
                }
                file_acs_mode = MesDataBase.FileAcsMode.PROCESSED;
            }

            // Each failure returns the recovery result for that step's packet, and nothing has
            // been added to the cache at that point.
            if (!(main_form.uiCtrl.listUiCtrl.GetSampleDetailData(index, ref file_acs_mode, comm_inst, ref ccs_receive_packet_data)))
            {
                return main_form.CheckRecovery(ccs_receive_packet_data);
            }
            if (!(main_form.ccsCtrl.listCcsCtrl.GetSampleDetailData(index, ref file_acs_mode, comm_inst, ref receive_packet_data)))
            {
                return main_form.CheckRecovery(receive_packet_data);
            }

            //隙間の無いように追加します。
            if (view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.Count == SRowIndex)
            {
                // Append-only at the end, as in the base, so positions stay contiguous; any other
                // position gives OTHER_ERR.
                ViewDataCtrlCR20.SampleViewDataCR20 sample_view_data = new ViewDataCtrlCR20.SampleViewDataCR20();
                sample_view_data.Index = index;
                sample_view_data.Update = false;
                view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.Add(sample_view_data);
            }
            else
            {
                //通常ありえないが、リストに隙間があります。
                return NAND_ERR_TYPE.OTHER_ERR;
            }

            // The same StandardColorNum test as before, so absolute data is stored only when it
            // was read.
            if (main_form.StandardColorNum > 0)
            {
                //絶対値を設定。
                if (!(view_data_ctrl_cr20.SetSampleData(TRowIndex, SRowIndex, send_packet_data.ReceiveVariableData)))
                {
                    view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                    return NAND_ERR_TYPE.OTHER_ERR;
                }
            }
            // Any failed store removes the just-added entry, so the same position can be appended
            // again on a retry.
            if (!(main_form.uiCtrl.listUiCtrl.SetSampleDetailData(TRowIndex, SRowIndex, ccs_receive_packet_data)))
            {
                view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                return NAND_ERR_TYPE.OTHER_ERR;
            }
            if (!(main_form.ccsCtrl.listCcsCtrl.SetSampleDetailData(TRowIndex, SRowIndex, receive_packet_data)))
            {
                view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                return NAND_ERR_TYPE.OTHER_ERR;
            }

            // The sample is marked loaded only after all required stores have succeeded.
            view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Update = true;

            return NAND_ERR_TYPE.NONE;
        }
        /// <summary>
        /// 選択サンプル詳細表示関数
        /// </summary>
        /// <param name="TRowIndex">対象indexの対象リスト内インデックス</param>
        /// <param name="SRowIndex">対象サンプルの対象リスト内インデックス</param>
        /// <param name="index_data_list_ctrl">IndexDataインテースへの参照</param>
        /// <param name="index">indexのIndexData上のインデックス</param>
        /// <returns>DataListへの表示の成否</returns>
        public override bool DispSampleDetail(int TRowIndex, int SRowIndex, IndexDataListControl index_data_list_ctrl, uint index)
        {
            // The time label uses a four-digit year and two-digit month, day, hour, minute and
            // second.
            DateTime index_date_time = index_data_list_ctrl.GetDateTime(index);

            main_form.Lbl_DataList_CR20_SampleTime.Text = (index_date_time.Year).ToString("0000")
                                                    + @"/" + (index_date_time.Month).ToString("00")
                                                    + @"/" + (index_date_time.Day).ToString("00")
                                                    + @" " + (index_date_time.Hour).ToString("00")
                                                    + @":" + (index_date_time.Minute).ToString("00")
                                                    + @":" + (index_date_time.Second).ToString("00");


            COLOR_MODE color_mode;
            // This walks every colour mode from Lab to WTY and fills only those
            // whose variation bits are all present in main_form.Variation. Each mode fills three
            // labels at consecutive colour types, base, +1 and +2.
            for (color_mode = COLOR_MODE.Lab; color_mode <= COLOR_MODE.WTY; color_mode++)
            {
                Identification.VARIATION variation = MesDataBase.ColorModeToVri[color_mode];
                if ((main_form.Variation & variation) == variation)
                {
                    main_form.LabelDataSample[color_mode][0].Text = view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.ColorModeToColorType[color_mode]);
                    main_form.LabelDataSample[color_mode][1].Text = view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.ColorModeToColorType[color_mode] + 1);
                    main_form.LabelDataSample[color_mode][2].Text = view_data_ctrl_cr20.GetSampleData(TRowIndex, SRowIndex, MesDataBase.ColorModeToColorType[color_mode] + 2);
                }
            }

            // Writes one title and one value per user-index pattern, up to MainForm.uiPattern,
            // both taken from the user-index controller; values are computed with uiMasterData.
            for (int element = 0; element < MainForm.uiPattern; element++)
            {
                main_form.LabelDataTitle_UI[element].Text = main_form.uiCtrl.viewDataUiCtrl.GetIndexDataUI(TRowIndex, SRowIndex, (UserIndex.PATTERN)element);
                main_form.LabelDataSample[COLOR_MODE.UI][element].Text = main_form.uiCtrl.viewDataUiCtrl.GetSampleDataUI(TRowIndex, SRowIndex, (UserIndex.PATTERN)element, main_form.uiMasterData);
            }

            // The CCS database name and values are written only when main_form.IsCCS is true;
            // otherwise those labels keep their previous text.
            if (main_form.IsCCS)
            {
                main_form.Lbl_DataList_CCS_DataBase.Text = main_form.ccsCtrl.viewDataCcsCtrl.GetDBNameCCS(TRowIndex, SRowIndex);
                MesDataBase.CCS element;
                for (element = MesDataBase.CCS.BEST; element < MesDataBase.CCS.LAST; element++)
                {

                    (main_form.LabelDataSample[COLOR_MODE.CCS][(int)element]).Text = main_form.ccsCtrl.viewDataCcsCtrl.GetSampleDataCCS(TRowIndex, SRowIndex, element);
                }

            }

            // Mask, averaging and colour mode come from the CR-20 cache entry. Unlike the BC-10
            // version, the colour mode text has no leading spaces.
            main_form.Lbl_DataList_CR20_MaskID.Text = ViewDataCtrl.MaskTypeStr[view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID];


            if (view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff == 1)
            {
                // The word control is created only when the averaging count is shown.
                FormWordCtrl form_word_ctrl = new FormWordCtrl(main_form);
                main_form.Lbl_DataList_CR20_Ave.Text = view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveTimes.ToString() + form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Cnt);
            }
            else
            {
                main_form.Lbl_DataList_CR20_Ave.Text = "";
            }

            main_form.Lbl_DataList_CR20_ColorMode.Text = MesDataBase.ColorModeStr[view_data_ctrl_cr20.FolderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode];

            // Sets or clears the inherited warning icon from this sample's status.
            DispWrngIcon(TRowIndex, SRowIndex);

            // Shows the one-based grid position over the row count; for example, row 0 of 4 gives
            // 1/4.
            main_form.Lbl_DataList_CR20_SampleTimes.Text = (main_form.Dgv_SampleList.Rows[SRowIndex].Index + 1).ToString() + @"/" + main_form.Dgv_SampleList.Rows.Count.ToString();

            return true;

        }

    }
}
