using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>Browse the stored data, copy the sample list, save it to the PC, delete (and recovery).</summary>
    public class DataListTests
    {
        static string Msg(PopupMsg.msgType type) { return WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][type]; }

        /// <summary>A session on the data page. The stand-in's stored=N makes N records measured with the instrument alone.</summary>
        static Session Open(string model, string options = "stored=6")
        {
            var s = new Session(model, options: options);
            s.Do(f => f.Tab_Control.SelectedIndex = f.Tab_Control.TabPages.Count - 1);   // its buttons click only when shown
            return s;
        }

        /// <summary>"Read": the index entries are fetched into the folder and sample lists.</summary>
        static void Read(Session s)
        {
            s.Click("btnDataDisp");
            Assert.Equal(new[] { Msg(PopupMsg.msgType.TRANSFER_SUCCESS) }, s.Messages);
            s.Messages.Clear();
        }

        /// <summary>Measures on the measuring page with the PC (then, when asked, writes the CR10 target), then comes back to the data page.</summary>
        static void Measure(Session s, int times, bool saveTarget = false)
        {
            s.Do(f => f.Tab_Control.SelectedTab = f.Tab_Control.TabPages.Cast<TabPage>().First(p => p.Name.StartsWith("Tab_Mes")));
            for (int i = 0; i < times; i++) s.Measure();
            if (saveTarget) s.Click("btn_TargetSave");
            s.Do(f => f.Tab_Control.SelectedIndex = f.Tab_Control.TabPages.Count - 1);
        }

        /// <summary>The CR10 record's target values that are black (the others greyed), in L a b C h order.</summary>
        static string Black(Session s)
        {
            return s.Get(f => string.Concat("Lab".Concat("Ch").Where(n => s.Field<Label>("Lbl_DL_Target_" + n).ForeColor == System.Drawing.Color.Black)));
        }

        static void Select(Session s, int folder, int sample = -1)
        {
            s.Do(f => f.Dgv_TargetList.CurrentCell = f.Dgv_TargetList.Rows[folder].Cells["TargetList_Date"]);
            if (sample >= 0) s.Do(f => f.Dgv_SampleList.CurrentCell = f.Dgv_SampleList.Rows[sample].Cells["SampleList_Date"]);
        }

        static string Text(Session s, string label) { return s.Get(f => s.Field<Label>(label).Text); }

        static int Rows(Session s, string grid) { return s.Get(f => s.Field<DataGridView>(grid).Rows.Count); }

        /// <summary>Answers the dialogs that are not message boxes, on the window's thread, as a user would click them.</summary>
        static void Answer(Session s, Action<Form> answer)
        {
            s.Do(f =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (o, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().ToArray()) if (d.Visible) answer(d); };
                timer.Start();
                f.FormClosed += (o, e) => timer.Stop();
            });
        }

        static void ClickIn(Form dialog, string name)
        {
            var button = (Button)dialog.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            button.PerformClick();
        }

        [Theory]
        // label shown for a sample, its value for the first and second sample of the first folder
        [InlineData("CR10", 2, "Lbl_Sample_DE", "103.5", "0.0")]
        [InlineData("CR20", 3, "Lbl_Sample_Lab_L", "53.2", "91.7")]
        [InlineData("BC10", 3, "Lbl_Sample_BCU", "5.32", "9.17")]
        [InlineData("BC10L", 3, "lbl_Sample_bc10_Lab_L", "53.2", "91.7")]
        public void ReadListsTheStoredRecordsAndShowsEachOnesDetail(string model, int samples, string label, string first, string second)
        {
            using (var s = Open(model))
            {
                Assert.Equal("6/1000", Text(s, "Lbl_DataList_AllTimes"));
                Assert.False(s.Get(f => f.btn_ListCopy.Enabled));
                Read(s);
                Assert.False(s.Get(f => f.btnDataDisp.Enabled));
                Assert.Equal(2, Rows(s, "Dgv_TargetList"));
                Assert.Equal(samples, Rows(s, "Dgv_SampleList"));

                Select(s, 0, 0);
                Assert.Equal(first, Text(s, label));
                Select(s, 0, 1);
                Assert.Equal(second, Text(s, label));
                if (model == "CR20") Assert.All(new[] { "Lbl_Sample_XYZ_X", "Lbl_Sample_WTY_W" }, n => Assert.True(s.InsideWindow(n), n));
                Assert.Empty(s.Messages);
                if (model == "CR10")
                {
                    // a record taken in L*a*b* greys C* h (and ΔC ΔH); one taken in L*C*h (preset A), saved as a target, greys a* b*
                    Assert.Equal("53.2", Text(s, "Lbl_DL_Target_L"));
                    Assert.Equal("Lab", Black(s));
                    Assert.Equal(new[] { true, false }, s.Get(f => new[] { f.Lbl_Sample_Da, f.Lbl_Sample_DC }.Select(l => l.ForeColor == System.Drawing.Color.Black).ToArray()));
                    s.ClickRadio("rdBtn_Preset_A");
                    s.ClickRadio("rdBtn_Tolerance_LCh");
                    Measure(s, 1, true);
                    Assert.Equal(new[] { Msg(PopupMsg.msgType.SAVE_TARGET), Msg(PopupMsg.msgType.TARGET_SAVE_SUCCESS) }, s.Messages);
                    Assert.Equal("7/1000", Text(s, "Lbl_DataList_AllTimes"));
                    Select(s, 2);
                    Assert.Equal("LCh", Black(s));
                }
            }
        }

        [Fact]
        public void NothingStoredLeavesReadOff()
        {
            using (var s = Open("CR20", ""))
            {
                Assert.Equal("0/1000", Text(s, "Lbl_DataList_AllTimes"));
                Assert.False(s.Get(f => f.btnDataDisp.Enabled || f.btnDataTransfer.Enabled || f.btnAllDelete.Enabled));
            }
        }

        [Theory]
        [InlineData("CR10", "Meas. Date/Time|ΔE*|ΔL*|Δa*|Δb*|ΔC*|ΔH*", "ΔE*", "103.5")]
        [InlineData("CR20", null, "WI", "-242.3")]     // columns in the grid's display order
        [InlineData("BC10L", "Meas. Date/Time|BCU|L*|a*|b*|", "BCU", "5.32")]
        public void CopyPutsTheSampleListOnTheClipboard(string model, string header, string column, string value)
        {
            using (var s = Open(model))
            {
                Read(s);
                Select(s, 0, 0);
                s.Click("btn_ListCopy");
                string[] lines = s.Get(f => Clipboard.GetText()).Split(new[] { "\r\n" }, StringSplitOptions.None);
                var dates = s.Get(f => f.Dgv_SampleList.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["SampleList_Date"].Value).ToArray());

                Assert.Equal(dates.Length + 2, lines.Length);   // header, a line a sample, each ending in CR LF
                string[] head = lines[0].Split('\t');
                if (header != null) Assert.Equal(header.Split('|'), head);
                else foreach (string h in new[] { "Meas. Date/Time", "L*", "WI", "UI-1", "Database Name", "Best" }) Assert.Contains(h, head);
                for (int i = 0; i < dates.Length; i++)
                {
                    string[] cells = lines[i + 1].Split('\t');
                    Assert.Equal(head.Length, cells.Length);
                    Assert.Equal(dates[i], cells[0]);
                }
                Assert.Equal(value, lines[1].Split('\t')[Array.IndexOf(head, column)]);
            }
        }

        [Theory]
        [InlineData("CR10", "{0:D7}/{1:yyyyMMdd}/{2:D4}/{1:HHmmss}_{3}.csv")]
        [InlineData("BC10", "{0:D7}/{1:yyyyMMdd}/{1:HHmmss}.csv")]
        public void SaveToPcWritesEveryRecordAndAsksBeforeOverwriting(string model, string layout)
        {
            using (var s = Open(model))
            {
                string dest = Path.Combine(s.Dir, "pc");
                Directory.CreateDirectory(dest);
                bool folderOk = false;
                int asked = 0;
                DialogResult overwrite = DialogResult.No;
                Answer(s, d =>
                {
                    if (d is OverWriteConfirm)
                    {
                        asked++;
                        d.Controls.OfType<CheckBox>().Single().Checked = true;   // "do this for all current items"
                        ClickIn(d, overwrite == DialogResult.Yes ? "Btn_Yes" : overwrite == DialogResult.No ? "Btn_No" : "Btn_Cancel");
                    }
                    else if (d.GetType().DeclaringType == typeof(CommonDialog)) d.DialogResult = folderOk ? DialogResult.OK : DialogResult.Cancel;
                });

                // The folder dialog cancelled: nothing is written.
                s.Do(f => f.TransferFolderPath = dest);
                s.Click("btnDataTransfer");
                Assert.Empty(s.Messages);
                Assert.Empty(Directory.GetFileSystemEntries(dest));

                folderOk = true;
                s.Click("btnDataTransfer");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.TRANSFER_SUCCESS) }, s.Messages);
                var files = Directory.GetFiles(dest, "*.csv", SearchOption.AllDirectories);
                Assert.Equal(6, files.Length);
                uint serial = s.Get(f => f.SerialNumber);
                int group = 0;
                foreach (string file in files.OrderBy(n => File.ReadAllText(n)))
                {
                    // The instrument's CSV, written verbatim, names its own time: "Date,yyyy,MM,dd,HH,mm,ss\r\n...".
                    string csv = File.ReadAllText(file);
                    var when = DateTime.ParseExact(csv.Substring(5, 19), "yyyy,MM,dd,HH,mm,ss", null);
                    bool target = csv.Contains("Data,Target");
                    if (target) group++;
                    Assert.Equal(Path.Combine(dest, string.Format(layout, serial, when, group, target ? "T" : "S")), file);
                }

                // Again: every file exists; "No" for all of them keeps what is there.
                File.WriteAllText(files[0], "kept");
                s.Messages.Clear();
                s.Click("btnDataTransfer");
                Assert.Equal(1, asked);
                Assert.Equal(new[] { Msg(PopupMsg.msgType.TRANSFER_SUCCESS) }, s.Messages);
                Assert.Equal("kept", File.ReadAllText(files[0]));

                overwrite = DialogResult.Cancel;
                s.Messages.Clear();
                s.Click("btnDataTransfer");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.TRANSFER_INT) }, s.Messages);
            }
        }

        [Theory]
        // samples left in the first folder after one is deleted, records left after that and after the folder goes,
        // samples of the other folder (listed once the first has gone)
        [InlineData("CR10", PopupMsg.msgType.TARGET_DELETE, 1, "5/1000", "3/1000", 2)]
        [InlineData("CR20", PopupMsg.msgType.FOLDER_DELETE, 2, "5/1000", "3/1000", 3)]
        public void DeleteRemovesASampleAFolderOrEverything(string model, PopupMsg.msgType folderQuestion, int samplesLeft, string afterSample, string afterFolder, int otherFolder)
        {
            using (var s = Open(model))
            {
                Read(s);
                Measure(s, 2);                   // readings taken with the PC are not stored: the list still matches
                Select(s, 0, 0);

                s.Answer = DialogResult.No;      // the question declined: nothing goes
                s.Click("btnSampleDelete");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SAMPLE_DELETE) }, s.Messages);
                Assert.Equal("6/1000", Text(s, "Lbl_DataList_AllTimes"));

                s.Answer = DialogResult.Yes;
                s.Messages.Clear();
                s.Click("btnSampleDelete");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SAMPLE_DELETE), Msg(PopupMsg.msgType.DELETE_SUCCESS) }, s.Messages);
                Assert.Equal(afterSample, Text(s, "Lbl_DataList_AllTimes"));
                Assert.Equal(samplesLeft, Rows(s, "Dgv_SampleList"));

                Select(s, 0);
                s.Messages.Clear();
                s.Click("btnTargetDelete");
                Assert.Equal(new[] { Msg(folderQuestion), Msg(PopupMsg.msgType.DELETE_SUCCESS) }, s.Messages);
                Assert.Equal(afterFolder, Text(s, "Lbl_DataList_AllTimes"));
                Assert.Equal(1, Rows(s, "Dgv_TargetList"));
                Assert.Equal(otherFolder, Rows(s, "Dgv_SampleList"));

                s.Messages.Clear();
                s.Click("btnAllDelete");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.ALL_DELETE), Msg(PopupMsg.msgType.DELETE_SUCCESS) }, s.Messages);
                Assert.Equal("0/1000", Text(s, "Lbl_DataList_AllTimes"));
                Assert.Equal(0, Rows(s, "Dgv_TargetList") + Rows(s, "Dgv_SampleList"));
                Assert.False(s.Get(f => f.btnAllDelete.Enabled || f.btnDataTransfer.Enabled));
            }
        }

        [Fact]
        public void DeletingTheLastSampleOfADayTakesItsFolderOff()
        {
            using (var s = Open("BC10", "stored=2"))   // one record yesterday, one today
            {
                Read(s);
                Select(s, 0, 0);
                s.Click("btnSampleDelete");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SAMPLE_DELETE), Msg(PopupMsg.msgType.DELETE_SUCCESS) }, s.Messages);
                Assert.Equal("1/1000", Text(s, "Lbl_DataList_AllTimes"));
                Assert.Equal(1, Rows(s, "Dgv_TargetList"));
                Assert.Equal(1, Rows(s, "Dgv_SampleList"));
                Assert.Equal("9.17", Text(s, "Lbl_Sample_BCU"));
            }
        }

        [Theory]
        // file NG on the delete check, recovery accepted: DRFE, then the program closes for the power cycle
        [InlineData("CR10", "stored=6 ddig=1", "btnSampleDelete", DialogResult.Yes, new[] { PopupMsg.msgType.SAMPLE_DELETE, PopupMsg.msgType.DELETE_ERR, PopupMsg.msgType.RECOVERY_SELECT, PopupMsg.msgType.RECOVERY_START })]
        // memory not accessible: no recovery offered, data functions stopped
        [InlineData("BC10", "stored=6 ddig=2", "btnAllDelete", DialogResult.Yes, new[] { PopupMsg.msgType.ALL_DELETE, PopupMsg.msgType.DELETE_ERR, PopupMsg.msgType.NO_DATA_ACCESS })]
        // any other error: nothing deleted, the backup advice
        [InlineData("CR20", "stored=6 fail=ER02:DTDE", "btnTargetDelete", DialogResult.Yes, new[] { PopupMsg.msgType.FOLDER_DELETE, PopupMsg.msgType.DELETE_ERR, PopupMsg.msgType.DELETE_ERR2 })]
        // a file read error while reading the list, recovery declined: data functions stopped
        [InlineData("CR20", "stored=6 fail=ER07:DNCG", "btnDataDisp", DialogResult.No, new[] { PopupMsg.msgType.TRANSFER_ERR, PopupMsg.msgType.RECOVERY_SELECT, PopupMsg.msgType.NO_DATA_ACCESS })]
        // a file write error on "Save to PC": recovery declined
        [InlineData("CR10", "stored=6 fail=ER06:DCDG", "btnDataTransfer", DialogResult.No, new[] { PopupMsg.msgType.TRANSFER_ERR, PopupMsg.msgType.RECOVERY_SELECT, PopupMsg.msgType.NO_DATA_ACCESS })]
        public void AFileErrorOffersRecoveryOrStopsDataAccess(string model, string options, string button, DialogResult answer, PopupMsg.msgType[] expected)
        {
            using (var s = Open(model, options))
            {
                if (button != "btnDataDisp") Read(s);
                if (button == "btnDataTransfer")
                {
                    s.Do(f => f.TransferFolderPath = s.Dir);
                    Answer(s, d => { if (d.GetType().DeclaringType == typeof(CommonDialog)) d.DialogResult = DialogResult.OK; });
                }
                s.Answer = answer;
                s.Click(button);
                for (int i = 0; i < 100 && s.Messages.Count < expected.Length; i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(expected.Select(Msg), s.Messages);
                if (expected.Last() == PopupMsg.msgType.RECOVERY_START)
                {
                    for (int i = 0; i < 100 && !s.Closed; i++) System.Threading.Thread.Sleep(100);
                    Assert.True(s.Closed);
                    return;
                }
                bool stopped = expected.Last() == PopupMsg.msgType.NO_DATA_ACCESS;
                Assert.Equal(stopped, !s.Get(f => f.btnAllDelete.Enabled || f.btnDataTransfer.Enabled));
                Assert.Equal(stopped ? 0 : 2, Rows(s, "Dgv_TargetList"));
                Assert.Equal("6/1000", Text(s, "Lbl_DataList_AllTimes"));
            }
        }
    }
}
