/*
 * Holds the measurement fields shared by the device data classes: mask ids from before and after a
 * measurement, flash count, colour mode, a status value and the average save time. It also parses
 * some of these from received byte arrays with BitConverter, returning false instead of throwing
 * on bad input.
 */
using System;

namespace ObsaNo
{
    public abstract class MesDataControl : MesDataBase
    {
        public MaskID.MASK_ID PreMesMaskID { get; set; }
        public MaskID.MASK_ID AfterMesMaskID { get; set; }
        public uint FlashCnt { get; set; }
        public COLOR_MODE ColorMode { get; set; }
        public uint statusVal { get; set; }
        public DateTime AveSave_Time { get; set; }

        /// <summary>
        /// Reads four bytes at offset 0. A null or too-short array makes BitConverter throw; the
        /// exception is caught, false is returned, and PreMesMaskID is left unchanged.
        /// </summary>
        public bool SetMesPreMaskID(byte[] receive_data)
        {
            try
            {
                /* n-31:測定直前のマスク */
                this.PreMesMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 0);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SetMesPreMaskID_Trigger(byte[] receive_data)
        {
            try
            {
                // Offset 24 is the same offset where MesDataCtrlCR10.SetMesDataLabMaskID reads the
                // after-measurement mask id.
                this.PreMesMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 24);

            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SetFlshCount(byte[] receive_data)
        {
            try
            {
                /* n-31:発光回数 */
                this.FlashCnt = BitConverter.ToUInt32(receive_data, 0);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The base versions do nothing and return true; subclasses such as MesDataCtrlCR10
        /// override them.
        /// </summary>
        public virtual bool SetMesDataLabMaskID(byte[] receive_data)
        {
            return true;
        }

        public virtual bool SetMesColorMode(COLOR_MODE color_mode)
        {
            return true;
        }

        public bool SetAveSaveTime()
        {
            this.AveSave_Time = DateTime.Now;
            return true;
        }
    }
}
