/*
 * Drives one measurement device type for the main form. The constructor creates one data object
 * and shares it as the base class's mes_data_ctrl, with a new MesStateBC10, and with the file
 * writer in WriteAve, so all of them read and write the same measurement data. Around a
 * measurement, CheckPreMesMaskID validates or fills PreMesMaskID, and CheckAfterMesMaskID then
 * compares it with AfterMesMaskID. GetMesData fetches the results from the device into the shared
 * data, and InitState and MainState drive the state object. CheckMesAveSave decides whether
 * WriteAve has a new average to write to file.
 */
namespace ObsaNo
{
    public class MesCtrlBC10 : MesControl, MesCtrlIf
    {
        public MesDataCtrlBC10 mes_data_ctrl_bc10;
        public MesStateBC10 mes_state_bc10;
        /// <summary>
        /// The count is kept in mes_state_bc10, so reads and writes go straight to the state object
        /// and this class holds no copy.
        /// </summary>
        public override uint WhiteCalCount
        {
            get { return this.mes_state_bc10.WhiteCalCount; }
            set { this.mes_state_bc10.WhiteCalCount = value; }
        }

        public MesCtrlBC10(MainForm main_form_)
            : base(main_form_)
        {
            // The data object must exist before the state object is built, because the state
            // object is handed this same instance; assigning mes_data_ctrl lets base-class calls
            // such as SetAveSaveTime in WriteAve act on it too.
            this.mes_data_ctrl_bc10 = new MesDataCtrlBC10();
            this.mes_data_ctrl = this.mes_data_ctrl_bc10;
            this.mes_state_bc10 = new MesStateBC10(this.main_form, this.mes_data_ctrl_bc10);
        }

        /// <summary>
        /// In automatic mask mode, checks the PreMesMaskID already stored in the shared data.
        /// NO_MASK and ALL_SENSOR_DETECTION each give their own error, and any other id passes only
        /// if it equals main_form.MAVMaskId, otherwise ERR_NO_SUPPORT_MASK. In manual mode nothing
        /// is checked. err_msg is written only on error, so callers should read it only when the
        /// result is not ERR_NONE.
        /// </summary>
        public MesStatusCtrl.StatusType CheckPreMesMaskID(ref string err_msg)
        {
            MesStatusCtrl.StatusType status = MesStatusCtrl.StatusType.ERR_NONE;

            if (this.main_form.rdBtnMaskAuto.Checked == true)
            {
                switch (this.mes_data_ctrl_bc10.PreMesMaskID)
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
                        if (this.mes_data_ctrl_bc10.PreMesMaskID == this.main_form.MAVMaskId)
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
                // In manual mode the form's mask id becomes the pre-measurement id.
                // CheckAfterMesMaskID writes the same form value to AfterMesMaskID, so the two
                // compare equal unless MAVMaskId changes between the calls.
                this.mes_data_ctrl_bc10.PreMesMaskID = this.main_form.MAVMaskId;
            }
            return status;
        }

        /// <summary>
        /// In manual mode, AfterMesMaskID is taken from the form. In automatic mode, it keeps
        /// whatever value was last stored in the shared data. Any difference from PreMesMaskID
        /// returns false with the ERR_MASK_OUT message.
        /// </summary>
        public bool CheckAfterMesMaskID(ref string err_meg)
        {
            if (this.main_form.rdBtnMaskAuto.Checked == false)
            {
                this.mes_data_ctrl_bc10.AfterMesMaskID = this.main_form.MAVMaskId;
            }

            if (this.mes_data_ctrl_bc10.PreMesMaskID != this.mes_data_ctrl_bc10.AfterMesMaskID)
            {
                err_meg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_OUT);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Does one command/reply exchange with the device. It returns false if the exchange fails
        /// or if SetMesDataBCU rejects the reply's variable data. The shared data changes only
        /// through SetMesDataBCU.
        /// </summary>
        public bool GetMesData(Communication CommInst)
        {

            /* MeasureOfBC10のコマンド送受信 */
            MeasureGetData NeasureGetDataInst = new MeasureGetData();
            NeasureGetDataInst.GetSetInfo(false);
            /* 輝度値取得設定：BCU測定値 */
            NeasureGetDataInst.GetOption(7);
            PacketDataControl receive_data_inst = new PacketDataControl();
            // On a failed exchange, parsing is skipped, so the previous measurement's values stay
            // in the shared data.
            if (CommInst.SendReceiveProcess(NeasureGetDataInst, receive_data_inst) == false)
            {
                return false;
            }

            if (this.mes_data_ctrl_bc10.SetMesDataBCU(receive_data_inst.ReceiveVariableData) == false)
            {
                return false;
            }

            return true;
        }

        public bool MainState(MesState.MesEvent mes_event)
        {
            // Any result from the state object is ignored, so this always returns true.
            this.mes_state_bc10.MainState(mes_event);
            return true;
        }

        public bool InitState()
        {
            // Order matters: the data is reset first, then the state is forced to START, and only
            // then is the START event processed, so the start handling runs on cleared data.
            this.mes_state_bc10.InitDataBC10();
            this.mes_state_bc10.SetStateNo = MesStateBC10.MesStateNo.START;
            this.mes_state_bc10.MainState(MesState.MesEvent.START);
            return true;
        }

        public override bool SaveWhiteCalExeMaskID(byte[] receive_data)
        {
            // The result of SetWhiteCalMaskID is not checked; the method returns true whatever the
            // content of receive_data.
            this.mes_data_ctrl_bc10.SetWhiteCalMaskID(receive_data);
            return true;
        }

        public override bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesState.MesEvent mes_event)
        {
            return this.mes_state_bc10.GetTriggerDispData(ref data, mes_event);
        }

