/*
 * Drives the CR20 device in the same pattern as BC10. One MesDataCtrlCR20 is shared by the base
 * class, a new MesStateCR20 and the CR20 file writer. The mask checks run before and after a
 * measurement, and GetMesData sends a MeasureGetDataCR20 command and parses the reply. WriteAve
 * stores the measurement count and the save time in the shared data before writing the average
 * file. CheckMesAveSave allows that write only in state DISP_ABSOLUTE_AVE and only once per new
 * count.
 */
namespace ObsaNo
{
    public class MesCtrlCR20 : MesControl, MesCtrlIf
    {
        public MesDataCtrlCR20 mes_data_ctrl_cr20;
        public MesStateCR20 mes_state_cr20;

        /// <summary>
        /// Forwards to the state object, which holds the only copy of the count.
        /// </summary>
        public override uint WhiteCalCount
        {
            get { return this.mes_state_cr20.WhiteCalCount; }
            set { this.mes_state_cr20.WhiteCalCount = value; }
        }

        public MesCtrlCR20(MainForm main_form_)
            : base(main_form_)
        {
            // The data object must exist before MesStateCR20 is constructed with it, and
            // mes_data_ctrl gives base-class members the same instance.
            this.mes_data_ctrl_cr20 = new MesDataCtrlCR20();
            this.mes_data_ctrl = this.mes_data_ctrl_cr20;
            this.mes_state_cr20 = new MesStateCR20(this.main_form, this.mes_data_ctrl_cr20);
        }

