/*
 * Holds one instrument's measurement results, parsed from received byte packets.
 * SetMesDataLabMaskID and SetMesDataBCU fill the current sample, SetAveDataBC10 fills the averaged
 * values, and SetWhiteCalMaskID takes only the mask ID. Each parser reads fixed offsets with
 * BitConverter. It returns false instead of throwing when the buffer is null or too short, and any
 * fields written before the failure keep their new values. SampleData and AveData share one slot
 * layout: index 0 is BCU and indexes 1 to 3 are L*, a* and b*. CheckWrngInfoAve scans the
 * per-reading records in MesData for any NG flag.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace ObsaNo
{
    public class MesDataCtrlBC10: MesDataControl
    {
        public MeasureExe.WRNG_INFO WrngInfo { get; set; }
        /// <summary>
        /// 16 is only the initial capacity; the list grows beyond it as entries are added.
        /// </summary>
        public List<AbsoDataBC10> MesData = new List<AbsoDataBC10>(16);

        public enum DataWrng
        {
            OK = 0,
            NG
        }

        /// <summary>
        /// One stored reading: its target mask, an OK/NG flag that CheckWrngInfoAve inspects, the
        /// value arrays and a timestamp.
        /// </summary>
        public class AbsoDataBC10
        {
            public MaskID.MASK_ID TargetMaskID;
            public DataWrng DataWrng;
            public float[] AbsoData = new float[4];
            public float[] AbsoXYZData = new float[3];
            public DateTime MesDate = new DateTime();
        }

        public float[] SampleData = new float[4];
        public float[] SampleXYZData = new float[3];
        public float[] AveData = new float[4];

        public MesDataCtrlBC10()
        {

        }


        /// <summary>
        /// Needs at least 32 bytes. The floats at 0, 4 and 8 go to slots 1 to 3, XYZ comes from 12
        /// to 23, the mask ID from 24 and the warning bits from 28. Slot 0 is left for
        /// SetMesDataBCU.
        /// </summary>
        public override bool SetMesDataLabMaskID(byte[] receive_data)
        {
            try
            {
                SampleData[1] = BitConverter.ToSingle(receive_data, 0); // L*
                SampleData[2] = BitConverter.ToSingle(receive_data, 4); // a*
                SampleData[3] = BitConverter.ToSingle(receive_data, 8); // b*
                SampleXYZData[0] = BitConverter.ToSingle(receive_data, 12);
                SampleXYZData[1] = BitConverter.ToSingle(receive_data, 16);
                SampleXYZData[2] = BitConverter.ToSingle(receive_data, 20);
                AfterMesMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 24); // MaskID.MASK_ID
                this.WrngInfo = (MeasureExe.WRNG_INFO)BitConverter.ToUInt32(receive_data, 28); // Wrng

            }
            catch
            {
                return (false);
            }
            return (true);
        }

        public bool SetMesDataBCU(byte[] receive_data)
        {
            try
            {
                SampleData[0] = BitConverter.ToSingle(receive_data, 0); // BCU
            }
            catch
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Accepts only Lab, BCU_Lab and BCU, and stores any other mode as NONE. It always returns
        /// true.
        /// </summary>
        public override bool SetMesColorMode(COLOR_MODE color_mode)
        {
            switch (color_mode)
            {
                case COLOR_MODE.Lab:
                case COLOR_MODE.BCU_Lab:
                case COLOR_MODE.BCU:
                    this.ColorMode = color_mode;
                    break;
                default:
                    this.ColorMode = COLOR_MODE.NONE;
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
        /// Needs 16 bytes. The BCU value comes last in the packet, at offset 12, but is stored in
        /// slot 0 to match the SampleData layout.
        /// </summary>
        public bool SetAveDataBC10(byte[] receive_data)
        {
            try
            {
                AveData[1] = BitConverter.ToSingle(receive_data, 0); // L*
                AveData[2] = BitConverter.ToSingle(receive_data, 4); // a*
                AveData[3] = BitConverter.ToSingle(receive_data, 8); // b*
                AveData[0] = BitConverter.ToSingle(receive_data, 12); // BCU
            }
            catch
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Returns true as soon as one entry is NG. An empty MesData gives false.
        /// </summary>
        public bool CheckWrngInfoAve()
        {
            foreach (AbsoDataBC10 data in MesData)
            {
                if (data.DataWrng == DataWrng.NG)
                {
                    return (true);
                }
            }
            return (false);
        }
    }
}
