/*
 * Holds the form's shared data types and enums, and the handlers that read and write instrument
 * settings through commInst. Each SetMenuItem_* reader and SetMask builds a formatter with
 * GetSetInfo(false), sends it with SendReceiveProcess, and turns the first UInt32 of the reply
 * into control state. Each click handler builds a formatter with GetSetInfo(true), chooses a value
 * with SetOption, and sends it. It changes the control only after the send succeeds, so the screen
 * keeps showing the device's last confirmed value. ImageIndex 0 draws the selected look and 1 the
 * unselected look, and the code always sets it together with Checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;


namespace ObsaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds ten label strings and nine tol strings. Each has a parallel EDIT_STATE array of
        /// the same length, so index i of label_editting describes label[i]. A new array starts
        /// with every element OFF, because OFF is the enum's zero value.
        /// </summary>
        public class ClassFormulaElement
        {
            public String[] label = { "", "", "", "", "", "", "", "", "", "" };
            public EDIT_STATE[] label_editting = new EDIT_STATE[10];
            public String[] tol = { "", "", "", "", "", "", "", "", "" };
            public EDIT_STATE[] tol_editting  = new EDIT_STATE[9];
        }
        /// <summary>
        /// Bundles one user index's shared info, its formula element and three edit flags. Every
        /// member is created on construction, so none of them starts null.
        /// </summary>
        public class UserIndexData
        {
            public UserIndex.UserIndexInfo userIndexComData                 = new UserIndex.UserIndexInfo();
            public ClassFormulaElement     classFormulaElement              = new ClassFormulaElement();
            /// <summary>
            /// new EDIT_STATE() is the zero value, so all three flags start as OFF.
            /// </summary>
            public EDIT_STATE              setting_editing      = new EDIT_STATE();
            public EDIT_STATE              index_name_editing   = new EDIT_STATE();
            public EDIT_STATE              index_formula_editing= new EDIT_STATE();
        }

        /// <summary>
        /// LAST follows the seven real entries, so its value 7 can serve as their count.
        /// </summary>
        private enum COLOR_POS_ITEM
        {
            Title, Pos1, Pos2, Pos3,
            WrngPos1, WrngPos2, WrngPos3, LAST
        };
        /// <summary>
        /// 標準表色系の表示行（UIの5行は別）
        /// </summary>
        public enum DATA
        {
            /// <summary>
            /// MAX is 6, one past WTY, so it can size arrays of rows indexed by the other members.
            /// </summary>
            Lab, LCh, Yxy, XYZ, HVC, WTY, MAX
        };
        /// <summary>
        /// CCS表示行数（BEST / SECOND）
        /// </summary>
        public const int CCS_DATA_LABEL_MAX = 2;
        /// <summary>
        /// NONE is last, so the real update kinds keep their values 0 to 5 whatever is added before
        /// it.
        /// </summary>
        public enum UPDATE_TYPE
        {
            START,
            LIST,
            TARGET_SAVE,
            TARGET_DELETE,
            SAMPLE_DELETE,
            ALL_DELETE,
            NONE
        };

        public enum DELETE_TYPE
        {
            TARGET,
            SAMPLE,
            ALL
        }

        /// <summary>
        /// Two request kinds; BGW_UPDATE_PROGLESS also appears in BGW_POPUP_TYPE, but there it is a
        /// separate enum member with its own type.
        /// </summary>
        public enum BGW_DISPLIST_REQ_TYPE
        {
            BGW_ADD_FOLDER_LIST,
            BGW_UPDATE_PROGLESS
        };
        public enum BGW_DISPLIST_RESULT_TYPE
        {
            BGW_START,
            BGW_FINISH,
            BGW_ERR
        };
        public enum BGW_POPUP_TYPE
        {
            BGW_OVERWRITE_POPUP,
            BGW_FILE_WRITE_POPUP,
            BGW_FOLDER_WRITE_POPUP,
            BGW_UPDATE_PROGLESS
        };

        public enum BGW_TRIGGER_REQUEST
        {
            MES_DATA_DISP,
            MES_SAVE_DISABLE,
            MES_ERR_DISP,
            MES_ERR_DISP_PC,
            MSG_CLOSE,
            AVE_SAVE
        };

        /// <summary>
        /// OFF comes first and is therefore 0, the default for fields and new arrays of this type.
        /// ON_ERR combines both conditions in a single value.
        /// </summary>
        public enum EDIT_STATE
        {
            OFF,
            ON,
            ERR,
            ON_ERR
        };

        /// <summary>
        /// NONE is 0, so a CLEAR_TYPE field that was never assigned means no clearing.
        /// </summary>
        public enum CLEAR_TYPE
		{ 
			NONE,
			TARGET_ALL,
			TARGET_DETAIL,
			SAMPLE_ALL,
			SAMPLE_DETAIL,
			ALL
		}

        /// <summary>
        /// The explicit values 0 to 2 let a SizeType be used directly as an array index or cast
        /// from an int.
        /// </summary>
        private enum SizeType { XL = 0, L = 1, S = 2 };         // 大：XL 中：L 小：S

		/// <summary>
		/// LAST is 4 and counts the four row kinds before it.
		/// </summary>
		public enum LABEL_TABLE_CCS
		{
			TITLE,                       
	        SAMPLE,                      
	        NEAR,                        
	        WRNG,                        
	        LAST      
		}

        delegate void Delegate_ShowOverWriteDialog();
        delegate bool Delegate_TriggerRequest(BGW_TRIGGER_REQUEST request);

        #region チェックボックス操作

        #region Data Save Options
        /// <summary>
        /// Toggles the data-save setting on the device and then mirrors the new value on the
        /// checkbox.
        /// </summary>
        private void chkBx_data_save_Click(object sender, EventArgs e)
        {
            MenuItem_DataSave menuFormatter = new MenuItem_DataSave();
            // The flag passed here is true in every handler in this file that writes a value with
            // SetOption, and false in every method that only reads.
            menuFormatter.GetSetInfo(true);

            // The value sent is the opposite of what the box shows now: a checked box sends 0
            // (turn off), an unchecked box sends 1 (turn on).
            if (chkBx_data_save.Checked)
            {
                menuFormatter.SetOption((uint)0);
            }
            else
            {
                menuFormatter.SetOption((uint)1);
            }

            PacketDataControl packetDataControl = new PacketDataControl();
            // On a failed exchange the error text is shown and the method returns before the box
            // is touched, so it still matches the device.
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            // Flips the box to the value just sent: if it showed checked, 0 was sent, so it
            // becomes unchecked with image 1.
            if (chkBx_data_save.Checked)
            {
                chkBx_data_save.Checked = false;
                chkBx_data_save.ImageIndex = 1;
            }
            else
            {
                chkBx_data_save.Checked = true;
                chkBx_data_save.ImageIndex = 0;
            }
        }
		
		/// <summary>
		/// Reads the auto power-off setting from the device and shows it on chkBx_auto_off. Returns
		/// false on a failed exchange without any popup, leaving the error report to the caller.
		/// </summary>
		private Boolean SetMenuItem_AutoPowerOff()
		{
            MenuItem_AutoPowerOff menuFormatter = new MenuItem_AutoPowerOff();
            menuFormatter.GetSetInfo(false);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
				return false;
			}
			
			// Reads the first four bytes of the reply as a UInt32, so the reply must hold at least
			// four bytes. Only 1 counts as on; 0 or any other value shows unchecked.
			switch (BitConverter.ToUInt32(packetDataControl.ReceiveVariableData, 0))
			{
			case 1:
				chkBx_auto_off.Checked       = true;
                chkBx_auto_off.ImageIndex       = 0;
				break;
				
			default:
				chkBx_auto_off.Checked      = false;
                chkBx_auto_off.ImageIndex      = 1;
				break;
			}
			// The box is enabled only after a successful read. If the read fails, Enabled is left
			// as it was.
			chkBx_auto_off.Enabled = true;
			return true;
		}

        private void chkBx_auto_off_Click(object sender, EventArgs e)
        {
            MenuItem_AutoPowerOff menuFormatter = new MenuItem_AutoPowerOff();
            menuFormatter.GetSetInfo(true);

            if (chkBx_auto_off.Checked)
            {
                menuFormatter.SetOption((uint)0);
            }
            else
            {
                menuFormatter.SetOption((uint)1);
            }

            PacketDataControl packetDataControl = new PacketDataControl();
            // If sending fails, the popup reports the communication error and chkBx_auto_off keeps
            // its previous state.
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (chkBx_auto_off.Checked)
            {
                chkBx_auto_off.Checked = false;
                chkBx_auto_off.ImageIndex = 1;
            }
            else
            {
                chkBx_auto_off.Checked = true;
                chkBx_auto_off.ImageIndex = 0;
            }
        }
        #endregion

        #region Average Measurement
        /// <summary>
        /// Switches averaging on the device. The checkbox is updated only after the device accepts
        /// the new value.
        /// </summary>
        private void chkBx_average_setting_Click(object sender, EventArgs e)
        {
            MenuItem_Ave menuFormatter = new MenuItem_Ave();
            menuFormatter.GetSetInfo(true);
            if (chkBx_average_setting.Checked)
            {
                menuFormatter.SetOption((uint)0);
            }
            else
            {
                menuFormatter.SetOption((uint)1);
            }

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (chkBx_average_setting.Checked)
            {
                chkBx_average_setting.Checked = false;
                chkBx_average_setting.ImageIndex = 1;
            }
            else
            {
                chkBx_average_setting.Checked = true;
                chkBx_average_setting.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Loads the averaging setting into chkBx_average_setting. A reply of 1 gives checked with
        /// image 0, anything else gives unchecked with image 1.
        /// </summary>
        private Boolean SetMenuItem_Ave()
        {
            MenuItem_Ave menuFormatter = new MenuItem_Ave();
            menuFormatter.GetSetInfo(false);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                return false;
            }

            switch (BitConverter.ToUInt32(packetDataControl.ReceiveVariableData, 0))
            {
                case 1:
                    chkBx_average_setting.Checked = true;
                    chkBx_average_setting.ImageIndex = 0;
                    break;

                default:
                    chkBx_average_setting.Checked = false;
                    chkBx_average_setting.ImageIndex = 1;
                    break;
            }
            // Enabling happens only on the success path, so a failed read leaves the box in
            // whatever enabled state it had.
            chkBx_average_setting.Enabled = true;
            return true;
        }
        #endregion

        #region Tolerance
        /// <summary>
        /// Loads the tolerance ΔE setting through MenuItem_Tolerance. It uses the same 1-means-on
        /// decoding as the other readers.
        /// </summary>
        private Boolean SetMenuItem_Tolerance()
        {
            MenuItem_Tolerance menuFormatter = new MenuItem_Tolerance();
            menuFormatter.GetSetInfo(false);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                return false;
            }

            switch (BitConverter.ToUInt32(packetDataControl.ReceiveVariableData, 0))
            {
                case 1:
                    chkBx_toleranceDE_setting.Checked = true;
                    chkBx_toleranceDE_setting.ImageIndex = 0;
                    break;

                default:
                    chkBx_toleranceDE_setting.Checked = false;
                    chkBx_toleranceDE_setting.ImageIndex = 1;
                    break;
            }
            chkBx_toleranceDE_setting.Enabled = true;
            return true;
        }

        /// <summary>
        /// Writes the opposite of the box's current tolerance state. For example, unchecked sends
        /// 1, and on success the box becomes checked with image 0.
        /// </summary>
        private void chkBx_toleranceDE_setting_Click(object sender, EventArgs e)
        {
            MenuItem_Tolerance menuFormatter = new MenuItem_Tolerance();
            menuFormatter.GetSetInfo(true);
            if (chkBx_toleranceDE_setting.Checked)
            {
                menuFormatter.SetOption((uint)0);
            }
            else
            {
                menuFormatter.SetOption((uint)1);
            }

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (chkBx_toleranceDE_setting.Checked)
            {
                chkBx_toleranceDE_setting.Checked = false;
                chkBx_toleranceDE_setting.ImageIndex = 1;
            }
            else
            {
                chkBx_toleranceDE_setting.Checked = true;
                chkBx_toleranceDE_setting.ImageIndex = 0;
            }
        }
        #endregion

        #region Target Mask
        /// <summary>
        /// Loads the target-mask on/off setting into chkBx_target_mask_setting through
        /// MenuItem_Mask. This is separate from the three-way MaskSetting below.
        /// </summary>
        private Boolean SetMenuItem_Mask()
        {
            MenuItem_Mask menuFormatter = new MenuItem_Mask();
            menuFormatter.GetSetInfo(false);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                return false;
            }

            switch (BitConverter.ToUInt32(packetDataControl.ReceiveVariableData, 0))
            {
                case 1:
                    chkBx_target_mask_setting.Checked = true;
                    chkBx_target_mask_setting.ImageIndex = 0;
                    break;

                default:
                    chkBx_target_mask_setting.Checked = false;
                    chkBx_target_mask_setting.ImageIndex = 1;
                    break;
            }
            chkBx_target_mask_setting.Enabled = true;
            return true;
        }

        /// <summary>
        /// Toggles the target-mask setting. On failure the popup is shown and the box is left
        /// unchanged.
        /// </summary>
        private void chkBx_target_mask_setting_Click(object sender, EventArgs e)
        {
            MenuItem_Mask menuFormatter = new MenuItem_Mask();
            menuFormatter.GetSetInfo(true);
            if (chkBx_target_mask_setting.Checked)
            {
                menuFormatter.SetOption((uint)0);
            }
            else
            {
                menuFormatter.SetOption((uint)1);
            }

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (chkBx_target_mask_setting.Checked)
            {
                chkBx_target_mask_setting.Checked = false;
                chkBx_target_mask_setting.ImageIndex = 1;
            }
            else
            {
                chkBx_target_mask_setting.Checked = true;
                chkBx_target_mask_setting.ImageIndex = 0;
            }
        }
        #endregion

        #region Preset Conditions
        /// <summary>
        /// Loads the preset-condition setting through MenuItem_Condition. A reply of 1 shows
        /// checked; any other value shows unchecked.
        /// </summary>
        private Boolean SetMenuItem_Preset()
        {
            MenuItem_Condition menuFormatter = new MenuItem_Condition();
            menuFormatter.GetSetInfo(false);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                return false;
            }

            switch (BitConverter.ToUInt32(packetDataControl.ReceiveVariableData, 0))
            {
                case 1:
                    chkBx_preset_setting.Checked = true;
                    chkBx_preset_setting.ImageIndex = 0;
                    break;

                default:
                    chkBx_preset_setting.Checked = false;
                    chkBx_preset_setting.ImageIndex = 1;
                    break;
            }
            chkBx_preset_setting.Enabled = true;
            return true;
        }

        /// <summary>
        /// Toggles the preset-condition setting with the same 0-when-checked, 1-when-unchecked
        /// rule.
        /// </summary>
        private void chkBx_preset_setting_Click(object sender, EventArgs e)
        {
            MenuItem_Condition menuFormatter = new MenuItem_Condition();
            menuFormatter.GetSetInfo(true);
            if (chkBx_preset_setting.Checked)
            {
                menuFormatter.SetOption((uint)0);
            }
            else
            {
                menuFormatter.SetOption((uint)1);
            }

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            if (chkBx_preset_setting.Checked)
            {
                chkBx_preset_setting.Checked = false;
                chkBx_preset_setting.ImageIndex = 1;
            }
            else
            {
                chkBx_preset_setting.Checked = true;
                chkBx_preset_setting.ImageIndex = 0;
            }
        }
        #endregion

        #region Mask Setting
        /// <summary>
        /// Maps the device's mask mode to one radio button: 0 is Auto, 1 is 8av and 2 is 3av. Only
        /// the matching button is set; the other two keep their current state.
        /// </summary>
        private Boolean SetMask()
        {
            MaskSetting menuFormatter = new MaskSetting();
            menuFormatter.GetSetInfo(false);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                return false;
            }

            // The same four-byte UInt32 decoding as the checkbox readers, but here each of the
            // three values selects a different button.
            switch (BitConverter.ToUInt32(packetDataControl.ReceiveVariableData, 0))
            {
                case (uint)0:
                    rdBtnMaskAuto.Checked = true;
                    rdBtnMaskAuto.ImageIndex = 0;
                    break;

                case (uint)1:
                    rdBtnMask8av.Checked = true;
                    rdBtnMask8av.ImageIndex = 0;
                    break;

                case (uint)2:
                    rdBtnMask3av.Checked = true;
                    rdBtnMask3av.ImageIndex = 0;
                    break;

                default:                    // 該当項目以外がわたってはきていない　
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Selects Auto mask mode, which is value 0.
        /// </summary>
        private void rdBtnMaskAuto_Click(object sender, EventArgs e)
        {
            // Clicking the button that is already selected returns at once, so no request is sent
            // to the device.
            if (rdBtnMaskAuto.Checked)
            {
                return;
            }

            MaskSetting menuFormatter = new MaskSetting();
            menuFormatter.GetSetInfo(true);
            menuFormatter.SetOption((uint)0);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }
            // After success, all three buttons are set explicitly, so exactly one shows as
            // selected whatever state they were in before.
            rdBtnMaskAuto.Checked = true;
            rdBtnMaskAuto.ImageIndex = 0;

            rdBtnMask8av.Checked = false;
            rdBtnMask8av.ImageIndex = 1;

            rdBtnMask3av.Checked = false;
            rdBtnMask3av.ImageIndex = 1;
        }

        /// <summary>
        /// Selects 8av mask mode, which is value 1. It uses the same early return when already
        /// selected and the same update of all three buttons after success.
        /// </summary>
        private void rdBtnMask8av_Click(object sender, EventArgs e)
        {
            if (rdBtnMask8av.Checked)
            {
                return;
            }

            MaskSetting menuFormatter = new MaskSetting();
            menuFormatter.GetSetInfo(true);
            menuFormatter.SetOption((uint)1);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            rdBtnMaskAuto.Checked = false;
            rdBtnMaskAuto.ImageIndex = 1;
            rdBtnMask8av.Checked = true;
            rdBtnMask8av.ImageIndex = 0;
            rdBtnMask3av.Checked = false;
            rdBtnMask3av.ImageIndex = 1;
        }

        /// <summary>
        /// Selects 3av mask mode, which is value 2. On a failed exchange all three buttons stay as
        /// they were.
        /// </summary>
        private void rdBtnMask3av_Click(object sender, EventArgs e)
        {
            if (rdBtnMask3av.Checked)
            {
                return;
            }

            MaskSetting menuFormatter = new MaskSetting();
            menuFormatter.GetSetInfo(true);
            menuFormatter.SetOption((uint)2);

            PacketDataControl packetDataControl = new PacketDataControl();
            if (!commInst.SendReceiveProcess(menuFormatter, packetDataControl))
            {
                popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                return;
            }

            rdBtnMaskAuto.Checked = false;
            rdBtnMaskAuto.ImageIndex = 1;
            rdBtnMask8av.Checked = false;
            rdBtnMask8av.ImageIndex = 1;
            rdBtnMask3av.Checked = true;
            rdBtnMask3av.ImageIndex = 0;
        }
        #endregion

        #region Date and Time
        /// <summary>
        /// Switches the clock buttons on screen only; nothing is sent to the device here. Both
        /// buttons are set so that exactly one shows as selected.
        /// </summary>
        private void rdBtn_GetClock_Click(object sender, EventArgs e)
        {
            rdBtn_SetClock.Checked = false;
            rdBtn_SetClock.ImageIndex = 1;
            rdBtn_GetClock.Checked = true;
            rdBtn_GetClock.ImageIndex = 0;
        }

        /// <summary>
        /// Mirror of the get-clock handler: it marks Set as selected and Get as unselected.
        /// </summary>
        private void rdBtn_SetClock_Click(object sender, EventArgs e)
        {
            rdBtn_SetClock.Checked = true;
            rdBtn_SetClock.ImageIndex = 0;
            rdBtn_GetClock.Checked = false;
            rdBtn_GetClock.ImageIndex = 1;
        }
        #endregion
        #endregion
    }
}
