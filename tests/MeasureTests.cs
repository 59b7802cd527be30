/*
 * Drives the program's measurement page for three instrument models and checks the shown labels,
 * the CSV files and the pop-up messages against figures worked out here from the sample XYZ
 * triples in S. Each test opens a Session with the joined sample lines and switches to the
 * measurement tab. It takes readings with Measure, or with Press in trigger mode, then reads
 * controls through Text and compares them with Near. Lab and Mean give the expected CIELAB values,
 * and Msg and Status give the English text that s.Messages is checked against. AnswerFolderDialog
 * and SetUpUserIndexAndChart prepare state before any reading. CSV checks go through Csv, and
 * NextSecond keeps readings that are named by time apart.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>
    /// Measure and show, auto-save CSV, white calibration, series (undo, reset,
    /// average view, Save Avg.), CR10 target, trigger mode. Expected values are worked
    /// out here from the samples' XYZ (CIE 1976, D65 / 2°).
    /// </summary>
    public class MeasureTests
    {
        // S1 red, S2 close to S1 (within the CR10's default ΔE tolerance 1.5), S3 light cream
        static readonly double[][] S = { new[] { 41.24, 21.26, 1.93 }, new[] { 41.00, 21.20, 2.00 }, new[] { 76.02, 80.00, 68.50 } };
        /// <summary>
        /// One line per sample, with its three values separated by spaces in invariant culture and
        /// a trailing newline, so S1 becomes "41.24 21.26 1.93". The tests expect the readings to
        /// come back in this order: the first Measure shows S1, the second S2, the third S3.
        /// </summary>
        static readonly string Samples = string.Join("\n", S.Select(x => string.Join(" ", x.Select(v => v.ToString(CultureInfo.InvariantCulture))))) + "\n";
        /// <summary>
        /// Covers private and instance members, so reflection can reach fields such as the dialog
        /// form's "owner" and FolderBrowserDialog's "selectedPath".
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>L*, a*, b*, C*ab, hab of X Y Z (D65).</summary>
        static double[] Lab(double[] xyz)
        {
            // The CIE lightness function: a cube root above (6/29)³ = 216/24389, and below it the
            // linear part t·841/108 + 4/29, which joins the cube-root curve smoothly at that
            // point.
            Func<double, double> f = t => t > 216.0 / 24389.0 ? Math.Pow(t, 1.0 / 3.0) : t * 841.0 / 108.0 + 4.0 / 29.0;
            // Normalises by the D65 / 2° white point (95.047, 100, 108.883), so the inputs must be
            // on the 0–100 scale. For S1 this gives L* ≈ 53.2, a* ≈ 80.1 and b* ≈ 67.2.
            double fx = f(xyz[0] / 95.047), fy = f(xyz[1] / 100.0), fz = f(xyz[2] / 108.883);
            double a = 500 * (fx - fy), b = 200 * (fy - fz);
            // Atan2 returns −180..180, so adding 360 and taking % 360 maps the hue into [0, 360).
            // For example, a* = 1 and b* = −1 gives −45°, which becomes 315°.
            return new[] { 116 * fy - 16, a, b, Math.Sqrt(a * a + b * b), (Math.Atan2(b, a) * 180 / Math.PI + 360) % 360 };
        }

        /// <summary>
        /// Averages X, Y and Z component by component. Each triple needs at least three entries,
        /// and an empty argument list makes Average throw InvalidOperationException. The tests feed
        /// the result to Lab, so an average is the Lab of the mean XYZ, not the mean of the Labs.
        /// </summary>
        static double[] Mean(params double[][] xyz)
        {
            return Enumerable.Range(0, 3).Select(i => xyz.Average(v => v[i])).ToArray();
        }

        /// <summary>A shown value rounded from the expected one (within = half a last digit, or more for differences).</summary>
        static void Near(double expected, string shown, double within = 0.051)
        {
            // Empty label text fails the TryParse assertion, so Near also proves that a value is
            // shown. The default 0.051 accepts a one-decimal display: for example, expected 53.234
            // and shown "53.2" differ by 0.034 and pass. Callers pass 0.0051 for two decimals and
            // 0.00051 for three.
            double v;
            Assert.True(double.TryParse(shown, NumberStyles.Float, CultureInfo.InvariantCulture, out v), "not a number: '" + shown + "'");
            Assert.True(Math.Abs(v - expected) <= within, "shown " + shown + ", expected " + expected.ToString("0.000", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Looks the control up by its field name through s.Field and returns its Text. The
        /// lambda's own form argument is not used.
        /// </summary>
        static string Text(Session s, string label) { return s.Get(f => s.Field<Control>(label).Text); }

        /// <summary>
        /// The expected pop-up text comes from the English table, so these checks compare exact
        /// strings against s.Messages.
        /// </summary>
        static string Msg(PopupMsg.msgType type) { return WordsList.Msg[CommonDef.LANG_TYPE.LANG_EN][type]; }

        static string Status(MesStatusCtrl.StatusType type) { return WordsList.status_Msg[CommonDef.LANG_TYPE.LANG_EN][type]; }

        /// <summary>Session on the model's measurement page.</summary>
        static Session Open(string model, string options = "")
        {
            // Every test starts here, so each one measures on the page whose tab name starts with
            // "Tab_Mes". First throws if no such tab exists.
            var s = new Session(model, Samples, options);
            s.Do(f => f.Tab_Control.SelectedTab = f.Tab_Control.TabPages.Cast<TabPage>().First(p => p.Name.StartsWith("Tab_Mes")));
            return s;
        }

        /// <summary>
        /// Answers the folder dialog (on Mono a CommonDialog form) as the user would: OK with the folder, or Cancel
        /// when it is null. The program's code after ShowDialog runs unchanged.
        /// </summary>
        static void AnswerFolderDialog(Session s, Func<string> folder)
        {
            // The timer is never stopped, so it keeps answering every folder dialog for the rest
            // of the session. The folder is a Func, so when a test later changes the captured
            // variable, later dialogs see the new value.
            s.Do(f =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (o, e) =>
                {
                    // The list of open forms is copied with ToArray, because setting DialogResult
                    // closes the dialog form and changes Application.OpenForms while it is being
                    // walked.
                    foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // The dialog form is recognised by a private "owner" field that holds a
                        // FolderBrowserDialog. Hidden forms, and forms that already have a result,
                        // are skipped, so each dialog gets answered once.
                        FieldInfo owner = d.GetType().GetField("owner", Any);
                        var fbd = owner == null ? null : owner.GetValue(d) as FolderBrowserDialog;
                        if (fbd == null || !d.Visible || d.DialogResult != DialogResult.None) continue;
                        string path = folder();
                        // The selected path is written before DialogResult is set, so the
                        // program's code that runs after ShowDialog returns OK reads the chosen
                        // folder.
                        if (path != null) typeof(FolderBrowserDialog).GetField("selectedPath", Any).SetValue(fbd, path);
                        d.DialogResult = path != null ? DialogResult.OK : DialogResult.Cancel;
                    }
                };
                timer.Start();
            });
        }

        /// <summary>Registers user-index patterns and a colour chart in the instrument, then the program reads them as at start-up.</summary>
        static void SetUpUserIndexAndChart(Session s)
        {
            // Builds one user-index command: GetSetInfo(true) runs before SetOption, and both size
            // fields take the string lengths. The command is sent through Communication inside
            // s.Do, and the send must return true.
            Action<UserIndex.PATTERN, string, string, string> pattern = (p, name, calc, cls) =>
            {
                var cmd = new UserIndex();
                cmd.GetSetInfo(true);
                cmd.SetOption(new UserIndex.UserIndexInfo { pattern = p, regist = UserIndex.REGIST.OK, on_off = UserIndex.EXECUTE.ON, index_name = name,
                    calc_exp = calc, calc_exp_size = (uint)calc.Length, class_exp = cls, class_exp_size = (uint)cls.Length });
                s.Do(f => Assert.True(Communication.GetInstance().SendReceiveProcess(cmd, new PacketDataControl())));
            };
            // Pattern 1 computes the square root of a*² plus b*², which is C*ab. Pattern 2 takes L
            // and classes it as "HI" at 60 or above, which is the answer the CR20 test later
            // expects for L* 91.7.
            pattern(UserIndex.PATTERN.PTN_1, "Chroma", "SQRT(POW(A)+POW(B))", "");
            pattern(UserIndex.PATTERN.PTN_2, "Light", "L", "CLASS(1,\"HI\",60,\"LO\")");
            // The chart holds three named entries. The CR20 test expects Cream as the best match
            // for S3 and White as the second.
            var chart = new CcsInfo.CCSList { data_base_name = "Chart1" };
            chart.ccs_data.Add(new CcsInfo.CCSData { color_name = "Red", L = 532, a = 801, b = 672 });
            chart.ccs_data.Add(new CcsInfo.CCSData { color_name = "Cream", L = 920, a = 0, b = 140 });
            chart.ccs_data.Add(new CcsInfo.CCSData { color_name = "White", L = 960, a = 0, b = 0 });
            var ccs = new CcsInfo();
            ccs.GetSetInfo(true);
            ccs.SetOption(chart);
            s.Do(f => Assert.True(Communication.GetInstance().SendReceiveProcess(ccs, new PacketDataControl())));
            // Re-reads the settings and the chart database name as the program does at start-up,
            // so the labels show "Chart1" and the index titles. Both calls must return true.
            Assert.True((bool)s.Call("GetAllUISettingData"));
            Assert.True((bool)s.Call("GetCCSDBName"));
        }

        [Theory]
        [InlineData("CR10")]
        [InlineData("CR20")]
        [InlineData("BC10")]
        public void MeasureShowsTheValuesOfEachReading(string model)
        {
            using (var s = Open(model))
            {
                // l1, l2 and l3 are the expected L*, a*, b*, C*ab and hab of S1, S2 and S3.
                double[] l1 = Lab(S[0]), l2 = Lab(S[1]), l3 = Lab(S[2]);
                // Only the CR20 page shows user indexes and the colour chart, so only that model
                // gets them set up.
                if (model == "CR20") SetUpUserIndexAndChart(s);
                s.Measure();
                if (model == "CR10")
                {
                    // the first reading becomes the target
                    foreach (var t in new[] { "Lbl_TargetL", "Lbl_Targeta", "Lbl_Targetb", "Lbl_TargetC", "Lbl_Targeth" }.Select((n, i) => new { n, i }))
                        Near(l1[t.i], Text(s, t.n));
                    Assert.Equal("MAV", Text(s, "LblTargetMask"));
                    Assert.Equal("", Text(s, "Lbl_SampleDE"));
                    // then differences against it, and the ΔE verdict (default tolerance 1.5): S2 passes, S3 fails
                    // the CR10 works from L*a*b*C*h rounded to 0.1 (MesDataCtrlCR10.SetMesValueDelta)
                    Func<double[], double[]> r = v => v.Select(c => Math.Round(c, 1, MidpointRounding.AwayFromZero)).ToArray();
                    foreach (var sample in new[] { r(l2), r(l3) })
                    {
                        s.Measure();
                        double[] t = r(l1);
                        double dl = sample[0] - t[0], da = sample[1] - t[1], db = sample[2] - t[2], dc = sample[3] - t[3];
                        double de = Math.Sqrt(dl * dl + da * da + db * db);
                        // ΔH* is the square root of Δa² + Δb² − ΔC². The Abs keeps small negative
                        // results from rounding out of Sqrt. The sign is that of sin(Δh), so a hue
                        // difference of 350° counts as −10° and gives a negative ΔH*.
                        double dh = Math.Sqrt(Math.Abs(da * da + db * db - dc * dc)) * Math.Sign(Math.Sin((sample[4] - t[4]) * Math.PI / 180));
                        Near(de, Text(s, "Lbl_SampleDE"));
                        Near(dl, Text(s, "Lbl_SampleDL"));
                        Near(da, Text(s, "Lbl_SampleDa"));
                        Near(db, Text(s, "Lbl_SampleDb"));
                        Near(dc, Text(s, "Lbl_SampleDC"));
                        Near(dh, Text(s, "Lbl_SampleDH"));
                        // The ΔE label's background differs from white exactly when ΔE is over
                        // 1.5, which is the fail case.
                        Assert.Equal(de > 1.5, s.Get(f => f.Lbl_SampleDE.BackColor.ToArgb() != System.Drawing.Color.White.ToArgb()));
                    }
                    Assert.Equal("1.5", Text(s, "lblToleranceDERef"));
                }
                else if (model == "CR20")
                {
                    // Three readings have been taken by now, and the page shows the latest one,
                    // S3.
                    s.Measure();
                    s.Measure();
                    // Chromaticity is x = X / (X+Y+Z). S3 sums to 224.52, which gives x ≈ 0.3386
                    // and y ≈ 0.3563.
                    double x = S[2][0] / S[2].Sum(), y = S[2][1] / S[2].Sum();
                    // W and T take the D65 white point (0.3127, 0.3290) minus the sample's x and
                    // y. For S3: W ≈ 80 − 20.7 − 46.4 ≈ 12.9.
                    var expect = new[]
                    {
                        new { n = "Lab_L", v = l3[0] }, new { n = "Lab_a", v = l3[1] }, new { n = "Lab_b", v = l3[2] },
                        new { n = "LCh_L", v = l3[0] }, new { n = "LCh_C", v = l3[3] }, new { n = "LCh_h", v = l3[4] },
                        new { n = "Yxy_Y", v = S[2][1] }, new { n = "XYZ_X", v = S[2][0] }, new { n = "XYZ_Y", v = S[2][1] }, new { n = "XYZ_Z", v = S[2][2] },
                        new { n = "WTY_W", v = S[2][1] + 800 * (0.3127 - x) + 1700 * (0.3290 - y) },
                        new { n = "WTY_T", v = 1000 * (0.3127 - x) - 650 * (0.3290 - y) },
                        new { n = "WTY_Y", v = 100 * (1.2985 * S[2][0] - 1.1335 * S[2][2]) / S[2][1] },
                    };
                    foreach (var e in expect) Near(e.v, Text(s, "Lbl_CR20Sample_" + e.n));
                    // all six colour spaces fit the window (the narrow layout)
                    Assert.All(new[] { "Lbl_CR20Sample_XYZ_X", "Lbl_CR20Sample_WTY_W" }, n => Assert.True(s.InsideWindow(n), n));
                    // The x and y labels show three decimals, hence the tolerance of 0.00051.
                    Near(x, Text(s, "Lbl_CR20Sample_Yxy_x"), 0.00051);
                    Near(y, Text(s, "Lbl_CR20Sample_Yxy_y_"), 0.00051);
                    // No expected H, V and C values are derived here; the check only asks for
                    // non-empty text.
                    Assert.All(new[] { "H", "V", "C" }, c => Assert.NotEqual("", Text(s, "Lbl_CR20Sample_HVC_" + c)));
                    // The reading count is zero-padded to three digits on the CR20.
                    Assert.Equal("003", Text(s, "lbl_CR20Mes_Times"));
                    // user index: a value, and a class (L* 91.7 >= 60)
                    Assert.Equal(new[] { "Chroma", "Light" }, new[] { Text(s, "Lbl_CR20Sample_UI_1_Title"), Text(s, "Lbl_CR20Sample_UI_2_Title") });
                    // Index 1 equals C*ab and is shown with two decimals, hence the tolerance of
                    // 0.0051.
                    Near(l3[3], Text(s, "Lbl_CR20Sample_UI_1"), 0.0051);
                    Assert.Equal("HI", Text(s, "Lbl_CR20Sample_UI_2"));
                    // colour chart: best Cream (ΔE 0.4, no mark), second White (ΔE 14.9, "++")
                    Assert.Equal("Chart1", Text(s, "lbl_CR20Mes_CCS_DataBase"));
                    Assert.Equal(new[] { "Cream", "", "White", "++" }, new[] { "BEST", "BEST_NearInfo", "SECOND", "SECOND_NearInfo" }.Select(n => Text(s, "Lbl_CR20Sample_CCS_" + n)).ToArray());
                }
                else
                {
                    // Three readings in total. S3 has the highest Y (80) and S2 the lowest (21.20,
                    // against 21.26 for S1).
                    s.Measure();
                    s.Measure();
                    // latest S3; average over the three (the instrument's Lab of the mean XYZ); max / min by Y: S3 / S2
                    double[] ave = Lab(Mean(S));
                    foreach (var row in new[] { new { n = "Sample", v = l3 }, new { n = "SampleAve", v = ave }, new { n = "SampleMax", v = l3 }, new { n = "SampleMin", v = l2 } })
                    {
                        Near(row.v[0], Text(s, "Lbl_BC10" + row.n + "_Lab_L"));
                        Near(row.v[1], Text(s, "Lbl_BC10" + row.n + "_Lab_a"));
                        Near(row.v[2], Text(s, "Lbl_BC10" + row.n + "_Lab_b"));
                        Near(row.v[0] / 10, Text(s, "Lbl_BC10" + row.n + "_BCU"), 0.0051);   // the stand-in's BCU is L*/10
                    }
                    // The max and min count labels show which reading, by number, holds the
                    // maximum (the 3rd) and the minimum (the 2nd).
                    Assert.Equal(new[] { "03", "03", "02" }, new[] { "lbl_BC10Mes_Times", "lbl_BC10Mes_MaxTimes", "lbl_BC10Mes_MinTimes" }.Select(n => Text(s, n)).ToArray());
                }
                // Messages collects every pop-up of the session, so being empty means no reading
                // raised an error.
                Assert.Empty(s.Messages);
            }
        }

        /// <summary>Rows of a CSV file written by the program, by their first field.</summary>
        static System.Collections.Generic.Dictionary<string, string[]> Csv(string path)
        {
            // Splits on commas without any quoting. Each row is keyed by its first field, a
            // duplicate key keeps its first row, and the value is the remaining fields:
            // "Serial,1000101" maps to ["1000101"].
            return File.ReadAllLines(path).Select(l => l.Split(',')).GroupBy(r => r[0]).ToDictionary(g => g.Key, g => g.First().Skip(1).ToArray());
        }

        /// <summary>
        /// Polls every 20 ms until the wall-clock second changes, which can take up to about a
        /// second. Files named by HHmmss then cannot share a name.
        /// </summary>
        static void NextSecond()
        {
            int now = DateTime.Now.Second;
            while (DateTime.Now.Second == now) Thread.Sleep(20);
        }

        /// <summary>
        /// The second argument is the serial number each model reports. It names a folder level and
        /// appears in the CSV "Serial" row.
        /// </summary>
        [Theory]
        [InlineData("CR10", "1000101")]
        [InlineData("CR20", "2000202")]
        [InlineData("BC10", "3000303")]
        public void AutoSaveWritesACsvFileForEachReadingInTheChosenFolder(string model, string serial)
        {
            using (var s = Open(model))
            {
                // With folder still null, the dialog answers Cancel, so the first click on saving
                // must leave it off.
                string folder = null;
                AnswerFolderDialog(s, () => folder);
                // the folder dialog cancelled while no folder is set: saving stays off
                s.ClickRadio("rdBtnFileSaveEnable");
                Assert.False(s.Get(f => f.rdBtnFileSaveEnable.Checked));
                folder = Path.Combine(s.Dir, "csv");
                Directory.CreateDirectory(folder);
                s.ClickRadio("rdBtnFileSaveEnable");
                Assert.True(s.Get(f => f.rdBtnFileSaveEnable.Checked && s.Field<Control>("btnFileSaveFolder").Enabled));
                Assert.Equal(folder, Text(s, "lblFileSaveFolderPath"));

                // CR10 files go into a numbered target folder rather than under time names, so
                // only the other models need the one-second wait.
                s.Measure();
                if (model != "CR10") NextSecond();
                s.Measure();

                // Files go to folder\serial\yyyyMMdd.
                string day = Path.Combine(folder, serial, DateTime.Now.ToString("yyyyMMdd"));
                // CR10: the _S file, then the _T file; the others in time order of their HHmmss names
                string[] files = Directory.GetFiles(folder, "*.csv", SearchOption.AllDirectories).OrderBy(n => model == "CR10" ? n.Substring(n.Length - 6) : n).ToArray();
                Assert.Equal(2, files.Length);
                double[] l1 = Lab(S[0]), l2 = Lab(S[1]);
                if (model == "CR10")
                {
                    // a numbered folder per target: its _T file, and the sample's _S file against it
                    Assert.Equal(new[] { "_S.csv", "_T.csv" }, files.Select(n => n.Substring(n.Length - 6)).ToArray());
                    // The first target gets the folder "0001", and its sample file sits beside it.
                    Assert.True(files.All(n => Path.GetDirectoryName(n) == Path.Combine(day, "0001")), files[0]);
                    var target = Csv(files[1]);
                    var sample = Csv(files[0]);
                    Assert.Equal(serial, target["Serial"][0]);
                    // The target file holds the L*a*b* of the first reading, S1.
                    for (int i = 0; i < 3; i++) Near(l1[i], target["Target-L*a*b*"][i]);
                    // The inspection row holds the ΔE check being on, the tolerance of 1.5 and the
                    // verdict for S2 against S1. Field 1 of the difference row is then checked
                    // against ΔL* of the values rounded to 0.1.
                    Assert.Equal(new[] { "ON", "1.5", "O.K." }, sample["Inspect-dE*"]);
                    Near(Math.Round(l2[0], 1) - Math.Round(l1[0], 1), sample["dE*L*a*b*"][1]);
                }
                else
                {
                    // Each file must sit directly in the day folder and be named with exactly six
                    // digits plus ".csv".
                    Assert.True(files.All(n => Path.GetDirectoryName(n) == day && System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(n), "^[0-9]{6}[.]csv$")), files[0]);
                    // The k-th file, in time order, pairs with the k-th reading, S[k].
                    foreach (var f in files.Select((n, k) => new { csv = Csv(n), lab = k == 0 ? l1 : l2, xyz = S[k] }).ToArray())
                    {
                        Assert.Equal(serial, f.csv["Serial"][0]);
                        for (int i = 0; i < 3; i++) Near(f.lab[i], f.csv["L*a*b*"][i]);
                        if (model == "CR20") for (int i = 0; i < 3; i++) Near(f.xyz[i], f.csv["XYZ"][i]);
                        else Near(f.lab[0] / 10, f.csv["BCU"][0], 0.0051);
                    }
                }
                Assert.Empty(s.Messages);
            }
        }

        /// <summary>
        /// The folder is chosen, then deleted before the reading. The still-running dialog answerer
        /// supplies csv2 when the program asks again.
        /// </summary>
        [Fact]
        public void AFolderGoneWhenMeasuringIsAskedForAgainAndSavingOffWritesNothing()
        {
            using (var s = Open("CR20"))
            {
                string folder = Path.Combine(s.Dir, "csv");
                Directory.CreateDirectory(folder);
                AnswerFolderDialog(s, () => folder);
                s.ClickRadio("rdBtnFileSaveEnable");
                Directory.Delete(folder);
                folder = Path.Combine(s.Dir, "csv2");
                Directory.CreateDirectory(folder);
                s.Measure();
                // The error pop-up comes first and the path label switches to csv2. The count
                // stays "000", so that reading is not kept.
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SAVE_FOLDER_ERR) }, s.Messages);
                Assert.Equal(folder, Text(s, "lblFileSaveFolderPath"));
                Assert.Equal("000", Text(s, "lbl_CR20Mes_Times"));
                s.Measure();
                Assert.Equal("001", Text(s, "lbl_CR20Mes_Times"));
                Assert.Single(Directory.GetFiles(folder, "*.csv", SearchOption.AllDirectories));
                // saving off: the next reading writes nothing
                s.ClickRadio("rdBtnFileSaveDisable");
                // The wait gives any new file a fresh time name, so a single file after the third
                // reading proves that nothing was written with saving off.
                NextSecond();
                s.Measure();
                Assert.Equal("002", Text(s, "lbl_CR20Mes_Times"));
                Assert.Single(Directory.GetFiles(folder, "*.csv", SearchOption.AllDirectories));
            }
        }

        [Theory]
        [InlineData("CR20", "Lbl_CR20Sample_Lab_L")]
        [InlineData("BC10", "Lbl_BC10Sample_Lab_L")]
        public void WhiteCalibrationRunsItsThreeStepsThenMeasuringIsOffered(string model, string valueL)
        {
            // "needcal" is passed to the Session as its options string, and the page must then
            // start with the calibration panel shown and btnMeasure hidden.
            using (var s = Open(model, "needcal"))
            {
                // Packs the step count and the visibility of the panel and both buttons into one
                // string, so each step is checked in one comparison.
                Func<string> state = () => s.Get(f => f.Lbl_WhiteCalibrationCount.Text + " " + f.Pnl_WhiteCalibration.Visible + " " + f.btnMesCal.Visible + " " + f.btnMeasure.Visible);
                Assert.Equal("0 / 3 True True False", state());
                s.Click("btnMesCal");
                Assert.Equal("1 / 3 True True False", state());
                // the next steps follow on the 3-second timer; its handler is called at once
                s.Call("TimWhiteCal_Tick", null, EventArgs.Empty);
                Assert.Equal("2 / 3 True True False", state());
                // The third step ends calibration: the panel and btnMesCal are hidden and the
                // timer stops.
                s.Call("TimWhiteCal_Tick", null, EventArgs.Empty);
                Assert.False(s.Get(f => f.Pnl_WhiteCalibration.Visible || f.btnMesCal.Visible || f.TimWhiteCal.Enabled));
                // the instrument, calibrated, now measures
                s.Measure();
                Near(Lab(S[0])[0], Text(s, valueL));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void SeriesUndoResetAverageViewAndSaveAverage()
        {
            // ave is the Lab of the mean XYZ of S1 and S2, because every series below ends with
            // those two readings left.
            double[] l1 = Lab(S[0]), l2 = Lab(S[1]), ave = Lab(Mean(S[0], S[1]));
            using (var s = Open("CR20"))
            {
                s.Measure();
                s.Measure();
                s.Measure();
                Assert.Equal("003", Text(s, "lbl_CR20Mes_Times"));
                // undo takes the last reading back (once)
                s.Click("btnAverageRetry");
                Assert.Equal("002", Text(s, "lbl_CR20Mes_Times"));
                Near(l2[0], Text(s, "Lbl_CR20Sample_Lab_L"));
                // Undo is only allowed once: after one use the button is disabled.
                Assert.False(s.Get(f => f.btnAverageRetry.Enabled));
                // average view: the instrument's values of the mean XYZ of the two readings left
                s.ClickRadio("rdBtn_Average");
                Assert.Equal("AVG 002", Text(s, "lbl_CR20Mes_Times"));
                for (int i = 0; i < 3; i++) Near(ave[i], Text(s, new[] { "Lbl_CR20Sample_Lab_L", "Lbl_CR20Sample_Lab_a", "Lbl_CR20Sample_Lab_b" }[i]));
                s.ClickRadio("rdBtn_LatestMeas");
                Assert.Equal("002", Text(s, "lbl_CR20Mes_Times"));
                Near(l2[1], Text(s, "Lbl_CR20Sample_Lab_a"));
                s.Click("btnAverageReset");
                Assert.Equal("000", Text(s, "lbl_CR20Mes_Times"));
                Assert.Equal("", Text(s, "Lbl_CR20Sample_Lab_L"));
                Assert.Empty(s.Messages);
            }
            using (var s = Open("CR10"))
            {
                // a CR10 series is an average of n readings (averaging on, 3)
                s.ClickRadio("rdBtn_Ave_Enable");
                s.Measure();
                s.Measure();
                s.Measure();
                Assert.Equal("02/03", Text(s, "lblAverage_Count"));
                s.Click("btnAverageRetry");
                Assert.Equal("01/03", Text(s, "lblAverage_Count"));
                Near(Math.Round(l2[0], 1) - Math.Round(l1[0], 1), Text(s, "Lbl_SampleDL"));
                Assert.Empty(s.Messages);
            }
            using (var s = Open("BC10"))
            {
                string folder = Path.Combine(s.Dir, "csv");
                Directory.CreateDirectory(folder);
                // The answerer supplies the csv folder when saving is switched on below.
                AnswerFolderDialog(s, () => folder);
                s.Measure();
                s.Measure();
                // Save Avg. needs saving on the PC
                Assert.False(s.Get(f => f.btn_AveSave.Enabled));
                s.ClickRadio("rdBtnFileSaveEnable");
                Assert.True(s.Get(f => f.btn_AveSave.Enabled));
                // The third reading is undone, which leaves S1 and S2 in the series, so the shown
                // average is ave.
                s.Measure();
                s.Click("btnAverageRetry");
                Assert.Equal("02", Text(s, "lbl_BC10Mes_Times"));
                Near(ave[0], Text(s, "Lbl_BC10SampleAve_Lab_L"));
                // Save Avg. writes one file ending in "_A.csv" and then disables itself.
                s.Click("btn_AveSave");
                Assert.False(s.Get(f => f.btn_AveSave.Enabled));
                var csv = Csv(Directory.GetFiles(folder, "*_A.csv", SearchOption.AllDirectories).Single());
                // The file holds the average flag, the count, the average row and one row per
                // reading, numbered 01, 02.
                Assert.Equal(new[] { "YES", "2" }, csv["Average"]);
                for (int i = 0; i < 3; i++)
                {
                    Near(ave[i], csv["L*a*b*-Avg"][i]);
                    Near(l1[i], csv["L*a*b*-01"][i]);
                    Near(l2[i], csv["L*a*b*-02"][i]);
                }
                s.Click("btnAverageReset");
                Assert.Equal("00", Text(s, "lbl_BC10Mes_Times"));
                Assert.Equal("", Text(s, "Lbl_BC10SampleAve_Lab_L"));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void TargetIsWrittenToTheInstrumentClearedAndCalledBack()
        {
            using (var s = Open("CR10"))
            {
                string[] target = { "Lbl_TargetL", "Lbl_Targeta", "Lbl_Targetb", "Lbl_TargetC", "Lbl_Targeth" };
                // nothing stored yet
                s.Click("btnReloadLatestTarget");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.NO_TARGET) }, s.Messages);
                Assert.False(s.Get(f => f.btn_TargetSave.Enabled));
                // The first reading, S1, becomes the target, and Save then writes it to the
                // instrument.
                s.Measure();
                s.Click("btn_TargetSave");
                Assert.Equal(new[] { Msg(PopupMsg.msgType.SAVE_TARGET), Msg(PopupMsg.msgType.TARGET_SAVE_SUCCESS) }, s.Messages.Skip(1));
                s.Click("btnRefleshTarget");
                Assert.All(target, n => Assert.Equal("", Text(s, n)));
                Assert.False(s.Get(f => f.btn_TargetSave.Enabled));
                // a new target S2, not written, then cleared: the call brings back S1 from the instrument
                s.Measure();
                Near(Lab(S[1])[1], Text(s, "Lbl_Targeta"));
                s.Click("btnRefleshTarget");
                s.Click("btnReloadLatestTarget");
                double[] l1 = Lab(S[0]);
                for (int i = 0; i < 5; i++) Near(l1[i], Text(s, target[i]));
                Assert.Equal("MAV", Text(s, "LblTargetMask"));
                // and the next reading is a difference against it
                s.Measure();
                // After the recall, S3 is measured against S1, using values rounded to 0.1.
                Near(Math.Round(Lab(S[2])[0], 1) - Math.Round(l1[0], 1), Text(s, "Lbl_SampleDL"));
                // Three pop-ups in all: NO_TARGET, SAVE_TARGET and TARGET_SAVE_SUCCESS. Clearing,
                // recalling and measuring add none.
                Assert.Equal(3, s.Messages.Count);
            }
        }

        [Theory]
        [InlineData("CR10", "Lbl_TargetL", "Lbl_SampleDa")]
        [InlineData("CR20", "Lbl_CR20Sample_Lab_L", "Lbl_CR20Sample_Lab_a")]
        [InlineData("BC10", "Lbl_BC10Sample_Lab_L", "Lbl_BC10Sample_Lab_a")]
        public void TriggerModeShowsReadingsTakenWithTheInstrumentsButton(string model, string first, string second)
        {
            using (var s = Open(model))
            {
                // the display colour space is chosen in trigger mode only
                string spaces = "Pnl_" + model + "ColorSpectra";
                // Before trigger mode, the colour-space panel is disabled. Turning trigger mode on
                // disables btnMeasure and enables the panel.
                Assert.False(s.Get(f => s.Field<Panel>(spaces).Enabled));
                s.Click("ckb_Trigger");
                Assert.True(s.Get(f => f.ckb_Trigger.Checked && !f.btnMeasure.Enabled && s.Field<Panel>(spaces).Enabled));
                s.Press();
                // Trigger readings arrive on their own, so the test waits for the label rather
                // than reading it at once. For the CR10 the first field is the target L*, because
                // the first reading becomes the target.
                s.WaitFor(f => s.Field<Control>(first).Text != "");
                Near(Lab(S[0])[0], Text(s, first));
                // The second field's old text is kept so the wait can detect the next reading. For
                // the CR10 that field is Δa* of S2 against S1, rounded to 0.1.
                string shown = Text(s, second);
                s.Press();
                s.WaitFor(f => s.Field<Control>(second).Text != shown);
                Near(model == "CR10" ? Math.Round(Lab(S[1])[1], 1) - Math.Round(Lab(S[0])[1], 1) : Lab(S[1])[1], Text(s, second));
                // the instrument's display shows another colour space
                if (model == "CR20")
                {
                    int n = s.Get(f => f.comboBox_CR20ColorSpectra.Items.Count);
                    // Selects each entry from last to first, ending on index 0. i is copied into k
                    // so each lambda sees its own index.
                    for (int i = n - 1; i >= 0; i--) { int k = i; s.Do(f => f.comboBox_CR20ColorSpectra.SelectedIndex = k); }
                    Assert.True(n > 5, n.ToString());
                }
                else
                {
                    string radio = model == "CR10" ? "rdBtn_CR10LCh" : "rdBtn_BC10BCU";
                    s.ClickRadio(radio);
                    Assert.True(s.Field<RadioButton>(radio).Checked);
                }
                // the other pages are closed to the user while trigger mode is on
                string page = s.Get(f => f.Tab_Control.SelectedTab.Name);
                s.Do(f => f.Tab_Control.SelectedIndex = 0);
                Assert.Equal(page, s.Get(f => f.Tab_Control.SelectedTab.Name));
                Assert.Equal(new[] { Msg(PopupMsg.msgType.TRIGGER_TAB_ERR) }, s.Messages);
                // Turning trigger mode off is awaited until btnMeasure and the panel are restored,
                // then the background worker must no longer be busy.
                s.Click("ckb_Trigger");
                s.WaitFor(f => !f.ckb_Trigger.Checked && f.btnMeasure.Enabled && !s.Field<Panel>(spaces).Enabled);
                Assert.False(s.Field<System.ComponentModel.BackgroundWorker>("bgw_Trigger").IsBusy);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AReadingTheInstrumentRefusesShowsItsStatusAndNoValues(bool trigger)
        {
            // the instrument refuses every reading: its flash is low
            using (var s = Open("CR20", "refuse=0x400"))
            {
                // In trigger mode the refusal comes back asynchronously, so the test waits for the
                // first message.
                if (trigger)
                {
                    s.Click("ckb_Trigger");
                    s.Press();
                    s.WaitFor(f => s.Messages.Count > 0);
                }
                else s.Measure();
                // Either path shows only the status text, and the refused reading is neither
                // counted nor shown.
                Assert.Equal(new[] { Status(MesStatusCtrl.StatusType.ERR_LOW_XENON) }, s.Messages);
                Assert.Equal("000", Text(s, "lbl_CR20Mes_Times"));
                Assert.Equal("", Text(s, "Lbl_CR20Sample_Lab_L"));
            }
        }

        [Fact]
        public void ACR10ReadingNeedsTheMaskItsTargetWasTakenWith()
        {
            using (var s = Open("CR10"))
            {
                s.Measure();
                // the target was taken with the MAV mask; the user sets SAV
                s.ClickRadio("rdBtnMask3av");
                // Under the other mask the reading is refused with the MAV mask status, and no ΔE
                // is shown.
                s.Measure();
                Assert.Equal(new[] { Status(MesStatusCtrl.StatusType.ERR_MASK_DIFF_TARGET_MAV) }, s.Messages);
                Assert.Equal("", Text(s, "Lbl_SampleDE"));
                // With rdBtnMask8av chosen, the reading goes through and is checked as S2 against
                // S1, using values rounded to 0.1.
                s.ClickRadio("rdBtnMask8av");
                s.Measure();
                Near(Math.Round(Lab(S[1])[2], 1) - Math.Round(Lab(S[0])[2], 1), Text(s, "Lbl_SampleDb"));
            }
        }
    }
}
