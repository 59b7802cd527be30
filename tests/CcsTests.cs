/*
 * Drives the CR20 colour-chart tab through a Session window: the tests click its buttons and call
 * grid handlers, then read the table, labels and the popup messages collected in s.Messages. Open
 * selects the tab and starts a Dialogs helper, whose timer answers each modal dialog from a queue.
 * Every answer must therefore be queued before the click that opens its dialog. Import writes a
 * CSV into the session directory and queues that path for the file dialog. Rows reads the grid
 * back as comma-joined strings, whose first cell is the edit mark: "*" for unwritten rows, empty
 * once read from or written to the instrument. ImportRules shares one window across all its cases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>The CR20 colour-chart (CCS) database on its own tab.</summary>
    public class CcsTests
    {
        /// <summary>
        /// Name line, count line, then name,L*,a*,b* rows; "50" for green is shown as "50.0" in
        /// ChartRows, so a loaded value is displayed with one decimal.
        /// </summary>
        const string Chart = "Chart1\r\n3\r\nred,40.0,60.5,40.0\r\ngreen,50,-50.0,30.0\r\nblue,30.0,20.0,-60.0\r\n";
        /// <summary>
        /// Rows as Rows returns them without the leading mark cell; tests prefix "," (stored) or
        /// "*," (edited).
        /// </summary>
        static readonly string[] ChartRows = { "1,red,40.0,60.5,40.0", "2,green,50.0,-50.0,30.0", "3,blue,30.0,20.0,-60.0" };

        [Fact]
        public void ReadShowsTheChartStoredInTheInstrument()
        {
            using (var s = new Session("CR20"))
            {
                var d = Open(s);
                s.Click("btnCCS_DataInput_Trigger");   // the instrument holds no chart yet
                // With no chart in the instrument, Read leaves the table empty, the count reads 0
                // of 5000 and Write stays disabled.
                Assert.Empty(Rows(s));
                Assert.Equal("0/5000", s.Get(f => s.Field<Label>("Lbl_CCS_DataNum").Text));
                Assert.False(s.Get(f => s.Field<Button>("btnCCS_DataOutput_Trigger").Enabled));

                Import(s, d, Chart);
                s.Click("btnCCS_DataOutput_Trigger");
                Assert.Equal(new[] { "Clear", "Clear All" }, s.Get(f => new[] { s.Field<Button>("btnDBListClear").Text, s.Field<Button>("btn_UISetting_AllClear").Text }));
                s.Click("btnDBListClear");
                s.Messages.Clear();
                s.Click("btnCCS_DataInput_Trigger");
                // A successful Read raises only its progress message, with no error after it.
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.SETTING_READ) }, s.Messages);
                Assert.Equal(ChartRows.Select(r => "," + r), Rows(s));
                Assert.Equal("Chart1", s.Get(f => s.Field<TextBox>("txbx_DataBase_Name").Text));
                Assert.Equal("", s.Get(f => s.Field<Label>("lbl_DataBase_Name_Editing").Text));
                Assert.Equal("3/5000", s.Get(f => s.Field<Label>("Lbl_CCS_DataNum").Text));
            }
        }

        [Fact]
        public void ImportShowsTheFileAsEdited()
        {
            using (var s = new Session("CR20"))
            {
                var d = Open(s);
                Import(s, d, Chart);
                Assert.Empty(s.Messages);
                Assert.Equal(ChartRows.Select(r => "*," + r), Rows(s));
                Assert.Equal("Chart1", s.Get(f => s.Field<TextBox>("txbx_DataBase_Name").Text));
                Assert.Equal("*", s.Get(f => s.Field<Label>("lbl_DataBase_Name_Editing").Text));
                Assert.Equal("3/5000", s.Get(f => s.Field<Label>("Lbl_CCS_DataNum").Text));
                Assert.True(s.Get(f => s.Field<Button>("btnCCS_DataOutput_Trigger").Enabled));

                // a bad second row: its message names the row, the table stays as it was
                Import(s, d, "Other\r\n2\r\nyellow,80.0,0.0,90.0\r\ngrey,50.0,abc,0.0\r\n");
                // The message carries the file's data-row number: the text, "(", the program's
                // word for line, the number, ")"; here 2, the grey row with "abc".
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.CCS_FILE_READ_DATA_ERR) + "(" + Line(s) + "2)" }, s.Messages);
                Assert.Equal(ChartRows.Select(r => "*," + r), Rows(s));

                // the file dialog cancelled: nothing happens
                s.Messages.Clear();
                // A null answer presses Cancel in the file dialog.
                d.Answers.Enqueue(null);
                s.Click("btnReadExternalDBFile_Trigger");
                Assert.Empty(s.Messages);
                Assert.Equal(3, Rows(s).Length);
            }
        }

        [Fact]
        public void EditTheTable()
        {
            using (var s = new Session("CR20"))
            {
                var d = Open(s);
                var grid = s.Field<DataGridView>("Dgv_ColorCartDBList");
                // Add asks the new row's name; the second goes above the selected first row
                d.Answers.Enqueue("white");
                s.Click("btnInsertRow");
                d.Answers.Enqueue("black");
                s.Click("btnInsertRow");
                Assert.Equal(new[] { "*,1,black,100.0,0.0,0.0", "*,2,white,100.0,0.0,0.0" }, Rows(s));
                Assert.False(s.Get(f => s.Field<Button>("btnRemoveRow").Enabled));   // not below 2 rows

                // a name already used is refused and asked again
                d.Answers.Enqueue("white");
                d.Answers.Enqueue("grey");
                // Column 2 is the name cell (cells: mark, No., name, L*, a*, b*), so this renames
                // row 0, black; the second answer, grey, is taken after white is refused.
                s.Call("Dgv_ColorCartDBList_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.CCS_COLOR_NAME_OVERLAP) }, s.Messages);

                // L*, a* with the numeric keypad; an out-of-range L* is refused and the keypad cancelled
                s.Messages.Clear();
                d.Answers.Enqueue("250");
                d.Answers.Enqueue(null);
                // Column 3 is L*; 250 is out of range, and the queued null then cancels the keypad
                // that stays open.
                s.Call("Dgv_ColorCartDBList_CellContentClick", grid, new DataGridViewCellEventArgs(3, 1));
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.OUT_RANGE_DATA) }, s.Messages);
                d.Answers.Enqueue("55.5");
                s.Call("Dgv_ColorCartDBList_CellContentClick", grid, new DataGridViewCellEventArgs(3, 1));
                d.Answers.Enqueue("-12.3");
                s.Call("Dgv_ColorCartDBList_CellContentClick", grid, new DataGridViewCellEventArgs(4, 1));
                // The keypad values come out with one decimal, and b*, left alone, keeps 100.0/0.0
                // defaults from Add.
                Assert.Equal(new[] { "*,1,grey,100.0,0.0,0.0", "*,2,white,55.5,-12.3,0.0" }, Rows(s));

                // the database name: an empty name cannot be entered
                d.Answers.Enqueue("");
                d.Answers.Enqueue("MyChart");
                // The empty answer is typed but Enter does nothing, so the same dialog is still
                // open for the next tick, which enters MyChart.
                s.Click("txbx_DataBase_Name");
                Assert.Equal("MyChart", s.Get(f => s.Field<TextBox>("txbx_DataBase_Name").Text));
                Assert.Equal("*", s.Get(f => s.Field<Label>("lbl_DataBase_Name_Editing").Text));

                // pending edits keep the measuring tab shut
                s.Messages.Clear();
                s.Do(f => f.Tab_Control.SelectedTab = s.Field<TabPage>("Tab_Mes_CR20"));
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.EDITTING_MOVE_ERR) }, s.Messages);
                // The refused tab change leaves the CCS tab selected.
                Assert.Same(s.Field<TabPage>("Tab_CCS_Setting_CR20"), s.Get(f => f.Tab_Control.SelectedTab));

                // a third row (Add with the empty last line chosen: at the end) lets Delete remove the chosen one
                Choose(s, grid.NewRowIndex);
                d.Answers.Enqueue("blue");
                s.Click("btnInsertRow");
                Choose(s, 0);
                s.Click("btnRemoveRow");
                // Row 0 (grey) is gone and the remaining rows are renumbered from 1.
                Assert.Equal(new[] { "*,1,white,55.5,-12.3,0.0", "*,2,blue,100.0,0.0,0.0" }, Rows(s));
                Assert.Equal("2/5000", s.Get(f => s.Field<Label>("Lbl_CCS_DataNum").Text));

                s.Click("btnDBListClear");
                Assert.Empty(Rows(s));
                Assert.Equal("", s.Get(f => s.Field<TextBox>("txbx_DataBase_Name").Text));
                // An empty queue proves every expected dialog was opened and answered.
                Assert.Empty(d.Answers);
            }
        }

        [Fact]
        public void WriteStoresTheTableAndMeasurementsMatchIt()
        {
            // The single sample line is the XYZ each measurement uses.
            using (var s = new Session("CR20", "41.24 21.26 1.93\n"))   // sRGB red
            {
                var d = Open(s);
                Import(s, d, Chart);
                s.Click("btnCCS_DataOutput_Trigger");
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.SETTING_SAVE), Msg(s, PopupMsg.msgType.UI_CCS_SAVE_SUCCESS) }, s.Messages);
                Assert.Equal(ChartRows.Select(r => "," + r), Rows(s));
                Assert.Equal("", s.Get(f => s.Field<Label>("lbl_DataBase_Name_Editing").Text));
                // After a write the measuring tab shows the stored database's name.
                Assert.Equal("Chart1", s.Get(f => f.lbl_CR20Mes_CCS_DataBase.Text));

                s.Do(f => f.Tab_Control.SelectedTab = s.Field<TabPage>("Tab_Mes_CR20"));
                s.Measure();
                // Waiting on the second-best label lets the measurement finish before the best
                // match is read.
                s.WaitFor(f => f.Lbl_CR20Sample_CCS_SECOND.Text == "green");
                Assert.Equal("red", s.Get(f => f.Lbl_CR20Sample_CCS_BEST.Text));
                Assert.Equal("++", s.Get(f => f.Lbl_CR20Sample_CCS_BEST_NearInfo.Text));   // ΔE*ab above 3

                // a table without a database name is not written
                s.Do(f => f.Tab_Control.SelectedTab = f.Tab_CCS_Setting_CR20);
                TableWithoutName(s, d);
                s.Messages.Clear();
                s.Click("btnCCS_DataOutput_Trigger");
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.SETTING_SAVE), Msg(s, PopupMsg.msgType.INPUT_ERR) + "(" + Word(s, "_ColorListDBName") + ")" }, s.Messages);
                s.Click("btnCCS_DataInput_Trigger");
                // The refused write left the instrument's chart unchanged, so reading it back
                // shows Chart1 again.
                Assert.Equal(ChartRows.Select(r => "," + r), Rows(s));
            }
        }

        [Fact]
        public void ExportWritesTheFileImportReads()
        {
            using (var s = new Session("CR20"))
            {
                var d = Open(s);
                Import(s, d, Chart);
                d.Answers.Enqueue("a/b");
                s.Click("txbx_DataBase_Name");
                string file = Path.Combine(s.Dir, "out.csv");
                d.Answers.Enqueue(file);
                s.Click("btnSaveColorChartDB_Trigger");
                Assert.Equal("a_b", d.Seen.Last());   // the name offered, without characters a file name cannot hold
                // The file keeps the database name as entered, "/" included; only the offered file
                // name replaces it, and each value is written with one decimal.
                Assert.Equal("a/b\r\n3\r\nred,40.0,60.5,40.0\r\ngreen,50.0,-50.0,30.0\r\nblue,30.0,20.0,-60.0\r\n", File.ReadAllText(file));

                s.Click("btnDBListClear");
                Import(s, d, File.ReadAllText(file));
                Assert.Equal(ChartRows.Select(r => "*," + r), Rows(s));

                // no database name: refused before the file dialog
                TableWithoutName(s, d);
                s.Messages.Clear();
                int dialogs = d.Seen.Count;
                s.Click("btnSaveColorChartDB_Trigger");
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.INPUT_ERR) + "(" + Word(s, "_ColorListDBName") + ")" }, s.Messages);
                // An unchanged count of offered texts shows no file dialog was opened.
                Assert.Equal(dialogs, d.Seen.Count);
            }
        }

        [Fact]
        public void InstrumentErrorsAreReported()
        {
            using (var s = new Session("CR20", options: "fail=ER00:DCCG,DCCS"))
            {
                var d = Open(s);
                Import(s, d, Chart);
                s.Click("btnCCS_DataOutput_Trigger");
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.SETTING_SAVE), Msg(s, PopupMsg.msgType.UI_CCS_SAVE_ERR) }, s.Messages);
                // A failed write keeps every row marked as still to be written.
                Assert.Equal(ChartRows.Select(r => "*," + r), Rows(s));   // still to be written

                s.Messages.Clear();
                s.Click("btnCCS_DataInput_Trigger");
                Assert.Equal(new[] { Msg(s, PopupMsg.msgType.SETTING_READ), Msg(s, PopupMsg.msgType.DATA_REQUEST_ERR) }, s.Messages);
            }
        }

        /// <summary>The checks of the CSV import: each file is refused with its message, or loads.</summary>
        public class ImportRules : IClassFixture<ImportRules.Window>
        {
            /// <summary>
            /// One Session and Dialogs built once by xUnit's class fixture and disposed after the
            /// last case of the theory.
            /// </summary>
            public sealed class Window : IDisposable
            {
                public readonly Session S = new Session("CR20");
                public readonly Dialogs D;
                public Window() { D = Open(S); }
                public void Dispose() { S.Dispose(); }
            }

            readonly Window w;
            public ImportRules(Window w) { this.w = w; }

            /// <summary>
            /// Each case gives file text, the expected message name (null: the file loads) and the
            /// data row the message names (0: no row given).
            /// </summary>
            [Theory]
            [InlineData("", "CCS_FILE_READ_1_ERR", 0)]
            [InlineData("Chart1,x,,\r\n2\r\n", "CCS_FILE_READ_1_ERR", 0)]
            [InlineData("ElevenChars\r\n2\r\n", "CCS_FILE_READ_1_ERR", 0)]
            [InlineData("Chart1\r\n1\r\nred,40.0,0.0,0.0\r\n", "CCS_FILE_READ_2_ERR", 0)]
            [InlineData("Chart1\r\n5001\r\n", "CCS_FILE_READ_2_ERR", 0)]
            [InlineData("Chart1\r\n3\r\nred,40.0,0.0,0.0\r\nblue,30.0,0.0,0.0\r\n", "CCS_FILE_READ_NUMBER_ERR", 0)]
            [InlineData("Chart1\r\n2\r\nred,40.0,0.0,0.0\r\nblue,30.0,0.0,0.0\r\ngreen,50.0,0.0,0.0\r\n", "CCS_FILE_READ_NUMBER_ERR2", 0)]
            [InlineData("Chart1\r\n2\r\nred,40.0,0.0,0.0\r\nred,30.0,0.0,0.0\r\n", "CCS_FILE_READ_OVERLAP_ERR", 2)]
            [InlineData("Chart1\r\n2\r\nred,40.0,0.0,0.0\r\nblue,30.05,0.0,0.0\r\n", "CCS_FILE_READ_DATA_ERR", 2)]
            [InlineData("Chart1\r\n2\r\nred,0.9,0.0,0.0\r\nblue,30.0,0.0,0.0\r\n", "CCS_FILE_READ_DATA_ERR", 1)]
            [InlineData("Chart1\r\n2\r\nred,40.0,0.0,200.0\r\nblue,30.0,0.0,0.0\r\n", "CCS_FILE_READ_DATA_ERR", 1)]
            [InlineData("Chart1\r\n2\r\nred,40.0,0.0,0.0\r\nTenLetters,30.0,0.0,0.0\r\n", "CCS_FILE_READ_DATA_ERR", 2)]
            [InlineData("Chart1\r\n2\r\nr\u00f6t,40.0,0.0,0.0\r\nblue,30.0,0.0,0.0\r\n", "CCS_FILE_READ_DATA_ERR", 1)]
            [InlineData("Chart1\r\n2\r\nred,40.0,0.0\r\nblue,30.0,0.0,0.0\r\n", "CCS_FILE_READ_DATA_ERR", 1)]
            [InlineData("Chart1,,,\r\n2,,,\r\nred,199.9,-199.9,199.9\r\nblue,1.0,0,-0.5\r\n", null, 0)]
            public void FileIsCheckedLineByLine(string file, string message, int line)
            {
                var s = w.S;
                // The shared window is cleared before each case, so cases do not depend on their
                // order.
                s.Click("btnDBListClear");
                s.Messages.Clear();
                // UTF-8 without a byte-order mark keeps the umlaut case as non-ASCII bytes; the
                // default ASCII encoding would write it as "?".
                Import(s, w.D, file, new System.Text.UTF8Encoding(false));
                if (message == null)
                {
                    Assert.Empty(s.Messages);
                    // Accepts extra empty CSV columns on the header lines and the ±199.9 limits,
                    // and shows "0" as 0.0.
                    Assert.Equal(new[] { "*,1,red,199.9,-199.9,199.9", "*,2,blue,1.0,0.0,-0.5" }, Rows(s));
                    return;
                }
                // The message name from the case data is parsed into the program's message enum to
                // fetch its displayed text.
                string text = Msg(s, (PopupMsg.msgType)Enum.Parse(typeof(PopupMsg.msgType), message));
                Assert.Equal(new[] { line == 0 ? text : text + "(" + Line(s) + line + ")" }, s.Messages);
                // A refused file leaves the cleared table empty.
                Assert.Empty(Rows(s));
            }
        }

        /// <summary>A click on a row of the table (one row selected, then the grid's CellClick).</summary>
        static void Choose(Session s, int row)
        {
            var grid = s.Field<DataGridView>("Dgv_ColorCartDBList");
            // Selection is set on the window's thread before the click handler runs, as a mouse
            // click would leave it.
            s.Do(f => { grid.ClearSelection(); grid.Rows[row].Selected = true; });
            s.Call("Dgv_ColorCartDBList_CellClick", grid, new DataGridViewCellEventArgs(2, row));
        }

        static Dialogs Open(Session s)
        {
            // The tab is selected before Dialogs starts its timer.
            s.Do(f => f.Tab_Control.SelectedTab = f.Tab_CCS_Setting_CR20);
            return new Dialogs(s);
        }

        /// <summary>The table cleared, then two colours entered and no database name.</summary>
        static void TableWithoutName(Session s, Dialogs d)
        {
            s.Click("btnDBListClear");
            d.Answers.Enqueue("c1");
            s.Click("btnInsertRow");
            d.Answers.Enqueue("c2");
            s.Click("btnInsertRow");
        }

        static void Import(Session s, Dialogs d, string text, System.Text.Encoding encoding = null)
        {
            string file = Path.Combine(s.Dir, "in.csv");
            // Without an encoding the text is written as ASCII.
            File.WriteAllText(file, text, encoding ?? System.Text.Encoding.ASCII);
            // The path is queued before the click, since the click opens the file dialog that
            // consumes it.
            d.Answers.Enqueue(file);
            s.Click("btnReadExternalDBFile_Trigger");
        }

        static string Msg(Session s, PopupMsg.msgType type)
        {
            // The text comes from the program's own message table, so tests hold for any display
            // language.
            return s.Get(f => f.popupMsgInst.GetMsg(type));
        }

        static string Line(Session s)
        {
            return Word(s, "_Line");
        }

        static string Word(Session s, string control)
        {
            object words = s.Field<object>("formWordCtrlInst");   // an internal class: the word as the program puts it in
            var get = words.GetType().GetMethod("GetLangMsg");
            // GetLangMsg is found by reflection and the control name is parsed into its
            // parameter's enum type.
            return s.Get(f => (string)get.Invoke(words, new[] { Enum.Parse(get.GetParameters()[0].ParameterType, control) }));
        }

        /// <summary>The table's rows: mark, No., name, L*, a*, b*.</summary>
        static string[] Rows(Session s)
        {
            // The grid's empty new row is skipped; "" + c.Value turns a null cell into an empty
            // string.
            return s.Get(f => s.Field<DataGridView>("Dgv_ColorCartDBList").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value))).ToArray());
        }

        /// <summary>
        /// Answers the modal dialogs a CCS job opens, in turn, on the window's thread as the user would:
        /// a file dialog gets the path typed and Open/Save pressed, Keyboard_Char / Keyboard get the text
        /// typed and Enter pressed; a null answer presses Cancel. Seen keeps the text each dialog offered.
        /// </summary>
        public sealed class Dialogs
        {
            /// <summary>
            /// Consumed one per dialog in the order dialogs appear; null means Cancel.
            /// </summary>
            public readonly Queue<string> Answers = new Queue<string>();
            /// <summary>
            /// The text each dialog showed when answered, e.g. the file name offered by Save.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Set while a tick is answering, so a tick raised during the answer's clicks returns
            /// at once.
            /// </summary>
            bool busy;
            const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

            public Dialogs(Session s)
            {
                s.Do(f =>
                {
                    // Created inside s.Do so the Windows Forms timer ticks on the window's thread,
                    // from the message loop a modal dialog runs.
                    var t = new Timer { Interval = 100 };
                    t.Tick += (o, e) => Tick();
                    t.Start();
                });
            }

            static object Get(object o, string field)
            {
                // Walks up the base types because GetField with these flags does not find private
                // fields declared on a base class.
                var t = o.GetType();
                while (t.GetField(field, Any) == null) t = t.BaseType;
                return t.GetField(field, Any).GetValue(o);
            }

            void Answer(Control text, string answer, Button enter, Button cancel, Action typed = null)
            {
                // Records the offered text before it is overwritten or cancelled.
                Seen.Add(text.Text);
                if (answer == null)
                {
                    cancel.PerformClick();
                    return;
                }
                text.Text = answer;
                if (typed != null) typed();
                enter.PerformClick();
            }

            void Tick()
            {
                if (busy || Answers.Count == 0) return;
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                // While a message box is visible no answer is given; the answer waits for the
                // dialog that comes after it.
                if (open.Any(f => f.GetType().GetField("msgbox_text", Any) != null)) return;
                busy = true;
                try
                {
                    foreach (var f in open)
                    {
                        if (f is Keyboard_Char)
                        {
                            // the cursor set as a key press sets it (Enter is off while the text is empty)
                            Answer((TextBox)Get(f, "TxtBx_CharText"), Answers.Dequeue(), (Button)Get(f, "BtnKey_enter"), (Button)Get(f, "BtnKey_cancel"),
                                () => f.GetType().GetProperty("CursorPos", Any).SetValue(f, ((TextBox)Get(f, "TxtBx_CharText")).TextLength));
                            // One dialog is answered a tick, so a dialog opened by this answer
                            // waits for the next tick.
                            break;
                        }
                        if (f is Keyboard)
                        {
                            Answer((TextBox)Get(f, "TxtBxTenKeyText"), Answers.Dequeue(), (Button)Get(f, "BtnKeyEnter"), (Button)Get(f, "BtnKeyCancel"));
                            break;
                        }
                        if (f.GetType().Name == "DialogForm")
                        {
                            // The file dialog's text box and buttons live on the object in its
                            // owner field, not on the form itself.
                            var dialog = Get(f, "owner");
                            Answer((ComboBox)Get(dialog, "fileNameComboBox"), Answers.Dequeue(), (Button)Get(dialog, "openSaveButton"), (Button)Get(dialog, "cancelButton"));
                            break;
                        }
                    }
                }
                finally { busy = false; }
            }
        }
    }
}
