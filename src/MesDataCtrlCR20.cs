/*
 * Holds results for a 33-slot colour data model. Byte packets are parsed into SampleData and
 * averages into AveData, and the Munsell notation arrives as an 8-byte ASCII field that is kept as
 * a string. The readers use a COLOR_TYPE_CR20 value as the array index, and the HVC_H slot is
 * served from a Munsell string rather than from a float. SetMesData and AddWrngInfoAbso roll the
 * current measurement's date, target mask and warning bits into the Pre fields, while PastDataWrng
 * collects warning bits from earlier measurements. CheckWrngInfo reports warnings either for the
 * current measurement alone or, for the average checks, for the current, previous and past
 * measurements together.
 */
using System;
using System.Text;

using System.Windows.Forms;

namespace ObsaNo
{
    public class MesDataCtrlCR20: MesDataControl
    {
        /// <summary>
        /// Munsell string from the latest sample packet, with its trailing NUL padding removed.
        /// </summary>
        public string SampleMunsellData { get; set; }
        /// <summary>
        /// Set from offset 28 of the packet read by SetMesDataLabMaskID. The warning checks below
        /// read CurDataWrng, PreDataWrng and PastDataWrng, not this property.
        /// </summary>
        public MeasureExe.WRNG_INFO DataWrng { get; set; }
        public string MunsellData { get; set; }
        public string PreMunsellData { get; set; }
        public string AveMunsellData { get; set; }
        public DateTime MesDate { get; set; }
        public DateTime PreMesDate { get; set; }
        public MaskID.MASK_ID TargetMaskID { get; set; }
        public MaskID.MASK_ID PreTargetMaskID { get; set; }

        /// <summary>
        /// Warning bit flags for the current and previous measurement. PastDataWrng only gains the
        /// COUNT, WI and TINT bits through AddWrngInfoAbso, and nothing in this class clears it.
        /// </summary>
        public MeasureExe.WRNG_INFO CurDataWrng { get; set; }
        public MeasureExe.WRNG_INFO PreDataWrng { get; set; }
        public MeasureExe.WRNG_INFO PastDataWrng { get; set; }

        /// <summary>
        /// Each 33-element array is indexed by casting a COLOR_TYPE_CR20 value to int.
        /// </summary>
        public float[] SampleData = new float[33];
        public float[] AbsoData = new float[33];
        public float[] PreAbsoData = new float[33];
        public float[] TotalXYZData = new float[3];
        public float[] AveData = new float[33];

        public short AveSave_AveTimes { get; set; }

        public MesDataCtrlCR20()
        {
        }
        /// <summary>
        /// An enum value outside 0 to 32 throws IndexOutOfRangeException, and this method does not
        /// catch it.
        /// </summary>
        public float GetAbsoData(MesDataBase.COLOR_TYPE_CR20 color_type)
        {
            return ( this.AbsoData[(int)color_type] );
        }

        /// <summary>
        /// Formats the value with the measurement pattern mapped to the colour type. Any exception,
        /// including an out-of-range type, yields an empty string.
        /// </summary>
        public string GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20 color_type)
        {
            string retStr;
            try
            {
                // HVC_H has no float form here, so the Munsell text from MunsellData is returned
                // instead.
                if (color_type == MesDataBase.COLOR_TYPE_CR20.HVC_H)
                {
                    retStr = GetMunsellData();
                }
                else
                {
                    retStr = RalrerenUtilFtoa(MesDataBase.ColorTypeToMesPtn[color_type], GetAbsoData(color_type));
                }
                return (retStr);
            }
            catch
            {
                return ("");
            }
        }

        public float GetPreAbsoData(MesDataBase.COLOR_TYPE_CR20 color_type)
        {
            return(this.PreAbsoData[(int)color_type]);
        }

        public float GetAveData(MesDataBase.COLOR_TYPE_CR20 color_type)
        {
            return ( this.AveData[(int)color_type] );
        }

