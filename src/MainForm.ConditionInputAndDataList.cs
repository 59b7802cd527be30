using System.Windows.Forms;
using System;

namespace ObsaNo
{
    partial class MainForm
    {
        private void rdBtn_Ave_Enable_Click(object sender, EventArgs e)
        {
            // If averaging is already enabled, nothing is sent and the UI is left as it is.
            if(rdBtn_Ave_Enable.Checked)
            {
                return;
            }

            // With no preset, the averaging command alone is sent. With a preset, the whole
            // condition set is written back.
            if(rdBtn_Preset_None.Checked)
            {
                Ave Info = new Ave();
                Info.GetSetInfo(true);
                // The count is re-read from txtBxAveNumber, which Input_AveNumber writes in "D2"
                // form, e.g. "05". Precondition: the box holds an unsigned integer, or
                // Convert.ToUInt32 throws.
                PacketDataControl packet_info = new PacketDataControl();

                // 平均値計測
                Info.SetOption(1, Convert.ToUInt32(txtBxAveNumber.Text));

                if (commInst.SendReceiveProcess(Info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return ;
                }
            }
            else
            {
                ConditionParam cond_info = new ConditionParam();
                cond_info.GetSetInfo(true);
                // Only AveOnOff is changed on the structure that SetConditionParam fills, and the
                // full structure is sent, so every other field keeps the value read.
                ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();

                // 現在の値を取得
                if (SetConditionParam(ref setCondParam) == false)
                {
                    // A failure to read the current set shows the setting error with no detail
                    // text.
                    popupMsgInst.SettingErrMsg("");
                    return;
                }

                // 平均値計測
                setCondParam.AveOnOff = ConditionParam.ON;
                cond_info.SetOption(setCondParam);
                PacketDataControl packet_info = new PacketDataControl();
                if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }

            // 計測状態更新
            rdBtn_Ave_Disable.Checked = false;
            // The UI changes only after the device accepted the command, so on any failed return
            // above the buttons keep their old state. ImageIndex 0 marks the on state and 1 the
            // off state throughout this file.
            rdBtn_Ave_Disable.ImageIndex = 1;
            rdBtn_Ave_Enable.Checked = true;
            rdBtn_Ave_Enable.ImageIndex = 0;
            txtBxAveNumber.Enabled = true;
            Pnl_Average.Visible = true;
            btnAverageRetry_Trigger.Visible = true;
            btnAverageRetry.Visible = true;

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void Checkbox_ToleranceDE_Click(object sender, EventArgs e)
        {
            // DE is the only tolerance with its own command for the no-preset case; the other
            // tolerance handlers do nothing then.
            if (rdBtn_Preset_None.Checked)
            {
                Tolerance Info = new Tolerance();
                Info.GetSetInfo(true);

                // Checked is read as the state before this click, so false here means the user is
                // turning the check on. The handler flips Checked itself, and only after the send
                // succeeds.
                if(Checkbox_ToleranceDE.Checked == false)
                {
                    // 1 turns the check on and 0 turns it off; the threshold goes along as the
                    // decimal shown in txtBxToleranceDE.
                    Info.SetOption(1, Convert.ToDecimal(txtBxToleranceDE.Text, LangDecimal));
                }
                else
                {
                    Info.SetOption(0, Convert.ToDecimal(txtBxToleranceDE.Text, LangDecimal));
                }

                PacketDataControl packet_info = new PacketDataControl();
                if (commInst.SendReceiveProcess(Info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }
            else
            {
                ConditionParam cond_info = new ConditionParam();
                cond_info.GetSetInfo(true);
                ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();

                // 現在の値を取得
                if (SetConditionParam(ref setCondParam) == false)
                {
                    popupMsgInst.SettingErrMsg("");
                    return;
                }

                // ONまたはOFF書き込み
                if (Checkbox_ToleranceDE.Checked == false)
                {
                    setCondParam.DE_OnOff = ConditionParam.ON;
                }
                else
                {
                    setCondParam.DE_OnOff = ConditionParam.OFF;
                }

                cond_info.SetOption(setCondParam);
                PacketDataControl packet_info = new PacketDataControl();
                if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }

            // 計測状態更新
            if (Checkbox_ToleranceDE.Checked == false)
            {
                // Flips from the pre-click state; reached only after a successful send.
                Checkbox_ToleranceDE.Checked = true;
                Checkbox_ToleranceDE.ImageIndex = 0;
                txtBxToleranceDE.Enabled = true;
            }
            else
            {
                Checkbox_ToleranceDE.Checked = false;
                Checkbox_ToleranceDE.ImageIndex = 1;
                txtBxToleranceDE.Enabled = false;
            }

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Read-modify-write of DL_OnOff in the full condition set, using the same pre-click
        /// reading of Checked as DE.
        /// </summary>
        private void Checkbox_ToleranceDL_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_None.Checked)
            {
                // With no preset this click does nothing: no command is sent and the checkbox
                // keeps its state.
                return;
            }

            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // ONまたはOFF書き込み
            if (Checkbox_ToleranceDL.Checked == false)
            {
                setCondParam.DL_OnOff = ConditionParam.ON;
            }
            else
            {
                setCondParam.DL_OnOff = ConditionParam.OFF;
            }
            
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // 計測状態更新
            if (Checkbox_ToleranceDL.Checked == false)
            {
                Checkbox_ToleranceDL.Checked = true;
                Checkbox_ToleranceDL.ImageIndex = 0;
                txtBxToleranceDL.Enabled = true;
            }
            else
            {
                Checkbox_ToleranceDL.Checked = false;
                Checkbox_ToleranceDL.ImageIndex = 1;
                txtBxToleranceDL.Enabled = false;
            }

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same as Checkbox_ToleranceDL_Click, for Da_OnOff and txtBxToleranceDa; ignored when no
        /// preset is selected.
        /// </summary>
        private void Checkbox_ToleranceDa_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // ONまたはOFF書き込み
            if (Checkbox_ToleranceDa.Checked == false)
            {
                setCondParam.Da_OnOff = ConditionParam.ON;
            }
            else
            {
                setCondParam.Da_OnOff = ConditionParam.OFF;
            }
            
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // 計測状態更新
            if (Checkbox_ToleranceDa.Checked == false)
            {
                Checkbox_ToleranceDa.Checked = true;
                Checkbox_ToleranceDa.ImageIndex = 0;
                txtBxToleranceDa.Enabled = true;
            }
            else
            {
                Checkbox_ToleranceDa.Checked = false;
                Checkbox_ToleranceDa.ImageIndex = 1;
                txtBxToleranceDa.Enabled = false;
            }

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same as Checkbox_ToleranceDL_Click, for Db_OnOff and txtBxToleranceDb; ignored when no
        /// preset is selected.
        /// </summary>
        private void Checkbox_ToleranceDb_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // ONまたはOFF書き込み
            if (Checkbox_ToleranceDb.Checked == false)
            {
                setCondParam.Db_OnOff = ConditionParam.ON;
            }
            else
            {
                setCondParam.Db_OnOff = ConditionParam.OFF;
            }
            
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // 計測状態更新
            if (Checkbox_ToleranceDb.Checked == false)
            {
                Checkbox_ToleranceDb.Checked = true;
                Checkbox_ToleranceDb.ImageIndex = 0;
                txtBxToleranceDb.Enabled = true;
            }
            else
            {
                Checkbox_ToleranceDb.Checked = false;
                Checkbox_ToleranceDb.ImageIndex = 1;
                txtBxToleranceDb.Enabled = false;
            }

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same as Checkbox_ToleranceDL_Click, for DC_OnOff and txtBxToleranceDC; ignored when no
        /// preset is selected.
        /// </summary>
        private void Checkbox_ToleranceDC_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // ONまたはOFF書き込み
            if (Checkbox_ToleranceDC.Checked == false)
            {
                setCondParam.DC_OnOff = ConditionParam.ON;
            }
            else
            {
                setCondParam.DC_OnOff = ConditionParam.OFF;
            }
            
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // 計測状態更新
            if (Checkbox_ToleranceDC.Checked == false)
            {
                Checkbox_ToleranceDC.Checked = true;
                Checkbox_ToleranceDC.ImageIndex = 0;
                txtBxToleranceDC.Enabled = true;
            }
            else
            {
                Checkbox_ToleranceDC.Checked = false;
                Checkbox_ToleranceDC.ImageIndex = 1;
                txtBxToleranceDC.Enabled = false;
            }

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same as Checkbox_ToleranceDL_Click, for DH_OnOff and txtBxToleranceDH; ignored when no
        /// preset is selected.
        /// </summary>
        private void Checkbox_ToleranceDH_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // ONまたはOFF書き込み
            if (Checkbox_ToleranceDH.Checked == false)
            {
                setCondParam.DH_OnOff = ConditionParam.ON;
            }
            else
            {
                setCondParam.DH_OnOff = ConditionParam.OFF;
            }
            
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // 計測状態更新
            if (Checkbox_ToleranceDH.Checked == false)
            {
                Checkbox_ToleranceDH.Checked = true;
                Checkbox_ToleranceDH.ImageIndex = 0;
                txtBxToleranceDH.Enabled = true;
            }
            else
            {
                Checkbox_ToleranceDH.Checked = false;
                Checkbox_ToleranceDH.ImageIndex = 1;
                txtBxToleranceDH.Enabled = false;
            }

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxAveNumber_Click(object sender, EventArgs e)
        {
            Input_AveNumber();
        }

        private void txtBxAveNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Space open the keyboard too, so the box can be used without a mouse.
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_AveNumber();
            }
        }
        
        private void Input_AveNumber()
        {
            uint param = 0;
            
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.AVE_TIMES, this);
            // Modal; this returns after Enter, Cancel or the close box.
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                // Keyboard already accepted this text with Convert.ToUInt32, so this parse gives
                // the same number. It is read before Dispose because KeyboardText reads the
                // dialog's text box.
                param = Convert.ToUInt32(keyboard.KeyboardText);
                keyboard.Dispose();
            }
            else
            {
                // Cancel, the close box and an empty Enter all end here without sending anything.
                keyboard.Dispose();
                return;
            }

            if(rdBtn_Preset_None.Checked)
            {
                Ave Info = new Ave();
                Info.GetSetInfo(true);
                PacketDataControl packet_info = new PacketDataControl();

                // The current averaging on/off state is sent unchanged, so changing the count
                // never toggles averaging.
                uint Ave_OnOff = 1;
                if(rdBtn_Ave_Enable.Checked)
                {
                    Ave_OnOff = 1;
                }
                else
                {
                    Ave_OnOff = 0;
                }

                Info.SetOption(Ave_OnOff, param);
                if (commInst.SendReceiveProcess(Info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return ;
                }
            }
            else
            {
                ConditionParam cond_info = new ConditionParam();
                cond_info.GetSetInfo(true);
                ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
                
                // 現在の値を取得
                if (SetConditionParam(ref setCondParam) == false)
                {
                    popupMsgInst.SettingErrMsg("");
                    return;
                }

                // 書き込み
                setCondParam.AveNumberOfTimes = param;
                cond_info.SetOption(setCondParam);

                PacketDataControl packet_info = new PacketDataControl();
                if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }

            // Minimum of two digits, e.g. 5 shows "05" and 123 shows "123". The box is updated
            // only after the device accepted the value.
            txtBxAveNumber.Text = param.ToString("D2");
            
            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxToleranceDE_Click(object sender, EventArgs e)
        {
            Input_ToleranceDE();
        }

        private void txtBxToleranceDE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_ToleranceDE();
            }
        }
        