        /// <summary>
        /// When setting is true, controls are enabled or shown; when false, they are disabled or
        /// hidden. The measure button changes only when mes_btn is true. The average retry and
        /// reset buttons change only outside trigger mode, and the settings panel, mask panel and
        /// BC10 tabs always follow setting.
        /// </summary>
        public override bool SettingInhibitReleas(bool setting, bool mes_btn)
        {
            /* ◆測定ボタン有効/無効 */
            if (mes_btn)
            {
                this.main_form.btnMeasure.Enabled = setting;
                // Refresh repaints the button at once rather than waiting for the next paint
                // cycle.
                this.main_form.btnMeasure.Refresh();
            }
            /* ◆平均測定ボタン有効/無効 */
            if (this.main_form.ckb_Trigger.Checked == false)
            {
                // Only visibility changes here. The _Trigger variants are refreshed but their own
                // state is not set.
                this.main_form.btnAverageRetry.Visible = setting;
                this.main_form.btnAverageRetry.Refresh();
                this.main_form.btnAverageRetry_Trigger.Refresh();
                this.main_form.btnAverageReset.Visible = setting;
                this.main_form.btnAverageReset.Refresh();
                this.main_form.btnAverageReset_Trigger.Refresh();
            }
            /* ◆項目有効/無効 */
            this.main_form.pnl_MesSetting.Enabled = setting;
            this.main_form.pnl_Mask.Enabled = setting;
            this.main_form.Tab_Setting_BC10.Enabled = setting;
            this.main_form.Tab_Data_BC10.Enabled = setting;

            return true;
        }

        public override bool RemoteMesBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type)
        {
            this.mes_state_bc10.RemoteMesBuzzer(CommInst, buzzer_sound_type);
            return true;
        }

        /// <summary>
        /// The save time is stamped into the shared data before the writer is created, so the file
        /// gets it. If the write fails, aveMesTimesBkup is left unchanged, so CheckMesAveSave still
        /// reports the average as unsaved.
        /// </summary>
        public override bool WriteAve()
        {
            /* 測定終了時間をセット */
            this.mes_data_ctrl.SetAveSaveTime();

            FileSystemBC10 fileSystemBC10Inst = new FileSystemBC10(this.main_form, this.mes_data_ctrl_bc10);
            if (fileSystemBC10Inst.FileSystemMesWriteAbsoBC10(FileSystem.FileWriteType.FILE_WRITE_ABSO_AVE) == false)
            {
                return false;
            }
            // Recording the count that was just saved makes CheckMesAveSave return false until
            // another measurement changes the count.
            this.mes_state_bc10.aveMesTimesBkup = this.mes_state_bc10.GetAbsoNumberOfTimes;
            return true;
        }

        /// <summary>
        /// Returns true only when file saving is enabled, at least one measurement exists, the
        /// state is DISP_ABSOLUTE_TIM, and the count differs from the last saved count. Example:
        /// after a save at 3 measurements, aveMesTimesBkup is 3, and this returns false until the
        /// count reaches 4.
        /// </summary>
        public override bool CheckMesAveSave()
        {
            if (this.main_form.rdBtnFileSaveEnable.Checked == false)
            {
                return false;
            }
            if (this.mes_state_bc10.GetAbsoNumberOfTimes <= 0)
            {
                return false;
            }
            if (this.mes_state_bc10.GetStateNo != MesStateBC10.MesStateNo.DISP_ABSOLUTE_TIM)
            {
                return false;
            }
            if (this.mes_state_bc10.GetAbsoNumberOfTimes == this.mes_state_bc10.aveMesTimesBkup)
            {
                return false;
            }

            return true;
        }
    }
}