        /// <summary>
        /// Works like GetAbsoDataStr but reads AveData and AveMunsellData.
        /// </summary>
        public string GetAveDataStr(MesDataBase.COLOR_TYPE_CR20 color_type)
        {
            string retStr;
            try
            {
                if (color_type == MesDataBase.COLOR_TYPE_CR20.HVC_H)
                {
                    retStr = GetMunsellAveData();
                }
                else
                {
                    retStr = RalrerenUtilFtoa(MesDataBase.ColorTypeToMesPtn[color_type], GetAveData(color_type));
                }
                return (retStr);
            }
            catch
            {
                return ("");
            }
        }

        public string GetMunsellData()
        {
            return (MunsellData);
        }

        public string GetMunsellAveData()
        {
            return (AveMunsellData);
        }

        /// <summary>
        /// Reads the first three floats at 0, 4 and 8 into slots 0 to 2 and skips bytes 12 to 23.
        /// It takes the mask ID at 24 and the warning bits at 28, so the buffer needs at least 32
        /// bytes.
        /// </summary>
        public override bool SetMesDataLabMaskID(byte[] receive_data)
        {
            try
            {
                SampleData[0] = BitConverter.ToSingle(receive_data, 0);
                SampleData[1] = BitConverter.ToSingle(receive_data, 4);
                SampleData[2] = BitConverter.ToSingle(receive_data, 8);
                this.AfterMesMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 24); // MaskID.MASK_ID
                this.DataWrng = (MeasureExe.WRNG_INFO)BitConverter.ToUInt32(receive_data, 28); // Wrng

            }
            catch
            {
                return ( false );
            }
            return ( true );
        }

        /// <summary>
        /// The float at 0 goes to slot 3, bytes 4 to 11 are unread, and the floats at 12 to 52 fill
        /// slots 4 to 14 in order. An 8-byte ASCII field sits at 56, and the floats at 64 to 72
        /// fill slots 15 to 17, so the buffer must hold at least 76 bytes. For example, offset 40
        /// is (40 - 12) / 4 = 7 steps past slot 4, which is slot 11.
        /// </summary>
        public bool SetMesDataCR20(byte[] receive_data)
        {

            try
            {
                SampleData[3] = BitConverter.ToSingle(receive_data, 0);
                SampleData[4] = BitConverter.ToSingle(receive_data, 12);
                SampleData[5] = BitConverter.ToSingle(receive_data, 16);
                SampleData[6] = BitConverter.ToSingle(receive_data, 20);
                SampleData[7] = BitConverter.ToSingle(receive_data, 24);
                SampleData[8] = BitConverter.ToSingle(receive_data, 28);
                SampleData[9] = BitConverter.ToSingle(receive_data, 32);
                SampleData[10] = BitConverter.ToSingle(receive_data, 36);
                SampleData[11] = BitConverter.ToSingle(receive_data, 40);
                SampleData[12] = BitConverter.ToSingle(receive_data, 44);
                SampleData[13] = BitConverter.ToSingle(receive_data, 48);
                SampleData[14] = BitConverter.ToSingle(receive_data, 52);

                this.SampleMunsellData = Encoding.ASCII.GetString(receive_data, 56, 8); // Munsell JIS Z8721
                // The trailing NUL padding is stripped, so a 6-character notation comes back as 6
                // characters, not 8.
                this.SampleMunsellData = this.SampleMunsellData.TrimEnd(new char[] { '\0' });

                SampleData[15] = BitConverter.ToSingle(receive_data, 64);
                SampleData[16] = BitConverter.ToSingle(receive_data, 68);
                SampleData[17] = BitConverter.ToSingle(receive_data, 72);
            }
            catch
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Needs at least 64 bytes and a three-element xyz_data. Slots 9 to 11 come from xyz_data
        /// rather than the packet, so packet offsets 32 to 40 land in slots 12 to 14. If
        /// receive_data is too short, the method returns false before the XYZ values are copied,
        /// which leaves AveData partly updated.
        /// </summary>
        public bool SetAveDataCR20(byte[] receive_data, float[] xyz_data)
        {

            try
            {

                AveData[0] = BitConverter.ToSingle(receive_data, 0);
                AveData[1] = BitConverter.ToSingle(receive_data, 4);
                AveData[2] = BitConverter.ToSingle(receive_data, 8);
                AveData[3] = BitConverter.ToSingle(receive_data, 0);
                AveData[4] = BitConverter.ToSingle(receive_data, 12);
                AveData[5] = BitConverter.ToSingle(receive_data, 16);
                AveData[6] = BitConverter.ToSingle(receive_data, 20);
                AveData[7] = BitConverter.ToSingle(receive_data, 24);
                AveData[8] = BitConverter.ToSingle(receive_data, 28);
                AveData[12] = BitConverter.ToSingle(receive_data, 32);
                AveData[13] = BitConverter.ToSingle(receive_data, 36);
                AveData[14] = BitConverter.ToSingle(receive_data, 40);

                AveMunsellData = Encoding.ASCII.GetString(receive_data, 44, 8); // Munsell JIS Z8721
                AveMunsellData = AveMunsellData.TrimEnd(new char[] { '\0' });

                AveData[15] = BitConverter.ToSingle(receive_data, 52);
                AveData[16] = BitConverter.ToSingle(receive_data, 56);
                AveData[17] = BitConverter.ToSingle(receive_data, 60);

                AveData[9] = xyz_data[0];  // X Y Z
                AveData[10] = xyz_data[1];
                AveData[11] = xyz_data[2];
            }
            catch
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Accepts every mode except BCU, which becomes NONE. It always returns true.
        /// </summary>
        public override bool SetMesColorMode(COLOR_MODE color_mode)
        {
            switch (color_mode)
            {
                case COLOR_MODE.BCU:
                    this.ColorMode = COLOR_MODE.NONE;
                    break;
                default:
                    this.ColorMode = color_mode;
                    break;
            }
            return (true);
        }

        public bool SetWhiteCalMaskID(byte[] receive_data)
        {
            try
            {
                this.AfterMesMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 0);
            }
            catch
            {
                return (false);
            }
            return (true);
        }
        /// <summary>
        /// Call this after the mask ID has been parsed. It moves the last date and target mask into
        /// the Pre fields, then stamps the current time and adopts AfterMesMaskID as the new
        /// target. Calling it twice with no new mask ID makes the previous and current target masks
        /// the same.
        /// </summary>
        public bool SetMesData()
        {
            this.PreMesDate = this.MesDate;
            this.MesDate = DateTime.Now;
            this.PreTargetMaskID = this.TargetMaskID;
            this.TargetMaskID = this.AfterMesMaskID;
            return(true);
        }

        /// <summary>
        /// The bits must move from PreDataWrng into PastDataWrng before PreDataWrng is overwritten
        /// with CurDataWrng, or the older warning would be lost. Only the COUNT, WI and TINT bits
        /// carry over. Example: if Pre has COUNT and Cur has WI, then after the call Past gains
        /// COUNT and Pre holds WI.
        /// </summary>
        public bool AddWrngInfoAbso()
        {
            if ((this.PreDataWrng & MeasureExe.WRNG_INFO.WRNG_INFO_COUNT) == MeasureExe.WRNG_INFO.WRNG_INFO_COUNT)
            {
                this.PastDataWrng |= MeasureExe.WRNG_INFO.WRNG_INFO_COUNT;
            }
            if ((this.PreDataWrng & MeasureExe.WRNG_INFO.WRNG_INFO_WI) == MeasureExe.WRNG_INFO.WRNG_INFO_WI)
            {
                this.PastDataWrng |= MeasureExe.WRNG_INFO.WRNG_INFO_WI;
            }
            if ((this.PreDataWrng & MeasureExe.WRNG_INFO.WRNG_INFO_TINT) == MeasureExe.WRNG_INFO.WRNG_INFO_TINT)
            {
                this.PastDataWrng |= MeasureExe.WRNG_INFO.WRNG_INFO_TINT;
            }
            this.PreDataWrng = this.CurDataWrng;
            return (true);
        }

        /// <summary>
        /// Maps the check category to its flag. A category not listed gives WRNG_INFO_NONE.
        /// </summary>
        private MeasureExe.WRNG_INFO CheckWrngType(MesDataBase.WrngTypeCR20 type)
        {
            MeasureExe.WRNG_INFO wrng_info = MeasureExe.WRNG_INFO.WRNG_INFO_NONE;
            switch (type)
            {
                case MesDataBase.WrngTypeCR20.COUNT:
                    wrng_info = MeasureExe.WRNG_INFO.WRNG_INFO_COUNT;
                    break;
                case MesDataBase.WrngTypeCR20.Tint:
                    wrng_info = MeasureExe.WRNG_INFO.WRNG_INFO_TINT;
                    break;
                case MesDataBase.WrngTypeCR20.WI:
                    wrng_info = MeasureExe.WRNG_INFO.WRNG_INFO_WI;
                    break;
            }
            return (wrng_info);
        }

        /// <summary>
        /// wrng must have at least five slots, and all are reset to OK first, so results never
        /// carry over between calls. COUNT warnings mark all five slots NG, while WI marks only
        /// slot 0 and Tint only slot 1. Returns true when any slot was set to NG; a check type not
        /// handled here leaves every slot OK and returns false.
        /// </summary>
        public bool CheckWrngInfo(ref MesDataBase.WarngInfo wrng_info)
        {
            bool ret_val = false;
            for (int i = 0; i < 5; i++)
            {
                wrng_info.wrng[i] = MesDataBase.WrngType.OK;
            }
            switch (wrng_info.type)
            {
                case MesDataBase.WarngInfo.CheckType.COUNT:
                    if (CheckWrngInfo(MesDataBase.WrngTypeCR20.COUNT))
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            wrng_info.wrng[i] = MesDataBase.WrngType.NG;
                        }
                        ret_val = true;
                    }
                    break;
                // The _AVE variants also count warnings held by the previous and past
                // measurements, so one flagged reading keeps the average flagged.
                case MesDataBase.WarngInfo.CheckType.COUNT_AVE:
                    if (CheckWrngInfoAve(MesDataBase.WrngTypeCR20.COUNT))
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            wrng_info.wrng[i] = MesDataBase.WrngType.NG;
                        }
                        ret_val = true;
                    }
                    break;
                case MesDataBase.WarngInfo.CheckType.WI_TINT:
                    if (CheckWrngInfo(MesDataBase.WrngTypeCR20.WI))
                    {
                        wrng_info.wrng[0] = MesDataBase.WrngType.NG;
                        ret_val = true;
                    }
                    if (CheckWrngInfo(MesDataBase.WrngTypeCR20.Tint))
                    {
                        wrng_info.wrng[1] = MesDataBase.WrngType.NG;
                        ret_val = true;
                    }
                    break;
                case MesDataBase.WarngInfo.CheckType.WI_TINT_AVE:
                    if (CheckWrngInfoAve(MesDataBase.WrngTypeCR20.WI))
                    {
                        wrng_info.wrng[0] = MesDataBase.WrngType.NG;
                        ret_val = true;
                    }
                    if (CheckWrngInfoAve(MesDataBase.WrngTypeCR20.Tint))
                    {
                        wrng_info.wrng[1] = MesDataBase.WrngType.NG;
                        ret_val = true;
                    }
                    break;
            }

            return (ret_val);
        }

        /// <summary>
        /// Returns true only when every bit of the mapped flag is set in CurDataWrng.
        /// </summary>
        bool CheckWrngInfo(MesDataBase.WrngTypeCR20 type)
        {
            MeasureExe.WRNG_INFO wrng_info = CheckWrngType(type);
            if ((this.CurDataWrng & wrng_info) == wrng_info)
            {
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Applies the same test to the current, previous and accumulated past flags, and a match
        /// in any one of them is enough.
        /// </summary>
        bool CheckWrngInfoAve(MesDataBase.WrngTypeCR20 type)
        {
            MeasureExe.WRNG_INFO wrng_info = CheckWrngType(type);
            if ((this.CurDataWrng & wrng_info) == wrng_info
                || (this.PreDataWrng & wrng_info) == wrng_info
                || (this.PastDataWrng & wrng_info) == wrng_info)
            {
                return (true);
            }
            return (false);
        }
    }
}
