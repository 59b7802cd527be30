/*
 * Reads the connected instrument's settings into form properties and radio buttons, and writes a
 * new setting when the user clicks a button. Each exchange builds a command object, calls
 * GetSetInfo with false for a read or with true plus SetOption for a write, and passes it with a
 * fresh PacketDataControl to commInst.SendReceiveProcess. Replies are decoded from
 * ReceiveVariableData as 32-bit values at 4-byte offsets. The setting click handlers change
 * Checked and ImageIndex only after the send succeeds and otherwise show
 * commInst.CommunicationErrMsg, so the buttons keep showing the last confirmed state. The BC10 and
 * CR10 trigger-mode handlers work the other way round: they select first and roll back if the send
 * fails. SetIdentification reads FirmVerMinor through CheckNewFirm and only increments its
 * counters, so MainForm_setting and SetFirmVer must run before it.
 */
namespace ObsaNo
{
    using System;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Forms;
    using System.Management;
    using System.Media;
    public partial class MainForm : Form
    {
        #region 動作_CR10 & BC10取得_イベント処理

        /// <summary>
        /// モードラジオボタン　CR10 & BC10用
        /// LChクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdBtn_CR10LCh_Click(object sender, EventArgs e)
        {
            // モード設定状態を反映するか確認
            if (ckb_Trigger.Checked && !this.rdBtn_CR10LCh.Checked)
            {
                // ラジオボタンの状態を反転
                this.rdBtn_CR10Lab.Checked = false;   // CR10 出力モード L*a*b*
                // The handler acts only while ckb_Trigger is checked and LCh is not already
                // selected, so a repeated click, or any click with the trigger off, sends nothing.
                // The selection is switched before sendTriggerDisp is called and is undone if that
                // call returns false.
                this.rdBtn_CR10LCh.Checked = true;   // CR10 出力モード L*C*h
                // Every trigger-mode handler in this region passes TRIGGER_DISP with the
                // TRIGGER_COLOR_MODE_CHANGE event.
                TriggerResultDisplay.TRIGGER_INFO triggerinfo = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;

                if (!this.sendTriggerDisp(triggerinfo, MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE))
                {
                    // NGなら選択状態を戻す
                    this.rdBtn_CR10Lab.Checked = true;   // CR10 出力モード L*a*b*
                    // LCh was unchecked on entry, so Lab, the other CR10 choice, is put back. The
                    // images have not been changed yet, so they still show Lab.
                    this.rdBtn_CR10LCh.Checked = false;   // CR10 出力モード L*C*h
                    return;
                }
                // Images change only after a successful send. Throughout this file ImageIndex 0
                // goes to the selected button and 1 to the unselected ones.
                this.rdBtn_CR10Lab.ImageIndex = 1;  // CR10 出力モード L*a*b*
                this.rdBtn_CR10LCh.ImageIndex = 0;  // CR10 出力モード L*C*h
            }
        }
        /// <summary>
        /// モードラジオボタン　CR10 & BC10用
        /// Labクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdBtn_BC10Lab_Click(object sender, EventArgs e)
        {
            // モード設定状態を反映するか確認
            if (ckb_Trigger.Checked && !this.rdBtn_BC10Lab.Checked)
            {
                // The mode is read from the buttons before TriggerColorCheckBC10 changes them,
                // because this captured value is the only record available for the rollback.
                COLOR_MODE triggercolor = GetTriggerColorModeBC10(); // 現在のモードを保持

                // ラジオボタンの状態を反転
                this.TriggerColorCheckBC10(COLOR_MODE.Lab);
                TriggerResultDisplay.TRIGGER_INFO triggerinfo = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;

                // On failure the buttons return to the captured mode and TriggerColorImageBC10 is
                // never called, so the images never left the old mode.
                if (!this.sendTriggerDisp(triggerinfo, MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE))
                {
                    // NGなら選択状態を戻す
                    this.TriggerColorCheckBC10(triggercolor);
                    return;
                }
                // Images follow the Checked state only once the instrument has accepted the
                // change.
                this.TriggerColorImageBC10(COLOR_MODE.Lab);
            }
        }
        /// <summary>
        /// モードラジオボタン　CR10 & BC10用
        /// BCUクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdBtn_BC10BCU_Click(object sender, EventArgs e)
        {
            // モード設定状態を反映するか確認
            if (ckb_Trigger.Checked && !this.rdBtn_BC10BCU.Checked)
            {
                // The mode is captured before the buttons switch to BCU so that a failed send can
                // restore it exactly, whichever of Lab or BCU+Lab it was.
                COLOR_MODE triggercolor = GetTriggerColorModeBC10(); // 現在のモードを保持

                // ラジオボタンの状態を反転
                this.TriggerColorCheckBC10(COLOR_MODE.BCU);
                TriggerResultDisplay.TRIGGER_INFO triggerinfo = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;

                // A false result restores the captured selection and returns before any image
                // change.
                if (!this.sendTriggerDisp(triggerinfo, MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE))
                {
                    // NGなら選択状態を戻す
                    this.TriggerColorCheckBC10(triggercolor);
                    return;
                }
                // Only a successful send moves image 0 onto BCU.
                this.TriggerColorImageBC10(COLOR_MODE.BCU);
            }
        }
        /// <summary>
        /// モードラジオボタン　CR10 & BC10用
        /// BCU+Labクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdBtn_BC10BCULab_Click(object sender, EventArgs e)
        {
            // モード設定状態を反映するか確認
            if (ckb_Trigger.Checked && !this.rdBtn_BC10BCULab.Checked)
            {
                // The earlier mode is saved before the switch to BCU+Lab so a failed send can
                // return to it.
                COLOR_MODE triggercolor = GetTriggerColorModeBC10(); // 現在のモードを保持

                // ラジオボタンの状態を反転
                this.TriggerColorCheckBC10(COLOR_MODE.BCU_Lab);
                TriggerResultDisplay.TRIGGER_INFO triggerinfo = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;

                // On failure the rollback and early return leave both the selection and the images
                // as they were before the click.
                if (!this.sendTriggerDisp(triggerinfo, MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE))
                {
                    // NGなら選択状態を戻す
                    this.TriggerColorCheckBC10(triggercolor);
                    return;
                }
                // Image 0 moves to BCU+Lab only after the instrument accepts the change.
                this.TriggerColorImageBC10(COLOR_MODE.BCU_Lab);
            }
        }