        /// <summary>
        /// In automatic mode, checks the stored pre-measurement id. NO_MASK and
        /// ALL_SENSOR_DETECTION fail with their own statuses, and any other id must equal
        /// main_form.MAVMaskId or the result is ERR_NO_SUPPORT_MASK. err_msg is written only on
        /// error.
        /// </summary>
        public MesStatusCtrl.StatusType CheckPreMesMaskID(ref string err_msg)
        {
            MesStatusCtrl.StatusType status = MesStatusCtrl.StatusType.ERR_NONE;

            if (this.main_form.rdBtnMaskAuto.Checked == true)
            {
                switch (this.mes_data_ctrl_cr20.PreMesMaskID)
                {
                    case MaskID.MASK_ID.MASK_ID_NO_MASK:
                        err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_NO_MASK);
                        status = MesStatusCtrl.StatusType.ERR_NO_MASK;
                        break;
                    case MaskID.MASK_ID.MASK_ID_ALL_SENSOR_DETECTION:
                        err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_DETECTION);
                        status = MesStatusCtrl.StatusType.ERR_MASK_DETECTION;
                        break;
                    default:
                        if (this.mes_data_ctrl_cr20.PreMesMaskID == this.main_form.MAVMaskId)
                        {
                            /* Ok */
                        }
                        else
                        {
                            err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_NO_SUPPORT_MASK);
                            status = MesStatusCtrl.StatusType.ERR_NO_SUPPORT_MASK;
                        }
                        break;
                }
            }
            else
            {
                // In manual mode, no check is made. The form's id is stored so that
                // CheckAfterMesMaskID, which stores the same form value, compares equal unless
                // MAVMaskId changes between the calls.
                this.mes_data_ctrl_cr20.PreMesMaskID = this.main_form.MAVMaskId;
            }
            return status;
        }

        /// <summary>
        /// In automatic mode, AfterMesMaskID keeps whatever value the shared data already holds.
        /// Any difference from PreMesMaskID fails with the ERR_MASK_OUT message.
        /// </summary>
        public bool CheckAfterMesMaskID(ref string err_meg)
        {
            if (this.main_form.rdBtnMaskAuto.Checked == false)
            {
                this.mes_data_ctrl_cr20.AfterMesMaskID = this.main_form.MAVMaskId;
            }

            if (this.mes_data_ctrl_cr20.PreMesMaskID != this.mes_data_ctrl_cr20.AfterMesMaskID)
            {
                err_meg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_OUT);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Unlike BC10 and CR10, no option value is set on the command; the reply is parsed by
        /// SetMesDataCR20.
        /// </summary>
        public bool GetMesData(Communication CommInst)
        {
            MeasureGetDataCR20 NeasureGetDataInst = new MeasureGetDataCR20();
            NeasureGetDataInst.GetSetInfo(false);
            
            PacketDataControl receive_data_inst = new PacketDataControl();
            // On a failed exchange, parsing is skipped and the previous values remain in the
            // shared data.
            if (CommInst.SendReceiveProcess(NeasureGetDataInst, receive_data_inst) == false)
            {
                return false;
            }

            if (this.mes_data_ctrl_cr20.SetMesDataCR20(receive_data_inst.ReceiveVariableData) == false)
            {
                return false;
            }

            return true;
        }

        public bool MainState(MesState.MesEvent mes_event)
        {
            this.mes_state_cr20.MainState(mes_event);
            return true;
        }

        /// <summary>
        /// The data is cleared before the state is forced to START, so the START event is processed
        /// with empty data.
        /// </summary>
        public bool InitState()
        {
            this.mes_state_cr20.InitDataCR20();
            this.mes_state_cr20.SetStateNo = MesStateCR20.MesStateNo.START;
            this.mes_state_cr20.MainState(MesState.MesEvent.START);
            return true;
        }

        public override bool SaveWhiteCalExeMaskID(byte[] receive_data)
        {
            this.mes_data_ctrl_cr20.SetWhiteCalMaskID(receive_data);
            return true;
        }

        public override bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesState.MesEvent mes_event)
        {
            return this.mes_state_cr20.GetTriggerDispData(ref data, mes_event);
        }

        /// <summary>
        /// The measure button changes only when mes_btn is true, and the average buttons change
        /// only outside trigger mode. The mask and settings panels and all four CR20 tabs always
        /// follow setting.
        /// </summary>
        public override bool SettingInhibitReleas(bool setting, bool mes_btn)
        {
            if (mes_btn)
            {
                this.main_form.btnMeasure.Enabled = setting;
                this.main_form.btnMeasure.Refresh();
            }

            if (this.main_form.ckb_Trigger.Checked == false)
            {
                this.main_form.btnAverageRetry.Visible = setting;
                this.main_form.btnAverageRetry.Refresh();
                this.main_form.btnAverageRetry_Trigger.Refresh();
                this.main_form.btnAverageReset.Visible = setting;
                this.main_form.btnAverageReset.Refresh();
                this.main_form.btnAverageReset_Trigger.Refresh();
            }
            this.main_form.pnl_MesSetting.Enabled = setting;
            this.main_form.pnl_Mask.Enabled = setting;
            this.main_form.Tab_Setting_CR20.Enabled = setting;
            this.main_form.Tab_Data_CR20.Enabled = setting;
            this.main_form.Tab_UI_Setting_CR20.Enabled = setting;
            this.main_form.Tab_CCS_Setting_CR20.Enabled = setting;
            return true;
        }

        public override bool RemoteMesBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type)
        {
            this.mes_state_cr20.RemoteMesBuzzer(CommInst, buzzer_sound_type);
            return true;
        }

        /// <summary>
        /// The save time and the current measurement count are both written into the shared data
        /// before the writer is created, so the file records them. A failed write returns false and
        /// leaves aveMesTimesBkup unchanged, so the save is offered again.
        /// </summary>
        public override bool WriteAve()
        {
            /* 測定終了時間をセット */
            this.mes_data_ctrl.SetAveSaveTime();
            /* 平均測定回数をセット */
            this.mes_data_ctrl_cr20.AveSave_AveTimes = this.mes_state_cr20.GetAbsoNumberOfTimes;

            FileSystemCR20 fileSystemCR20Inst = new FileSystemCR20(this.main_form, this.mes_data_ctrl_cr20);
            if (fileSystemCR20Inst.FileSystemMesWriteAbsoCR20(FileSystem.FileWriteType.FILE_WRITE_ABSO_AVE) == false)
            {
                return false;
            }
            // Storing the saved count makes CheckMesAveSave return false until the count changes.
            this.mes_state_cr20.aveMesTimesBkup = this.mes_state_cr20.GetAbsoNumberOfTimes;
            return true;
        }

        /// <summary>
        /// Returns true only when file saving is enabled, the count is above zero, the state is
        /// DISP_ABSOLUTE_AVE, and the count differs from the one at the last successful save.
        /// </summary>
        public override bool CheckMesAveSave()
        {
            if (this.main_form.rdBtnFileSaveEnable.Checked == false)
            {
                return false;
            }
            if (this.mes_state_cr20.GetAbsoNumberOfTimes <= 0)
            {
                return false;
            }
            if (this.mes_state_cr20.GetStateNo != MesStateCR20.MesStateNo.DISP_ABSOLUTE_AVE)
            {
                return false;
            }
            if (this.mes_state_cr20.GetAbsoNumberOfTimes == this.mes_state_cr20.aveMesTimesBkup)
            {
                return false;
            }

            return true;
        }

    }
}
