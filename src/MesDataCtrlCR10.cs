/*
 * Stores one target colour and up to MAX_AVE_NUMBER_OF_TIMES sample measurements, and computes
 * their colour differences on integers. Device replies are parsed into SampleData and
 * SampleXYZData by SetMesDataLabMaskID and SetMesDataLCh, and into TargetData by
 * SetTargetData(byte[]). SetTargetData() instead promotes the current sample to the target.
 * SetMesValueDelta(time) rounds target and sample, gets the differences from CalcDiffRound, and
 * stores row time of DiffData, XYZData and SampleDataWrng. Time 0 clears every row first, and the
 * AllCheck methods then scan the stored warnings.
 */
using System;

namespace ObsaNo
{
    public class MesDataCtrlCR10 : MesDataControl
    {
        public const bool TOLERANCE_NG = true;
        public const bool TOLERANCE_OK = false;
        /// <summary>
        /// Row count of every per-measurement array; any time or info index outside 0 to 9 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public const int MAX_AVE_NUMBER_OF_TIMES = 10;
        /* データ部 */
        private float[] SampleData = new float[5];
        private float[] SampleXYZData = new float[3];
        private float[] TargetData = new float[5];
        /// <summary>
        /// Indexed by COLOR_TYPE_DELTA_CR10, like the six columns of DiffData and AveDiffData.
        /// </summary>
        private Tolerance[] ToleranceSet = new Tolerance[6];
        public int[] AveDiffData = new int[6];
        public float[] AveXYZData = new float[3];



        /* ビュー部 */
        public int[,] DiffData = new int[MAX_AVE_NUMBER_OF_TIMES, 6];
        /// <summary>
        /// Has six columns, but SetMesValueDelta writes only columns 0 to 2, with X, Y and Z.
        /// </summary>
        public float[,] XYZData = new float[MAX_AVE_NUMBER_OF_TIMES, 6];
        public DateTime[] DiffDate = new DateTime[MAX_AVE_NUMBER_OF_TIMES];
        public DateTime MesDate { get; set; }
        public DateTime PreMesDate { get; set; }
        public MeasureExe.WRNG_INFO WrngInfo { get; set; }
        public DataWrngCR10[] SampleDataWrng = new DataWrngCR10[MAX_AVE_NUMBER_OF_TIMES];

        public MaskID.MASK_ID TargetMaskID { get; set; }
        public DateTime TargetDate { get; set; }
        public DateTime PreTargetDate { get; set; }
        public uint TargetFlashCount { get; set; }
        public COLOR_MODE TargetColorMode { get; set; }
        public DataWrngCR10 TargetDataWrng { get; set; }

        /// <summary>
        /// A new array of class references holds nulls, so each Tolerance object must be created
        /// here before GetToleranceSet can return a usable entry.
        /// </summary>
        public MesDataCtrlCR10()
        {
            for (int loop = 0; loop < this.DiffData.GetLength(0); loop++)
            {
                for (int loop2 = 0; loop2 < this.DiffData.GetLength(1); loop2++)
                {
                    this.DiffData[loop, loop2] = 0;
                }
            }
            for (int loop = 0; loop < this.XYZData.GetLength(0); loop++)
            {
                for (int loop2 = 0; loop2 < this.XYZData.GetLength(1); loop2++)
                {
                    this.XYZData[loop, loop2] = 0;
                }
            }
            for (int loop = 0; loop < this.ToleranceSet.GetLength(0); loop++)
            {
                this.ToleranceSet[loop] = new Tolerance();
            }
            this.TargetMaskID = MaskID.MASK_ID.MASK_ID_NO_MASK;
        }

        /// <summary>
        /// The enum value is used directly as the array index, so it must be 0 to 4.
        /// </summary>
        public float GetTargetData(MesDataBase.COLOR_TYPE_CR10 index)
        {
            return this.TargetData[(int)index];
        }

        public Tolerance GetToleranceSet(COLOR_TYPE_DELTA_CR10 color_type)
        {
            return this.ToleranceSet[(int)color_type];
        }

        public int GetDiffData(int time, COLOR_TYPE_DELTA_CR10 color_type)
        {
            return this.DiffData[time, (int)color_type];
        }