        /// <summary>
        /// Takes a threshold with one decimal place and sends it as a scaled unsigned integer.
        /// </summary>
        private void Input_ToleranceDE()
        {
            uint param = 0;
            decimal param_org = 0;
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.TOLERACE_THERSHOLD, this);
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                // Parsed with the same LangDecimal provider that Keyboard used to normalize the
                // text.
                param_org = Convert.ToDecimal(keyboard.KeyboardText, LangDecimal);
                // The explicit decimal-to-uint cast truncates toward zero and throws on overflow.
                // Keyboard only checked value×10 against uint, so CLASS_LABEL_MAX_NUM must match
                // its THERSHOLD_SEND_RATE for that check to cover this cast. With a factor of 10,
                // 12.3 becomes 123.
                param = (uint)(param_org * CLASS_LABEL_MAX_NUM);
                keyboard.Dispose();
            }
            else
            {
                keyboard.Dispose();
                return;
            }

            if (rdBtn_Preset_None.Checked)
            {
                Tolerance Info = new Tolerance();
                Info.GetSetInfo(true);

                // The on/off flag is sent as it stands, so a new threshold never toggles the
                // check.
                uint Tol_OnOff = 1;
                if(Checkbox_ToleranceDE.Checked)
                {
                    Tol_OnOff = 1;
                }
                else
                {
                    Tol_OnOff = 0;
                }

                Info.SetOption(Tol_OnOff, param);

                PacketDataControl packet_info = new PacketDataControl();
                if (commInst.SendReceiveProcess(Info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return ;
                }
            }
            else
            {
                ConditionParam cond_info = new ConditionParam();
                cond_info.GetSetInfo(true);
                ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
                
                // 現在の値を取得
                if (SetConditionParam(ref setCondParam) == false)
                {
                    popupMsgInst.SettingErrMsg("");
                    return;
                }

                // 書き込み
                setCondParam.DE_Threshold = param;
                cond_info.SetOption(setCondParam);

                PacketDataControl packet_info = new PacketDataControl();
                if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
                {
                    popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }

            // The box shows the entered decimal, not the scaled integer, e.g. 12 shows "12.0".
            txtBxToleranceDE.Text = param_org.ToString("F1", LangDecimal);

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxToleranceDL_Click(object sender, EventArgs e)
        {
            Input_ToleranceDL();
        }

        private void txtBxToleranceDL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_ToleranceDL();
            }
        }
        
