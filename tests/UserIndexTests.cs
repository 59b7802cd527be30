using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>Read, edit, write and clear the CR20 user-index patterns.</summary>
    public class UserIndexTests
    {
        /// <summary>
        /// A CR20 session. Mono posts every WindowsFormsSynchronizationContext through one static control
        /// made on the first UI thread of the process; it is given this session's thread, or the
        /// background workers' reports (the status poll that enables Measure again) are lost after the
        /// first session of a run (tests-requests.md asks for this in Session).
        /// </summary>
        static Session Start(string options = "")
        {
            return new Session("CR20", options: options);
        }

        /// <summary>Name, formula, label 1, threshold 1, label 2, threshold 2, label 3 and the class count.</summary>
        static readonly string[] Fields = { "TxBx_UISetting_IndexName", "TxtBx_UISetting_IndexCalc", "txbx_SettingUI_Lbl_1", "txbx_SettingUI_Tol_1",
            "txbx_SettingUI_Lbl_2", "txbx_SettingUI_Tol_2", "txbx_SettingUI_Lbl_3", "lbl_SettingUI_ClassNum" };

        static string Msg(PopupMsg.msgType type)
        {
            return WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][type];
        }

        static string Text(Session s, string name)
        {
            return s.Get(f => s.Field<Control>(name).Text);
        }

        /// <summary>An edit mark: "" none, "*" edited, "!" error (the red asterisk).</summary>
        static string Mark(Session s, string name)
        {
            return s.Get(f => s.Field<Control>(name).Text == "" ? "" : s.Field<Control>(name).ForeColor.ToArgb() == System.Drawing.Color.FromArgb(255, 220, 57, 0).ToArgb() ? "!" : "*");
        }

        static string[] Messages(Session s)
        {
            lock (s.Messages)
            {
                string[] m = s.Messages.ToArray();
                s.Messages.Clear();
                return m;
            }
        }

        static void Pattern(Session s, int n)
        {
            s.Call(n == 1 ? "Btn_UISetting_Pattern1_Click" : n == 2 ? "Btn_UISetting_Pattern2_Click" : "rdBtn_UISetting_Pattern" + n + "_Click",
                s.Field<object>("rdBtn_UISetting_Pattern" + n), EventArgs.Empty);
        }

        static void Tab(Session s, string page)
        {
            s.Do(f => f.Tab_Control.SelectedTab = f.Tab_Control.TabPages.Cast<TabPage>().First(p => p.Name == page));
        }

        /// <summary>
        /// Clicks a text box that opens a keyboard dialog (T) and presses the dialog's buttons by
        /// their field names; the last one closes it.
        /// </summary>
        static void Dialog<T>(Session s, string textBox, params string[] keys) where T : Form
        {
            IAsyncResult run = s.Form.BeginInvoke((MethodInvoker)(() =>
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s.Field<Control>(textBox), new object[] { EventArgs.Empty })));
            T kb = null;
            s.WaitFor(f => (kb = Application.OpenForms.OfType<T>().FirstOrDefault(k => k.Visible)) != null, 5000);
            s.Do(f => { foreach (string k in keys) ((Button)typeof(T).GetField(k, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kb)).PerformClick(); });
            s.Form.EndInvoke(run);
        }

        /// <summary>Types upper-case letters and digits on the character keyboard and presses Enter.</summary>
        static void CharKeyboard(Session s, string textBox, string text)
        {
            Dialog<Keyboard_Char>(s, textBox, new[] { "BtnKey_caps" }.Concat(text.Select(c => "BtnKey_" + char.ToLower(c))).Concat(new[] { "BtnKey_enter" }).ToArray());
        }

        /// <summary>Types a threshold on the numeric keypad and presses Enter.</summary>
        static void Keypad(Session s, string textBox, string text)
        {
            Dialog<Keyboard>(s, textBox, text.Select(c => c == '.' ? "BtnKeyDot" : "BtnKey" + c).Concat(new[] { "BtnKeyEnter" }).ToArray());
        }

        /// <summary>
        /// Fills the selected pattern as the keyboards return their texts (the code each dialog
        /// returns to); labels and thresholds alternate from the top: label 1, threshold 1, label 2 ...
        /// </summary>
        static void Fill(Session s, bool on, string name, string formula, params string[] classes)
        {
            s.ClickRadio(on ? "rdBtn_UISetting_Enable" : "rdBtn_UISetting_Disable");
            s.Call("SetIndexName", name);
            s.Call("SetIndexFomula", formula);
            for (int i = 0; i < classes.Length; i++)
            {
                if (classes[i] != "") s.Call(i % 2 == 0 ? "SetClassLabel" : "SetClassTolerance", i / 2, classes[i]);
            }
        }

        static void Write(Session s)
        {
            s.Click("btn_UISetting_OutPutTrigger");
        }

        static string[] Titles(Session s)
        {
            return s.Get(f => f.LabelMesTitle_UI.Select(l => l.Text).ToArray());
        }

        static string[] Results(Session s)
        {
            return s.Get(f => f.LabelMesSample_UI.Select(l => l.Text).ToArray());
        }

        [Fact]
        public void PatternsAreReadAtStartAndOnRead()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] {
                "0|1|1|CHROMA|SQRT(POW(A)+POW(B))|CLASS(2,\"HI\",100,\"MID\",5.5,\"LO\")",
                "1|1|0|L2|L*2|",
                "2|1|1|BAD|L|CLASS(3,\"A\",1,\"B\")" });    // class text short of its pairs: read as no formula, no classes
            using (var s = Start("ui=" + file))
            {
                Assert.Equal(new[] { "CHROMA", "--OFF--", "BAD", "No Index", "No Index" }, Titles(s));
                Tab(s, "Tab_UI_Setting_CR20");
                Assert.Equal(new[] { "CHROMA", "SQRT(POW(A)+POW(B))", "HI", "100", "MID", "5.5", "LO", "3 / 10" }, Fields.Select(n => Text(s, n)));
                Assert.True(s.Get(f => s.Field<RadioButton>("rdBtn_UISetting_Enable").Checked));
                Pattern(s, 2);
                Assert.Equal(new[] { "L2", "L*2", "", "", "", "", "", "＊ / 10" }, Fields.Select(n => Text(s, n)));
                Assert.True(s.Get(f => s.Field<RadioButton>("rdBtn_UISetting_Disable").Checked));
                Pattern(s, 3);
                Assert.Equal(new[] { "BAD", "", "", "", "", "", "", "0 / 10" }, Fields.Select(n => Text(s, n)));

                // unsaved edits: kept when the user says No, replaced by the instrument's pattern on Yes
                Fill(s, false, "OTHER", "L", "A", "1", "B", "0", "C");
                s.Answer = DialogResult.No;
                s.Click("btn_UISetting_InputTrigger");
                Assert.Equal("OTHER", Text(s, "TxBx_UISetting_IndexName"));
                s.Answer = DialogResult.Yes;
                s.Click("btn_UISetting_InputTrigger");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SETTING_READ), Msg(PopupMsg.msgType.SETTING_READ) }, Messages(s));
                Assert.Equal(new[] { "BAD", "", "", "", "", "", "", "0 / 10" }, Fields.Select(n => Text(s, n)));
                Assert.Equal(new[] { "", "", "", "", "" }, new[] { "lbl_SettingUI_Setting_Editting", "lbl_SettingUI_IndexName_Editting",
                    "lbl_SettingUI_IndexFormula_Editting", "lbl_SettingUI_Lbl_Editting_3", "lbl_SettingUI_Tol_Editting_2" }.Select(n => Mark(s, n)));
            }
            File.Delete(file);
            // a refused read at start ends the program
            using (var s = Start("fail=ER01:DUIG"))
            {
                Assert.True(s.Closed);
                Assert.Equal(new[] { Msg(PopupMsg.msgType.START_COMM_ERR) }, s.Messages);
            }
        }

        [Fact]
        public void EditingThroughTheKeyboardsMarksEachField()
        {
            using (var s = Start())
            {
                Tab(s, "Tab_UI_Setting_CR20");
                s.ClickRadio("rdBtn_UISetting_Enable");
                CharKeyboard(s, "TxBx_UISetting_IndexName", "CHROMATIC");     // the keyboard stops at 8 characters
                // function keys insert their brackets and leave the cursor inside; the cursor key steps out
                Dialog<UI_Keyboard>(s, "TxtBx_UISetting_IndexCalc", "BtnKeySQRT", "BtnKeyPOW", "BtnKeyA", "BtnKeyCursorRight", "BtnKeyPlus", "BtnKeyPOW", "BtnKeyB", "BtnKeyEnter");
                CharKeyboard(s, "txbx_SettingUI_Lbl_1", "HI");
                Keypad(s, "txbx_SettingUI_Tol_1", "100");
                CharKeyboard(s, "txbx_SettingUI_Lbl_2", "MID");
                Keypad(s, "txbx_SettingUI_Tol_2", "5.5");
                CharKeyboard(s, "txbx_SettingUI_Lbl_3", "LO");
                Assert.Equal(new[] { "CHROMATI", "SQRT(POW(A)+POW(B))", "HI", "100", "MID", "5.5", "LO", "＊ / 10" }, Fields.Select(n => Text(s, n)));
                Assert.Equal(new[] { "*", "*", "*", "*", "*", "*", "*", "*", "" }, new[] { "lbl_SettingUI_Setting_Editting", "lbl_SettingUI_IndexName_Editting",
                    "lbl_SettingUI_IndexFormula_Editting", "lbl_SettingUI_Lbl_Editting_1", "lbl_SettingUI_Tol_Editting_1", "lbl_SettingUI_Lbl_Editting_2",
                    "lbl_SettingUI_Tol_Editting_2", "lbl_SettingUI_Lbl_Editting_3", "lbl_SettingUI_Tol_Editting_3" }.Select(n => Mark(s, n)));
                Assert.Empty(Messages(s));

                // mistakes: a formula ending in an operator fails the syntax check; the keypad refuses a lone minus
                Dialog<UI_Keyboard>(s, "TxtBx_UISetting_IndexCalc", "BtnKeyClear", "BtnKeyL", "BtnKeyMul", "BtnKeyEnter");
                Assert.Equal("!", Mark(s, "lbl_SettingUI_IndexFormula_Editting"));
                Dialog<Keyboard>(s, "txbx_SettingUI_Tol_3", "BtnKeyMinus", "BtnKeyEnter", "BtnKeyCancel");
                Assert.Equal(new[] { "", "" }, new[] { Text(s, "txbx_SettingUI_Tol_3"), Mark(s, "lbl_SettingUI_Tol_Editting_3") });
                Assert.Equal(new[] { Msg(PopupMsg.msgType.INPUT_ERR), Msg(PopupMsg.msgType.OUT_RANGE_DATA) }, Messages(s));

                // POW2 leaves the cursor after its comma; the cursor key goes back to the first argument
                Dialog<UI_Keyboard>(s, "TxtBx_UISetting_IndexCalc", "BtnKeyClear", "BtnKeyPOW2", "BtnKey0", "BtnKeyDot", "BtnKey5",
                    "BtnKeyCursorLeft", "BtnKeyCursorLeft", "BtnKeyCursorLeft", "BtnKeyCursorLeft", "BtnKeyL", "BtnKeyEnter");
                Assert.Equal(new[] { "POW2(L,0.5)", "*" }, new[] { Text(s, "TxtBx_UISetting_IndexCalc"), Mark(s, "lbl_SettingUI_IndexFormula_Editting") });
                // backspace after a bracket pair behind a plain 2 takes the pair alone
                Dialog<UI_Keyboard>(s, "TxtBx_UISetting_IndexCalc", "BtnKeyClear", "BtnKey1", "BtnKey2", "BtnKeyBracketLeft", "BtnKeyBracketRight", "BtnKeyBksp", "BtnKeyEnter");
                Assert.Equal("12", Text(s, "TxtBx_UISetting_IndexCalc"));

                // pending edits: another pattern only when the user lets them go, the measuring tab not at all
                s.Answer = DialogResult.No;
                Pattern(s, 2);
                Assert.True(s.Get(f => s.Field<RadioButton>("rdBtn_UISetting_Pattern1").Checked));
                Tab(s, "Tab_Mes_CR20");
                Assert.Equal("Tab_UI_Setting_CR20", s.Get(f => f.Tab_Control.SelectedTab.Name));
                Assert.Equal(new[] { Msg(PopupMsg.msgType.EDITTING_MOVE), Msg(PopupMsg.msgType.EDITTING_MOVE_ERR) }, Messages(s));
            }
        }

        [Fact]
        public void WrittenPatternsAreMeasuredWithTheirFormulaAndClasses()
        {
            using (var s = Start())
            {
                Tab(s, "Tab_UI_Setting_CR20");
                Fill(s, true, "CHROMA", "SQRT(POW(A)+POW(B))", "HI", "100", "MID", "5.5", "LO");
                Write(s);
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SETTING_SAVE), Msg(PopupMsg.msgType.UI_CCS_SAVE_SUCCESS) }, Messages(s));
                Assert.Equal("3 / 10", Text(s, "lbl_SettingUI_ClassNum"));
                Assert.Equal(new[] { "", "", "", "" }, new[] { "lbl_SettingUI_Setting_Editting", "lbl_SettingUI_IndexName_Editting",
                    "lbl_SettingUI_IndexFormula_Editting", "lbl_SettingUI_Lbl_Editting_3" }.Select(n => Mark(s, n)));
                Pattern(s, 2);
                Fill(s, true, "ROOTL", "POW2(L,0.5)");
                Write(s);
                // an Off pattern is written without its checks (no name here)
                Pattern(s, 4);
                Fill(s, false, "", "X");
                Write(s);
                Assert.Equal(4, Messages(s).Count(m => m == Msg(PopupMsg.msgType.UI_CCS_SAVE_SUCCESS) || m == Msg(PopupMsg.msgType.SETTING_SAVE)));

                Tab(s, "Tab_Mes_CR20");
                Assert.Equal(new[] { "CHROMA", "ROOTL", "No Index", "--OFF--", "No Index" }, Titles(s));
                // samples: C* 104.55 and 14.31, L* 53.24 and 91.69
                s.Measure();
                Assert.Equal(new[] { "HI", "7.30", "", "", "" }, Results(s));
                s.Measure();
                Assert.Equal(new[] { "MID", "9.58", "", "", "" }, Results(s));
                Assert.Empty(Messages(s));
            }
        }

        /// <summary>Red marks expected, by the mark label's name.</summary>
        [Theory]
        [InlineData("", new[] { "HI", "10", "LO" }, new[] { "lbl_SettingUI_IndexName_Editting" })]
        [InlineData("N", new[] { "HI", "5", "MID", "10", "LO" }, new[] { "lbl_SettingUI_Tol_Editting_2" })]
        [InlineData("N", new[] { "HI", "10", "", "5", "LO" }, new[] { "lbl_SettingUI_Lbl_Editting_2" })]
        [InlineData("N", new[] { "HI" }, new[] { "lbl_SettingUI_Tol_Editting_1", "lbl_SettingUI_Lbl_Editting_2" })]
        public void WriteRefusesWhatItsChecksFind(string name, string[] classes, string[] red)
        {
            string[] marks = { "lbl_SettingUI_IndexName_Editting", "lbl_SettingUI_IndexFormula_Editting", "lbl_SettingUI_Lbl_Editting_1",
                "lbl_SettingUI_Tol_Editting_1", "lbl_SettingUI_Lbl_Editting_2", "lbl_SettingUI_Tol_Editting_2", "lbl_SettingUI_Lbl_Editting_3" };
            using (var s = Start())
            {
                Tab(s, "Tab_UI_Setting_CR20");
                Fill(s, true, name, "L", classes);
                Write(s);
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SETTING_SAVE), Msg(PopupMsg.msgType.INPUT_ERR) }, Messages(s));
                Assert.Equal(marks.Select(m => red.Contains(m)), marks.Select(m => Mark(s, m) == "!"));
                // nothing reached the instrument
                s.Click("btn_UISetting_InputTrigger");
                Assert.Equal("", Text(s, "TxtBx_UISetting_IndexCalc"));
            }
        }

        [Fact]
        public void ClearUnregistersOnlyTheSelectedPattern()
        {
            using (var s = Start())
            {
                Tab(s, "Tab_UI_Setting_CR20");
                Fill(s, true, "CHROMA", "SQRT(POW(A)+POW(B))", "HI", "100", "LO");
                Write(s);
                Pattern(s, 5);
                Fill(s, true, "L2", "L*2");
                Write(s);
                Messages(s);
                s.Answer = DialogResult.No;
                s.Click("btn_UISetting_AllClear");
                Assert.Equal("L2", Text(s, "TxBx_UISetting_IndexName"));
                s.Answer = DialogResult.Yes;
                s.Click("btn_UISetting_AllClear");
                string ask = Msg(PopupMsg.msgType.UI_ALL_CLEAR) + "\n(Pattern-05)";
                Assert.Equal(new[] { ask, ask, Msg(PopupMsg.msgType.UI_CLEAR_SUCCESS) }, Messages(s));
                Assert.Equal(new[] { "", "", "" }, Fields.Take(3).Select(n => Text(s, n)));
                Assert.True(s.Get(f => s.Field<RadioButton>("rdBtn_UISetting_Disable").Checked));
                Pattern(s, 1);
                Assert.Equal("CHROMA", Text(s, "TxBx_UISetting_IndexName"));

                Tab(s, "Tab_Mes_CR20");
                s.Measure();
                Assert.Equal(new[] { "CHROMA", "No Index", "No Index", "No Index", "No Index" }, Titles(s));
                Assert.Equal(new[] { "HI", "", "", "", "" }, Results(s));
            }
        }

        /// <summary>The instrument refuses DUIS (write and clear).</summary>
        [Theory]
        [InlineData("btn_UISetting_OutPutTrigger", PopupMsg.msgType.SETTING_SAVE, PopupMsg.msgType.UI_CCS_SAVE_ERR)]
        [InlineData("btn_UISetting_AllClear", PopupMsg.msgType.UI_ALL_CLEAR, PopupMsg.msgType.UI_CLEAR_ERR)]
        public void InstrumentRefusingLeavesTheScreenAsItWas(string button, PopupMsg.msgType ask, PopupMsg.msgType err)
        {
            using (var s = Start("fail=ER01:DUIS"))
            {
                Tab(s, "Tab_UI_Setting_CR20");
                Fill(s, true, "N", "L");
                s.Click(button);
                string[] m = Messages(s);
                Assert.Equal(new[] { true, true }, new[] { m[0].StartsWith(Msg(ask)), m[1] == Msg(err) });
                Assert.Equal(new[] { "N", "L", "*" }, new[] { Text(s, "TxBx_UISetting_IndexName"), Text(s, "TxtBx_UISetting_IndexCalc"), Mark(s, "lbl_SettingUI_IndexName_Editting") });
            }
        }

        [Theory]
        [InlineData("", true)]
        [InlineData("SQRT(POW(A)+POW(B))", true)]
        [InlineData("POW2(L,0.5)", true)]
        [InlineData("ABS(A)+ACOS(.5)-ATAN(B/A)", true)]
        [InlineData("LN(Y)*LOG(Y)/EXP(1)", true)]
        [InlineData("12345.1-SIN(H)", false)]      // six digits in one number
        [InlineData("123456+L", false)]
        [InlineData("0.00012", true)]
        [InlineData("0.000123", false)]
        [InlineData("2.3.4", false)]               // two dots in one number
        [InlineData("L*", false)]                  // operator at the end
        [InlineData("L+-2", false)]
        [InlineData("AB+1", false)]                // AB only as ABS
        [InlineData("((((((L))))))", false)]       // six brackets deep
        [InlineData("(((((L)))))", true)]
        [InlineData("L.", false)]
        [InlineData("x+L", false)]                 // a letter the syntax does not know
        public void FormulaSyntaxCheck(string formula, bool ok)
        {
            Assert.Equal(ok, new UI_Algorithm_Checker().CheckFormulaAlgorithm(formula));
        }
    }
}
