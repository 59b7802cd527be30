/*
 * Drives the main form's link to the measuring instrument and lays out its tabs. AllUpdate reads
 * the instrument status and then pushes or reads each setting in a fixed order, stopping at the
 * first failure. AddControl moves shared controls onto the tab pages for the current model and
 * sets their scaled positions and tab order. Owner-drawn tab headers are painted from an image
 * list, and the measure and calibration buttons swap their images by language and enabled state. A
 * BackgroundWorker polls the instrument status and reports each result to the UI thread, which
 * closes the form, stores the status or re-enables measuring.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using ObsaNo.Properties;

namespace ObsaNo
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Runs every sync step in order and returns false at the first failing step, so the steps
		/// after it are not applied. The status read comes first because it sets the measure button
		/// state and the NAND access flag that later list steps rely on.
		/// </summary>
		private bool AllUpdate()
		{
			if (!GetMeasuringInstrumentStatus())
			{
				return false;
			}
			if (!SetLang())
			{
				return false;
			}
			if (!SetBuzzer())
			{
				return false;
			}
			if (!SetLed())
			{
				return false;
			}
			if (!SetClock())
			{
				return false;
			}
			if (!SetAutoPowerOff())
			{
				return false;
			}
			if (!SetMenuItem_DataSave())
			{
				return false;
			}
			if (!SetMenuItem_AutoPowerOff())
			{
				return false;
			}
			// Averaging, tolerance and preset menu items are only synced for CR10; every other
			// model skips these three calls.
			if (this.Model == Identification.MODEL.CR10 && !this.SetMenuItem_Ave())
			{
				return false;
			}
			if (this.Model == Identification.MODEL.CR10 && !this.SetMenuItem_Tolerance())
			{
				return false;
			}
			if (!this.SetMenuItem_Mask())
			{
				return false;
			}
			if (this.Model == Identification.MODEL.CR10 && !this.SetMenuItem_Preset())
			{
				return false;
			}
			if (this.Model == Identification.MODEL.CR10)
			{
				// UpdateConditionSelect fills type through the ref argument, and
				// UpdateConditionParam then uses that value. The parameter step must therefore run
				// after the select step.
				uint type = 0U;
				if (!this.UpdateConditionSelect(ref type))
				{
					return false;
				}
				if (!this.UpdateConditionParam(type))
				{
					return false;
				}
			}
			this.rdBtn_SetClock.Checked = true;
			this.rdBtn_SetClock.ImageIndex = 0;
			this.rdBtn_Average.Checked = false;
			this.rdBtn_LatestMeas.Checked = true;
			// The radio buttons above are reset to their defaults before SetMask runs.
			if (!this.SetMask())
			{
				return false;
			}
			if (this.IsUserIndex && !this.GetAllUISettingData())
			{
				return false;
			}
			if (this.IsCCS && !this.GetCCSDBName())
			{
				return false;
			}
			this.MesUpdate();
			if (!this.SetDataList())
			{
				return false;
			}
			// A value of 0 makes bgw_MachineCheck_DoWork poll again with no pause. It keeps
			// polling without a pause until a CHARGE report with a full charge raises the value
			// again.
			this.StatusCheckTimer = 0;
			return true;
		}

		/// <summary>
		/// Sends the start notification with the given option. If the send fails with
		/// ERR_CMD_NOT_VARIATION, the method still returns true but leaves startNotify unset. Any
		/// other failure returns false.
		/// </summary>
		private bool StartAppNotify(uint type)
		{
			StartEndAppNotify cmd = new StartEndAppNotify();
			cmd.GetSetInfo(false);
			cmd.SetOption(type);
			PacketDataControl rcv = new PacketDataControl();
			if (!commInst.SendReceiveProcess(cmd, rcv))
			{
				if (rcv.retValType == PacketDataControl.RetValType.ERR_CMD_NOT_VARIATION)
				{
					return true;
				}
				return false;
			}
			this.startNotify = true;
			return true;
		}

		/// <summary>
		/// Sends the start notification with the major, minor and free version numbers taken from
		/// TalvoVio. It treats ERR_CMD_NOT_VARIATION the same way StartAppNotify does.
		/// </summary>
		private bool StartAppVerNotify()
		{
			StartAppVerNotify cmd = new StartAppVerNotify();
			cmd.GetSetInfo(true);
			TalvoVio talvoVio = new TalvoVio();
			cmd.SetOption(talvoVio.GetMajorVer(), talvoVio.GetMinorVer(), talvoVio.GetFreeVer());
			PacketDataControl rcv = new PacketDataControl();
			if (!commInst.SendReceiveProcess(cmd, rcv))
			{
				if (rcv.retValType == PacketDataControl.RetValType.ERR_CMD_NOT_VARIATION)
				{
					return true;
				}
				return false;
			}
			this.startNotify = true;
			return true;
		}

		/// <summary>
		/// Unlike the start calls, this end notification treats every send failure as failure,
		/// ERR_CMD_NOT_VARIATION included.
		/// </summary>
		private bool EndAppNotify(uint type)
		{
			StartEndAppNotify cmd = new StartEndAppNotify();
			cmd.GetSetInfo(true);
			cmd.SetOption(type);
			PacketDataControl rcv = new PacketDataControl();
			if (!commInst.SendReceiveProcess(cmd, rcv))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false only when the status request itself fails. On success it stores the flags,
		/// sets the white calibration count to 0 or 3 depending on the calibration-not-yet flag,
		/// and sets the measure button state.
		/// </summary>
		private bool GetMeasuringInstrumentStatus()
		{
			MeasuringInfo get = new MeasuringInfo();
			get.GetSetInfo(false);
			PacketDataControl rcv = new PacketDataControl();
			if (!commInst.SendReceiveProcess(get, rcv))
			{
				return false;
			}
			this.MeasuringInstrumentStatus = (MeasuringInfo.StatusType)rcv.ReceiveFixData.Status;
			// Tests a single flag inside the status bit set. For example, if the status holds
			// ERR_CALIBRATION_NOT_YET together with other bits, the AND keeps just that bit, so
			// the comparison is true.
			if ((this.MeasuringInstrumentStatus & MeasuringInfo.StatusType.ERR_CALIBRATION_NOT_YET) == MeasuringInfo.StatusType.ERR_CALIBRATION_NOT_YET)
			{
				MesCtrl.WhiteCalCount = 0U;
			}
			else
			{
				MesCtrl.WhiteCalCount = 3U;
			}
			// A charge that is not full, or a checked trigger box, disables the measure button.
			// Changing Enabled fires btnMeasure_EnabledChanged, which swaps the button image.
			if ((this.MeasuringInstrumentStatus & MeasuringInfo.StatusType.ERR_CHARGE_NOT_FULL) == MeasuringInfo.StatusType.ERR_CHARGE_NOT_FULL)
			{
				this.btnMeasure.Enabled = false;
			}
			else if (this.ckb_Trigger.Checked)
			{
				this.btnMeasure.Enabled = false;
			}
			else
			{
				this.btnMeasure.Enabled = true;
			}
			this.UpdateMeasuringInstrumentNand(this.MeasuringInstrumentStatus);
			return true;
		}

		/// <summary>
		/// Places the controls for the current model. BC10 uses fixed pages 0, 1 and 2. CR10 and
		/// unknown models add nothing here.
		/// </summary>
		private void AddControl()
		{
			switch (this.Model)
			{
			case Identification.MODEL.BC10:
				this.AddSettingTabCtrl(0, this.Model);
				this.AddMesTabCtrl(1, this.Model);
				this.AddDataTabCtrl(2, this.Model);
				return;
			case Identification.MODEL.CR10:
				break;
			case Identification.MODEL.CR20:
				this.AddSettingTabCtrl(0, this.Model);
				// The measure page index counts the optional pages that come before it. With
				// custom menu, user index and CCS all on, the UI page is 1, CCS is 2, measure is 3
				// and data is 4. With custom menu off, measure is 1 and data is 2. UITabIndex and
				// CCSTabIndex are only recorded here.
				if (this.IsCustomMenu)
				{
					if (this.IsUserIndex)
					{
						if (this.IsCCS)
						{
							this.UITabIndex = 1;
							this.CCSTabIndex = 2;
							this.MesTabIndex = 3;
						}
						else
						{
							this.UITabIndex = 1;
							this.MesTabIndex = 2;
						}
					}
					else if (this.IsCCS)
					{
						this.CCSTabIndex = 1;
						this.MesTabIndex = 2;
					}
					else
					{
						this.MesTabIndex = 1;
					}
				}
				else
				{
					this.MesTabIndex = 1;
				}
				this.AddMesTabCtrl(this.MesTabIndex, this.Model);
				this.AddDataTabCtrl(this.MesTabIndex + 1, this.Model);
				break;
			default:
				return;
			}
		}

		/// <summary>
		/// In every overload, a null base or child does nothing. BringToFront puts the child above
		/// its earlier siblings in the z-order.
		/// </summary>
		private void PutObjectOnObject(Control base_obj, Control put_obj)
		{
			if (base_obj == null || put_obj == null)
			{
				return;
			}
			base_obj.Controls.Add(put_obj);
			put_obj.BringToFront();
		}

		/// <summary>
		/// The third int is the tab order only. Calls that pass num++ as the third argument land
		/// here, not in a positioning overload.
		/// </summary>
		private void PutObjectOnObject(Control base_obj, Control put_obj, int tab_index)
		{
			if (base_obj == null || put_obj == null)
			{
				return;
			}
			base_obj.Controls.Add(put_obj);
			put_obj.BringToFront();
			put_obj.TabIndex = tab_index;
		}

		/// <summary>
		/// Design coordinates go through CalcScaleWidth and CalcScaleHeight before the control is
		/// added, so placement follows the form's scale.
		/// </summary>
		private void PutObjectOnObject(Control base_obj, Control put_obj, int left, int top)
		{
			if (base_obj == null || put_obj == null)
			{
				return;
			}
			put_obj.Left = this.CalcScaleWidth(left);
			put_obj.Top = this.CalcScaleHeight(top);
			base_obj.Controls.Add(put_obj);
			put_obj.BringToFront();
		}

		private void PutObjectOnObject(Control base_obj, Control put_obj, int left, int top, int tab_index)
		{
			if (base_obj == null || put_obj == null)
			{
				return;
			}
			put_obj.Left = this.CalcScaleWidth(left);
			put_obj.Top = this.CalcScaleHeight(top);
			base_obj.Controls.Add(put_obj);
			put_obj.BringToFront();
			put_obj.TabIndex = tab_index;
		}

		/// <summary>
		/// Places the setting page controls in order. The running counter num gives each control
		/// the next tab index, so the order of these calls decides the keyboard order. Always
		/// returns true.
		/// </summary>
		private bool AddSettingTabCtrl(int tab_index, Identification.MODEL model)
		{
			Control tabPage = this.Tab_Control.TabPages[tab_index];
			int num = 0;
			if (model == Identification.MODEL.BC10)
			{
				this.PutObjectOnObject(tabPage, this.panel17);
				this.PutObjectOnObject(tabPage, this.panel12);
				this.PutObjectOnObject(tabPage, this.panel13);
				this.PutObjectOnObject(tabPage, this.panel14);
				this.PutObjectOnObject(tabPage, this.panel15);
			}
			this.PutObjectOnObject(tabPage, this.lbl_Save, MainForm.CLASS_LABEL_MAX_NUM, MainForm.CLASS_LABEL_MAX_NUM, num++);
			this.PutObjectOnObject(tabPage, this.chkBx_data_save, 32, 50, num++);
			// The legacy mode title and panel show only when both the custom menu and legacy flags
			// are set.
			if (this.IsCustomMenu && this.IsLegacy)
			{
				this.lbl_LegcyMode_Title.Visible = true;
				this.pnl_LegacyMode.Visible = true;
			}
			else
			{
				this.lbl_LegcyMode_Title.Visible = false;
				this.pnl_LegacyMode.Visible = false;
			}
			// Language radio buttons are placed for every model except BC10.
			if (model != Identification.MODEL.BC10)
			{
				this.PutObjectOnObject(tabPage, this.lbl_Setting_Lang_title, 300, MainForm.CLASS_LABEL_MAX_NUM, num++);
				this.PutObjectOnObject(tabPage, this.rdBtn_Language_Japanese, 310, 45, num++);
				this.PutObjectOnObject(tabPage, this.rdBtn_Language_English, 500, 45, num++);
			}
			this.PutObjectOnObject(tabPage, this.lbl_DateSetting, MainForm.CLASS_LABEL_MAX_NUM, 106, num++);
			this.PutObjectOnObject(tabPage, this.lbl_Date, 25, 170, num++);
			this.PutObjectOnObject(tabPage, this.Lbl_SettingDate, 75, 160, num++);
			this.PutObjectOnObject(tabPage, this.lbl_Time, 190, 170, num++);
			this.PutObjectOnObject(tabPage, this.Lbl_SettingTime, 240, 160, num++);
			this.PutObjectOnObject(tabPage, this.rdBtn_SetClock, 320, 150, num++);
			this.PutObjectOnObject(tabPage, this.rdBtn_GetClock, 320, 180, num++);
			this.PutObjectOnObject(tabPage, this.btnDateTime, 545, 150, num++);
			this.PutObjectOnObject(tabPage, this.lbl_OtherEnvironment, MainForm.CLASS_LABEL_MAX_NUM, 239, num++);
			this.PutObjectOnObject(tabPage, this.lbl_Buzzer, 50, 280, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnBuzzerOn, 165, 280, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnBuzzerOff, 500, 280, num++);
			this.PutObjectOnObject(tabPage, this.lbl_Led, 65, 355, num++);
			this.PutObjectOnObject(tabPage, this.Rbtn_LEDOn, 165, 355, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnLEDOn10sec, 333, 355, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnLEDOff, 500, 355, num++);
			this.PutObjectOnObject(tabPage, this.lbl_AutoOff, 35, 430, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnAutoPowerOffNone, 165, 430, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnAutoPowerOff10Min, 278, 430, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnAutoPowerOff30Min, 388, 430, num++);
			this.PutObjectOnObject(tabPage, this.rdBtnAutoPowerOff60Min, 500, 430, num++);
			// Only BC10 moves pnl_Menu_CR20 onto this page. For other models the panel stays in
			// its current parent, and the menu controls below are still added into it.
			if (model == Identification.MODEL.BC10)
			{
				this.PutObjectOnObject(tabPage, this.pnl_Menu_CR20);
			}
			tabPage = this.pnl_Menu_CR20;
			this.PutObjectOnObject(tabPage, this.lbl_Menu, 20, 0, num++);
			this.PutObjectOnObject(tabPage, this.chkBx_auto_off, 18, 56, num++);
			this.chkBx_auto_off.TabStop = true;
			this.PutObjectOnObject(tabPage, this.lbl_Menu_AutoOff, 142, 58, num++);
			this.PutObjectOnObject(tabPage, this.chkBx_target_mask_setting, 298, 55, num++);
			this.chkBx_target_mask_setting.TabStop = true;
			this.PutObjectOnObject(tabPage, this.lbl_Menu_Mask, 416, 58, num++);
			return true;
		}

		/// <summary>
		/// Builds the measure page for the given model. It reparents the shared controls and sets
		/// the color-mode choices and initial selection. Always returns true.
		/// </summary>
		private bool AddMesTabCtrl(int tab_index, Identification.MODEL model)
		{
			Control tabPage = this.Tab_Control.TabPages[tab_index];
			int num = 0;
			this.PutObjectOnObject(tabPage, this.lbl_MesSetting);
			this.PutObjectOnObject(tabPage, this.lbl_Line1);
			this.PutObjectOnObject(tabPage, this.lbl_Mask);
			this.rdBtnMask3av.Visible = false;
			this.pnl_Mask.Size = new Size(this.CalcScaleWidth(300), this.CalcScaleHeight(42));
			this.pnl_Mask.BackColor = Color.FromArgb(255, 239, 239, 239);
			// pnl_Mask is given a fixed scaled size and a light gray background before it is
			// added. The mask radio buttons are then positioned inside the panel rather than on
			// the page.
			this.PutObjectOnObject(tabPage, this.pnl_Mask, num++);
			this.PutObjectOnObject(this.pnl_Mask, this.rdBtnMaskAuto, 30, 5, num++);
			this.PutObjectOnObject(this.pnl_Mask, this.rdBtnMask8av, 155, 5, num++);
			this.PutObjectOnObject(tabPage, this.lbl_DataSave, 380, 7, num++);
			this.PutObjectOnObject(tabPage, this.pnl_DataSave, 380, 37, num++);
			this.PutObjectOnObject(tabPage, this.Pnl_CR20Measure, num++);
			tabPage = this.Pnl_CR20Measure;
			this.PutObjectOnObject(tabPage, this.ckb_Trigger, 8, MainForm.CLASS_LABEL_MAX_NUM, num++);
			if (model == Identification.MODEL.CR20)
			{
				// With one or no color modes there is nothing to choose, so the color spectra
				// panel is hidden instead of placed.
				if (this.ColorModeNum <= 1)
				{
					this.Pnl_CR20ColorSpectra.Visible = false;
				}
				else
				{
					this.PutObjectOnObject(tabPage, this.Pnl_CR20ColorSpectra, 8, 62, num++);
					this.PutObjectOnObject(this.Pnl_CR20ColorSpectra, this.lbl_ColorSpectra, 5, 5, num++);
					this.Pnl_CR20ColorSpectra.Visible = true;
				}
			}
			else if (model == Identification.MODEL.BC10)
			{
				this.PutObjectOnObject(tabPage, this.Pnl_BC10ColorSpectra, 8, 55, num++);
			}
			if (model == Identification.MODEL.BC10)
			{
				this.label1.Width = this.CalcScaleWidth(345);
				this.label3.Left = this.CalcScaleWidth(355);
				this.label28.Left = this.CalcScaleWidth(355);
				this.btn_AveSave.Visible = true;
				this.btn_AveSave.Enabled = false;
				this.PutObjectOnObject(tabPage, this.btn_AveSave, 363, 45, num++);
			}
			else
			{
				this.btn_AveSave.Visible = false;
				this.btn_AveSave.Enabled = false;
			}
			// The reset and retry buttons and their trigger variants share coordinates in pairs.
			// Because each control added later is brought to front, the non-trigger button of each
			// pair ends up on top.
			this.btnAverageReset.Visible = true;
			this.btnAverageReset_Trigger.Visible = true;
			this.btnAverageRetry.Visible = true;
			this.btnAverageRetry_Trigger.Visible = true;
			this.PutObjectOnObject(tabPage, this.btnAverageReset_Trigger, 525, 45, num++);
			this.PutObjectOnObject(tabPage, this.btnAverageReset, 525, 45, num++);
			this.PutObjectOnObject(tabPage, this.btnAverageRetry_Trigger, 685, 45, num++);
			this.PutObjectOnObject(tabPage, this.btnAverageRetry, 685, 45, num++);
			tabPage = this.Pnl_CR20MeasureButton;
			this.PutObjectOnObject(tabPage, this.btnMeasure, 12, 30, num++);
			this.PutObjectOnObject(tabPage, this.btnMesCal, 12, 30, num++);
			if (this.IsCCS)
			{
				this.lbl_CR20Mes_CCS_DataBase_Title.Visible = true;
				this.lbl_CR20Mes_CCS_DataBase.Visible = true;
				this.panel26.Visible = true;
			}
			else
			{
				this.lbl_CR20Mes_CCS_DataBase_Title.Visible = false;
				this.lbl_CR20Mes_CCS_DataBase.Visible = false;
				this.panel26.Visible = false;
			}
			if (model == Identification.MODEL.CR20)
			{
				this.displayMesTabColorCR20();
			}
			if (this.Model == Identification.MODEL.CR20)
			{
				this.comboBox_CR20ColorSpectra.Items.Clear();
				// Adds the label of each mode from Lab through CCS whose required variation bits
				// are all present in this.Variation.
				for (COLOR_MODE color_MODE = COLOR_MODE.Lab; color_MODE <= COLOR_MODE.CCS; color_MODE += 1)
				{
					Identification.VARIATION variation = MesDataBase.ColorModeToVri[color_MODE];
					if ((this.Variation & variation) == variation)
					{
						this.comboBox_CR20ColorSpectra.Items.Add(MesDataBase.ColorModeStr[color_MODE]);
					}
				}
				// CCS and UI entries are inserted at index 0 in turn, so the finished list starts
				// with UI, then UI_2 when uiPattern is 4 or 5, then CCS, then the variation-based
				// modes.
				if (this.IsCCS)
				{
					this.comboBox_CR20ColorSpectra.Items.Insert(0, MesDataBase.ColorModeStr[COLOR_MODE.CCS]);
				}
				if (this.IsUserIndex)
				{
					int num2 = uiPattern;
					if (num2 != 4 && num2 != 5)
					{
						this.comboBox_CR20ColorSpectra.Items.Insert(0, MesDataBase.ColorModeStr[COLOR_MODE.UI]);
					}
					else
					{
						this.comboBox_CR20ColorSpectra.Items.Insert(0, MesDataBase.ColorModeStr[COLOR_MODE.UI_2]);
						this.comboBox_CR20ColorSpectra.Items.Insert(0, MesDataBase.ColorModeStr[COLOR_MODE.UI]);
					}
				}
				// An empty list hides the combo box. Otherwise the current ColorMode is chosen by
				// exact label match, or the first entry if there is no match.
				if (this.comboBox_CR20ColorSpectra.Items.Count <= 0)
				{
					this.comboBox_CR20ColorSpectra.Visible = false;
				}
				else
				{
					int num3 = this.comboBox_CR20ColorSpectra.FindStringExact(MesDataBase.ColorModeStr[this.ColorMode]);
					if (num3 >= 0)
					{
						this.comboBox_CR20ColorSpectra.SelectedIndex = num3;
					}
					else
					{
						this.comboBox_CR20ColorSpectra.SelectedIndex = 0;
					}
				}
			}
			if (this.Model == Identification.MODEL.BC10)
			{
				this.TriggerColorCheckBC10(this.ColorMode);
				this.TriggerColorImageBC10(this.ColorMode);
			}
			return true;
		}

		/// <summary>
		/// Builds the data list page in the same counted tab order as the other pages. Always
		/// returns true.
		/// </summary>
		private bool AddDataTabCtrl(int tab_index, Identification.MODEL model)
		{
			Control tabPage = this.Tab_Control.TabPages[tab_index];
			int num = 0;
			if (model == Identification.MODEL.BC10)
			{
				this.PutObjectOnObject(tabPage, this.panel19);
				this.PutObjectOnObject(tabPage, this.panel20);
			}
			this.PutObjectOnObject(tabPage, this.lbl_DataSaveList, num++);
			this.PutObjectOnObject(tabPage, this.lbl_TargetList, num++);
			this.PutObjectOnObject(tabPage, this.lbl_SampleData, 227, 90, num++);
			this.PutObjectOnObject(tabPage, this.Lbl_DataList_AllTimes, num++);
			this.PutObjectOnObject(tabPage, this.btnDataDisp, num++);
			this.PutObjectOnObject(tabPage, this.btnDataTransfer, num++);
			this.PutObjectOnObject(tabPage, this.btnAllDelete, num++);
			this.PutObjectOnObject(tabPage, this.btn_ListCopy, num++);
			this.Dgv_TargetList.Width = this.CalcScaleWidth(200);
			this.Dgv_TargetList.Height = this.CalcScaleHeight(240);
			this.PutObjectOnObject(tabPage, this.Dgv_TargetList, num++);
			if (model == Identification.MODEL.BC10)
			{
				this.PutObjectOnObject(tabPage, this.Pnl_CR20TargetDelete);
			}
			// The width change is relative to the button's current width, not an absolute value.
			this.btnTargetDelete.Width += this.CalcScaleWidth(MainForm.CLASS_LABEL_MAX_NUM);
			this.btnTargetDelete.Font = new Font("メイリオ", 9.75f);
			// Pnl_CR20TargetDelete gets its tab index directly because it is only reparented here
			// for BC10.
			this.Pnl_CR20TargetDelete.TabIndex = num++;
			this.PutObjectOnObject(this.Pnl_CR20TargetDelete, this.btnTargetDelete, 70, MainForm.CLASS_LABEL_MAX_NUM, num++);
			this.Dgv_SampleList.Width = this.CalcScaleWidth(772);
			this.Dgv_SampleList.Height = this.CalcScaleHeight(240);
			this.PutObjectOnObject(tabPage, this.Dgv_SampleList, 227, 116, num++);
			// The sample detail controls go into a model-specific panel at model-specific
			// positions. BC10 also narrows lbl_MesTargetMask relative to its current width.
			if (model == Identification.MODEL.CR20)
			{
				this.lbl_MesTargetMask.Font = new Font("メイリオ", 9f);
				this.PutObjectOnObject(this.pnl_DataCR20_SampleInfo, this.lbl_MesTargetMask, 288, 16, num++);
				this.PutObjectOnObject(this.pnl_DataCR20_SampleInfo, this.lbl_DataList_Ave_title, 340, 43, num++);
				this.PutObjectOnObject(this.pnl_DataCR20_SampleInfo, this.lbl_DataList_ColorMode_title, 340, 70, num++);
				this.PutObjectOnObject(this.pnl_DataCR20_SampleInfo, this.btnSampleDelete, 655, 225, num++);
			}
			else if (model == Identification.MODEL.BC10)
			{
				this.lbl_MesTargetMask.Font = new Font("メイリオ", 9f);
				this.lbl_MesTargetMask.Width -= this.CalcScaleWidth(MainForm.CLASS_LABEL_MAX_NUM);
				this.PutObjectOnObject(this.pnl_DataBC10_SampleDetail, this.lbl_MesTargetMask, 158, 38, num++);
				this.PutObjectOnObject(this.pnl_DataBC10_SampleDetail, this.lbl_DataList_Ave_title, 198, 65, num++);
				this.PutObjectOnObject(this.pnl_DataBC10_SampleDetail, this.lbl_DataList_ColorMode_title, 198, 90, num++);
				this.PutObjectOnObject(this.pnl_DataBC10_SampleDetail, this.btnSampleDelete, 275, 210, num++);
			}
			if (this.IsCCS)
			{
				this.Lbl_DataList_CCS_DataBase_Title.Visible = true;
				this.Lbl_DataList_CCS_DataBase.Visible = true;
				this.panel27.Visible = true;
			}
			else
			{
				this.Lbl_DataList_CCS_DataBase_Title.Visible = false;
				this.Lbl_DataList_CCS_DataBase.Visible = false;
				this.panel27.Visible = false;
			}
			if (model == Identification.MODEL.CR20)
			{
				this.displayDataTabColorCR20();
			}
			if (this.IsLegacy)
			{
				this.pnl_DataList_BC10_LegacyMode.Visible = true;
			}
			else
			{
				this.pnl_DataList_BC10_LegacyMode.Visible = false;
			}
			return true;
		}

		/// <summary>
		/// Only CR10 reacts here. Selecting tab 0 or 1 moves the single pnl_MesSetting into that
		/// page, because a WinForms control can have only one parent at a time.
		/// </summary>
		private void Tab_Control_SelectedIndexChanged(object sender, EventArgs e)
		{
			Identification.MODEL model = this.Model;
			if (model != Identification.MODEL.CR10)
			{
				return;
			}
			switch (this.Tab_Control.SelectedIndex)
			{
			case 0:
			case 1:
				this.Tab_Control.SelectedTab.Controls.Add(this.pnl_MesSetting);
				break;
			}
		}

		/// <summary>
		/// Only an exact Selected state counts as selected. In high contrast mode the header is
		/// first filled with light gray, and then the icon is drawn.
		/// </summary>
		private void Tab_Control_DrawItem(object sender, DrawItemEventArgs e)
		{
			bool selected = false;
			if (e.State == DrawItemState.Selected)
			{
				selected = true;
			}
			if (SystemInformation.HighContrast)
			{
				SolidBrush brush = new SolidBrush(Color.FromArgb(255, 239, 239, 239));
				e.Graphics.FillRectangle(brush, e.Bounds);
			}
			this.DrawTabIcon(e.Index, selected);
		}

		/// <summary>
		/// Detaches the DrawItem handler while drawing, because the Refresh below repaints the tabs
		/// and would otherwise re-enter this method. The handler is reattached at the end.
		/// </summary>
		public void DrawTabIcon(int tab_index, bool selected)
		{
			this.Tab_Control.DrawItem -= this.Tab_Control_DrawItem;
			byte b = 3;
			Graphics graphics = this.Tab_Control.CreateGraphics();
			// A language change since the last draw triggers one full refresh, and the new
			// language is stored so that the refresh is not repeated.
			if (this.LangInfo_bkup != (int)this.LangInfo)
			{
				this.LangInfo_bkup = (int)this.LangInfo;
				this.Tab_Control.Refresh();
			}
			if (selected)
			{
				// A selected tab redraws every header: the on image for tab_index and off images
				// for the rest, each at tabPosX of that tab. The image index is the base number
				// looked up by page name plus the numeric value of LangInfo. For example, a base
				// of 6 with a language value of 1 draws image 7.
				for (int i = 0; i < this.Tab_Control.TabPages.Count; i++)
				{
					// A failed lookup or draw skips only that tab. The starting value of b is
					// always replaced before it is used.
					try
					{
						if (i == tab_index)
						{
							b = tabOnImageList[this.Tab_Control.TabPages[i].Name];
						}
						else
						{
							b = tabOffImageList[this.Tab_Control.TabPages[i].Name];
						}
						this.ImageList_Tab.Draw(graphics, new Point(tabPosX[i], 0), b + (int)this.LangInfo);
					}
					catch
					{
					}
				}
			}
			else
			{
				// An unselected draw paints just that one tab with its off image.
				try
				{
					this.ImageList_Tab.Draw(graphics, new Point(tabPosX[tab_index], 0), tabOffImageList[this.Tab_Control.TabPages[tab_index].Name] + (int)this.LangInfo);
				}
				catch
				{
				}
			}
			this.Tab_Control.DrawItem += this.Tab_Control_DrawItem;
		}

		private void MainForm_SizeChanged(object sender, EventArgs e)
		{
		}

		private void btnMeasure_EnabledChanged(object sender, EventArgs e)
		{
			this.Measure_EnabledChanged();
		}

		/// <summary>
		/// Sets the measure button image from the language and enabled state. An enabled button
		/// gets the plain image and a disabled one gets the _on image. Any language other than
		/// Japanese or Chinese uses the English image. Always returns true.
		/// </summary>
		public bool Measure_EnabledChanged()
		{
			if (this.btnMeasure.Enabled)
			{
				switch (this.LangInfo)
				{
				case CommonDef.LANG_TYPE.LANG_JP:
					this.btnMeasure.Image = Resources._9C5X_Measure_Button_J;
					break;
				case CommonDef.LANG_TYPE.LANG_CH:
					this.btnMeasure.Image = Resources._9C5X_Measure_Button_C;
					break;
				default:
					this.btnMeasure.Image = Resources._9C5X_Measure_Button_E;
					break;
				}
			}
			else
			{
				switch (this.LangInfo)
				{
				case CommonDef.LANG_TYPE.LANG_JP:
					this.btnMeasure.Image = Resources._9C5X_Measure_Button_on_J;
					break;
				case CommonDef.LANG_TYPE.LANG_CH:
					this.btnMeasure.Image = Resources._9C5X_Measure_Button_on_C;
					break;
				default:
					this.btnMeasure.Image = Resources._9C5X_Measure_Button_on_E;
					break;
				}
			}
			return true;
		}

		private void btnMesCal_EnabledChanged(object sender, EventArgs e)
		{
			this.MesCal_EnabledChanged();
		}

		/// <summary>
		/// Same image selection as Measure_EnabledChanged, applied to the white calibration button.
		/// </summary>
		public bool MesCal_EnabledChanged()
		{
			if (this.btnMesCal.Enabled)
			{
				switch (this.LangInfo)
				{
				case CommonDef.LANG_TYPE.LANG_JP:
					this.btnMesCal.Image = Resources._9C5X_WhiteCal_Button_J;
					break;
				case CommonDef.LANG_TYPE.LANG_CH:
					this.btnMesCal.Image = Resources._9C5X_WhiteCal_Button_C;
					break;
				default:
					this.btnMesCal.Image = Resources._9C5X_WhiteCal_Button_E;
					break;
				}
			}
			else
			{
				switch (this.LangInfo)
				{
				case CommonDef.LANG_TYPE.LANG_JP:
					this.btnMesCal.Image = Resources._9C5X_WhiteCal_Button_on_J;
					break;
				case CommonDef.LANG_TYPE.LANG_CH:
					this.btnMesCal.Image = Resources._9C5X_WhiteCal_Button_on_C;
					break;
				default:
					this.btnMesCal.Image = Resources._9C5X_WhiteCal_Button_on_E;
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// Polls the instrument status until cancellation is requested. Progress codes 0 to 3 are
		/// cast back to MeasuringInfo.ReportType in the progress handler. A failed request cancels
		/// and reports code 1 before exiting at once.
		/// </summary>
		private void bgw_MachineCheck_DoWork(object sender, DoWorkEventArgs e)
		{
			while (!this.bgw_MachineCheck.CancellationPending)
			{
				MeasuringInfo measuringInfo = new MeasuringInfo();
				measuringInfo.GetSetInfo(false);
				PacketDataControl packetDataControl = new PacketDataControl();
				if (!commInst.SendReceiveProcess(measuringInfo, packetDataControl))
				{
					this.bgw_MachineCheck.CancelAsync();
					this.bgw_MachineCheck.ReportProgress(1, packetDataControl);
					return;
				}
				this.bgw_MachineCheck.ReportProgress(0, packetDataControl);
				// After a HAL error the loop still reports code 3 and sleeps. CancellationPending
				// then ends the loop at the next check.
				if (this.CheckHalErr(packetDataControl.ReceiveFixData.Status))
				{
					this.bgw_MachineCheck.CancelAsync();
					this.bgw_MachineCheck.ReportProgress(2, packetDataControl);
				}
				this.bgw_MachineCheck.ReportProgress(3, packetDataControl);
				// Pauses StatusCheckTimer times 300 ms; a value of 10 gives 3 seconds, and 0 gives
				// no pause.
				for (int i = 0; i < this.StatusCheckTimer; i++)
				{
					Thread.Sleep(300);
				}
			}
		}

		/// <summary>
		/// Runs on the thread that started the worker, so it can close the form and change
		/// controls. END and HAL_ERR set the exit message and close the form with closePopUpFlg
		/// cleared.
		/// </summary>
		private void bgw_MachineCheck_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			MeasuringInfo.ReportType progressPercentage = (MeasuringInfo.ReportType)e.ProgressPercentage;
			PacketDataControl packetDataControl = (PacketDataControl)e.UserState;
			MeasuringInfo.ReportType reportType = progressPercentage;
			switch (reportType)
			{
			case MeasuringInfo.ReportType.END:
				this.closePopUpFlg = false;
				this.exitStr = this.popupMsgInst.GetMsg(PopupMsg.msgType.DISCONNECT);
				base.Close();
				return;
			case MeasuringInfo.ReportType.UPDATE:
				this.MeasuringInstrumentStatus = (MeasuringInfo.StatusType)packetDataControl.ReceiveFixData.Status;
				return;
			case MeasuringInfo.ReportType.HAL_ERR:
				this.closePopUpFlg = false;
				this.exitStr = this.popupMsgInst.GetMsg(PopupMsg.msgType.HAL_ERR);
				base.Close();
				return;
			// While the charge is not full, the measure button stays disabled and StatusCheckTimer
			// keeps its value. Once the charge is full, polling slows to CLASS_LABEL_MAX_NUM
			// steps, and the button is enabled unless the trigger box is checked.
			case MeasuringInfo.ReportType.CHARGE:
				if (((MeasuringInfo.StatusType)packetDataControl.ReceiveFixData.Status & MeasuringInfo.StatusType.ERR_CHARGE_NOT_FULL) == MeasuringInfo.StatusType.ERR_CHARGE_NOT_FULL)
				{
					this.btnMeasure.Enabled = false;
					return;
				}
				this.StatusCheckTimer = MainForm.CLASS_LABEL_MAX_NUM;
				if (this.ckb_Trigger.Checked)
				{
					this.btnMeasure.Enabled = false;
					return;
				}
				this.btnMeasure.Enabled = true;
				// Focus is set again on whichever of the two buttons was active.
				if (this.ActiveControl == this.btnMeasure)
				{
					this.btnMeasure.Select();
				}
				else if (this.ActiveControl == this.btnMesCal)
				{
					this.btnMesCal.Select();
				}
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Either SFS recovery flag turns off NAND access. The method returns the current flag,
		/// which nothing here ever sets back to true.
		/// </summary>
		private bool UpdateMeasuringInstrumentNand(MeasuringInfo.StatusType status)
		{
			if ((status & MeasuringInfo.StatusType.SFS_RECOVERY_USER_REFUSED) == MeasuringInfo.StatusType.SFS_RECOVERY_USER_REFUSED)
			{
				this.InhibitNandAccess();
			}
			else if ((status & MeasuringInfo.StatusType.SFS_RECOVERY_DISABLE) == MeasuringInfo.StatusType.SFS_RECOVERY_DISABLE)
			{
				this.InhibitNandAccess();
			}
			return this.IsNandAccess;
		}

		/// <summary>
		/// Clears the access flag and then every data list. Always returns true.
		/// </summary>
		public bool InhibitNandAccess()
		{
			this.IsNandAccess = false;
			this.DataListClear(MainForm.CLEAR_TYPE.ALL);
			return true;
		}
	}
}