        /// <summary>
        /// Same scaling as Input_ToleranceDE, but the value is sent only inside the full condition
        /// set, so it needs a preset.
        /// </summary>
        private void Input_ToleranceDL()
        {
            uint param = 0;
            decimal param_org = 0;
            
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.TOLERACE_THERSHOLD, this);
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                param_org = decimal.Parse(keyboard.KeyboardText, LangDecimal);
                param = (uint)(param_org * CLASS_LABEL_MAX_NUM);
                keyboard.Dispose();
            }
            else
            {
                keyboard.Dispose();
                return;
            }

            // With no preset the entered value is dropped: nothing is sent and txtBxToleranceDL
            // keeps its old text.
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }
            
            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // 書き込み
            setCondParam.DL_Threshold = param;
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            txtBxToleranceDL.Text = param_org.ToString("F1", LangDecimal);

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxToleranceDa_Click(object sender, EventArgs e)
        {
            Input_ToleranceDa();
        }

        private void txtBxToleranceDa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_ToleranceDa();
            }
        }
        
        /// <summary>
        /// Same as Input_ToleranceDL, for Da_Threshold and txtBxToleranceDa.
        /// </summary>
        private void Input_ToleranceDa()
        {
            uint param = 0;
            decimal param_org = 0;
            
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.TOLERACE_THERSHOLD, this);
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                param_org = decimal.Parse(keyboard.KeyboardText, LangDecimal);
                param = (uint)(param_org * CLASS_LABEL_MAX_NUM);
                keyboard.Dispose();
            }
            else
            {
                keyboard.Dispose();
                return;
            }

            if (rdBtn_Preset_None.Checked)
            {
                return;
            }
            
            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // 書き込み
            setCondParam.Da_Threshold = param;
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            txtBxToleranceDa.Text = param_org.ToString("F1", LangDecimal);
            
            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxToleranceDb_Click(object sender, EventArgs e)
        {
            Input_ToleranceDb();
        }

        private void txtBxToleranceDb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_ToleranceDb();
            }
        }
        
        /// <summary>
        /// Same as Input_ToleranceDL, for Db_Threshold and txtBxToleranceDb.
        /// </summary>
        private void Input_ToleranceDb()
        {
            uint param = 0;
            decimal param_org = 0;
            
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.TOLERACE_THERSHOLD, this);
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                param_org = decimal.Parse(keyboard.KeyboardText, LangDecimal);
                param = (uint)(param_org * CLASS_LABEL_MAX_NUM);
                keyboard.Dispose();
            }
            else
            {
                keyboard.Dispose();
                return;
            }

            if (rdBtn_Preset_None.Checked)
            {
                return;
            }
            
            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // 書き込み
            setCondParam.Db_Threshold = param;
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            txtBxToleranceDb.Text = param_org.ToString("F1", LangDecimal);
            
            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxToleranceDC_Click(object sender, EventArgs e)
        {
            Input_ToleranceDC();
        }

        private void txtBxToleranceDC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_ToleranceDC();
            }
        }
        
        /// <summary>
        /// Same as Input_ToleranceDL, for DC_Threshold and txtBxToleranceDC.
        /// </summary>
        private void Input_ToleranceDC()
        {
            uint param = 0;
            decimal param_org = 0;
            
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.TOLERACE_THERSHOLD, this);
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                param_org = decimal.Parse(keyboard.KeyboardText, LangDecimal);
                param = (uint)(param_org * CLASS_LABEL_MAX_NUM);
                keyboard.Dispose();
            }
            else
            {
                keyboard.Dispose();
                return;
            }

            if (rdBtn_Preset_None.Checked)
            {
                return;
            }
            
            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // 書き込み
            setCondParam.DC_Threshold = param;
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            txtBxToleranceDC.Text = param_org.ToString("F1", LangDecimal);
            
            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        private void txtBxToleranceDH_Click(object sender, EventArgs e)
        {
            Input_ToleranceDH();
        }

        private void txtBxToleranceDH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                Input_ToleranceDH();
            }
        }
        
        /// <summary>
        /// Same as Input_ToleranceDL, for DH_Threshold and txtBxToleranceDH.
        /// </summary>
        private void Input_ToleranceDH()
        {
            uint param = 0;
            decimal param_org = 0;
            
            // キーボード
            Keyboard keyboard = new Keyboard(Keyboard.KeyboardType.TOLERACE_THERSHOLD, this);
            keyboard.ShowDialog(this);
            
            // 閾値取得
            if (keyboard.KeyboardText != "")
            {
                param_org = decimal.Parse(keyboard.KeyboardText, LangDecimal);
                param = (uint)(param_org * CLASS_LABEL_MAX_NUM);
                keyboard.Dispose();
            }
            else
            {
                keyboard.Dispose();
                return;
            }

            if (rdBtn_Preset_None.Checked)
            {
                return;
            }
            
            ConditionParam cond_info = new ConditionParam();
            cond_info.GetSetInfo(true);
            ConditionParam.ConditionParamData setCondParam = new ConditionParam.ConditionParamData();
            
            // 現在の値を取得
            if (SetConditionParam(ref setCondParam) == false)
            {
                popupMsgInst.SettingErrMsg("");
                return;
            }

            // 書き込み
            setCondParam.DH_Threshold =param;
            cond_info.SetOption(setCondParam);
            PacketDataControl packet_info = new PacketDataControl();
            if (commInst.SendReceiveProcess(cond_info, packet_info) == false)
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            txtBxToleranceDH.Text = param_org.ToString("F1", LangDecimal);

            // PSET変更チェックの更新
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Adds the sample list columns, clears both lists and reloads the index. Returns true only
        /// when the reload reports NONE.
        /// </summary>
        public bool SetDataList()
        {
            DataListCtrl.AddSampleListCol();
            
            // ターゲット・サンプルリストをクリア
            DataListClear(CLEAR_TYPE.ALL);
            
            // Without NAND access UpdateIndexDataList also returns NONE, so this path returns true
            // as well.
            if (UpdateIndexDataList(UPDATE_TYPE.START) == NAND_ERR_TYPE.NONE)
            {
                return true;
            }

            return false;
        }

        public NAND_ERR_TYPE UpdateDataList(UPDATE_TYPE update_type)
        {
            // Row indexes default to 0 for update types that do not use them.
            return UpdateDataList(update_type, 0, 0);
        }

        public NAND_ERR_TYPE UpdateDataList(UPDATE_TYPE update_type, int TRowIndex, int SRowIndex)
        {
            // nand init error
            if (!IsNandAccess)
            {
                // Without NAND access nothing is refreshed and NONE is returned, so callers cannot
                // tell this from success.
                return NAND_ERR_TYPE.NONE;
            }

            // データ表示に必要な情報（CSV情報含む）を再び取得
            NAND_ERR_TYPE ret =  UpdateDataListProcess(update_type, TRowIndex, SRowIndex);

            // Errがあれば表示されているリストをすべてクリアする
            // 事象:一覧を開いた後に測定前の状態でDataListを開くと見えてしまう。
            if (ret != NAND_ERR_TYPE.NONE)
            {
                DataListClear(CLEAR_TYPE.ALL);
            }
            return ret;
        }

        public bool DataListClear(CLEAR_TYPE clear_type)
        {
            switch(clear_type)
            {
                // Targetデータの全領域クリア
                case CLEAR_TYPE.TARGET_ALL:
                    btnTargetDelete.Enabled = false;
                    DataListCtrl.TargetDetailClear();
                    // While the target grid is being selected its rows are not cleared; only the
                    // request is stored in List_Clear_Request_Flg. A later deferred request
                    // overwrites an earlier one. Either way, the detail clear and the button state
                    // change happen at once.
                    if (Target_List_Selecting_Flg)
                    {
                        List_Clear_Request_Flg = CLEAR_TYPE.TARGET_ALL;
                    }
                    else
                    {
                        // The flag is true only while Rows.Clear runs, which marks the change as
                        // made by code.
                        Target_List_Update_Flg = true;
                        Dgv_TargetList.Rows.Clear();
                        Target_List_Update_Flg = false;
                    }
                    break;
                // Targetデータの詳細情報クリア
                case CLEAR_TYPE.TARGET_DETAIL:
                    // Only the details and the delete button are reset; the rows stay.
                    btnTargetDelete.Enabled = false;
                    DataListCtrl.TargetDetailClear();
                    break;

                // Sampleデータの全領域クリア
                case CLEAR_TYPE.SAMPLE_ALL:
                    btnSampleDelete.Enabled = false;
                    btn_ListCopy.Enabled = false;
                    DataListCtrl.SampleDetailClear();
                    // Same deferral as TARGET_ALL, for the sample grid.
                    if (Sample_List_Selecting_Flg)
                    {
                        List_Clear_Request_Flg = CLEAR_TYPE.SAMPLE_ALL;
                    }
                    else
                    {
                        Sample_List_Update_Flg = true;
                        Dgv_SampleList.Rows.Clear();
                        Sample_List_Update_Flg = false;
                    }
                    break;
                // Sampleデータの詳細情報クリア
                case CLEAR_TYPE.SAMPLE_DETAIL:
                    btnSampleDelete.Enabled = false;
                    btn_ListCopy.Enabled = false;
                    DataListCtrl.SampleDetailClear();
                    break;

                // 全領域クリア
                case CLEAR_TYPE.ALL:
                    // UpdateIndexDataList turns these buttons back on depending on the stored
                    // count.
                    btnSampleDelete.Enabled = false;
                    btnTargetDelete.Enabled = false;
                    btnAllDelete.Enabled = false;
                    btnDataTransfer.Enabled = false;
                    btnDataDisp.Enabled = false;
                    btn_ListCopy.Enabled = false;
                    DataListCtrl.TargetDetailClear();
                    DataListCtrl.SampleDetailClear();
                    // If either grid is being selected, neither grid is cleared now, and the
                    // stored request becomes ALL.
                    if (Target_List_Selecting_Flg || Sample_List_Selecting_Flg)
                    {
                        List_Clear_Request_Flg = CLEAR_TYPE.ALL;
                    }
                    else
                    {
                        Target_List_Update_Flg = true;
                        Dgv_TargetList.Rows.Clear();
                        Target_List_Update_Flg = false;
                        Sample_List_Update_Flg = true;
                        Dgv_SampleList.Rows.Clear();
                        Sample_List_Update_Flg = false;
                    }
                    break;
                    
                default:
                    break;
            }
            
            // Always returns true.
            return true;
        }

        public bool DeleteViewData(DELETE_TYPE delete_type, int TRowIndex, int SRowIndex)
        {
            // nand init error
            if (!IsNandAccess)
            {
                // Without NAND access nothing is deleted, yet true is returned.
                return true;
            }

            switch(delete_type)
            {
                // targetデータのみ削除
                case DELETE_TYPE.TARGET:
                    DataListCtrl.DeleteTargetViewData(TRowIndex);
                    break;
                    
                // sampleデータのみ削除
                case DELETE_TYPE.SAMPLE:
                    // A sample is addressed by its target row and its sample row; TARGET uses only
                    // TRowIndex.
                    DataListCtrl.DeleteSampleViewData(TRowIndex, SRowIndex);
                    break;

                // すべて削除
                case DELETE_TYPE.ALL:
                // Any DELETE_TYPE not listed above falls through to deleting all view data.
                default:
                    DataListCtrl.DeleteAllViewData();
                    break;
            }

            return true;
        }

        public NAND_ERR_TYPE UpdateIndexDataList(UPDATE_TYPE update_type)
        {
            // nand init error
            if(!IsNandAccess)
            {
                return NAND_ERR_TYPE.NONE;
            }
            
            // The count before the refresh; only TARGET_SAVE uses it, to detect the first stored
            // record.
            uint nowDataNumber = IndexDataListCtrl.DataNumber;
            // インデックス情報の取得
            IndexDataList commandId_infoAcquisition = new IndexDataList();
            commandId_infoAcquisition.GetSetInfo(false);
            PacketDataControl packet_infoAcquisition = new PacketDataControl();
            if (commInst.SendReceiveProcess(commandId_infoAcquisition, packet_infoAcquisition) == false)
            {
                // On a communication failure, CheckRecovery decides the result from the packet.
                return CheckRecovery(packet_infoAcquisition);
            }

            if (IndexDataListCtrl.SetIndexDataList(packet_infoAcquisition.ReceiveVariableData) == false)
            {
                // The label and buttons keep their previous state when the list cannot be stored.
                return NAND_ERR_TYPE.OTHER_ERR;
            }

            // The count is shown against a fixed text of 1000, e.g. "25/1000"; the count itself is
            // not checked against 1000.
            Lbl_DataList_AllTimes.Text = IndexDataListCtrl.DataNumber.ToString() + "/1000";
            if(IndexDataListCtrl.DataNumber == 0)
            {
                btnAllDelete.Enabled = false;
                btnDataTransfer.Enabled = false;
                btnDataDisp.Enabled = false;
            }
            else
            {
                btnAllDelete.Enabled = true;
                btnDataTransfer.Enabled = true;
                // For update types not listed here, btnDataDisp keeps its previous state.
                switch(update_type)
                {
                    // 起動直後か一覧検索押下時は無条件に一覧表示が可能
                    case UPDATE_TYPE.START:
                    case UPDATE_TYPE.LIST:
                        btnDataDisp.Enabled = true;
                        break;
                    // Target、Sampleのデータ削除前にリスト更新が行われている可能性があるため
                    // 一時的に表示されている情報を削除している
                    case UPDATE_TYPE.TARGET_DELETE:
                    case UPDATE_TYPE.SAMPLE_DELETE:
                        btnDataDisp.Enabled = false;
                        break;
                    case UPDATE_TYPE.TARGET_SAVE:
                        // 保存前のデータ数が0の場合は一覧表示を可能にする
                        if (nowDataNumber == 0)
                        {
                            // A save that raises the count from 0 enables the list button. If
                            // records existed before, btnDataDisp is left unchanged.
                            btnDataDisp.Enabled = true;
                        }
                        break;
                }
            }

            return NAND_ERR_TYPE.NONE;
        }
    }
}