        public int GetAveDiffData(COLOR_TYPE_DELTA_CR10 color_type)
        {
            return this.AveDiffData[(int)color_type];
        }

        public bool SetAveDiffData(COLOR_TYPE_DELTA_CR10 color_type, int data)
        {
            this.AveDiffData[(int)color_type] = data;
            return true;
        }

        /// <summary>
        /// Needs at least 32 bytes. Fields are read one by one, so a short array throws partway
        /// through: fields before the failure are already overwritten while later ones keep old
        /// values, and false is returned.
        /// </summary>
        public override bool SetMesDataLabMaskID(byte[] receive_data)
        {
            try
            {

                /* n-96:LabQ-L */
                this.SampleData[0] = BitConverter.ToSingle(receive_data, 0);
                /* n-97:LabQ-a */
                this.SampleData[1] = BitConverter.ToSingle(receive_data, 4);
                /* n-98:LabQ-b */
                this.SampleData[2] = BitConverter.ToSingle(receive_data, 8);
                /* n-99:X */
                this.SampleXYZData[0] = BitConverter.ToSingle(receive_data, 12);
                /* n-100:Y */
                this.SampleXYZData[1] = BitConverter.ToSingle(receive_data, 16);
                /* n-101:Z */
                this.SampleXYZData[2] = BitConverter.ToSingle(receive_data, 20);
                /* n-31:マスクID */
                this.AfterMesMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 24);
                /* n-35:測定結果警告情報 */
                this.WrngInfo = (MeasureExe.WRNG_INFO)BitConverter.ToUInt32(receive_data, 28);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs at least 60 bytes. The date is built from six int32 values, year through second,
        /// at offsets 24 to 44. Values DateTime rejects, such as month 0, throw and give false,
        /// after TargetData, TargetMaskID and PreTargetDate have already been changed.
        /// </summary>
        public bool SetTargetData(byte[] receive_data)
        {
            try
            {
                /* n-64:Lab,L_ref */
                this.TargetData[0] = BitConverter.ToSingle(receive_data, 0);
                /* n-65:Lab,a_ref */
                this.TargetData[1] = BitConverter.ToSingle(receive_data, 4);
                /* n-66:Lab,b_ref */
                this.TargetData[2] = BitConverter.ToSingle(receive_data, 8);
                /* n-67:LCh,C_ref */
                this.TargetData[3] = BitConverter.ToSingle(receive_data, 12);
                /* n-68:LCh,h_ref */
                this.TargetData[4] = BitConverter.ToSingle(receive_data, 16);
                /* n-70:型式C測定時のマスク有効 */
                this.TargetMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 20);

                // The old target date is kept before the new one is parsed, so PreTargetDate holds
                // the previous target's time.
                this.PreTargetDate = this.TargetDate;
                /* 計測日時 */
                this.TargetDate = new DateTime(BitConverter.ToInt32(receive_data, 24),BitConverter.ToInt32(receive_data, 28),BitConverter.ToInt32(receive_data, 32),BitConverter.ToInt32(receive_data, 36), BitConverter.ToInt32(receive_data, 40), BitConverter.ToInt32(receive_data, 44));
                /* 発光回数 */
                this.TargetFlashCount = BitConverter.ToUInt32(receive_data, 48);
                /* 型式 */
                this.TargetColorMode = (COLOR_MODE)BitConverter.ToUInt32(receive_data, 52);
                /* 測定結果警告情報 */
                this.TargetDataWrng = (MesDataBase.DataWrngCR10)BitConverter.ToUInt32(receive_data, 56);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Promotes the latest sample to the target. The target time is set to now, and MesDate
        /// takes that same time, with the old values shifted into PreTargetDate and PreMesDate. The
        /// five sample values, the after-measurement mask id, the flash count and the colour mode
        /// are copied. The target is marked NG only when WrngInfo equals WRNG_INFO_COUNT; any other
        /// value gives OK.
        /// </summary>
        public bool SetTargetData()
        {
            this.PreTargetDate = TargetDate;            /*  測定日時 */
            this.TargetDate = System.DateTime.Now;      /*  測定日時 */
            this.PreMesDate = MesDate;
            this.MesDate = TargetDate;
            for (int loop = 0; loop < 5; loop++)
            {
                this.TargetData[loop] = this.SampleData[loop];
            }
            this.TargetMaskID = this.AfterMesMaskID;
            this.TargetFlashCount = this.FlashCnt;
            this.TargetColorMode = this.ColorMode;

            if (WrngInfo == MeasureExe.WRNG_INFO.WRNG_INFO_COUNT)
            {
                this.TargetDataWrng = MesDataBase.DataWrngCR10.NG;
            }
            else
            {
                this.TargetDataWrng = MesDataBase.DataWrngCR10.OK;
            }

            return true;
        }

        /// <summary>
        /// Reads only offsets 4 and 8, so at least 12 bytes are needed. Offset 0 is skipped, and
        /// SampleData[0] to [2] are left as SetMesDataLabMaskID stored them.
        /// </summary>
        public bool SetMesDataLCh(byte[] receive_data)
        {
            try
            {
                /* LChの場合は[n-97],[n-98]を使用しない。
                    0から詰めて格納するため*/

                /* n-99:LabQカラー */
                this.SampleData[3] = BitConverter.ToSingle(receive_data, 4);
                /* n-100:LabQカラー */
                this.SampleData[4] = BitConverter.ToSingle(receive_data, 8);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order matters: DiffDate[times] must be stamped first, because SetPreMesDate copies that
        /// slot into MesDate after moving the old MesDate into PreMesDate.
        /// </summary>
        public bool SetMesDate(int times)
        {
            this.SetMesDiffDate(times);
            this.SetPreMesDate(times);

            return true;
        }

        public bool SetMesDiffDate(int times)
        {
            this.DiffDate[times] = System.DateTime.Now; /*  測定日時 */
            return true;
        }

        public bool SetPreMesDate(int times)
        {
            this.PreMesDate = MesDate;   /*  旧測定日時 */
            this.MesDate = DiffDate[times];     /*  測定日時 */
            return true;
        }

        /// <summary>
        /// Only Lab and LCh are stored as given; any other value becomes NONE.
        /// </summary>
        public override bool SetMesColorMode(COLOR_MODE color_mode)
        {
            switch (color_mode)
            {
                case COLOR_MODE.Lab:
                case COLOR_MODE.LCh:
                    this.ColorMode = color_mode;
                    break;
                default:
                    this.ColorMode = COLOR_MODE.NONE;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Writes measurement row time, which must be 0 to 9. At time 0, XYZData, DiffData and
        /// SampleDataWrng are all cleared first, so rows left from an earlier, longer run cannot
        /// leak into this run's values or warning checks.
        /// </summary>
        public bool SetMesValueDelta(int time)
        {
            int[] target_data = new int[5];
            int[] sample_data = new int[5];
            int[] diff_data = new int[6];

            if (time == 0)
            {
                for (int loop = 0; loop < this.XYZData.GetLength(0); loop++)
                {
                    for (int loop2 = 0; loop2 < this.XYZData.GetLength(1); loop2++)
                    {
                        this.XYZData[loop, loop2] = 0;
                    }
                }
            }

            for (int loop2 = 0; loop2 < 3; loop2++)
            {
                this.XYZData[time, loop2] = this.SampleXYZData[loop2];
            }

            for (int loop = 0; loop < 5; loop++)
            {
                // Both sides are rounded by FloatToRoundOff_Decuple before subtracting, so all the
                // differences are computed on integers.
                target_data[loop] = FloatToRoundOff_Decuple(this.TargetData[loop]);
                sample_data[loop] = FloatToRoundOff_Decuple(this.SampleData[loop]);
            }

            /*--------------------*/
            /*    差分計算        */
            /*--------------------*/
            /* ＣＲは規格にて小数１位まで規定されている為演算を行う */
            this.CalcDiffRound(ref target_data, ref sample_data, ref diff_data);

            if (time == 0)
            {
                for (int loop = 0; loop < this.DiffData.GetLength(0); loop++)
                {
                    for (int loop2 = 0; loop2 < this.DiffData.GetLength(1); loop2++)
                    {
                        this.DiffData[loop, loop2] = 0;
                    }
                }
            }

            for (int loop = 0; loop < 6; loop++)
            {
                this.DiffData[time, loop] = diff_data[loop];
            }

            if (time == 0)
            {
                for (int loop = 0; loop < this.SampleDataWrng.Length; loop++)
                {
                    this.SampleDataWrng[loop] = MesDataBase.DataWrngCR10.OK;
                }
            }

            // Uses the same rule as SetTargetData(): only WRNG_INFO_COUNT marks this row NG.
            if (WrngInfo == MeasureExe.WRNG_INFO.WRNG_INFO_COUNT)
            {
                this.SampleDataWrng[time] = MesDataBase.DataWrngCR10.NG;
            }
            else
            {
                this.SampleDataWrng[time] = MesDataBase.DataWrngCR10.OK;
            }

            return true;
        }

        /// <summary>
        /// Expects target and sample with at least 5 entries and diff with at least 6. diff[k+1] =
        /// sample[k] − target[k] for the five values, then column 5 is replaced by the signed ΔH,
        /// and column 0 gets ΔE from ΔL, Δa and Δb. Example: ΔL=3, Δa=4, Δb=0 gives
        /// sqrt(9+16+0)=5.0, which is passed to DecupleFloatToRoundOff.
        /// </summary>
        public bool CalcDiffRound(ref int[] target, ref int[] sample, ref int[] diff)
        {
            ushort loop = 0;
            int CalcTmp = 0;

            /*--------------------*/
            /* 差分Ｌ*、ａ*、ｂ*、Ｃ*、Δｈ   */
            /*--------------------*/
            for (loop = 0; loop < 5; loop++)
            {
                /* L*、a*、b*、C*、h にて各色Δ値を計算 */
                diff[loop + 1] = sample[loop] - target[loop];
            }

            /*--------------------*/
            /*   ΔＨ＊ab算出     */
            /*--------------------*/
            /* ΔH*ab = sqrt(|Δa*^2 + Δb*^2 - ΔC*^2|) */
            CalcTmp = DecupleFloatToRoundOff((float)Math.Sqrt((double)Math.Abs(diff[2] * diff[2] + diff[3] * diff[3] - diff[4] * diff[4])));

            /*--------------------*/
            /*   ΔＨ＊符号加味      */
            /*--------------------*/
            if (diff[5] < 0)
            {
                // A negative hue difference is wrapped by adding 3600. Example: sample h 100 minus
                // target h 3500 gives −3400, which becomes 200.
                diff[5] += 3600;
            }

            // A wrapped hue difference above 1800 makes ΔH negative. Example: 3500 − 100 = 3400
            // flips the sign, while 200 from the previous example keeps ΔH positive.
            if (diff[5] > 1800)
            {
                CalcTmp = -CalcTmp;
            }
            // Column 5 held the raw hue difference only to decide the sign; here it is overwritten
            // with ΔH.
            diff[5] = CalcTmp;

            /*--------------------*/
            /*   ΔＥ算出        */
            /*--------------------*/
            /* ΔＥab=sqrt(ΔＬ*^2 + Δa*^2 + Δb*^2) */
            diff[0] = DecupleFloatToRoundOff((float)Math.Sqrt((double)(diff[1] * diff[1] + diff[2] * diff[2] + diff[3] * diff[3])));

            return true;
        }

        /// <summary>
        /// True when the target itself is NG or any sample row is NG.
        /// </summary>
        public bool AllCheckWrngInfoTargetDiff()
        {
            if (this.TargetDataWrng == MesDataBase.DataWrngCR10.NG || this.AllCheckWrngInfoDiff() == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the target and one sample row; info must be 0 to 9.
        /// </summary>
        public bool AllCheckWrngInfoTargetDesignatDiff(int info)
        {
            if (this.TargetDataWrng == MesDataBase.DataWrngCR10.NG || this.SampleDataWrng[info] == MesDataBase.DataWrngCR10.NG)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// All MAX_AVE_NUMBER_OF_TIMES slots are checked. They are cleared when a new run starts at time 0.
        /// </summary>
        public bool AllCheckWrngInfoDiff()
        {
            foreach (var SampleDataNg in this.SampleDataWrng)
            {
                if (SampleDataNg == MesDataBase.DataWrngCR10.NG)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// One entry per difference column in ToleranceSet. The fields are public and have no
        /// checks or defaults beyond the language defaults.
        /// </summary>
        public class Tolerance
        {
            public bool on_off;
            public uint threshold;
            public bool result;
        }

    }
}
