using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>Exit, status polling, the instrument's settings.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Expected texts are the English ones, which fits the en-US culture Session gives the
        /// window's thread.
        /// </summary>
        static string Msg(PopupMsg.msgType type) { return WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][type]; }

        /// <summary>One exchange with the stand-in through the program's own command class and link.</summary>
        static byte[] Exchange(Session s, Setting setting, bool set = false)
        {
            // With set left false the command is built as a read; the clock test passes true after
            // SetOption to write a value instead.
            setting.GetSetInfo(set);
            var answer = new PacketDataControl();
            // The exchange runs on the window's thread through Get, so it takes its turn with the
            // program's own calls on the one Communication instance instead of running beside
            // them; a false result fails the test.
            Assert.True(s.Get(f => Communication.GetInstance().SendReceiveProcess(setting, answer)));
            // The answer's payload; Stored takes its first four bytes as a uint, and the clock
            // test reads five Int32 values from it.
            return answer.ReceiveVariableData;
        }

        /// <summary>The stand-in's stored value, read back as the program reads it.</summary>
        static uint Stored(Session s, Setting get) { return BitConverter.ToUInt32(Exchange(s, get), 0); }

        /// <summary>
        /// Read through Get because a control's Text belongs to the window's thread.
        /// </summary>
        static string Text(Session s, string control) { return s.Get(f => s.Field<Control>(control).Text); }

        /// <summary>Whether each of the window's radio buttons / check boxes is checked.</summary>
        static bool[] Checked(Session s, params string[] controls)
        {
            // Only radio buttons and check boxes are expected; any other ButtonBase fails the cast
            // to CheckBox.
            return s.Get(f => controls.Select(c => { var b = s.Field<ButtonBase>(c); return b is RadioButton ? ((RadioButton)b).Checked : ((CheckBox)b).Checked; }).ToArray());
        }

        /// <summary>The session's stand-in process or its link (socat), by its private field.</summary>
        static Process Process(Session s, string field)
        {
            return (Process)typeof(Session).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s);
        }

        /// <summary>A line to the stand-in's standard input (like Session.Press).</summary>
        static void Tell(Session s, string line)
        {
            var p = Process(s, "instrument");
            p.StandardInput.WriteLine(line);
            p.StandardInput.Flush();
        }

        static void WaitClosed(Session s)
        {
            // Polls up to 200 times at 100 ms, about 20 seconds; Closed is set by Session when the
            // form closes or Application.Run returns.
            for (int i = 0; i < 200 && !s.Closed; i++) Thread.Sleep(100);
            Assert.True(s.Closed, "the window stayed open: " + string.Join(" / ", s.Messages));
        }

        // ---------------------------------------------------------------- exit

        [Fact]
        public void ExitAsksAndOnNoStaysOnYesCloses()
        {
            using (var s = new Session("CR10"))
            {
                // A No keeps the window open; the question is answered by Session's timer while
                // the click's handler waits in the message box.
                s.Answer = DialogResult.No;
                s.Click("BtnExit");
                // Click returns only after the handler, with its box answered, has run, so Closed
                // can be checked at once.
                Assert.False(s.Closed);
                s.Answer = DialogResult.Yes;
                s.Click("BtnExit");
                WaitClosed(s);
                // One identical exit question per click, and nothing else.
                Assert.Equal(new[] { Msg(PopupMsg.msgType.EXIT), Msg(PopupMsg.msgType.EXIT) }, s.Messages);
                // the volume is unlocked: another program may lock it now
                var other = new MassStorageControl();
                // A second lock on the volume only succeeds if closing the window released the
                // program's lock.
                var err = MassStorageControl.LockErrType.OK;
                Assert.True(other.MassStorageLock(ref err));
                // Releases the lock taken here so the volume is not left held.
                other.MassStorageUnlock();
            }
        }

        [Fact]
        public void ExitWithAnUnsavedUserIndexOrChartEditWarns()
        {
            using (var s = new Session("CR20"))
            {
                s.Answer = DialogResult.No;
                s.Click("BtnExit");
                s.Call("SetDatabaseNameEditting", MainForm.EDIT_STATE.ON);   // the chart's name typed, not written
                s.Click("BtnExit");
                // Turning the chart edit off again leaves only the index-name edit to cause the
                // third warning.
                s.Call("SetDatabaseNameEditting", MainForm.EDIT_STATE.OFF);
                s.Call("SetIndexName", "IDX1");                               // what the name keyboard returns to
                s.Click("BtnExit");
                Assert.False(s.Closed);
                // The plain exit question comes first; with either edit pending the unsaved-edit
                // warning takes its place.
                Assert.Equal(new[] { PopupMsg.msgType.EXIT, PopupMsg.msgType.EDITTING_END, PopupMsg.msgType.EDITTING_END }.Select(Msg), s.Messages);
            }
        }

        // ---------------------------------------------------------------- status polling

        [Fact]
        public void LostInstrumentClosesTheProgramWithItsMessage()
        {
            using (var s = new Session("CR20"))
            {
                Process(s, "socat").Kill();   // the cable pulled: the port goes away
                WaitClosed(s);
                // The window closes after exactly one disconnect message and asks nothing.
                Assert.Equal(new[] { Msg(PopupMsg.msgType.DISCONNECT) }, s.Messages);
            }
        }

        [Fact]
        public void ChargingDisablesMeasureUntilCharged()
        {
            using (var s = new Session("CR10"))
            {
                // Waiting for Measure first makes the later disabling the charge state's doing and
                // not a start-up state.
                s.WaitFor(f => f.btnMeasure.Enabled);
                Tell(s, "charging");
                s.WaitFor(f => !f.btnMeasure.Enabled);
                Tell(s, "charged");
                s.WaitFor(f => f.btnMeasure.Enabled);
                Assert.Empty(s.Messages);
            }
        }

        // ---------------------------------------------------------------- language

        [Theory]
        [InlineData("CR10", "rdBtn_Language_Chinese", CommonDef.LANG_TYPE.LANG_CH, "退出", "保存到仪器")]
        [InlineData("CR20", "rdBtn_Language_Japanese", CommonDef.LANG_TYPE.LANG_JP, "終了", "機器本体に保存する")]
        public void LanguageIsSetOnTheInstrumentAndTheTextsSwitch(string model, string button, CommonDef.LANG_TYPE lang, string exit, string save)
        {
            using (var s = new Session(model))
            {
                // Before any change the window shows English.
                Assert.Equal("Exit", Text(s, "BtnExit").Trim());
                s.ClickRadio(button);
                // The instrument received the language as the uint of the enum value, e.g. LANG_CH
                // for the Chinese row.
                Assert.Equal((uint)lang, Stored(s, new Lang()));
                Assert.Equal(lang, s.Get(f => f.LangInfo));
                Assert.Equal(exit, Text(s, "BtnExit").Trim());
                Assert.Equal(save, Text(s, "chkBx_data_save").Trim());
                s.ClickRadio("rdBtn_Language_English");
                Assert.Equal((uint)CommonDef.LANG_TYPE.LANG_EN, Stored(s, new Lang()));
                Assert.Equal("Exit", Text(s, "BtnExit").Trim());
                // The two buttons act as one group: going back to English clears the other
                // language.
                Assert.Equal(new[] { true, false }, Checked(s, "rdBtn_Language_English", button));
                Assert.Empty(s.Messages);
            }
        }

        // ---------------------------------------------------------------- clock

        [Fact]
        public void ClockIsReadAndSetToThePcTime()
        {
            using (var s = new Session("BC10"))
            {
                var off = new Clock();
                off.SetOption(new DateTime(2001, 2, 3, 4, 5, 6));
                Exchange(s, off, true);                      // the instrument's clock is wrong
                s.Click("btnDateTime");                      // "Get Instrument Date" is selected after start
                // The labels show date and time to the minute, so the seconds (06) are dropped.
                Assert.Equal(new[] { "2001/02/03", "04:05" }, new[] { Text(s, "Lbl_SettingDate"), Text(s, "Lbl_SettingTime") });
                s.ClickRadio("rdBtn_GetClock");                  // "Set PC Date to Instr."
                s.Click("btnDateTime");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.DATE_CHANGE) }, s.Messages);
                var shown = DateTime.ParseExact(Text(s, "Lbl_SettingDate") + " " + Text(s, "Lbl_SettingTime"), "yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
                // The shown time is cut to the minute and the PC clock moves on, hence up to two
                // minutes behind now.
                Assert.InRange((DateTime.Now - shown).TotalMinutes, 0, 2);
                byte[] c = Exchange(s, new Clock());         // the instrument's clock now
                // The payload holds five Int32 values at offsets 0, 4, 8, 12 and 16: year, month,
                // day, hour, minute; seconds are taken as 0.
                var now = new DateTime(BitConverter.ToInt32(c, 0), BitConverter.ToInt32(c, 4), BitConverter.ToInt32(c, 8), BitConverter.ToInt32(c, 12), BitConverter.ToInt32(c, 16), 0);
                // Both times are to the minute; the range allows a minute boundary passed between
                // the set and this read.
                Assert.InRange((now - shown).TotalMinutes, 0, 1);
            }
        }

        // ---------------------------------------------------------------- buzzer, LED, auto power-off

        [Theory]
        [InlineData("CR10")]
        [InlineData("BC10")]
        public void BuzzerLedAndAutoPowerOffAreSetOnTheInstrument(string model)
        {
            using (var s = new Session(model))
            {
                s.ClickRadio("rdBtnBuzzerOff");
                Assert.Equal((uint)Buzzer.BUZZER_STATE.BUZZER_STATE_OFF, Stored(s, new Buzzer()));
                Assert.Equal(new[] { true, false }, Checked(s, "rdBtnBuzzerOff", "rdBtnBuzzerOn"));
                s.ClickRadio("rdBtnBuzzerOn");
                Assert.Equal((uint)Buzzer.BUZZER_STATE.BUZZER_STATE_ON, Stored(s, new Buzzer()));

                s.ClickRadio("rdBtnLEDOn10sec");
                Assert.Equal((uint)Led.LED_STATE.LED_STATE_10SECEND, Stored(s, new Led()));
                s.ClickRadio("rdBtnLEDOff");
                Assert.Equal((uint)Led.LED_STATE.LED_STATE_OFF, Stored(s, new Led()));
                // This radio button's field is Rbtn_LEDOn while its handler is rdBtnLEDOn_Click,
                // so the handler is named explicitly.
                s.ClickRadio("Rbtn_LEDOn", "rdBtnLEDOn_Click");
                Assert.Equal((uint)Led.LED_STATE.LED_STATE_AUTO, Stored(s, new Led()));
                Assert.Equal(new[] { true, false, false }, Checked(s, "Rbtn_LEDOn", "rdBtnLEDOff", "rdBtnLEDOn10sec"));

                // Each click writes its own time; only the last one, 10 minutes, should remain
                // stored.
                foreach (var b in new[] { "None", "30Min", "60Min", "10Min" })
                    s.ClickRadio("rdBtnAutoPowerOff" + b);
                Assert.Equal((uint)AutoPowerOff.POWER_OFF_TIME.MIN_10, Stored(s, new AutoPowerOff()));
                // Names are listed in a different order from the clicks: None, 10, 30, 60 minutes.
                Assert.Equal(new[] { false, true, false, false }, Checked(s, "rdBtnAutoPowerOffNone", "rdBtnAutoPowerOff10Min", "rdBtnAutoPowerOff30Min", "rdBtnAutoPowerOff60Min"));
                Assert.Empty(s.Messages);
            }
        }

        // ---------------------------------------------------------------- data save, the instrument's menu items

        [Theory]
        [InlineData("CR10", new[] { "chkBx_data_save", "chkBx_auto_off", "chkBx_target_mask_setting", "chkBx_average_setting", "chkBx_toleranceDE_setting", "chkBx_preset_setting" })]
        [InlineData("CR20", new[] { "chkBx_data_save", "chkBx_auto_off", "chkBx_target_mask_setting" })]
        public void MenuItemsAreSwitchedOnTheInstrument(string model, string[] boxes)
        {
            using (var s = new Session(model))
            {
                // Indexed in the same order as the boxes of the data rows; the CR20 row uses only
                // the first three.
                Setting[] gets = { new MenuItem_DataSave(), new MenuItem_AutoPowerOff(), new MenuItem_Mask(), new MenuItem_Ave(), new MenuItem_Tolerance(), new MenuItem_Condition() };
                for (int i = 0; i < boxes.Length; i++)
                {
                    Assert.True(s.Get(f => s.Field<CheckBox>(boxes[i]).Enabled), boxes[i]);
                    Assert.Equal(new[] { true }, Checked(s, boxes[i]));
                    s.Click(boxes[i]);
                    Assert.Equal(new[] { false }, Checked(s, boxes[i]));
                    // Unchecking stores 0 on the instrument; checking again stores 1.
                    Assert.Equal(0u, Stored(s, gets[i]));
                    s.Click(boxes[i]);
                    Assert.Equal(1u, Stored(s, gets[i]));
                    Assert.Equal(new[] { true }, Checked(s, boxes[i]));
                }
                Assert.Empty(s.Messages);
            }
        }

        // ---------------------------------------------------------------- device first: a refused setting

        [Fact]
        public void SettingsTheInstrumentRefusesSaySoAndKeepTheWindowAsItWas()
        {
            using (var s = new Session("CR10", options: "fail=ER01:DBSS,DMVS,DLNS,DDTS"))
            {
                s.ClickRadio("rdBtnBuzzerOn");             // already so: nothing is sent, so nothing is refused
                s.ClickRadio("rdBtn_Language_English");
                Assert.Empty(s.Messages);
                s.ClickRadio("rdBtnBuzzerOff");
                s.Click("chkBx_data_save");
                s.ClickRadio("rdBtn_Language_Japanese");
                s.ClickRadio("rdBtn_GetClock");
                // The date label is blanked so that a refused clock write can be seen not to fill
                // it.
                s.Do(f => s.Field<Label>("Lbl_SettingDate").Text = "");
                s.Click("btnDateTime");
                Assert.Equal(Enumerable.Repeat(Msg(PopupMsg.msgType.DATA_SETTING_ERR), 4), s.Messages);
                // After the refusals the window shows the states it had before: buzzer on, data
                // save checked, English.
                Assert.Equal(new[] { true, false, true, false, true }, Checked(s, "rdBtnBuzzerOn", "rdBtnBuzzerOff", "chkBx_data_save", "rdBtn_Language_Japanese", "rdBtn_Language_English"));
                Assert.Equal("", Text(s, "Lbl_SettingDate"));
                Assert.Equal("Exit", Text(s, "BtnExit").Trim());
                Assert.Equal((uint)Buzzer.BUZZER_STATE.BUZZER_STATE_ON, Stored(s, new Buzzer()));
            }
        }

        // ---------------------------------------------------------------- BC10 legacy mode

        [Fact]
        public void LegacyModeIsSwitchedOnTheBc10()
        {
            using (var s = new Session("BC10L"))
            {
                Assert.True(s.Get(f => s.Field<Panel>("pnl_LegacyMode").Visible));   // on the settings page shown first
                Assert.Equal(new[] { false, true }, Checked(s, "rdBn_LegacyMode_ON", "rdBn_LegacyMode_OFF"));
                s.ClickRadio("rdBn_LegacyMode_ON");
                Assert.Equal((uint)LegacyMode.MODE.ON, Stored(s, new LegacyMode()));
                Assert.Equal(new[] { true, false }, Checked(s, "rdBn_LegacyMode_ON", "rdBn_LegacyMode_OFF"));
                // The measuring page's legacy-mode title follows the stored mode each time that
                // page is shown.
                s.Do(f => f.Tab_Control.SelectedTab = s.Field<TabPage>("Tab_Mes_BC10"));
                Assert.True(s.Get(f => f.lbl_BC10MesLegacyMode_Title.Visible));
                s.Do(f => f.Tab_Control.SelectedTab = f.Tab_Setting_BC10);
                s.ClickRadio("rdBn_LegacyMode_OFF");
                Assert.Equal((uint)LegacyMode.MODE.OFF, Stored(s, new LegacyMode()));
                s.Do(f => f.Tab_Control.SelectedTab = s.Field<TabPage>("Tab_Mes_BC10"));
                Assert.False(s.Get(f => f.lbl_BC10MesLegacyMode_Title.Visible));
                Assert.Empty(s.Messages);
            }
        }
    }
}
