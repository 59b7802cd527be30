/*
 * Drives the device type that measures samples against a stored target colour. The constructor
 * shares one MesDataCtrlCR10 between the base class and a new MesStateCR10, which also holds
 * IsTargetData. CheckPreMesMaskID takes the mask id from the device in automatic mode or from the
 * 8av/3av buttons in manual mode. Unless no target is stored, it also requires that id to match
 * the mask the target was taken with. GetMesData fetches the C and h values, SetMesColorMode picks
 * Lab or LCh from the tolerance buttons, and SaveTarget sends the stored target back to the
 * device.
 */
namespace ObsaNo
{
    public class MesCtrlCR10 : MesControl, MesCtrlIf
    {
        private MesDataCtrlCR10 mes_data_ctrl_cr10;
        private MesStateCR10 mes_state_cr10;

        public override bool IsTargetData
        {
            // The flag lives in the state object, so this property only forwards reads and writes
            // to it.
            get { return this.mes_state_cr10.IsTargetData; }
            set { this.mes_state_cr10.IsTargetData = value; }
        }

        public MesCtrlCR10(MainForm main_form_)
            : base(main_form_)
        {
            // The data object is created first because the state object is built with this same
            // instance; mes_data_ctrl lets base-class code reach it as well.
            this.mes_data_ctrl_cr10 = new MesDataCtrlCR10();
            this.mes_data_ctrl = this.mes_data_ctrl_cr10;
            this.mes_state_cr10 = new MesStateCR10(this.main_form, this.mes_data_ctrl_cr10);
        }
        /// <summary>
        /// Works in two stages. The first stage checks the mask id, as the other devices do, but in
        /// automatic mode it also accepts the no-protector id as is. The second stage compares the
        /// result with the target's mask. err_msg is set only when an error status is returned.
        /// </summary>
        public MesStatusCtrl.StatusType CheckPreMesMaskID(ref string err_msg)
        {
            MesStatusCtrl.StatusType status = MesStatusCtrl.StatusType.ERR_NONE;

            if (this.main_form.rdBtnMaskAuto.Checked == true)
            {
                switch (this.mes_data_ctrl_cr10.PreMesMaskID)
                {
                    case MaskID.MASK_ID.MASK_ID_SAV_CR10_NO_PROTECTOR:
                        /* Innocent */
                        break;
                    case MaskID.MASK_ID.MASK_ID_NO_MASK:
                        err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_NO_MASK);
                        status = MesStatusCtrl.StatusType.ERR_NO_MASK;
                        break;
                    case MaskID.MASK_ID.MASK_ID_ALL_SENSOR_DETECTION:
                        err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_DETECTION);
                        status = MesStatusCtrl.StatusType.ERR_MASK_DETECTION;
                        break;
                    default:
                        if (this.mes_data_ctrl_cr10.PreMesMaskID == this.main_form.MAVMaskId)
                        {
                            /* Innocent */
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
                // In manual mode, any choice other than the 8av button is stored as the
                // no-protector id, without looking at the 3av button.
                if (this.main_form.rdBtnMask8av.Checked == true)
                {
                    this.mes_data_ctrl_cr10.PreMesMaskID = this.main_form.MAVMaskId;
                }
                else
                {
                    this.mes_data_ctrl_cr10.PreMesMaskID = MaskID.MASK_ID.MASK_ID_SAV_CR10_NO_PROTECTOR;
                }
            }

            // This stage runs only when the first stage passed and a target exists, meaning the
            // state is not TARGET_EMPTY. The message is chosen by the target's mask. Example: a
            // target taken with the no-protector id and a current id of MAVMaskId do not match,
            // and since the target id is not MAVMaskId, ERR_MASK_DIFF_TARGET_SAV is returned.
            if ((status == MesStatusCtrl.StatusType.ERR_NONE)
                && (this.mes_state_cr10.GetStateNo != MesStateCR10.MesStateNo.TARGET_EMPTY)
                && (this.mes_data_ctrl_cr10.TargetMaskID != this.mes_data_ctrl_cr10.PreMesMaskID))
            {
                if (this.mes_data_ctrl_cr10.TargetMaskID == main_form.MAVMaskId)
                {
                    err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_MAV);
                    status = MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_MAV;
                }
                else
                {
                    err_msg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_SAV);
                    status = MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_SAV;
                }
            }

