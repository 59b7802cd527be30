/*
 * Keeps the measurement-condition part of the main form in step with the instrument. It reads the
 * selected preset and its averaging and colour-difference tolerance settings over commInst, shows
 * them on radio buttons, checkboxes and text boxes, and writes user changes back. Reads go through
 * UpdateConditionSelect and UpdateConditionParam, which decode fixed-offset 32-bit fields from the
 * reply and pass each on/off flag and threshold pair to a Disp* method; those methods can reject a
 * flag other than 0 or 1 by returning false. Preset 0 uses separate ColorSystem, Ave and Tolerance
 * messages, while presets 1 to 3 use one ConditionParam block. The click handlers send a change
 * first, update the controls only after the exchange succeeds, and then notify MesCtrl. The
 * colour-space radio buttons are shared state: DispColorMode must run before the Δa*, Δb*, ΔC* and
 * ΔH* display methods, because those methods read rdBtn_Tolerance_Lab to decide which pair is
 * active.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

using ObsaNo.Properties;

namespace ObsaNo
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the current preset with GetSetInfo(false), the reading form used here, as opposed
        /// to GetSetInfo(true) plus SetOption in the click handlers. It checks the matching preset
        /// radio button and shows Pnl_CR10ColorSpectra only for preset 0. ret_condition_select is
        /// written only for values 0 to 3. A failed exchange or any other value returns false and
        /// leaves the caller's variable untouched; for example, a reply of 4 returns false with no
        /// radio button changed.
        /// </summary>
        private bool UpdateConditionSelect(ref uint ret_condition_select)
        {
            ConditionSelect msg_inst = new ConditionSelect();

            // 送信情報取得
            msg_inst.GetSetInfo(false);

            PacketDataControl receive_data = new PacketDataControl();
            // SendReceiveProcess fills receive_data. A false return here stops the method before
            // any control is touched.
            if (!commInst.SendReceiveProcess(msg_inst, receive_data))
            {
                return false;
            }

            // The preset number is the first four bytes of the reply, decoded in the host byte
            // order that BitConverter uses. There is no try here, so a reply shorter than four
            // bytes throws out to the caller.
            uint condition_select = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 0); //条件
            uint condition_inst = condition_select;
            switch (condition_inst) {
            case 0:
                // Preset 0 shows the panel with the averaging count and the ΔE threshold. Presets
                // 1 to 3 hide it, and their parameters are shown elsewhere.
                rdBtn_Preset_None.Checked = true;

                // 平均化回数、ΔE閾値
                Pnl_CR10ColorSpectra.Visible = true;

                break;
            case 1:
                rdBtn_Preset_A.Checked = true;

                Pnl_CR10ColorSpectra.Visible = false;

                break;
            case 2:
                rdBtn_Preset_B.Checked = true;

                Pnl_CR10ColorSpectra.Visible = false;

                break;
            case 3:
                rdBtn_Preset_C.Checked = true;

                Pnl_CR10ColorSpectra.Visible = false;

                break;
            // Only 0 to 3 are accepted as presets. No button changes for other values.
            default:
                return false;
            }

            // Written only after the controls already agree with the value.
            ret_condition_select = condition_select;

            return true;
        }

        /// <summary>
        /// Reads the parameters of the given preset and pushes them into the controls. It returns
        /// false at the first failed exchange, short reply or rejected value. Controls handled
        /// before a failure keep their new state, so a false result can leave the display partly
        /// updated.
        /// </summary>
        private bool UpdateConditionParam(uint condition_select)
        {
            // Preset 0 has no combined parameter block here. Colour space, averaging and ΔE
            // tolerance come from three separate requests, and each must succeed before the next
            // is sent.
            if (condition_select == 0) {
                ColorSystem msg_inst = new ColorSystem();

                // 送信情報取得
                msg_inst.GetSetInfo(false);

                PacketDataControl receive_data1 = new PacketDataControl();
                if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
                {
                    return false;
                }

                uint color_mode = BitConverter.ToUInt32(receive_data1.ReceiveVariableData, 0); //色度範囲の色空間
                // The result of DispColorMode is not checked. An unknown colour space only leaves
                // the radio buttons as they were, and the method carries on.
                DispColorMode((COLOR_MODE)color_mode, condition_select);

                Ave msg_inst2 = new Ave();

                // 送信情報取得
                msg_inst2.GetSetInfo(false);

                PacketDataControl receive_data2 = new PacketDataControl();
                if (!commInst.SendReceiveProcess(msg_inst2, receive_data2))
                {
                    return false;
                }

                try
                {
                    // The Ave reply holds the on/off flag in bytes 0 to 3 and the count in bytes 4
                    // to 7. A reply under eight bytes throws inside the try and becomes false.
                    uint ave_onoff = BitConverter.ToUInt32(receive_data2.ReceiveVariableData, 0); //平均化 測定設定ON/OFF
                    uint ave_number_of_times = BitConverter.ToUInt32(receive_data2.ReceiveVariableData, 4); //平均化回数
                    // For preset 0, averaging is displayed only on a CR10 model. On other models
                    // the && short circuit skips DispAve entirely, so the averaging controls keep
                    // their previous state while the method still succeeds.
                    if ((Model == Identification.MODEL.CR10) && !DispAve(ave_onoff, ave_number_of_times))
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }

                Tolerance msg_inst3 = new Tolerance();

                // 送信情報取得
                msg_inst3.GetSetInfo(false);

                PacketDataControl receive_data3 = new PacketDataControl();
                if (!commInst.SendReceiveProcess(msg_inst3, receive_data3))
                {
                    return false;
                }

                try
                {
                    // The Tolerance reply uses the same layout: flag in bytes 0 to 3, threshold in
                    // bytes 4 to 7.
                    uint tolerance_on_off = BitConverter.ToUInt32(receive_data3.ReceiveVariableData, 0); //ΔE_入力・表示
                    uint tolerance_threshold_val = BitConverter.ToUInt32(receive_data3.ReceiveVariableData, 4); //ΔE_閾値
                    if (!DispToleranceDE(tolerance_on_off, tolerance_threshold_val))
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            else {
                // Presets 1 to 3 fetch one ConditionParam block. GetOption is given the preset
                // number before the request is sent.
                ConditionParam msg_inst = new ConditionParam();

                // 送信情報取得
                msg_inst.GetSetInfo(false);
                msg_inst.GetOption(condition_select);

                PacketDataControl receive_data = new PacketDataControl();
                if (!commInst.SendReceiveProcess(msg_inst, receive_data))
                {
                    return false;
                }

                // The reply is a run of 32-bit fields. Averaging flag and count sit at bytes 0 and
                // 4. Flag and threshold pairs follow for ΔE at 8/12, ΔL* at 16/20, Δa* at 24/28,
                // Δb* at 32/36, ΔC* at 40/44 and ΔH* at 48/52. The colour space is at 56, so 60
                // bytes are needed, and anything shorter throws here and becomes false.
                try
                {
                    uint color_mode = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 56); //色度範囲の色空間
                    // Colour space is applied first even though it is the last field.
                    // DispToleranceDa, Db, DC and DH choose their enabled state from
                    // rdBtn_Tolerance_Lab, which DispColorMode sets.
                    DispColorMode((COLOR_MODE)color_mode, condition_select);
                    
                    uint ave_number_of_times = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 4); //平均化回数
                    uint ave_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 0); //平均化 測定設定ON/OFF
                    if (!DispAve(ave_onoff, ave_number_of_times))
                    {
                        return false;
                    }

                    uint DE_threshold_val = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 12); //ΔE_閾値
                    uint DE_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 8); //ΔE_入力・表示
                    if (!DispToleranceDE(DE_onoff, DE_threshold_val))
                    {
                        return false;
                    }

                    uint DL_threshold_val = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 20); //ΔL*[Lab]_閾値
                    uint DL_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 16); //ΔL*[Lab]_入力・表示
                    if (!DispToleranceDL(DL_onoff, DL_threshold_val))
                    {
                        return false;
                    }

                    uint Da_threshold_val= BitConverter.ToUInt32(receive_data.ReceiveVariableData, 28); //Δa*[Lab]_閾値
                    uint Da_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 24); //Δa*[Lab]_入力・表示
                    if (!DispToleranceDa(Da_onoff, Da_threshold_val))
                    {
                        return false;
                    }

                    uint Db_threshold_val = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 36); //Δb*[Lab]_閾値
                    uint Db_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 32); //Δb*[Lab]_入力・表示
                    if (!DispToleranceDb(Db_onoff, Db_threshold_val))
                    {
                        return false;
                    }

                    uint DC_threshold_val = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 44); //ΔC*[L*C*h]_閾値
                    uint DC_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 40); //ΔC*[L*C*h]_入力・表示
                    if (!DispToleranceDC(DC_onoff, DC_threshold_val))
                    {
                        return false;
                    }

                    uint DH_threshold_val = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 52); //ΔH*[L*C*h]_閾値
                    uint DH_onoff = BitConverter.ToUInt32(receive_data.ReceiveVariableData, 48); //ΔH*[L*C*h]_入力・表示
                    if (!DispToleranceDH(DH_onoff, DH_threshold_val))
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Redisplays a parameter set already held in memory, with no device exchange; the
        /// colour-space click handlers pass it the values they just sent. Select 0 refreshes only
        /// averaging and ΔE, matching the preset 0 read path. Any other Select refreshes all seven
        /// settings. Unlike the read path, averaging is shown for Select 0 whatever the model.
        /// </summary>
        private bool UpdateConditionParam(ConditionParam.ConditionParamData cond_param_data)
        {
            // Runs before the tolerance methods so the Δa*, Δb*, ΔC* and ΔH* displays see the new
            // colour space.
            DispColorMode(cond_param_data.ColorMode, cond_param_data.Select);

            if (cond_param_data.Select == 0)
            {
                if (!DispAve(cond_param_data.AveOnOff, cond_param_data.AveNumberOfTimes))
                {
                    return false;
                }

                if (!DispToleranceDE(cond_param_data.DE_OnOff, cond_param_data.DE_Threshold))
                {
                    return false;
                }
            }
            else {
                if (!DispAve(cond_param_data.AveOnOff, cond_param_data.AveNumberOfTimes))
                {
                    return false;
                }
                if (!DispToleranceDE(cond_param_data.DE_OnOff, cond_param_data.DE_Threshold))
                {
                    return false;
                }
                if (!DispToleranceDL(cond_param_data.DL_OnOff, cond_param_data.DL_Threshold))
                {
                    return false;
                }
                if (!DispToleranceDa(cond_param_data.Da_OnOff, cond_param_data.Da_Threshold))
                {
                    return false;
                }
                if (!DispToleranceDb(cond_param_data.Db_OnOff, cond_param_data.Db_Threshold))
                {
                    return false;
                }
                if (!DispToleranceDC(cond_param_data.DC_OnOff, cond_param_data.DC_Threshold))
                {
                    return false;
                }
                if (!DispToleranceDH(cond_param_data.DH_OnOff, cond_param_data.DH_Threshold))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows the colour-space label and panels only for presets 1 to 3. It then marks Lab or
        /// LCh in both the tolerance pair and the CR10 pair, using image 0 for the selected button
        /// and image 1 for the other. An unknown mode returns false after the visibility change,
        /// leaving all four radio buttons as they were.
        /// </summary>
        private bool DispColorMode(COLOR_MODE color_mode, uint condition_select)
        {
            if (condition_select == 0)
            {
                lbl_ColorMode.Visible = false;
                pnl_ColorMode.Visible = false;
                pnl_ToleranceDLaCH.Visible = false;
            }
            else
            {
                lbl_ColorMode.Visible = true;
                pnl_ColorMode.Visible = true;
                pnl_ToleranceDLaCH.Visible = true;
            }

            switch (color_mode) {
            case COLOR_MODE.Lab:
                rdBtn_Tolerance_Lab.Checked = true;
                rdBtn_Tolerance_Lab.ImageIndex = 0;
                rdBtn_Tolerance_LCh.Checked = false;
                rdBtn_Tolerance_LCh.ImageIndex = 1;
                rdBtn_CR10Lab.Checked = true;
                rdBtn_CR10Lab.ImageIndex = 0;
                rdBtn_CR10LCh.Checked = false;
                rdBtn_CR10LCh.ImageIndex = 1;
                break;
            case COLOR_MODE.LCh:
                rdBtn_Tolerance_Lab.Checked = false;
                rdBtn_Tolerance_Lab.ImageIndex = 1;
                rdBtn_Tolerance_LCh.Checked = true;
                rdBtn_Tolerance_LCh.ImageIndex = 0;
                rdBtn_CR10Lab.Checked = false;
                rdBtn_CR10Lab.ImageIndex = 1;
                rdBtn_CR10LCh.Checked = true;
                rdBtn_CR10LCh.ImageIndex = 0;
                break;
            default:
                return false;
            }

            return true;
        }

        /// <summary>
        /// The flag drives the averaging radio buttons, the count box and the retry controls: 1
        /// enables them all and 0 disables them. Any other flag clears both radio buttons, hides
        /// the retry controls and returns false before the count text is written.
        /// </summary>
        private bool DispAve(uint ave_onoff, uint ave_number_of_times)
        {
            switch (ave_onoff) {
            case 1:
                rdBtn_Ave_Enable.Checked = true;
                rdBtn_Ave_Enable.ImageIndex = 0;
                rdBtn_Ave_Disable.Checked = false;
                rdBtn_Ave_Disable.ImageIndex = 1;
                this.txtBxAveNumber.Enabled = true;

                // 標準器登録画面で自動リトライ制御
                this.Pnl_Average.Visible = true;
                this.btnAverageRetry_Trigger.Visible = true;

                // 測定値表示画面での自動リトライ制御
                this.btnAverageRetry.Visible = true;

                break;
            case 0:
                rdBtn_Ave_Enable.Checked = false;
                rdBtn_Ave_Enable.ImageIndex = 1;
                rdBtn_Ave_Disable.Checked = true;
                rdBtn_Ave_Disable.ImageIndex = 0;
                this.txtBxAveNumber.Enabled = false;

                // 標準器登録画面での自動リトライ制御
                this.Pnl_Average.Visible = false;
                this.btnAverageRetry_Trigger.Visible = false;

                // 測定値表示画面での自動リトライ制御
                this.btnAverageRetry.Visible = false;

                break;
            default:
                rdBtn_Ave_Enable.Checked = false;
                rdBtn_Ave_Enable.ImageIndex = 1;
                rdBtn_Ave_Disable.Checked = false;
                rdBtn_Ave_Disable.ImageIndex = 1;
                this.txtBxAveNumber.Enabled = false;

                // 標準器登録画面での自動リトライ制御
                this.Pnl_Average.Visible = false;
                this.btnAverageRetry_Trigger.Visible = false;

                // 測定値表示画面での自動リトライ制御
                this.btnAverageRetry.Visible = false;

                return false;
            }

            // D2 pads to at least two digits, so 5 is shown as "05" and 120 stays "120".
            txtBxAveNumber.Text = ave_number_of_times.ToString("D2");

            return true;
        }

        /// <summary>
        /// A flag of 1 checks ΔE and enables its box, and 0 unchecks it and disables the box. An
        /// unknown flag shows OFF and returns false before the text is written, so the box keeps
        /// its old value.
        /// </summary>
        private bool DispToleranceDE(uint tolerance_onoff, uint threshold)
        {
            switch (tolerance_onoff) {
            case 1:
                Checkbox_ToleranceDE.Checked = true;    //ON
                Checkbox_ToleranceDE.ImageIndex = 0;
                txtBxToleranceDE.Enabled = true;        //ON時に有効
                break;
            case 0:
                Checkbox_ToleranceDE.Checked = false;   //OFF
                Checkbox_ToleranceDE.ImageIndex = 1;
                txtBxToleranceDE.Enabled = false;       //OFF時に無効
                break;
            default:
                Checkbox_ToleranceDE.Checked = false;   //OFF
                Checkbox_ToleranceDE.ImageIndex = 1;
                txtBxToleranceDE.Enabled = false;       //OFF時に無効
                return false;
            }

            // The device holds the threshold as an integer scaled by CLASS_LABEL_MAX_NUM. Dividing
            // in decimal keeps the fraction, and F1 rounds to one decimal place with the
            // LangDecimal separator. SetConditionParam multiplies by the same constant when
            // sending.
            decimal threshold_val = threshold;
            threshold_val = threshold_val / CLASS_LABEL_MAX_NUM;
            txtBxToleranceDE.Text = threshold_val.ToString("F1", LangDecimal);
            return true;
        }

        /// <summary>
        /// Same rules as DispToleranceDE, applied to ΔL*. ΔL* is used in both colour spaces, so it
        /// has no Lab/LCh branch.
        /// </summary>
        private bool DispToleranceDL(uint tolerance_onoff, uint threshold)
        {
            switch (tolerance_onoff) {
            case 1:
                Checkbox_ToleranceDL.Checked = true;    //ON
                Checkbox_ToleranceDL.ImageIndex = 0;
                txtBxToleranceDL.Enabled = true;        //ON時に有効
                break;
            case 0:
                Checkbox_ToleranceDL.Checked = false;   //OFF
                Checkbox_ToleranceDL.ImageIndex = 1;
                txtBxToleranceDL.Enabled = false;       //OFF時に無効
                break;
            default:
                Checkbox_ToleranceDL.Checked = false;   //OFF
                Checkbox_ToleranceDL.ImageIndex = 1;
                txtBxToleranceDL.Enabled = false;       //OFF時に無効
                return false;
            }

            decimal threshold_val = threshold;
            threshold_val = threshold_val / CLASS_LABEL_MAX_NUM;
            txtBxToleranceDL.Text = threshold_val.ToString("F1", LangDecimal);
            return true;
        }

        /// <summary>
        /// Δa* is active only in Lab mode, judged from rdBtn_Tolerance_Lab, so DispColorMode must
        /// already have run. In Lab mode it follows the ΔE rules, except that the checkbox itself
        /// is enabled for 0 and 1 and disabled for an unknown flag. In LCh mode the checkbox and
        /// box are disabled, drawn with image 2 and a grey label, and every flag value, even an
        /// unknown one, returns true.
        /// </summary>
        private bool DispToleranceDa(uint tolerance_onoff, uint threshold)
        {
            // *[Lab]は*[LCh]選択時の制御と共通
            if (rdBtn_Tolerance_Lab.Checked)
            {
                switch (tolerance_onoff) {
                case 1:
                    Checkbox_ToleranceDa.Checked = true;    //ON
                    Checkbox_ToleranceDa.ImageIndex = 0;
                    Checkbox_ToleranceDa.Enabled = true;    //ON時に有効
                    this.txtBxToleranceDa.Enabled = true;  //ON時に有効
                    break;
                case 0:
                    Checkbox_ToleranceDa.Checked = false;   //OFF
                    Checkbox_ToleranceDa.ImageIndex = 1;
                    Checkbox_ToleranceDa.Enabled = true;    //ONで使用可能なので有効
                    this.txtBxToleranceDa.Enabled = false; //OFFで使用不可
                    break;
                default:
                    Checkbox_ToleranceDa.Checked = false;   //OFF
                    Checkbox_ToleranceDa.ImageIndex = 1;
                    Checkbox_ToleranceDa.Enabled = false;   //LやCと違い、ここは"OFF・無効"もあるので場合分け
                    this.txtBxToleranceDa.Enabled = false; //OFFで使用不可
                    return false;
                }
                // Restores black because the LCh branch greys this label. Without it, switching
                // back from LCh would leave the label grey.
                this.lblToleranceDa.ForeColor = Color.Black;
            }
            else
            {
                // Checked still follows the device value while the control is inactive. This lets
                // SetConditionParam send the stored flag back unchanged.
                switch (tolerance_onoff) {
                case 1:
                    Checkbox_ToleranceDa.Checked = true;
                    break;
                case 0:
                    Checkbox_ToleranceDa.Checked = false;
                    break;
                default:
                    Checkbox_ToleranceDa.Checked = false;
                    break;
                }
                Checkbox_ToleranceDa.ImageIndex = 2;
                Checkbox_ToleranceDa.Enabled = false;
                this.lblToleranceDa.ForeColor = Color.FromArgb(255, 146, 146, 146);
                this.txtBxToleranceDa.Enabled = false; //*[LCh]選択時は常時無効
            }

            // The threshold text is written in both modes, so a disabled box still carries the
            // stored value through SetConditionParam.
            decimal threshold_val = threshold;
            threshold_val = threshold_val / CLASS_LABEL_MAX_NUM;
            this.txtBxToleranceDa.Text = threshold_val.ToString("F1", LangDecimal); //*[LCh]選択時も閾値は保持

            return true;
        }

        /// <summary>
        /// Mirror of DispToleranceDa for Δb*: active in Lab mode, and greyed with a true result in
        /// LCh mode.
        /// </summary>
        private bool DispToleranceDb(uint tolerance_onoff, uint threshold)
        {
            // *[Lab]は*[LCh]選択時の制御と共通
            if (rdBtn_Tolerance_Lab.Checked)
            {
                switch (tolerance_onoff) {
                case 1:
                    Checkbox_ToleranceDb.Checked = true;    //ON
                    Checkbox_ToleranceDb.ImageIndex = 0;
                    Checkbox_ToleranceDb.Enabled = true;    //ON時に有効
                    this.txtBxToleranceDb.Enabled = true;  //ON時に有効
                    break;
                case 0:
                    Checkbox_ToleranceDb.Checked = false;   //OFF
                    Checkbox_ToleranceDb.ImageIndex = 1;
                    Checkbox_ToleranceDb.Enabled = true;    //ONで使用可能なので有効
                    this.txtBxToleranceDb.Enabled = false; //OFFで使用不可
                    break;
                default:
                    Checkbox_ToleranceDb.Checked = false;   //OFF
                    Checkbox_ToleranceDb.ImageIndex = 1;
                    Checkbox_ToleranceDb.Enabled = false;   //LやCと違い、ここは"OFF・無効"もあるので場合分け
                    this.txtBxToleranceDb.Enabled = false; //OFFで使用不可
                    return false;
                }
                this.lblToleranceDb.ForeColor = Color.Black;
            }
            else
            {
                switch (tolerance_onoff) {
                case 1:
                    Checkbox_ToleranceDb.Checked = true;
                    break;
                case 0:
                    Checkbox_ToleranceDb.Checked = false;
                    break;
                default:
                    Checkbox_ToleranceDb.Checked = false;
                    break;
                }
                Checkbox_ToleranceDb.ImageIndex = 2;
                Checkbox_ToleranceDb.Enabled = false;
                this.lblToleranceDb.ForeColor = Color.FromArgb(255, 146, 146, 146);
                this.txtBxToleranceDb.Enabled = false; //*[LCh]選択時は常時無効
            }

            decimal threshold_val = threshold;
            threshold_val = threshold_val / CLASS_LABEL_MAX_NUM;
            this.txtBxToleranceDb.Text = threshold_val.ToString("F1", LangDecimal); //*[LCh]選択時も閾値は保持

            return true;
        }

        /// <summary>
        /// ΔC* is the reverse of Δa*. In Lab mode it is greyed with image 2 whatever the flag and
        /// returns true. In LCh mode it is active, and an unknown flag disables the checkbox and
        /// returns false before the threshold text is written.
        /// </summary>
        private bool DispToleranceDC(uint tolerance_onoff, uint threshold)
        {
            // *[LCh]は*[Lab]選択時の制御と共通
            if (rdBtn_Tolerance_Lab.Checked)
            {
                // All three Lab cases disable the controls and differ only in Checked, which keeps
                // the stored flag for the next send.
                switch (tolerance_onoff) {
                case 1:
                    Checkbox_ToleranceDC.Checked = true;
                    Checkbox_ToleranceDC.ImageIndex = 2;
                    Checkbox_ToleranceDC.Enabled = false;
                    this.lblToleranceDC.ForeColor = Color.FromArgb(255, 146, 146, 146);
                    this.txtBxToleranceDC.Enabled = false; //*[Lab]選択時は常時無効
                    break;
                case 0:
                    Checkbox_ToleranceDC.Checked = false;
                    Checkbox_ToleranceDC.ImageIndex = 2;
                    Checkbox_ToleranceDC.Enabled = false;
                    this.lblToleranceDC.ForeColor = Color.FromArgb(255, 146, 146, 146);
                    this.txtBxToleranceDC.Enabled = false; //*[Lab]選択時は常時無効
                    break;
                default:
                    Checkbox_ToleranceDC.Checked = false;
                    Checkbox_ToleranceDC.ImageIndex = 2;
                    Checkbox_ToleranceDC.Enabled = false;
                    this.lblToleranceDC.ForeColor = Color.FromArgb(255, 146, 146, 146);
                    this.txtBxToleranceDC.Enabled = false; //*[Lab]選択時は常時無効
                    break;
                }
            }
            else
            {
                switch (tolerance_onoff)
                {
                    case 1:                                 //ON
                        Checkbox_ToleranceDC.Checked = true;    //ON
                        Checkbox_ToleranceDC.ImageIndex = 0;
                        Checkbox_ToleranceDC.Enabled = true;    //ON時に有効
                        this.txtBxToleranceDC.Enabled = true;  //ON時に有効
                        break;
                    case 0:                                 //OFF
                        Checkbox_ToleranceDC.Checked = false;   //OFF
                        Checkbox_ToleranceDC.ImageIndex = 1;
                        Checkbox_ToleranceDC.Enabled = true;    //OFFで使用可能なので有効
                        this.txtBxToleranceDC.Enabled = false; //OFFで使用不可
                        break;
                    default:
                        Checkbox_ToleranceDC.Checked = false;   //OFF
                        Checkbox_ToleranceDC.ImageIndex = 1;
                        Checkbox_ToleranceDC.Enabled = false;   //LやCと違い、ここは"OFF・無効"もあるので場合分け
                        this.txtBxToleranceDC.Enabled = false; //OFFで使用不可
                        return false;
                }
                // Black is restored here because the Lab branch greys this label.
                this.lblToleranceDC.ForeColor = Color.Black;
            }

            decimal threshold_val = threshold;
            threshold_val = threshold_val / CLASS_LABEL_MAX_NUM;
            this.txtBxToleranceDC.Text = threshold_val.ToString("F1", LangDecimal); //*[Lab]選択時も閾値は保持

            return true;
        }

        /// <summary>
        /// Same pattern as DispToleranceDC, applied to ΔH*: greyed in Lab mode, active in LCh mode.
        /// </summary>
        private bool DispToleranceDH(uint tolerance_onoff, uint threshold)
        {
            // *[LCh]は*[Lab]選択時の制御と共通
            if (rdBtn_Tolerance_Lab.Checked)
            {
                switch (tolerance_onoff)
                {
                    case 1:                                 //ON
                        Checkbox_ToleranceDH.Checked = true;    //ON
                        Checkbox_ToleranceDH.ImageIndex = 2;
                        Checkbox_ToleranceDH.Enabled = false;
                        this.lblToleranceDH.ForeColor = Color.FromArgb(255, 146, 146, 146);
                        this.txtBxToleranceDH.Enabled = false; //*[Lab]選択時は常時無効
                        break;
                    case 0:                                 //OFF
                        Checkbox_ToleranceDH.Checked = false;   //OFF
                        Checkbox_ToleranceDH.ImageIndex = 2;
                        Checkbox_ToleranceDH.Enabled = false;
                        this.lblToleranceDH.ForeColor = Color.FromArgb(255, 146, 146, 146);
                        this.txtBxToleranceDH.Enabled = false; //*[Lab]選択時は常時無効
                        break;
                    default:
                        Checkbox_ToleranceDH.Checked = false;   //OFF
                        Checkbox_ToleranceDH.ImageIndex = 2;
                        Checkbox_ToleranceDH.Enabled = false;
                        this.lblToleranceDH.ForeColor = Color.FromArgb(255, 146, 146, 146);
                        this.txtBxToleranceDH.Enabled = false; //*[Lab]選択時は常時無効
                        break;
                }
            }
            else
            {
                switch (tolerance_onoff)
                {
                    case 1:                                 //ON
                        Checkbox_ToleranceDH.Checked = true;    //ON
                        Checkbox_ToleranceDH.ImageIndex = 0;
                        Checkbox_ToleranceDH.Enabled = true;    //ON時に有効
                        this.txtBxToleranceDH.Enabled = true;  //ON時に有効
                        break;
                    case 0:                                 //OFF
                        Checkbox_ToleranceDH.Checked = false;   //OFF
                        Checkbox_ToleranceDH.ImageIndex = 1;
                        Checkbox_ToleranceDH.Enabled = true;    //OFFで使用可能なので有効
                        this.txtBxToleranceDH.Enabled = false; //OFFで使用不可
                        break;
                    default:
                        Checkbox_ToleranceDH.Checked = false;   //OFF
                        Checkbox_ToleranceDH.ImageIndex = 1;
                        Checkbox_ToleranceDH.Enabled = false;   //LやCと違い、ここは"OFF・無効"もあるので場合分け
                        this.txtBxToleranceDH.Enabled = false; //OFFで使用不可
                        return false;
                }
                this.lblToleranceDH.ForeColor = Color.Black;
            }

            decimal threshold_val = threshold;
            threshold_val = threshold_val / CLASS_LABEL_MAX_NUM;
            this.txtBxToleranceDH.Text = threshold_val.ToString("F1", LangDecimal); //*[Lab]選択時も閾値は保持

            return true;
        }

        /// <summary>
        /// Collects the current control state into cond_param_data for a ConditionParam set
        /// request. Each threshold text is turned back into the device integer by multiplying by
        /// CLASS_LABEL_MAX_NUM. Disabled and greyed pairs are read too, so their stored flags and
        /// thresholds go back to the device unchanged. A conversion error returns false, but fields
        /// assigned before it keep their new values in the caller's struct.
        /// </summary>
        public bool SetConditionParam(ref ConditionParam.ConditionParamData cond_param_data)
        {
            try
            {
                // No branch yields 0: any preset state other than A or B gives 3. The click
                // handlers below call this only when preset None is not checked, so the last
                // branch stands for preset C.
                if (rdBtn_Preset_A.Checked)
                {
                    cond_param_data.Select = 1;
                }
                else if (rdBtn_Preset_B.Checked)
                {
                    cond_param_data.Select = 2;
                }
                else
                {
                    cond_param_data.Select = 3;
                }

                if (rdBtn_Ave_Enable.Checked)
                {
                    cond_param_data.AveOnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.AveOnOff = ConditionParam.OFF;
                }
                // Convert.ToUInt32 throws on empty, non-integer, negative or out-of-range text,
                // and the catch turns that into false.
                cond_param_data.AveNumberOfTimes = Convert.ToUInt32(txtBxAveNumber.Text);

                if (Checkbox_ToleranceDE.Checked)
                {
                    cond_param_data.DE_OnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.DE_OnOff = ConditionParam.OFF;
                }
                // The decimal product is cast to UInt32, which truncates any fraction left after
                // scaling. The cast throws OverflowException when the truncated result is below
                // zero or above uint.MaxValue, and that is caught below.
                cond_param_data.DE_Threshold = (UInt32)((Convert.ToDecimal(txtBxToleranceDE.Text, LangDecimal)) * CLASS_LABEL_MAX_NUM);

                if (Checkbox_ToleranceDL.Checked)
                {
                    cond_param_data.DL_OnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.DL_OnOff = ConditionParam.OFF;
                }
                cond_param_data.DL_Threshold = (UInt32)((Convert.ToDecimal(txtBxToleranceDL.Text, LangDecimal)) * CLASS_LABEL_MAX_NUM);

                if (Checkbox_ToleranceDa.Checked)
                {
                    cond_param_data.Da_OnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.Da_OnOff = ConditionParam.OFF;
                }
                cond_param_data.Da_Threshold = (UInt32)((Convert.ToDecimal(txtBxToleranceDa.Text, LangDecimal)) * CLASS_LABEL_MAX_NUM);

                if (Checkbox_ToleranceDb.Checked)
                {
                    cond_param_data.Db_OnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.Db_OnOff = ConditionParam.OFF;
                }
                cond_param_data.Db_Threshold = (UInt32)((Convert.ToDecimal(txtBxToleranceDb.Text, LangDecimal)) * CLASS_LABEL_MAX_NUM);

                if (Checkbox_ToleranceDC.Checked)
                {
                    cond_param_data.DC_OnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.DC_OnOff = ConditionParam.OFF;
                }
                cond_param_data.DC_Threshold = (UInt32)((Convert.ToDecimal(txtBxToleranceDC.Text, LangDecimal)) * CLASS_LABEL_MAX_NUM);

                if (Checkbox_ToleranceDH.Checked)
                {
                    cond_param_data.DH_OnOff = ConditionParam.ON;
                }
                else
                {
                    cond_param_data.DH_OnOff = ConditionParam.OFF;
                }
                cond_param_data.DH_Threshold = (UInt32)((Convert.ToDecimal(txtBxToleranceDH.Text, LangDecimal)) * CLASS_LABEL_MAX_NUM);

                // ColorMode comes from the tolerance pair only. The colour-space handlers
                // overwrite it after this call.
                if (rdBtn_Tolerance_Lab.Checked)
                {
                    cond_param_data.ColorMode = COLOR_MODE.Lab;
                }
                else
                {
                    cond_param_data.ColorMode = COLOR_MODE.LCh;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Switches the instrument to preset 0; a click on the preset that is already checked does
        /// nothing. The set request goes out first, then UpdateConditionParam(0) reads back the
        /// preset 0 values and refreshes the controls. The preset buttons and panels change only
        /// when both steps succeed. A communication failure shows commInst's error text, and a
        /// failed readback shows an empty message.
        /// </summary>
        private void rdBtn_Preset_None_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionSelect msg_inst = new ConditionSelect();

            // 送信情報取得
            msg_inst.GetSetInfo(true);
            msg_inst.SetOption(0);

            PacketDataControl receive_data1 = new PacketDataControl();
            if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (!UpdateConditionParam(0))
            {
                this.popupMsgInst.SettingErrMsg("");
                return;
            }

            // Each preset button is assigned explicitly so exactly one is checked after the
            // change.
            rdBtn_Preset_None.Checked = true;
            rdBtn_Preset_A.Checked = false;
            rdBtn_Preset_B.Checked = false;
            rdBtn_Preset_C.Checked = false;

            // 標準器登録画面で制御
            lbl_ColorMode.Visible = false;
            pnl_ColorMode.Visible = false;
            pnl_ToleranceDLaCH.Visible = false;

            // 標準器登録画面 + 測定値表示画面で平均化回数, ΔE閾値制御
            Pnl_CR10ColorSpectra.Visible = true;


            // Called last, once the controls show the new preset.
            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same sequence as the preset 0 handler, for preset 1. The difference is that the
        /// colour-space label and panels are shown and Pnl_CR10ColorSpectra is hidden.
        /// </summary>
        private void rdBtn_Preset_A_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_A.Checked) {
                return;
            }

            ConditionSelect msg_inst = new ConditionSelect();

            // 送信情報取得
            msg_inst.GetSetInfo(true);
            msg_inst.SetOption(1);

            PacketDataControl receive_data1 = new PacketDataControl();
            if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (!UpdateConditionParam(1))
            {
                this.popupMsgInst.SettingErrMsg("");
                return;
            }

            rdBtn_Preset_None.Checked = false;
            rdBtn_Preset_A.Checked = true;
            rdBtn_Preset_B.Checked = false;
            rdBtn_Preset_C.Checked = false;

            // 標準器登録画面で制御
            lbl_ColorMode.Visible = true;
            pnl_ColorMode.Visible = true;
            pnl_ToleranceDLaCH.Visible = true;

            // 標準器登録画面 + 測定値表示画面で平均化回数, ΔE閾値制御
            Pnl_CR10ColorSpectra.Visible = false;

            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same sequence as the preset 1 handler, for preset 2.
        /// </summary>
        private void rdBtn_Preset_B_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_B.Checked)
            {
                return;
            }

            ConditionSelect msg_inst = new ConditionSelect();

            // 送信情報取得
            msg_inst.GetSetInfo(true);
            msg_inst.SetOption(2);

            PacketDataControl receive_data1 = new PacketDataControl();
            if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (!UpdateConditionParam(2))
            {
                this.popupMsgInst.SettingErrMsg("");
                return;
            }

            rdBtn_Preset_None.Checked = false;
            rdBtn_Preset_A.Checked = false;
            rdBtn_Preset_B.Checked = true;
            rdBtn_Preset_C.Checked = false;

            // 標準器登録画面で制御
            lbl_ColorMode.Visible = true;
            pnl_ColorMode.Visible = true;
            pnl_ToleranceDLaCH.Visible = true;

            // 標準器登録画面 + 測定値表示画面で平均化回数, ΔE閾値制御
            Pnl_CR10ColorSpectra.Visible = false;

            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Same sequence as the preset 1 handler, for preset 3.
        /// </summary>
        private void rdBtn_Preset_C_Click(object sender, EventArgs e)
        {
            if (rdBtn_Preset_C.Checked)
            {
                return;
            }

            ConditionSelect msg_inst = new ConditionSelect();

            // 送信情報取得
            msg_inst.GetSetInfo(true);
            msg_inst.SetOption(3);

            PacketDataControl receive_data1 = new PacketDataControl();
            if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (!UpdateConditionParam(3))
            {
                this.popupMsgInst.SettingErrMsg("");
                return;
            }

            rdBtn_Preset_None.Checked = false;
            rdBtn_Preset_A.Checked = false;
            rdBtn_Preset_B.Checked = false;
            rdBtn_Preset_C.Checked = true;

            // 標準器登録画面で制御
            lbl_ColorMode.Visible = true;
            pnl_ColorMode.Visible = true;
            pnl_ToleranceDLaCH.Visible = true;

            // 標準器登録画面 + 測定値表示画面で平均化回数, ΔE閾値制御
            Pnl_CR10ColorSpectra.Visible = false;

            MesCtrl.ReSettingState();
        }

        /// <summary>
        /// Switches the tolerance colour space to Lab for presets 1 to 3. A click when Lab is
        /// already chosen, or while preset 0 is active, does nothing. The whole parameter set is
        /// rebuilt from the controls, only ColorMode is replaced, and the set goes out as one
        /// ConditionParam request.
        /// </summary>
        private void rdBtn_Tolerance_Lab_Click(object sender, EventArgs e)
        {
            if (rdBtn_Tolerance_Lab.Checked)
            {
                return;
            }

            // 条件1, 2, 3選択時のみ有効
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionParam msg_inst = new ConditionParam();

            // 送信情報取得
            msg_inst.GetSetInfo(true);
            ConditionParam.ConditionParamData cond_param_data = new ConditionParam.ConditionParamData();
            if (!SetConditionParam(ref cond_param_data))
            {
                this.popupMsgInst.SettingErrMsg("");
                return;
            }
            // Replaces the mode SetConditionParam read, which is still LCh here because the radio
            // button changes only after success.
            cond_param_data.ColorMode = COLOR_MODE.Lab;
            msg_inst.SetOption(cond_param_data);

            PacketDataControl receive_data1 = new PacketDataControl();
            if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (!UpdateConditionParam(cond_param_data))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            rdBtn_Tolerance_Lab.Checked = true;
            rdBtn_Tolerance_Lab.ImageIndex = 0;
            rdBtn_Tolerance_LCh.Checked = false;
            rdBtn_Tolerance_LCh.ImageIndex = 1;

            // 標準器登録中のイベントのみ送信
            MesCtrl.MainState(MesState.MesEvent.TARGET_COLOR_MODE_CHANGE);
        }

        /// <summary>
        /// Mirror of the Lab handler for LCh. Afterwards ΔC* and ΔH* are active, and Δa* and Δb*
        /// are greyed.
        /// </summary>
        private void rdBtn_Tolerance_LCh_Click(object sender, EventArgs e)
        {
            if (rdBtn_Tolerance_LCh.Checked)
            {
                return;
            }

            // 条件1, 2, 3選択時のみ有効
            if (rdBtn_Preset_None.Checked)
            {
                return;
            }

            ConditionParam msg_inst = new ConditionParam();

            // 送信情報取得
            msg_inst.GetSetInfo(true);
            ConditionParam.ConditionParamData cond_param_data = new ConditionParam.ConditionParamData();
            if (!SetConditionParam(ref cond_param_data))
            {
                this.popupMsgInst.SettingErrMsg("");
                return;
            }
            cond_param_data.ColorMode = COLOR_MODE.LCh;
            msg_inst.SetOption(cond_param_data);

            PacketDataControl receive_data1 = new PacketDataControl();
            if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (!UpdateConditionParam(cond_param_data))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            rdBtn_Tolerance_Lab.Checked = false;
            rdBtn_Tolerance_Lab.ImageIndex = 1;
            rdBtn_Tolerance_LCh.Checked = true;
            rdBtn_Tolerance_LCh.ImageIndex = 0;

            // 標準器登録中のイベントのみ送信
            MesCtrl.MainState(MesState.MesEvent.TARGET_COLOR_MODE_CHANGE);
        }

        /// <summary>
        /// Preset 0 stores averaging through the Ave message, with the current count kept. Presets
        /// 1 to 3 store it inside the full ConditionParam set. A non-numeric count shows an error
        /// in the preset 0 branch.
        /// </summary>
        private void rdBtn_Ave_Disable_Click(object sender, EventArgs e)
        {
            // A click while averaging is already off does nothing.
            if (rdBtn_Ave_Disable.Checked)
            {
                return;
            }

            if (rdBtn_Preset_None.Checked)
            {
                Ave msg_inst = new Ave();

                // 送信情報取得
                msg_inst.GetSetInfo(true);
                PacketDataControl receive_data1 = new PacketDataControl();
                uint ave_number_of_times;
                // TryParse rejects text that is not a valid uint before anything is sent.
                if (!uint.TryParse(txtBxAveNumber.Text, out ave_number_of_times))
                {
                    this.popupMsgInst.SettingErrMsg("");
                    return;
                }
                msg_inst.SetOption(0, ave_number_of_times);

                if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
                {
                    this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }
            else
            {
                // For presets 1 to 3, every other setting is resent from the controls and only
                // AveOnOff is forced off.
                ConditionParam msg_inst = new ConditionParam();

                // 送信情報取得
                msg_inst.GetSetInfo(true);
                ConditionParam.ConditionParamData cond_param_data = new ConditionParam.ConditionParamData();
                if (!SetConditionParam(ref cond_param_data))
                {
                    this.popupMsgInst.SettingErrMsg("");
                    return;
                }
                cond_param_data.AveOnOff = ConditionParam.OFF;
                msg_inst.SetOption(cond_param_data);

                PacketDataControl receive_data1 = new PacketDataControl();
                if (!commInst.SendReceiveProcess(msg_inst, receive_data1))
                {
                    this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
            }

            // No readback follows; the controls are switched off directly, matching the 0 case of
            // DispAve.
            rdBtn_Ave_Disable.Checked = true;
            rdBtn_Ave_Disable.ImageIndex = 0;
            rdBtn_Ave_Enable.Checked = false;
            rdBtn_Ave_Enable.ImageIndex = 1;
            txtBxAveNumber.Enabled = false;

            // 標準器登録画面での自動リトライ制御
            Pnl_Average.Visible = false;
            btnAverageRetry_Trigger.Visible = false;

            // 測定値表示画面での自動リトライ制御
            btnAverageRetry.Visible = false;

            MesCtrl.ReSettingState();
        }
    }
}
