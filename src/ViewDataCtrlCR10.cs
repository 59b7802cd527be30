/*
 * Holds colour-difference display data as a tree of target rows, each with its own list of sample
 * rows, and fills it by decoding fixed-offset receive buffers. ViewDataCtrl supplies a shared
 * table from mask ID to key string. ViewDataCtrlCR10 adds setters that copy 8-byte ASCII slots and
 * 4-byte integers from a buffer into a named row, plus getters that read the values back by enum
 * index. Rows must already exist in TargetViewData and in each SampleViewData list, because the
 * setters only index into them. Each setter catches every exception and returns false, keeping any
 * fields it wrote before the failure.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
    /// <summary>
    /// Base for the display-data controllers; its static MaskTypeStr table is shared by every
    /// instance and subclass. Several mask IDs map to the same key, while the no-mask and
    /// all-sensor IDs map to an empty string. Looking up an ID missing from the table with the
    /// indexer throws KeyNotFoundException.
    /// </summary>
    public abstract class ViewDataCtrl : MesDataBase
    {
        // =============================================================================================
        // 
        // マスクキー文字列
        // 
        // =============================================================================================
        public static Dictionary<MaskID.MASK_ID, string> MaskTypeStr = new Dictionary<MaskID.MASK_ID, string>()
            {
                {MaskID.MASK_ID.MASK_ID_MAV_CR10_NO_PROTECTOR,          "MAV"},
                {MaskID.MASK_ID.MASK_ID_SAV_CR10_NO_PROTECTOR,          "SAV"},
                {MaskID.MASK_ID.MASK_ID_MAV_CR20_GULASS,                "MAV"},
                {MaskID.MASK_ID.MASK_ID_MAV_BC10_PLASTIC,               "MAV"},
                {MaskID.MASK_ID.MASK_ID_CUSTOM_1,                       "SUSTOM"},
                {MaskID.MASK_ID.MASK_ID_NO_MASK,                        ""},
                {MaskID.MASK_ID.MASK_ID_ALL_SENSOR_DETECTION,           ""},
            };
        /// <summary>
        /// Does no setup; shared state lives in the static table and per-row data in subclass
        /// fields.
        /// </summary>
        protected ViewDataCtrl()
        {
            
        }
    }
    // =================================================================================================
    //
    // 色差データの表示データクラス
    // 
    // =================================================================================================
    public class ViewDataCtrlCR10 : ViewDataCtrl
    {
        /// <summary>
        /// Tolerance results are read as raw uint values and cast straight to this enum. A value
        /// other than 0, 1 or 2 still casts without error and matches no member.
        /// </summary>
        public enum TOLERANCE_STATE
        {
            TOLERANCE_DISABLE,
            TOLERANCE_ENABLE_OK,
            TOLERANCE_ENABLE_NG,
        }
        /// <summary>
        /// 文字列データサイズ（8バイト単位のスロット）
        /// </summary>
        private const int STR_SIZE = 8;
        /// <summary>
        /// 色差表示モード
        /// </summary>
        public static class ColorMode
        {
            /// <summary>
            /// LCHaB is another name for COLOR_MODE.Lab, so comparing against either gives the same
            /// result.
            /// </summary>
            public const COLOR_MODE LCHaB = COLOR_MODE.Lab;
        }
        // =============================================================================================
        // 
        // 表示データクラス
        // 
        // =============================================================================================
        public List<TargetViewDataCR10> TargetViewData = new List<TargetViewDataCR10>(1000);
        // =============================================================================================
        // 
        // 各データの取得・設定
        // 
        // =============================================================================================
        // -------------------------------------------------------------------
        // ターゲットデータの設定
        // -------------------------------------------------------------------
        public bool SetTargetData(int TRowIndex, byte[] receive_data)
        {
            // The buffer is read at these offsets: five 8-byte ASCII slots at 0 to 32 with NUL
            // padding trimmed, so "12.34\0\0\0" becomes "12.34"; the mask ID at 148 and colour
            // mode at 152; six Int32 date parts at 156 to 176 as year, month, day, hour, minute,
            // second; and the warning at 180. The buffer therefore needs at least 184 bytes.
            // TargetViewData starts empty despite its capacity of 1000, so TRowIndex must name a
            // row added earlier.
            try
            {
                // Lab L*
                TargetViewData[TRowIndex].TargetData[(int)COLOR_TYPE_CR10.LabCh_L]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 0, 8).TrimEnd('\0');
                // Lab a*
                TargetViewData[TRowIndex].TargetData[(int)COLOR_TYPE_CR10.LabCh_a]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 8, 8).TrimEnd('\0');
                // Lab b*
                TargetViewData[TRowIndex].TargetData[(int)COLOR_TYPE_CR10.LabCh_b]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 16, 8).TrimEnd('\0');
                // LCh C
                TargetViewData[TRowIndex].TargetData[(int)COLOR_TYPE_CR10.LabCh_C]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 24, 8).TrimEnd('\0');
                // LCh h
                TargetViewData[TRowIndex].TargetData[(int)COLOR_TYPE_CR10.LabCh_h]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 32, 8).TrimEnd('\0');
                // マスク
                TargetViewData[TRowIndex].TargetMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 148);
                // カラーモード
                TargetViewData[TRowIndex].TargetColorMode = (COLOR_MODE)BitConverter.ToUInt32(receive_data, 152);
                // 時刻
                TargetViewData[TRowIndex].TargetDateTime = new DateTime(BitConverter.ToInt32(receive_data, (STR_SIZE) * 19 + 4*1),
                                                                        BitConverter.ToInt32(receive_data, (STR_SIZE) * 19 + 4*2),
                                                                        BitConverter.ToInt32(receive_data, (STR_SIZE) * 19 + 4*3),
                                                                        BitConverter.ToInt32(receive_data, (STR_SIZE) * 19 + 4*4),
                                                                        BitConverter.ToInt32(receive_data, (STR_SIZE) * 19 + 4*5),
                                                                        BitConverter.ToInt32(receive_data, (STR_SIZE) * 19 + 4*6));
                // データ警告
                TargetViewData[TRowIndex].TargetWrng = (DataWrngCR10)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 19 + 4*7);
            }
            catch
            {
                // Reached on a short buffer, a missing row or date parts outside DateTime's ranges
                // such as month 13. Fields assigned before the failure keep their new values, so a
                // row can be half-updated when false is returned.
                return false;
            }
            return true;
        }
        // -------------------------------------------------------------------
        // ターゲットデータの取得
        // -------------------------------------------------------------------
        public string GetTargetData(int TRowIndex, COLOR_TYPE_CR10 index)
        {
            // There is no bounds or null check: an unknown row index throws, and an entry
            // SetTargetData never filled returns null.
            return TargetViewData[TRowIndex].TargetData[(int)index];
        }
        // -------------------------------------------------------------------
        // サンプルデータの設定
        // -------------------------------------------------------------------
        public bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
        {
            // Difference strings sit in the odd slots 5, 7, 9, 11, 13 and 15, at offsets 40 to
            // 120; SetToleranceAveData reads the even slots 6 to 16 instead. The warning comes
            // from slot 23 at offset 184, so the buffer needs at least 188 bytes.
            try
            {
                // dE comes from slot 5, at offset 5 × 8 = 40.
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)COLOR_TYPE_DELTA_CR10.dELabCH_dE]
                    = System.Text.Encoding.ASCII.GetString(receive_data, (STR_SIZE) * 5, 8).TrimEnd('\0');
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)COLOR_TYPE_DELTA_CR10.dELabCH_dL]
                    = System.Text.Encoding.ASCII.GetString(receive_data, (STR_SIZE) * 7, 8).TrimEnd('\0');
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)COLOR_TYPE_DELTA_CR10.dELabCH_da]
                    = System.Text.Encoding.ASCII.GetString(receive_data, (STR_SIZE) * 9, 8).TrimEnd('\0');
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)COLOR_TYPE_DELTA_CR10.dELabCH_db]
                    = System.Text.Encoding.ASCII.GetString(receive_data, (STR_SIZE) * 11, 8).TrimEnd('\0');
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)COLOR_TYPE_DELTA_CR10.dELabCH_dC]
                    = System.Text.Encoding.ASCII.GetString(receive_data, (STR_SIZE) * 13, 8).TrimEnd('\0');
                // dH comes from slot 15, bytes 120 to 127, the last string read here.
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)COLOR_TYPE_DELTA_CR10.dELabCH_dH]
                    = System.Text.Encoding.ASCII.GetString(receive_data, (STR_SIZE) * 15, 8).TrimEnd('\0');

                // データ警告
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffWrng = (DataWrngCR10)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 23);
            } 
            catch
            {
                // Reached on a missing target or sample row or a buffer shorter than 188 bytes;
                // strings written before the failure are kept.
                return false;
            }
            return true;
        }
        // -------------------------------------------------------------------
        // サンプルデータの取得
        // -------------------------------------------------------------------
        public string GetSampleData(int TRowIndex, int SRowIndex, COLOR_TYPE_DELTA_CR10 index)
        {
            // Returns null for an entry SetSampleData has not filled; out-of-range indexes throw
            // instead of returning false.
            return TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffData[(int)index];
        }
        // -------------------------------------------------------------------
        // 許容差付随情報の設定
        // -------------------------------------------------------------------
        public bool SetToleranceAveData(int TRowIndex, int SRowIndex, byte[] receive_data)
        {
            // Each even slot 6, 8, …, 16 holds a 4-byte result followed by a 4-byte threshold, so
            // ToleranceSet[i] reads offsets 48 + 16i and 52 + 16i; for i = 2 these are 80 and 84.
            // The elements of ToleranceSet start as null, so each must be assigned a ToleranceData
            // before this call, or the first write fails and false is returned.
            try
            {
                // 許容差データの設定
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[0].result
                    = (TOLERANCE_STATE)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 6);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[1].result
                    = (TOLERANCE_STATE)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 8);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[2].result
                    = (TOLERANCE_STATE)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 10);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[3].result
                    = (TOLERANCE_STATE)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 12);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[4].result
                    = (TOLERANCE_STATE)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 14);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[5].result
                    = (TOLERANCE_STATE)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 16);
                // The threshold is an unsigned integer converted to decimal, so no fractional part
                // is decoded here.
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[0].threshold
                    = (decimal)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 6 + 4);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[1].threshold
                    = (decimal)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 8 + 4);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[2].threshold
                    = (decimal)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 10 + 4);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[3].threshold
                    = (decimal)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 12 + 4);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[4].threshold
                    = (decimal)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 14 + 4);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[5].threshold
                    = (decimal)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 16 + 4);

                // 付随情報・ Ave
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].InfoData 
                    = (uint)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 17);
                // InfoData at 136, AveOnOff at 140 and AveOfTimes at 144 fill slots 17 and 18. The
                // colour mode at 152 is the same offset SetTargetData reads, so this buffer needs
                // at least 156 bytes.
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff 
                    = (uint)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 17 + 4);
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].AveOfTimes 
                    = (uint)BitConverter.ToUInt32(receive_data, (STR_SIZE) * 18);

                // カラーモード
                TargetViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode = (COLOR_MODE)BitConverter.ToUInt32(receive_data, 152);
            }
            catch
            {
                // Results and thresholds already copied stay in the row.
                return false;
            }
            return true;
        }
        // -------------------------------------------------------------------
        // 許容差情報の取出し
        // -------------------------------------------------------------------
        public ToleranceData GetToleranceSet(int TRowIndex, int SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10 color)
        {
            // The delta enum value is used directly as the array index, so it must lie in 0 to 5.
            // The returned ToleranceData is a class instance, so changes made through it show up
            // in the row.
            return TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[(int)color];
        }
        // -------------------------------------------------------------------
        // 各ターゲットのからサンプルのクラス
        // -------------------------------------------------------------------
        public class TargetViewDataCR10
        {
            public uint Index { get; set; }            // Indexは0から開始
            public bool Update { get; set; }           // ターゲットの更新・未更新
            /// <summary>
            /// Built by SetTargetData from six Int32 fields; SetTargetData does not touch Index or
            /// Update.
            /// </summary>
            public DateTime TargetDateTime { get; set; }     // データ取込み時間

            // ターゲットの測定情報
            public string[] TargetData = new string[5];
            /// <summary>
            /// Mask ID and colour mode are raw uint values cast to enums, so unlisted numbers are
            /// kept as they are, and MaskTypeStr has entries only for the IDs it lists.
            /// </summary>
            public MaskID.MASK_ID TargetMaskID { get; set; }      // マスクID
            public COLOR_MODE TargetColorMode { get; set; }       // カラーモードID
            public DataWrngCR10 TargetWrng { get; set; }          // 警告処理
            /// <summary>
            /// Capacity 1000 only reserves space; the list starts empty, and sample rows must be
            /// added before SetSampleData or SetToleranceAveData index them.
            /// </summary>
            public List<SampleViewDataCR10> SampleViewData = new List<SampleViewDataCR10>(1000);
        }
        // -------------------------------------------------------------------
        // 各サンプルの色差表示データのクラス
        // -------------------------------------------------------------------
        public class SampleViewDataCR10
        {
            /// <summary>
            /// Same role as in TargetViewDataCR10, one level down; none of the setters here change
            /// it.
            /// </summary>
            public uint Index { get; set; }            // Indexは0から開始        
            public bool Update { get; set; }           // サンプルの更新・未更新

            // サンプルの色差、許容差情報
            public string[] DiffData = new string[6];
            /// <summary>
            /// Indexed by the same COLOR_TYPE_DELTA_CR10 values as DiffData in GetToleranceSet;
            /// each element is null until assigned.
            /// </summary>
            public ToleranceData[] ToleranceSet = new ToleranceData[6];

            // サンプルの付随情報 
            public uint InfoData { get; set; }           // 付随情報
            /// <summary>
            /// Averaging settings, copied from slot 17's second half and slot 18 by
            /// SetToleranceAveData.
            /// </summary>
            public uint AveOnOff { get; set; }           // AveOnOffタイプ
            public uint AveOfTimes { get; set; }         // Ave.回数
            public COLOR_MODE ColorMode { get; set; }    // カラーモードID
            /// <summary>
            /// Warning for the difference data, taken from offset 184 by SetSampleData.
            /// </summary>
            public DataWrngCR10 DiffWrng { get; set; }   // 警告処理

        }
        /// <summary>
        /// Pairs one decoded tolerance state with its integer threshold.
        /// </summary>
        public class ToleranceData
        {
            public TOLERANCE_STATE result;
            public decimal threshold;
        }
    }
}