            return status;
        }

        /// <summary>
        /// Unlike the pre-check, this ignores the automatic button. If neither 8av nor 3av is
        /// checked, AfterMesMaskID keeps its stored value, such as the one SetMesDataLabMaskID
        /// reads from the device. A mismatch with PreMesMaskID returns false with the ERR_MASK_OUT
        /// message.
        /// </summary>
        public bool CheckAfterMesMaskID(ref string err_meg)
        {
            if (this.main_form.rdBtnMask8av.Checked == true)
            {
                this.mes_data_ctrl_cr10.AfterMesMaskID = this.main_form.MAVMaskId;
            }
            else if (this.main_form.rdBtnMask3av.Checked == true)
            {
                this.mes_data_ctrl_cr10.AfterMesMaskID = MaskID.MASK_ID.MASK_ID_SAV_CR10_NO_PROTECTOR;
            }

            if (this.mes_data_ctrl_cr10.PreMesMaskID != this.mes_data_ctrl_cr10.AfterMesMaskID)
            {
                err_meg = this.main_form.mesMsgCtrlInst.GetMsg(MesStatusCtrl.StatusType.ERR_MASK_OUT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills only SampleData[3] and [4] through SetMesDataLCh. The L, a and b values, the XYZ
        /// values and the after-mask id are not touched here; SetMesDataLabMaskID fills them.
        /// </summary>
        public bool GetMesData(Communication CommInst)
        {
            /* MeasureOfCR10のコマンド送受信 */
            MeasureGetData NeasureGetDataInst = new MeasureGetData();                   /* MeasureGetDataコマンド生成 */
            NeasureGetDataInst.GetSetInfo(false);                                       /* セット情報設定 */
            NeasureGetDataInst.GetOption(1);                                            /* 輝度値取得設定：LCh値 */
            PacketDataControl receive_data_inst = new PacketDataControl();
            // If the exchange fails, SetMesDataLCh is skipped and the previous C and h values
            // stay.
            if (CommInst.SendReceiveProcess(NeasureGetDataInst, receive_data_inst) == false)
            {
                return false;
            }
            if (this.mes_data_ctrl_cr10.SetMesDataLCh(receive_data_inst.ReceiveVariableData) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any state of the Lab button other than checked selects LCh. The data object stores the
        /// mode, and SetTargetData() later copies it into TargetColorMode.
        /// </summary>
        public override bool SetMesColorMode()
        {
            if (this.main_form.rdBtn_Tolerance_Lab.Checked == true)
            {
                this.mes_data_ctrl_cr10.SetMesColorMode(COLOR_MODE.Lab);
            }
            else
            {
                this.mes_data_ctrl_cr10.SetMesColorMode(COLOR_MODE.LCh);
            }

            return true;
        }

        public override bool SetTargetData(byte[] receive_data)
        {
            // The parse result of SetTargetData is not passed on, so this returns true even when
            // receive_data is too short.
            this.mes_data_ctrl_cr10.SetTargetData(receive_data);
            return true;
        }

        /// <summary>
        /// Packs the five target values in L, a, b, C, h order, followed by the target date, mask
        /// id, flash count, colour mode and warning, and sends them in one exchange. On failure,
        /// main_form.CheckRecovery classifies the reply packet and its result is returned; on
        /// success the result is NONE.
        /// </summary>
        public override NAND_ERR_TYPE SaveTarget(Communication CommInst)
        {
            Target target_inst = new Target();
            target_inst.GetSetInfo(true);
            target_inst.SetOption(this.mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_L),
                                  this.mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_a),
                                  this.mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_b),
                                  this.mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_C),
                                  this.mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_h),
                                  this.mes_data_ctrl_cr10.TargetDate,
                                  this.mes_data_ctrl_cr10.TargetMaskID,
                                  this.mes_data_ctrl_cr10.TargetFlashCount,
                                  this.mes_data_ctrl_cr10.TargetColorMode,
                                  this.mes_data_ctrl_cr10.TargetDataWrng
                                  );
            PacketDataControl packet_data = new PacketDataControl();
            if (CommInst.SendReceiveProcess(target_inst, packet_data) == false)
            {
                NAND_ERR_TYPE nand_err = this.main_form.CheckRecovery(packet_data);
                return nand_err;
            }

            return NAND_ERR_TYPE.NONE;
        }

        public bool MainState(MesState.MesEvent mes_event)
        {
            this.mes_state_cr10.MainState(mes_event);
            return true;
        }

        /// <summary>
        /// Unlike the BC10 and CR20 versions, no data reset happens here, so stored target and
        /// sample values survive. Only the state is forced to START and the START event is
        /// processed.
        /// </summary>
        public bool InitState()
        {
            this.mes_state_cr10.SetStateNo = MesStateCR10.MesStateNo.START;
            this.mes_state_cr10.MainState(MesState.MesEvent.START);
            return true;
        }

        public override bool ReSettingState()
        {
            return this.mes_state_cr10.ReSettingState();
        }

        public override bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesState.MesEvent mes_event)
        {
            return this.mes_state_cr10.GetTriggerDispData(ref data, mes_event);
        }

        /// <summary>
        /// The measure button follows setting only when mes_btn is true. Outside trigger mode, the
        /// target reload and refresh buttons follow setting, and the average retry button does too,
        /// but only when averaging is enabled. The target-save button, the settings panel and both
        /// tabs always follow setting.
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
                this.main_form.btnReloadLatestTarget.Enabled = setting;
                this.main_form.btnRefleshTarget.Enabled = setting;

                if (this.main_form.rdBtn_Ave_Enable.Checked == true)
                {
                    this.main_form.btnAverageRetry.Visible = setting;
                    this.main_form.btnAverageRetry.Refresh();
                    this.main_form.btnAverageRetry_Trigger.Refresh();
                }
            }
            this.main_form.pnl_MesSetting.Enabled = setting;
            this.main_form.btn_TargetSave.Visible = setting;
            this.main_form.btn_TargetSave.Refresh();
            this.main_form.btn_TargetSave_Trigger.Refresh();
            this.main_form.Tab_Setting.Enabled = setting;
            this.main_form.Tab_Data.Enabled = setting;
            return true;
        }

        public override bool RemoteMesBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type)
        {
            // Any result from the state object is ignored; the method always returns true.
            this.mes_state_cr10.RemoteMesBuzzer(CommInst, buzzer_sound_type);
            return true;
        }
    }
}