        /// <summary>
        /// Derives the BC10 mode from the buttons. Lab is tested first, then BCU, and anything
        /// else, including no button checked, reads as BCU_Lab. If Lab and BCU were both checked,
        /// Lab wins.
        /// </summary>
        public COLOR_MODE GetTriggerColorModeBC10()
        {
            if(this.rdBtn_BC10Lab.Checked)
            {
                return COLOR_MODE.Lab;   
            }
            else if (this.rdBtn_BC10BCU.Checked)
            {
                return COLOR_MODE.BCU;
            }
            else
            {
                return COLOR_MODE.BCU_Lab;
            }
        }

        /// <summary>
        /// BC10 を使った時のモードを更新する（ラジオボタンのImage更新は含まない）
        /// </summary>
        private bool TriggerColorCheckBC10(COLOR_MODE color_mode)
        {
            // Writes all three Checked flags, so exactly one BC10 button is checked afterwards.
            // Any mode other than Lab or BCU falls into default and selects BCU+Lab. The method
            // always returns true.
            switch (color_mode)
            {
                case COLOR_MODE.Lab:
                    this.rdBtn_BC10Lab.Checked = true;            // BC10 BC10 出力モード L*a*b*
                    this.rdBtn_BC10BCU.Checked = false;            // BC10 出力モード BCU
                    this.rdBtn_BC10BCULab.Checked = false;        // BC10 出力モード BCU+L*a*b*
                    break;
                case COLOR_MODE.BCU:
                    this.rdBtn_BC10Lab.Checked = false;            // BC10 BC10 出力モード L*a*b*
                    this.rdBtn_BC10BCU.Checked = true;            // BC10 出力モード BCU
                    this.rdBtn_BC10BCULab.Checked = false;        // BC10 出力モード BCU+L*a*b*
                    break;
                default: // BCU+L*a*b*
                    this.rdBtn_BC10Lab.Checked = false;            // BC10 BC10 出力モード L*a*b*
                    this.rdBtn_BC10BCU.Checked = false;            // BC10 出力モード BCU
                    this.rdBtn_BC10BCULab.Checked = true;        // BC10 出力モード BCU+L*a*b*
                    break;
            }
            return true;
        }
        /// <summary>
        /// BC10 を使った時のイメージを更新する（ラジオボタンの Checked 更新は含まない）
        /// </summary>
        private bool TriggerColorImageBC10(COLOR_MODE color_mode)
        {
            // Sets ImageIndex the same way TriggerColorCheckBC10 sets Checked, with 0 for the
            // given mode and 1 for the other two. Unknown modes also map to BCU+Lab, so the two
            // helpers agree for any input. The method always returns true.
            switch (color_mode)
            {
                case COLOR_MODE.Lab:
                    this.rdBtn_BC10Lab.ImageIndex = 0;		// BC10 BC10 出力モード L*a*b*
                    this.rdBtn_BC10BCU.ImageIndex = 1;	    // BC10 出力モード BCU
                    this.rdBtn_BC10BCULab.ImageIndex = 1;	// BC10 出力モード BCU+L*a*b*
                    break;
                case COLOR_MODE.BCU:
                    this.rdBtn_BC10Lab.ImageIndex = 1;		// BC10 BC10 出力モード L*a*b*
                    this.rdBtn_BC10BCU.ImageIndex = 0;	    // BC10 出力モード BCU
                    this.rdBtn_BC10BCULab.ImageIndex = 1;	// BC10 出力モード BCU+L*a*b*
                    break;
                default: // BCU+L*a*b*
                    this.rdBtn_BC10Lab.ImageIndex = 1;		// BC10 BC10 出力モード L*a*b*
                    this.rdBtn_BC10BCU.ImageIndex = 1;	    // BC10 出力モード BCU
                    this.rdBtn_BC10BCULab.ImageIndex = 0;	// BC10 出力モード BCU+L*a*b*
                    break;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 平均化した値の保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AveSave_Click(object sender, EventArgs e)
        {
            // Passes the click to AveSave, which decides between saving now and only raising the
            // trigger flag.
            this.AveSave();
        }

        /// <summary>
        /// 平均化された数値の保存
        /// </summary>
        private void AveSave()
        {
            // The averaged save runs only when CheckNewFirm is true, that is when FirmVerMinor is
            // 1 or more. Otherwise the click does nothing and shows no message.
            if (!this.CheckNewFirm())
            {
                // 新ファームの機能
                return;
            }
            // トリガ接続中以外の場合は直接保存処理へ
            if (!this.ckb_Trigger.Checked)
            {
                // With no trigger connection the save runs at once, and its bool result is not
                // used here. With the trigger connected, the method writes nothing; it only sets
                // IstriggerAveSaving and returns.
                this.AveSaveProcess();
                return;
            }
            // トリガ接続中の場合は保存フラグを立てるだけ
            this.IstriggerAveSaving = true;
        }

        /// <summary>
        /// 平均化された数値の保存処理
        /// </summary>
        private bool AveSaveProcess()
        {
            // Having no data counts as success: true is returned without checking the folder or
            // touching the save button.
            if (!MesCtrl.CheckMesAveSave())
            {
                // 保存できるデータがない場合は何もしない
                return true;
            }
            // The folder is checked only once there is data to write. If automatic setup through
            // MesSaveFolderSetting fails, false is returned and WriteAve is never reached.
            if (!this.CheckSaveFolderSetting())
            {
                // 保存先の指定がされていない場合は自動で設定する
                if (!this.MesSaveFolderSetting())
                {
                    // 失敗したら終了
                    return false;
                }
            }

            // データ保存
            if (!MesCtrl.WriteAve())
            {
                // When the write fails, EnableAveSaveBtn is skipped, so the button keeps whatever
                // enabled state it had.
                return false;
            }

            // 保存ボタン活性状態チェック
            this.EnableAveSaveBtn();

            // After a successful write the button is re-evaluated from CheckMesAveSave, so its
            // state reflects whatever data remains.
            return true;
        }

        /// <summary>
        /// 平均化された数値の保存ボタンを有効化
        /// </summary>
        public bool EnableAveSaveBtn()
        {
            // The button follows CheckMesAveSave exactly: it is enabled when that reports savable
            // data and disabled otherwise. The method always returns true.
            if (MesCtrl.CheckMesAveSave())
            {
                // 保存データ取得済み
                this.btn_AveSave.Enabled = true;
            }
            else
            {
                // 保存データ未取得　or　xls保存ですでに保存想定
                this.btn_AveSave.Enabled = false;
            }
            return true;
        }

        /// <summary>
        /// シリアルナンバー
        /// </summary>
        public uint SerialNumber
        {
            // SetIdentification fills this from bytes 0–3 of the identification reply.
            // MainForm_setting resets it to 0.
            get;
            set;
        }

        /// <summary>
        /// バリエーション
        /// </summary>
        public Identification.VARIATION Variation
        {
            // Holds the raw flag word from bytes 4–7 of the identification reply. Bits are tested
            // by masking and comparing with the mask. For a CR20 that is not both custom and on
            // new firmware, the CCS and USER_INDEX bits are cleared from this value in place.
            get;
            set;
        }

        /// <summary>
        /// 機種
        /// </summary>
        public Identification.MODEL Model
        {
            // SetIdentification takes the first of the CR10, CR20 and BC10 bits it finds set, in
            // that order, and UNSUPPORTED when none is set.
            get;
            set;
        }

        /// <summary>
        /// カスタムかどうか
        /// </summary>
        public bool IsCustom
        {
            // True when VAR_CUSTOM is set. It gates the custom-menu, user-index, CCS, legacy and
            // MAV mask decisions in SetIdentification.
            get;
            set;
        }

        /// <summary>
        /// CR-20でどちらのメニューで表示するか
        /// </summary>
        public bool IsUserIndex
        {
            // Set only for a CR20 that is custom, on new firmware, and has VAR_USER_INDEX in
            // Variation.
            get;
            set;
        }

        /// <summary>
        /// CCSで使用するかどうか
        /// </summary>
        public bool IsCCS
        {
            // Set only for a CR20 that is custom, on new firmware, and has VAR_CCS in Variation.
            get;
            set;
        }

        /// <summary>
        /// CCS~Lvカスタムであるかどうか
        /// </summary>
        public bool IsCustomMenu
        {
            // Set only when both VAR_CUSTOM and VAR_CUSTOM_MENU are present. VAR_CUSTOM_MENU on
            // its own leaves this false.
            get;
            set;
        }

        /// <summary>
        /// レガシーモードかどうか
        /// </summary>
        public bool IsLegacy
        {
            // Set only for a custom BC10 whose Variation carries VAR_LEGACY. The legacy radio
            // buttons are filled from a separate query by SetLegacyMode.
            get;
            set;
        }

        /// <summary>
        /// 出力モード
        /// </summary>
        public COLOR_MODE ColorMode
        {
            // SetColorMode fills this from the first four bytes of the color-system reply and
            // casts the number directly to COLOR_MODE.
            get;
            set;
        }

        /// <summary>
        /// 対応モード数
        /// </summary>
        public byte ColorModeNum
        {
            // Counts the CR20 modes: one each for user index and CCS when enabled, plus one per
            // standard color mode found. For example, user index on, CCS off and three standard
            // modes give 4. It is only incremented, so it must start at 0.
            get;
            set;
        }

        /// <summary>
        /// 標準表色系の設定数
        /// </summary>
        public byte StandardColorNum
        {
            // Counts only the standard modes from Lab through WTY whose full mask is present. The
            // same example gives 3.
            get;
            set;
        }

        /// <summary>
        /// MAV測定時のマスクID
        /// </summary>
        public MaskID.MASK_ID MAVMaskId
        {
            // For a custom unit on new firmware this is decoded from the VAR_MAV_MASK bits shifted
            // right by 4; otherwise it is a fixed default for each model.
            get;
            set;
        }

        /// <summary>
        /// ファームバージョン メジャー
        /// </summary>
        public uint FirmVerMajor
        {
            // SetFirmVer fills the major, minor and free fields from reply offsets 0, 4 and 8.
            get;
            set;
        }

        /// <summary>
        /// ファームバージョン マイナー
        /// </summary>
        public uint FirmVerMinor
        {
            // This is the only version field CheckNewFirm reads.
            get;
            set;
        }

        /// <summary>
        /// ファームバージョン フリー
        /// </summary>
        public uint FirmVerFree
        {
            get;
            set;
        }

        /// <summary>
        /// 設定初期化
        /// </summary>
        public void MainForm_setting()
        {
            // 設定を無効な値にしておく
            this.Variation = Identification.VARIATION.VAR_NONE;
            // Model starts as CR10 rather than UNSUPPORTED, and ColorMode as Lab, so anything
            // reading them before the instrument answers sees these values.
            this.Model = Identification.MODEL.CR10;
            this.IsCustom = false;
            // Both counters must be zero here because SetIdentification only ever increments them.
            this.StandardColorNum = 0;
            this.ColorModeNum = 0;
            this.IsUserIndex = false;
            this.IsCCS = false;
            this.IsCustomMenu = false;
            this.IsLegacy = false;
            this.SerialNumber = 0;
            this.ColorMode = COLOR_MODE.Lab;
            this.MAVMaskId = MaskID.MASK_ID.MASK_ID_NO_MASK;
            // With FirmVerMinor at zero, CheckNewFirm stays false until SetFirmVer has run.
            this.FirmVerMajor = 0;
            this.FirmVerMinor = 0;
            this.FirmVerFree = 0;
        }

        /// <summary>
        /// 機種の情報設定
        /// </summary>
        private bool SetIdentification()
        {
            // Reads the serial number and variation flags, then derives the model, the custom
            // flags, the mode counts and the MAV mask. It returns false only when the exchange
            // fails. An unknown model still returns true, with Model set to UNSUPPORTED.
            Identification identification = new Identification();
            identification.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(identification, packetAnser))
            {
                return false;
            }

            // The serial is in bytes 0–3 and the variation in bytes 4–7, read in host byte order.
            // BitConverter throws if ReceiveVariableData holds fewer than 8 bytes.
            this.SerialNumber = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
            this.Variation = (Identification.VARIATION)BitConverter.ToInt32(packetAnser.ReceiveVariableData, 4);

            // The custom-menu bit is examined only inside the custom branch.
            if ((this.Variation & Identification.VARIATION.VAR_CUSTOM) == Identification.VARIATION.VAR_CUSTOM)
            {
                this.IsCustom = true;
                if ((this.Variation & Identification.VARIATION.VAR_CUSTOM_MENU) == Identification.VARIATION.VAR_CUSTOM_MENU)
                {
                    this.IsCustomMenu = true;
                }
            }

            // The model tests run in the order CR10, CR20, BC10. If several model bits were set,
            // the first match decides the model and its defaults.
            if ((this.Variation & Identification.VARIATION.VAR_CR10) == Identification.VARIATION.VAR_CR10)
            {
                this.Model = Identification.MODEL.CR10;
                // CheckNewFirm reads FirmVerMinor, so SetFirmVer must run before this. If it has
                // not, the minor is still 0 and every model takes its fixed default mask.
                if (this.CheckNewFirm() && this.IsCustom)
                {
                    // The & keeps only the mask bits and >> 4 moves them down to form the MASK_ID.
                    // For example, a masked value of 0x30 yields 3.
                    this.MAVMaskId = (MaskID.MASK_ID)(((int)(this.Variation & Identification.VARIATION.VAR_MAV_MASK)) >> 4);
                }
                else
                {
                    this.MAVMaskId = MaskID.MASK_ID.MASK_ID_MAV_CR10_NO_PROTECTOR;
                }
            }
            else if ((this.Variation & Identification.VARIATION.VAR_CR20) == Identification.VARIATION.VAR_CR20)
            {
                this.Model = Identification.MODEL.CR20;
                // USER_INDEX and CCS each add one selectable mode only for a custom unit on new
                // firmware. Otherwise both bits are cleared from Variation itself, so later
                // readers of Variation see neither.
                if (this.CheckNewFirm() && this.IsCustom)
                {
                    if ((this.Variation & Identification.VARIATION.VAR_USER_INDEX) == Identification.VARIATION.VAR_USER_INDEX)
                    {
                        this.IsUserIndex = true;    // USER_INDEXモード
                        this.ColorModeNum++;
                    }
                    if ((this.Variation & Identification.VARIATION.VAR_CCS) == Identification.VARIATION.VAR_CCS)
                    {
                        this.IsCCS = true;    // CCSモード
                        this.ColorModeNum++;
                    }
                }
                else
                {
                    // 古いファームでは表示させない
                    this.Variation &= ~(Identification.VARIATION.VAR_CCS | Identification.VARIATION.VAR_USER_INDEX);
                }

                // 標準表色系はモデルで決まっているので、デーフォルトの設定値で詰める
                for (COLOR_MODE i = COLOR_MODE.Lab; i <= COLOR_MODE.WTY; i++)
                {
                    // Every mode from Lab to WTY must have an entry in ColorModeToVri, or the
                    // dictionary lookup throws.
                    Identification.VARIATION mask = MesDataBase.ColorModeToVri[i];
                    // A mode counts only when every bit of its mask is set, and each hit raises
                    // both counters. For example, masks present for Lab and one other mode add 2
                    // to each counter.
                    if ((this.Variation & mask) == mask)
                    {
                        this.StandardColorNum++;
                        this.ColorModeNum++;
                    }
                }

                // The mask is decided after counting, by the same rule as for CR10 but with GULASS
                // as the fixed default.
                if (this.CheckNewFirm() && this.IsCustom)
                {
                    this.MAVMaskId = (MaskID.MASK_ID)(((int)(this.Variation & Identification.VARIATION.VAR_MAV_MASK)) >> 4);
                }
                else
                {
                    this.MAVMaskId = MaskID.MASK_ID.MASK_ID_MAV_CR20_GULASS;
                }
            }
            else if ((this.Variation & Identification.VARIATION.VAR_BC10) == Identification.VARIATION.VAR_BC10)
            {
                this.Model = Identification.MODEL.BC10;
                // Legacy needs both VAR_LEGACY and a custom unit. The firmware version plays no
                // part here, unlike in the mask decision below.
                if (((this.Variation & Identification.VARIATION.VAR_LEGACY) == Identification.VARIATION.VAR_LEGACY)
                 && this.IsCustom)
                {
                    this.IsLegacy = true;
                }
                if (this.CheckNewFirm() && this.IsCustom)
                {
                    this.MAVMaskId = (MaskID.MASK_ID)(((int)(this.Variation & Identification.VARIATION.VAR_MAV_MASK)) >> 4);
                }
                else
                {
                    this.MAVMaskId = MaskID.MASK_ID.MASK_ID_MAV_BC10_PLASTIC;
                }
            }
            else
            {
                // For an unrecognized model, the custom and custom-menu flags keep what was
                // decoded above, and MAVMaskId keeps its earlier value.
                this.Model = Identification.MODEL.UNSUPPORTED;
            }

            return true;
        }

        /// <summary>
        /// ファームバージョンの情報設定
        /// </summary>
        private bool SetFirmVer()
        {
            // The command is held as the Setting base type, but the exchange follows the same read
            // pattern as the other queries.
            Setting firmVer = new FirmVer();
            firmVer.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(firmVer, packetAnser))
            {
                return false;
            }

            // The three fields sit at offsets 0, 4 and 8, so ReceiveVariableData must hold at
            // least 12 bytes.
            this.FirmVerMajor = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
            this.FirmVerMinor = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 4);
            this.FirmVerFree = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 8);

