/*
 * Drives the measuring-condition controls of a running form through a Session and checks what each
 * change does on screen, what the instrument reads back, and which popup messages appear. The
 * helpers work on the form's thread: Checked and Text read controls, and Keypad clicks a text box,
 * then types on the numeric Keyboard form it opens. The tests cover mask mode, presets, averaging,
 * tolerance limits and the Lab/LCh choice. Later tests check that changes are refused when a field
 * is blank or when the instrument answers with an error. Message lists are compared in full, so
 * each refusal must add exactly one popup.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>Mask mode, CR10 preset, averaging, tolerances, Lab/LCh for differences.</summary>
    public class ConditionTests
    {
        /// <summary>
        /// Expected popup texts are taken from the English message table, so asserts compare
        /// against the wording the form actually shows.
        /// </summary>
        static readonly string OutOfRange = WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][PopupMsg.msgType.OUT_RANGE_DATA];
        static readonly string SettingErr = WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][PopupMsg.msgType.DATA_SETTING_ERR];

        /// <summary>
        /// Looks the control up by field name and reads Checked from whichever type it is; anything
        /// that is not a RadioButton is cast to CheckBox.
        /// </summary>
        static bool Checked(Session s, string name)
        {
            return s.Get(f => s.Field<Control>(name) is RadioButton ? s.Field<RadioButton>(name).Checked : s.Field<CheckBox>(name).Checked);
        }

        static string Text(Session s, string name)
        {
            return s.Get(f => s.Field<Control>(name).Text);
        }

        /// <summary>
        /// Clicks a text box that opens the numeric keypad, types keys on the keypad and presses Enter;
        /// a keypad still open after Enter (refused input) is closed with Cancel.
        /// </summary>
        static void Keypad(Session s, string textBox, string keys)
        {
            // The click is posted with BeginInvoke rather than run through s.Do. OnClick is
            // protected, so it is reached by reflection. The test thread stays free to find and
            // drive the keypad while the click handler is still running.
            IAsyncResult run = s.Form.BeginInvoke((MethodInvoker)(() =>
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s.Field<Control>(textBox), new object[] { EventArgs.Empty })));
            Keyboard kb = null;
            // The predicate stores the first visible Keyboard in kb as a side effect, so kb is set
            // once WaitFor returns; 5000 is the timeout passed to WaitFor.
            s.WaitFor(f => (kb = Application.OpenForms.OfType<Keyboard>().FirstOrDefault(k => k.Visible)) != null, 5000);
            // Keypad buttons are private fields of Keyboard, fetched by name, for example
            // "BtnKey5" or "BtnKeyEnter".
            Func<string, Button> key = n => (Button)typeof(Keyboard).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kb);
            s.Do(f =>
            {
                // For keys "2.5" this clicks BtnKey2, BtnKeyDot, BtnKey5, then Enter; an empty
                // string presses Enter alone.
                foreach (char c in keys) key(c == '.' ? "BtnKeyDot" : "BtnKey" + c).PerformClick();
                key("BtnKeyEnter").PerformClick();
            });
            s.Do(f => { if (kb.Visible) key("BtnKeyCancel").PerformClick(); });
            // Blocks until the click handler started by BeginInvoke has returned, so the next read
            // sees the text box after the keypad has closed.
            s.Form.EndInvoke(run);
        }

        [Theory]
        [InlineData("CR10", new[] { "rdBtnMask8av", "rdBtnMask3av", "rdBtnMaskAuto" })]
        [InlineData("CR20", new[] { "rdBtnMask8av", "rdBtnMaskAuto" })]
        [InlineData("BC10", new[] { "rdBtnMask8av", "rdBtnMaskAuto" })]
        public void MaskModeIsSetOnTheInstrument(string model, string[] modes)
        {
            // Fixed order used for both sides of each comparison, so a match means the chosen mode
            // is checked and the other two are not.
            string[] all = { "rdBtnMaskAuto", "rdBtnMask8av", "rdBtnMask3av" };
            using (var s = new Session(model))
            {
                Assert.True(Checked(s, "rdBtnMaskAuto"));
                foreach (string mode in modes)
                {
                    s.ClickRadio(mode);
                    Assert.Equal(all.Select(n => n == mode), all.Select(n => Checked(s, n)));
                    // read back from the instrument
                    s.Do(f => { foreach (string n in all) s.Field<RadioButton>(n).Checked = false; });
                    Assert.True((bool)s.Call("SetMask"));
                    Assert.Equal(all.Select(n => n == mode), all.Select(n => Checked(s, n)));
                }
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void PresetSelectsItsConditionSet()
        {
            string[] presets = { "rdBtn_Preset_None", "rdBtn_Preset_A", "rdBtn_Preset_B", "rdBtn_Preset_C" };
            using (var s = new Session("CR10"))
            {
                Assert.True(Checked(s, "rdBtn_Preset_None"));
                Assert.False(s.Get(f => s.Field<Control>("pnl_ToleranceDLaCH").Visible));
                s.ClickRadio("rdBtn_Preset_A");
                Assert.True(s.Get(f => s.Field<Control>("pnl_ToleranceDLaCH").Visible && s.Field<Control>("pnl_ColorMode").Visible));
                s.Click("Checkbox_ToleranceDL");     // set A holds ΔL on
                // Each tuple holds the preset to pick and whether ΔL should then be on. B and C
                // keep their own ΔL off, and going back to A restores the ΔL turned on above.
                foreach (var step in new[] { Tuple.Create("rdBtn_Preset_B", false), Tuple.Create("rdBtn_Preset_C", false), Tuple.Create("rdBtn_Preset_A", true) })
                {
                    s.ClickRadio(step.Item1);
                    Assert.Equal(presets.Select(n => n == step.Item1), presets.Select(n => Checked(s, n)));
                    Assert.Equal(step.Item2, Checked(s, "Checkbox_ToleranceDL"));
                }
                s.ClickRadio("rdBtn_Preset_None");
                Assert.Equal(presets.Select(n => n == "rdBtn_Preset_None"), presets.Select(n => Checked(s, n)));
                Assert.False(s.Get(f => s.Field<Control>("pnl_ToleranceDLaCH").Visible || s.Field<Control>("pnl_ColorMode").Visible));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void AveragingOnOffAndCount()
        {
            using (var s = new Session("CR10"))
            {
                Assert.True(Checked(s, "rdBtn_Ave_Disable"));
                s.ClickRadio("rdBtn_Ave_Enable");
                Assert.True(Checked(s, "rdBtn_Ave_Enable") && !Checked(s, "rdBtn_Ave_Disable"));
                Assert.True(s.Get(f => s.Field<Control>("txtBxAveNumber").Enabled));
                Keypad(s, "txtBxAveNumber", "5");
                // Counts are shown zero-padded to two digits: 5 is shown as "05".
                Assert.Equal("05", Text(s, "txtBxAveNumber"));
                Keypad(s, "txtBxAveNumber", "99999999999");   // refused by the keypad
                Keypad(s, "txtBxAveNumber", "");              // Enter on nothing: no change
                Assert.Equal("05", Text(s, "txtBxAveNumber"));
                // Only the oversized count raised a message; pressing Enter on an empty keypad
                // adds none.
                Assert.Equal(new[] { OutOfRange }, s.Messages);

                s.ClickRadio("rdBtn_Preset_A");                   // set A: its own averaging (off, 3)
                Assert.True(Checked(s, "rdBtn_Ave_Disable"));
                Assert.Equal("03", Text(s, "txtBxAveNumber"));
                s.ClickRadio("rdBtn_Ave_Enable");
                Keypad(s, "txtBxAveNumber", "12");
                s.ClickRadio("rdBtn_Preset_None");                // both read back from the instrument
                Assert.True(Checked(s, "rdBtn_Ave_Enable"));
                // Going back to None restores None's enabled state and count of 05, not the 12
                // typed under set A.
                Assert.Equal("05", Text(s, "txtBxAveNumber"));
                s.ClickRadio("rdBtn_Preset_A");
                Assert.True(Checked(s, "rdBtn_Ave_Enable"));
                Assert.Equal("12", Text(s, "txtBxAveNumber"));
                s.ClickRadio("rdBtn_Ave_Disable");
                s.ClickRadio("rdBtn_Preset_B");
                s.ClickRadio("rdBtn_Preset_A");
                // Disable chosen under A survives a trip through B, and the count box is greyed
                // while averaging is off.
                Assert.True(Checked(s, "rdBtn_Ave_Disable") && !s.Get(f => s.Field<Control>("txtBxAveNumber").Enabled));
                Assert.Equal(new[] { OutOfRange }, s.Messages);
                s.ClickRadio("rdBtn_Preset_None");
                s.Do(f => s.Field<Control>("txtBxAveNumber").Text = "");   // typed away: no count to send
                s.ClickRadio("rdBtn_Ave_Disable");
                // With the count box blank, turning averaging off is refused: Enable stays checked
                // and a setting error is added after the earlier out-of-range message.
                Assert.True(Checked(s, "rdBtn_Ave_Enable"));
                Assert.Equal(new[] { OutOfRange, SettingErr }, s.Messages);
            }
        }

        [Fact]
        public void TolerancesOnOffAndLimits()
        {
            using (var s = new Session("CR10"))
            {
                // no preset: ΔE only
                Assert.True(Checked(s, "Checkbox_ToleranceDE"));
                // Preset None starts with ΔE on at 1.5.
                Assert.Equal("1.5", Text(s, "txtBxToleranceDE"));
                Keypad(s, "txtBxToleranceDE", "2.5");
                // This entry is refused and raises the single out-of-range message checked at the
                // end, so ΔE stays at 2.5.
                Keypad(s, "txtBxToleranceDE", "999999999.9"); // ×10 does not fit the instrument's field
                s.Click("Checkbox_ToleranceDE");
                Assert.False(Checked(s, "Checkbox_ToleranceDE") || s.Get(f => s.Field<Control>("txtBxToleranceDE").Enabled));
                s.Click("Checkbox_ToleranceDL");              // not with preset None
                Keypad(s, "txtBxToleranceDL", "7");
                Assert.False(Checked(s, "Checkbox_ToleranceDL"));
                // The ΔL click and the typed 7 both leave no trace while no preset is chosen, and
                // they add no message.
                Assert.Equal("0.0", Text(s, "txtBxToleranceDL"));

                // set A: every limit; ΔC and ΔH in L*C*h
                s.ClickRadio("rdBtn_Preset_A");
                // keys typed, limit shown (the keypad takes one decimal)
                var limits = new[] { Tuple.Create("DE", "0.85", "0.8"), Tuple.Create("DL", "0.5", "0.5"), Tuple.Create("Da", "1.2", "1.2"),
                    Tuple.Create("Db", "3", "3.0"), Tuple.Create("DC", "10.5", "10.5"), Tuple.Create("DH", "0.1", "0.1") };
                foreach (var l in limits)
                {
                    // ΔC and ΔH are enabled only in L*C*h, so the space is switched just before
                    // the first of them.
                    if (l.Item1 == "DC") s.ClickRadio("rdBtn_Tolerance_LCh");
                    // Clicking toggles the box, so it is clicked only when it is off; set A's ΔE
                    // may already be on.
                    if (!Checked(s, "Checkbox_Tolerance" + l.Item1)) s.Click("Checkbox_Tolerance" + l.Item1);
                    Keypad(s, "txtBxTolerance" + l.Item1, l.Item2);
                }
                s.ClickRadio("rdBtn_Preset_None");                // read back from the instrument
                Assert.False(Checked(s, "Checkbox_ToleranceDE"));
                // None's own set comes back: ΔE off and 2.5, the last value it accepted.
                Assert.Equal("2.5", Text(s, "txtBxToleranceDE"));
                s.ClickRadio("rdBtn_Preset_A");
                foreach (var l in limits)
                {
                    Assert.True(Checked(s, "Checkbox_Tolerance" + l.Item1), l.Item1);
                    // Shown values can differ from the keys typed: "0.85" is shown as "0.8" and
                    // "3" as "3.0".
                    Assert.Equal(l.Item3, Text(s, "txtBxTolerance" + l.Item1));
                }
                Assert.Equal(new[] { OutOfRange }, s.Messages);
            }
        }

        /// <summary>Δa Δb are set in L*a*b*, ΔC ΔH in L*C*h; the others are greyed but keep their state.</summary>
        static void AssertColourSpace(Session s, bool lch)
        {
            // The tolerance pair and the CR10 pair of radio buttons must both follow the same
            // space.
            Assert.Equal(new[] { !lch, lch, !lch, lch }, new[] { "rdBtn_Tolerance_Lab", "rdBtn_Tolerance_LCh", "rdBtn_CR10Lab", "rdBtn_CR10LCh" }.Select(n => Checked(s, n)));
            // Only the pair for the active space is enabled; greyed boxes keep their Checked
            // state.
            Assert.Equal(new[] { !lch, !lch, lch, lch }, s.Get(f => new[] { "Da", "Db", "DC", "DH" }.Select(n => s.Field<Control>("Checkbox_Tolerance" + n).Enabled).ToArray()));
            // the target on the measuring page: the unused pair greyed
            Assert.Equal(new[] { true, !lch, !lch, lch, lch }, s.Get(f => new[] { "L", "a", "b", "C", "h" }.Select(n => s.Field<Control>("Lbl_Target" + n).ForeColor == System.Drawing.Color.Black).ToArray()));
        }

        [Fact]
        public void ColourSpaceForDifferences()
        {
            using (var s = new Session("CR10"))
            {
                s.ClickRadio("rdBtn_Tolerance_LCh");              // not with preset None
                // The LCh click is ignored under preset None, and no message is raised, as the
                // final empty check shows.
                Assert.True(Checked(s, "rdBtn_Tolerance_Lab") && !Checked(s, "rdBtn_Tolerance_LCh"));
                s.ClickRadio("rdBtn_Preset_A");
                s.Click("Checkbox_ToleranceDa");
                s.ClickRadio("rdBtn_Tolerance_LCh");
                AssertColourSpace(s, true);
                Assert.True(Checked(s, "Checkbox_ToleranceDa"));
                s.ClickRadio("rdBtn_Preset_B");
                // Set B has its own space, Lab.
                AssertColourSpace(s, false);
                s.ClickRadio("rdBtn_Preset_A");                   // read back from the instrument
                AssertColourSpace(s, true);
                s.ClickRadio("rdBtn_Tolerance_Lab");
                AssertColourSpace(s, false);
                Assert.True(Checked(s, "Checkbox_ToleranceDa"));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void PresetChangesAreRefusedWhenTheScreenCannotBeRead()
        {
            using (var s = new Session("CR10"))
            {
                s.ClickRadio("rdBtn_Preset_A");
                // Blanking one tolerance field of set A makes every later condition change fail.
                s.Do(f => s.Field<Control>("txtBxToleranceDH").Text = "");
                s.ClickRadio("rdBtn_Ave_Enable");
                s.Click("Checkbox_ToleranceDL");
                s.ClickRadio("rdBtn_Tolerance_LCh");
                Keypad(s, "txtBxAveNumber", "4");
                // Four changes are made and each one adds one setting error: averaging on, ΔL, LCh
                // and the keypad count.
                Assert.Equal(new[] { SettingErr, SettingErr, SettingErr, SettingErr }, s.Messages);
                Assert.Equal(new[] { false, false, false }, new[] { "rdBtn_Ave_Enable", "Checkbox_ToleranceDL", "rdBtn_Tolerance_LCh" }.Select(n => Checked(s, n)));
                // The refused keypad entry leaves set A's count at 03.
                Assert.Equal("03", Text(s, "txtBxAveNumber"));
            }
        }

        [Theory]
        [InlineData("fail=ER03:DKSS,DCSS,DATS,DTSS", false)]  // no preset: mask, preset, averaging, ΔE
        [InlineData("fail=ER03:DCPS", true)]                 // set A: the condition block
        public void SettingsTheInstrumentRefusesAreLeftAsTheyWere(string fail, bool presetA)
        {
            // The options string names the commands that get an error answer, as listed beside
            // each case.
            using (var s = new Session("CR10", options: fail))
            {
                if (presetA) s.ClickRadio("rdBtn_Preset_A");
                else
                {
                    s.ClickRadio("rdBtnMask8av");
                    // In the first case the preset change itself fails, so the next changes all
                    // apply to preset None.
                    s.ClickRadio("rdBtn_Preset_A");
                }
                s.ClickRadio("rdBtn_Ave_Enable");
                s.Click(presetA ? "Checkbox_ToleranceDL" : "Checkbox_ToleranceDE");
                Keypad(s, presetA ? "txtBxToleranceDL" : "txtBxToleranceDE", "4");
                Keypad(s, "txtBxAveNumber", "6");
                Assert.All(s.Messages, m => Assert.Equal(SettingErr, m));
                // Without a preset the count is 6: mask, preset, averaging, ΔE click, ΔE value and
                // count. With set A it is 4, because the preset click succeeds.
                Assert.Equal(presetA ? 4 : 6, s.Messages.Count);
                Assert.True(Checked(s, "rdBtnMaskAuto") && !Checked(s, "rdBtnMask8av"));
                Assert.Equal(presetA, Checked(s, "rdBtn_Preset_A"));
                Assert.True(Checked(s, "rdBtn_Ave_Disable") && !Checked(s, "rdBtn_Ave_Enable"));
                // A refused click leaves the box as it was: ΔE stays on under None, and ΔL stays
                // off under set A.
                Assert.Equal(!presetA, Checked(s, presetA ? "Checkbox_ToleranceDL" : "Checkbox_ToleranceDE"));
                // The limit keeps its starting value despite the keypad entry: 1.0 for ΔL in set
                // A, 1.5 for ΔE under None.
                Assert.Equal(presetA ? "1.0" : "1.5", Text(s, presetA ? "txtBxToleranceDL" : "txtBxToleranceDE"));
                Assert.Equal("03", Text(s, "txtBxAveNumber"));
            }
        }
    }
}