            return true;
        }

        /// <summary>
        /// 新ファームかチェック
        /// </summary>
        public bool CheckNewFirm()
        {
            // Only the minor number is compared, so version 1.0 counts as old and 0.1 as new. The
            // major and free values play no part.
            if (this.FirmVerMinor >= 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 出力モードの設定
        /// </summary>
        private bool SetColorMode()
        {
            ColorSystem colorSystem = new ColorSystem();
            colorSystem.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(colorSystem, packetAnser))
            {
                return false;
            }

            // The received number is cast to COLOR_MODE as it stands, so a value with no matching
            // member is stored unchanged.
            this.ColorMode = (COLOR_MODE)BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);

            return true;
        }

        /// <summary>
        /// 言語の設定取得
        /// </summary>
        private bool SetLang()
        {
            Setting lang = new Lang();
            lang.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(lang, packetAnser))
            {
                return false;
            }

            // An unknown language code or a false result from ChangeLangMsg gives false. The catch
            // also turns any exception, for example from a short reply, into false.
            try
            {
                uint option = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
                switch ((CommonDef.LANG_TYPE)option)
                {
                    case CommonDef.LANG_TYPE.LANG_CH:
                        // Only the button for the received language is checked and given image 0;
                        // the other two buttons are left as they are. LangInfo is set before
                        // ChangeLangMsg runs after the switch.
                        this.LangInfo = CommonDef.LANG_TYPE.LANG_CH;
                        this.rdBtn_Language_Chinese.Checked = true;
                        this.rdBtn_Language_Chinese.ImageIndex = 0;
                        break;
                    case CommonDef.LANG_TYPE.LANG_JP:
                        this.LangInfo = CommonDef.LANG_TYPE.LANG_JP;
                        this.rdBtn_Language_Japanese.Checked = true;
                        this.rdBtn_Language_Japanese.ImageIndex = 0;
                        break;
                    case CommonDef.LANG_TYPE.LANG_EN:
                        this.LangInfo = CommonDef.LANG_TYPE.LANG_EN;
                        this.rdBtn_Language_English.Checked = true;
                        this.rdBtn_Language_English.ImageIndex = 0;
                        break;
                    default:
                        return false;
                }
                if (!this.formWordCtrlInst.ChangeLangMsg())
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 言語日本語を押したときのイベント
        /// </summary>
        private void rdBtn_Language_Japanese_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ言語になっている場合は何もしない
            if (this.rdBtn_Language_Japanese.Checked)
            {
                return;
            }

            // Sends the set-language command. On failure the error popup is shown and neither
            // LangInfo nor the buttons change.
            Lang lang = new Lang();
            lang.GetSetInfo(true);
            lang.SetOption(CommonDef.LANG_TYPE.LANG_JP);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(lang, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            // LangInfo is updated before ChangeLangMsg is called, and the result of ChangeLangMsg
            // is not checked here.
            this.LangInfo = CommonDef.LANG_TYPE.LANG_JP;
            this.formWordCtrlInst.ChangeLangMsg();

            // All three buttons are written, so after success only Japanese shows as selected.
            this.rdBtn_Language_Japanese.Checked = true;
            this.rdBtn_Language_Japanese.ImageIndex = 0;
            this.rdBtn_Language_English.Checked = false;
            this.rdBtn_Language_English.ImageIndex = 1;
            this.rdBtn_Language_Chinese.Checked = false;
            this.rdBtn_Language_Chinese.ImageIndex = 1;
        }

        /// <summary>
        /// 言語英語を押したときのイベント
        /// </summary>
        private void rdBtn_Language_English_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ言語になっている場合は何もしない
            if (this.rdBtn_Language_English.Checked)
            {
                return;
            }

            // Same send-then-update sequence as the Japanese handler, with LANG_EN.
            Lang lang = new Lang();
            lang.GetSetInfo(true);
            lang.SetOption(CommonDef.LANG_TYPE.LANG_EN);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(lang, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            this.LangInfo = CommonDef.LANG_TYPE.LANG_EN;
            this.formWordCtrlInst.ChangeLangMsg();

            // All three buttons are written, so English is the only one shown as selected.
            this.rdBtn_Language_Japanese.Checked = false;
            this.rdBtn_Language_Japanese.ImageIndex = 1;
            this.rdBtn_Language_English.Checked = true;
            this.rdBtn_Language_English.ImageIndex = 0;
            this.rdBtn_Language_Chinese.Checked = false;
            this.rdBtn_Language_Chinese.ImageIndex = 1;
        }

        /// <summary>
        /// 言語中国語を押したときのイベント
        /// </summary>
        private void rdBtn_Language_Chinese_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ言語になっている場合は何もしない
            if (this.rdBtn_Language_Chinese.Checked)
            {
                return;
            }

            // Same sequence again, with LANG_CH.
            Lang lang = new Lang();
            lang.GetSetInfo(true);
            lang.SetOption(CommonDef.LANG_TYPE.LANG_CH);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(lang, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            this.LangInfo = CommonDef.LANG_TYPE.LANG_CH;
            this.formWordCtrlInst.ChangeLangMsg();

            // All three buttons are written, so Chinese is the only one shown as selected.
            this.rdBtn_Language_Japanese.Checked = false;
            this.rdBtn_Language_Japanese.ImageIndex = 1;
            this.rdBtn_Language_English.Checked = false;
            this.rdBtn_Language_English.ImageIndex = 1;
            this.rdBtn_Language_Chinese.Checked = true;
            this.rdBtn_Language_Chinese.ImageIndex = 0;
        }

        /// <summary>
        /// レガシー設定状態を設定
        /// </summary>
        private bool SetLegacyMode()
        {
            LegacyMode legacyMode = new LegacyMode();
            legacyMode.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(legacyMode, packetAnser))
            {
                return false;
            }

            // ON and OFF each set both buttons and the visibility of the BC10 legacy title label.
            // Any other value returns false without touching the UI.
            LegacyMode.MODE mode = (LegacyMode.MODE)BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);

            switch (mode)
            {
                case LegacyMode.MODE.ON:
                    this.rdBn_LegacyMode_ON.Checked = true;
                    this.rdBn_LegacyMode_ON.ImageIndex = 0;
                    this.rdBn_LegacyMode_OFF.Checked = false;
                    this.rdBn_LegacyMode_OFF.ImageIndex = 1;
                    this.lbl_BC10MesLegacyMode_Title.Visible = true;
                    break;
                case LegacyMode.MODE.OFF:
                    this.rdBn_LegacyMode_OFF.Checked = true;
                    this.rdBn_LegacyMode_OFF.ImageIndex = 0;
                    this.rdBn_LegacyMode_ON.Checked = false;
                    this.rdBn_LegacyMode_ON.ImageIndex = 1;
                    this.lbl_BC10MesLegacyMode_Title.Visible = false;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// レガシーモードON
        /// </summary>
        private void rdBn_LegacyMode_ON_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBn_LegacyMode_ON.Checked)
            {
                return;
            }

            // Legacy mode is written only after the already-selected check. On failure the popup
            // is shown and neither the buttons, the label nor MesCtrl change.
            LegacyMode legacyMode = new LegacyMode();
            legacyMode.GetSetInfo(true);
            legacyMode.SetOption(LegacyMode.MODE.ON);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(legacyMode, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            this.rdBn_LegacyMode_ON.Checked = true;
            this.rdBn_LegacyMode_ON.ImageIndex = 0;
            this.rdBn_LegacyMode_OFF.Checked = false;
            this.rdBn_LegacyMode_OFF.ImageIndex = 1;
            // The title label becomes visible only once the instrument has accepted ON.
            // MesCtrl.InitState is called only after this UI update.
            this.lbl_BC10MesLegacyMode_Title.Visible = true;

            // 測定モードの場合はここで設定の影響を受ける状態を更新
            MesCtrl.InitState();
        }

        /// <summary>
        /// レガシーモードOFF
        /// </summary>
        private void rdBn_LegacyMode_OFF_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBn_LegacyMode_OFF.Checked)
            {
                return;
            }

            // Mirrors the ON handler with MODE.OFF. A failed send returns before
            // MesCtrl.InitState.
            LegacyMode legacyMode = new LegacyMode();
            legacyMode.GetSetInfo(true);
            legacyMode.SetOption(LegacyMode.MODE.OFF);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(legacyMode, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            this.rdBn_LegacyMode_ON.Checked = false;
            this.rdBn_LegacyMode_ON.ImageIndex = 1;
            this.rdBn_LegacyMode_OFF.Checked = true;
            this.rdBn_LegacyMode_OFF.ImageIndex = 0;
            // The label is hidden only after a successful OFF, and InitState follows.
            this.lbl_BC10MesLegacyMode_Title.Visible = false;

            // 測定モードの場合はここで設定の影響を受ける状態を更新
            MesCtrl.InitState();
        }

        /// <summary>
        /// ブザー状態を設定
        /// </summary>
        private bool SetBuzzer()
        {
            Buzzer buzzer = new Buzzer();
            buzzer.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(buzzer, packetAnser))
            {
                return false;
            }

            // Only the matching button gets Checked and image 0; the other button is not cleared
            // here. An unknown state returns false.
            uint option = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
            switch (option)
            {
                case (uint)Buzzer.BUZZER_STATE.BUZZER_STATE_ON:
                    this.rdBtnBuzzerOn.Checked = true;
                    this.rdBtnBuzzerOn.ImageIndex = 0;
                    break;
                case (uint)Buzzer.BUZZER_STATE.BUZZER_STATE_OFF:
                    this.rdBtnBuzzerOff.Checked = true;
                    this.rdBtnBuzzerOff.ImageIndex = 0;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// ブザーONボタンクリック
        /// </summary>
        private void rdBtnBuzzerOn_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnBuzzerOn.Checked)
            {
                return;
            }

            // Sends BUZZER_STATE_ON. On failure the popup is shown and both buttons keep their
            // state.
            Buzzer buzzer = new Buzzer();
            buzzer.GetSetInfo(true);
            buzzer.SetOption((uint)Buzzer.BUZZER_STATE.BUZZER_STATE_ON);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(buzzer, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // After success both buttons are written, so only On remains selected.
            this.rdBtnBuzzerOn.Checked = true;
            this.rdBtnBuzzerOn.ImageIndex = 0;
            this.rdBtnBuzzerOff.Checked = false;
            this.rdBtnBuzzerOff.ImageIndex = 1;
        }

        /// <summary>
        /// ブザーOFFボタンクリック
        /// </summary>
        private void rdBtnBuzzerOff_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnBuzzerOff.Checked)
            {
                return;
            }

            // Sends BUZZER_STATE_OFF, with the same failure handling as the On handler.
            Buzzer buzzer = new Buzzer();
            buzzer.GetSetInfo(true);
            buzzer.SetOption((uint)Buzzer.BUZZER_STATE.BUZZER_STATE_OFF);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(buzzer, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.rdBtnBuzzerOn.Checked = false;
            this.rdBtnBuzzerOn.ImageIndex = 1;
            this.rdBtnBuzzerOff.Checked = true;
            this.rdBtnBuzzerOff.ImageIndex = 0;
        }

        /// <summary>
        /// LED状態を設定
        /// </summary>
        private bool SetLed()
        {
            Led led = new Led();
            led.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(led, packetAnser))
            {
                return false;
            }

            // LED_STATE_AUTO is shown on Rbtn_LEDOn. As with the buzzer, only the matching button
            // is set here and unknown values give false.
            uint option = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
            switch (option)
            {
                case (uint)Led.LED_STATE.LED_STATE_AUTO:
                    this.Rbtn_LEDOn.Checked = true;
                    this.Rbtn_LEDOn.ImageIndex = 0;
                    break;
                case (uint)Led.LED_STATE.LED_STATE_OFF:
                    this.rdBtnLEDOff.Checked = true;
                    this.rdBtnLEDOff.ImageIndex = 0;
                    break;
                case (uint)Led.LED_STATE.LED_STATE_10SECEND:
                    this.rdBtnLEDOn10sec.Checked = true;
                    this.rdBtnLEDOn10sec.ImageIndex = 0;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// LED ONボタンクリック
        /// </summary>
        private void rdBtnLEDOn_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.Rbtn_LEDOn.Checked)
            {
                return;
            }

            // Rbtn_LEDOn sends LED_STATE_AUTO. On failure the three buttons are left as they were.
            Led led = new Led();
            led.GetSetInfo(true);
            led.SetOption((uint)Led.LED_STATE.LED_STATE_AUTO);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(led, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            // All three LED buttons are written, so exactly one shows image 0.
            this.Rbtn_LEDOn.Checked = true;
            this.Rbtn_LEDOn.ImageIndex = 0;
            this.rdBtnLEDOff.Checked = false;
            this.rdBtnLEDOff.ImageIndex = 1;
            this.rdBtnLEDOn10sec.Checked = false;
            this.rdBtnLEDOn10sec.ImageIndex = 1;
        }

        /// <summary>
        /// LEDOFFボタンクリック
        /// </summary>
        private void rdBtnLEDOff_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnLEDOff.Checked)
            {
                return;
            }

            // Sends LED_STATE_OFF; the buttons change only after the instrument accepts it.
            Led led = new Led();
            led.GetSetInfo(true);
            led.SetOption((uint)Led.LED_STATE.LED_STATE_OFF);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(led, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.Rbtn_LEDOn.Checked = false;
            this.Rbtn_LEDOn.ImageIndex = 1;
            this.rdBtnLEDOff.Checked = true;
            this.rdBtnLEDOff.ImageIndex = 0;
            this.rdBtnLEDOn10sec.Checked = false;
            this.rdBtnLEDOn10sec.ImageIndex = 1;
        }

        /// <summary>
        /// LED10秒ONボタンクリック
        /// </summary>
        private void rdBtnLEDOn10sec_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnLEDOn10sec.Checked)
            {
                return;
            }

            // Sends LED_STATE_10SECEND; the buttons change only after the instrument accepts it.
            Led led = new Led();
            led.GetSetInfo(true);
            led.SetOption((uint)Led.LED_STATE.LED_STATE_10SECEND);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(led, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.Rbtn_LEDOn.Checked = false;
            this.Rbtn_LEDOn.ImageIndex = 1;
            this.rdBtnLEDOff.Checked = false;
            this.rdBtnLEDOff.ImageIndex = 1;
            this.rdBtnLEDOn10sec.Checked = true;
            this.rdBtnLEDOn10sec.ImageIndex = 0;
        }

        /// <summary>
        /// 自動電源OFF設定情報を設定
        /// </summary>
        private bool SetAutoPowerOff()
        {
            AutoPowerOff autoPowerOff = new AutoPowerOff();
            autoPowerOff.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(autoPowerOff, packetAnser))
            {
                return false;
            }

            // Each of the four known values maps to one button, which is checked and given image
            // 0. Any other value returns false.
            uint option = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
            switch (option)
            {
                case (uint)AutoPowerOff.POWER_OFF_TIME.OFF:
                    this.rdBtnAutoPowerOffNone.Checked = true;
                    this.rdBtnAutoPowerOffNone.ImageIndex = 0;
                    break;
                case (uint)AutoPowerOff.POWER_OFF_TIME.MIN_10:
                    this.rdBtnAutoPowerOff10Min.Checked = true;
                    this.rdBtnAutoPowerOff10Min.ImageIndex = 0;
                    break;
                case (uint)AutoPowerOff.POWER_OFF_TIME.MIN_30:
                    this.rdBtnAutoPowerOff30Min.Checked = true;
                    this.rdBtnAutoPowerOff30Min.ImageIndex = 0;
                    break;
                case (uint)AutoPowerOff.POWER_OFF_TIME.MIN_60:
                    this.rdBtnAutoPowerOff60Min.Checked = true;
                    this.rdBtnAutoPowerOff60Min.ImageIndex = 0;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 自動電源OFF時間「なし」ボタンクリック
        /// </summary>
        private void rdBtnAutoPowerOffNone_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnAutoPowerOffNone.Checked)
            {
                return;
            }

            // Sends POWER_OFF_TIME.OFF; all four buttons are rewritten only after success.
            AutoPowerOff autoPowerOff = new AutoPowerOff();
            autoPowerOff.GetSetInfo(true);
            autoPowerOff.SetOption((uint)AutoPowerOff.POWER_OFF_TIME.OFF);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(autoPowerOff, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.rdBtnAutoPowerOffNone.Checked = true;
            this.rdBtnAutoPowerOffNone.ImageIndex = 0;
            this.rdBtnAutoPowerOff10Min.Checked = false;
            this.rdBtnAutoPowerOff10Min.ImageIndex = 1;
            this.rdBtnAutoPowerOff30Min.Checked = false;
            this.rdBtnAutoPowerOff30Min.ImageIndex = 1;
            this.rdBtnAutoPowerOff60Min.Checked = false;
            this.rdBtnAutoPowerOff60Min.ImageIndex = 1;
        }

        /// <summary>
        /// 自動電源OFF時間「10分」ボタンクリック
        /// </summary>
        private void rdBtnAutoPowerOff10Min_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnAutoPowerOff10Min.Checked)
            {
                return;
            }

            // Sends MIN_10, with the same send-then-update rule.
            AutoPowerOff autoPowerOff = new AutoPowerOff();
            autoPowerOff.GetSetInfo(true);
            autoPowerOff.SetOption((uint)AutoPowerOff.POWER_OFF_TIME.MIN_10);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(autoPowerOff, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.rdBtnAutoPowerOffNone.Checked = false;
            this.rdBtnAutoPowerOffNone.ImageIndex = 1;
            this.rdBtnAutoPowerOff10Min.Checked = true;
            this.rdBtnAutoPowerOff10Min.ImageIndex = 0;
            this.rdBtnAutoPowerOff30Min.Checked = false;
            this.rdBtnAutoPowerOff30Min.ImageIndex = 1;
            this.rdBtnAutoPowerOff60Min.Checked = false;
            this.rdBtnAutoPowerOff60Min.ImageIndex = 1;
        }

        /// <summary>
        /// 自動電源OFF時間「30分」ボタンクリック
        /// </summary>
        private void rdBtnAutoPowerOff30Min_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnAutoPowerOff30Min.Checked)
            {
                return;
            }

            // Sends MIN_30, with the same send-then-update rule.
            AutoPowerOff autoPowerOff = new AutoPowerOff();
            autoPowerOff.GetSetInfo(true);
            autoPowerOff.SetOption((uint)AutoPowerOff.POWER_OFF_TIME.MIN_30);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(autoPowerOff, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.rdBtnAutoPowerOffNone.Checked = false;
            this.rdBtnAutoPowerOffNone.ImageIndex = 1;
            this.rdBtnAutoPowerOff10Min.Checked = false;
            this.rdBtnAutoPowerOff10Min.ImageIndex = 1;
            this.rdBtnAutoPowerOff30Min.Checked = true;
            this.rdBtnAutoPowerOff30Min.ImageIndex = 0;
            this.rdBtnAutoPowerOff60Min.Checked = false;
            this.rdBtnAutoPowerOff60Min.ImageIndex = 1;
        }

        /// <summary>
        /// 自動電源OFF時間「60分」ボタンクリック
        /// </summary>
        private void rdBtnAutoPowerOff60Min_Click(object sender, EventArgs e)
        {
            // 無駄な通信を避けるため、すでに同じ設定になっている場合は何もしない
            if (this.rdBtnAutoPowerOff60Min.Checked)
            {
                return;
            }

            // Sends MIN_60, with the same send-then-update rule.
            AutoPowerOff autoPowerOff = new AutoPowerOff();
            autoPowerOff.GetSetInfo(true);
            autoPowerOff.SetOption((uint)AutoPowerOff.POWER_OFF_TIME.MIN_60);
            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(autoPowerOff, packetAnser))
            {
                this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            
            this.rdBtnAutoPowerOffNone.Checked = false;
            this.rdBtnAutoPowerOffNone.ImageIndex = 1;
            this.rdBtnAutoPowerOff10Min.Checked = false;
            this.rdBtnAutoPowerOff10Min.ImageIndex = 1;
            this.rdBtnAutoPowerOff30Min.Checked = false;
            this.rdBtnAutoPowerOff30Min.ImageIndex = 1;
            this.rdBtnAutoPowerOff60Min.Checked = true;
            this.rdBtnAutoPowerOff60Min.ImageIndex = 0;
        }

        /// <summary>
        /// 現在時間の取得
        /// </summary>
        private bool SetClock()
        {
            Clock clock = new Clock();
            clock.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(clock, packetAnser))
            {
                return false;
            }
            DateTime selectedDate;
            try
            {
                // Year, month, day, hour and minute are five Int32 values at offsets 0 to 16, and
                // seconds are fixed at 0. An impossible field, such as day 31 with month 4, makes
                // the DateTime constructor throw, and the catch returns false before the labels
                // are written.
                selectedDate = new DateTime(
                    System.BitConverter.ToInt32(packetAnser.ReceiveVariableData, 0),
                    System.BitConverter.ToInt32(packetAnser.ReceiveVariableData, 4),
                    System.BitConverter.ToInt32(packetAnser.ReceiveVariableData, 8),
                    System.BitConverter.ToInt32(packetAnser.ReceiveVariableData, 12),
                    System.BitConverter.ToInt32(packetAnser.ReceiveVariableData, 16),
                    0);
                // CheckClock runs before the labels are set, so an exception from it also leaves
                // them unchanged.
                clock.CheckClock(selectedDate);
                // D4 and D2 pad with zeros, so hour 7 and minute 5 show as 07:05.
                this.Lbl_SettingDate.Text = (selectedDate.Year.ToString("D4") + "/" + selectedDate.Month.ToString("D2") + "/" + selectedDate.Day.ToString("D2"));
                this.Lbl_SettingTime.Text = (selectedDate.Hour.ToString("D2") + ":" + selectedDate.Minute.ToString("D2"));
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 時間取得設定ボタン
        /// </summary>
        private void btnDateTime_Click(object sender, EventArgs e)
        {
            // With rdBtn_GetClock checked, the PC's current time is written to the instrument.
            // Otherwise the instrument's clock is read back through SetClock; its bool result is
            // not used, so a failed read shows no message and leaves the labels as they were.
            if (this.rdBtn_GetClock.Checked)
            {
                // 取得
                Clock clock = new Clock();
                clock.GetSetInfo(true);

                // The time is captured once, so the labels show the same value that is passed to
                // SetOption.
                DateTime today = DateTime.Now;

                // 現在時間指定
                clock.SetOption(today);
                PacketDataControl packetAnser = new PacketDataControl();

                if (!commInst.SendReceiveProcess(clock, packetAnser))
                {
                    this.popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                    return;
                }
                // 成功
                this.Lbl_SettingDate.Text = (today.Year.ToString("D4") + "/" + today.Month.ToString("D2") + "/" + today.Day.ToString("D2"));
                // The labels change only after a successful send, and the DATE_CHANGE message
                // follows.
                this.Lbl_SettingTime.Text = (today.Hour.ToString("D2") + ":" + today.Minute.ToString("D2"));
                // 時間設定
                this.popupMsgInst.poupMsg(PopupMsg.msgType.DATE_CHANGE, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
            }
            else
            {
                // 機器の現在時間を取得
                this.SetClock();
            }
        }

        /// <summary>
        /// Mesデータ自動保存ボタンの設定状態を設定
        /// </summary>
        private bool SetMenuItem_DataSave()
        {
            MenuItem_DataSave datasave = new MenuItem_DataSave();
            datasave.GetSetInfo(false);

            PacketDataControl packetAnser = new PacketDataControl();

            if (!commInst.SendReceiveProcess(datasave, packetAnser))
            {
                return false;
            }

            // Only 1 shows as enabled; 0 or any other value shows as unchecked. Unlike the other
            // reads, an unexpected value does not return false.
            uint option = BitConverter.ToUInt32(packetAnser.ReceiveVariableData, 0);
            if (option == 1)
            {
                this.chkBx_data_save.Checked = true;
                this.chkBx_data_save.ImageIndex = 0;
            }
            else
            {
                this.chkBx_data_save.Checked = false;
                this.chkBx_data_save.ImageIndex = 1;
            }
            // The checkbox is enabled only after a successful read. A failed exchange returns
            // before this point and leaves Enabled as it was.
            this.chkBx_data_save.Enabled = true;

            return true;
        }
    }
}
