/*
 * Keeps a two-level table of folders, each with its samples, for display, and fills one sample
 * entry from a received byte record. SetSampleData decodes four 8-byte ASCII values and six 4-byte
 * codes into the entry at the given folder and sample indexes. These entries must already exist in
 * the lists. GetSampleData and GetSampleLegacyData read the stored strings back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Management;

namespace ObsaNo
{
    /// <summary>
    /// Adds the per-folder sample table to the inherited ViewDataCtrl.
    /// </summary>
    public class ViewDataCtrlBC10 : ViewDataCtrl  //ObsaNoModuleのclass・・・RGB計測器以外用でも使用出来るようにModuleで宣言
    {
        /// <summary>
        /// 1000 is only the starting capacity; the list is empty until entries are added.
        /// </summary>
        public List<FolderViewDataBC10> FolderViewData = new List<FolderViewDataBC10>(1000);
        //------------------------
        //  クラス宣言
        //------------------------

        public ViewDataCtrlBC10() : base()
        {

        }

        //==============
        //  セット系
        //==============
        public bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
        {
            try
            {
                // Bytes 0 to 31 hold four 8-byte ASCII fields; trailing NUL characters are
                // trimmed, so a value padded with NULs becomes its shorter text.
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[0] = System.Text.Encoding.ASCII.GetString(receive_data, 0, sizeof(double)).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[1] = System.Text.Encoding.ASCII.GetString(receive_data, sizeof(double) * 1, sizeof(double)).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[2] = System.Text.Encoding.ASCII.GetString(receive_data, sizeof(double) * 2, sizeof(double)).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[3] = System.Text.Encoding.ASCII.GetString(receive_data, sizeof(double) * 3, sizeof(double)).TrimEnd('\0');

                // Bytes 32 to 55 hold six 4-byte values, so the record must be at least 56 bytes
                // long.
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, sizeof(double) * 4);
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode = (COLOR_MODE)BitConverter.ToUInt32(receive_data, sizeof(double) * 4 + sizeof(int));
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].DataWrng = (DataWrngBC10)BitConverter.ToUInt32(receive_data, sizeof(double) * 4 + sizeof(int) * 2);
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff = (BitConverter.ToUInt32(receive_data, sizeof(double) * 4 + sizeof(int) * 3));
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveTimes = (BitConverter.ToUInt32(receive_data, sizeof(double) * 4 + sizeof(int) * 4));
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].LegacyMode = (LegacyMode.MODE)BitConverter.ToUInt32(receive_data, sizeof(double) * 4 + sizeof(int) * 5);
            }
            catch
            {
                // A bad index or a short record lands here, but fields assigned before the failure
                // keep their new values.
                return false;
            }
            return true;
        }

        //==============
        //  ゲット系
        //==============
        public string GetSampleData(int TRowIndex, int SRowIndex, COLOR_TYPE_BC10 index)
        {
            // Not guarded: a missing entry throws, and index must convert to 0 to 3 for the
            // four-element array.
            return FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)index];
        }

        public string GetSampleLegacyData(int TRowIndex, int SRowIndex)
        {
            // Returns the legacy text only when the mode is ON; any other mode gives an empty
            // string.
            if (FolderViewData[TRowIndex].SampleViewData[SRowIndex].LegacyMode == LegacyMode.MODE.ON) {
                return DataListCtrlBC10Legacy.LegacyModeStr;
            }
            return "";
        }
        //------------------------
        //  クラス宣言
        //------------------------
        public class FolderViewDataBC10
        {
            /// <summary>
            /// Index and Update are not read or written by the methods here.
            /// </summary>
            public uint Index { get; set; }
            public bool Update { get; set; }

            /* others */
            public List<SampleViewDataBC10> SampleViewData = new List<SampleViewDataBC10>(1000);
        }

        /// <summary>
        /// One sample row; SetSampleData fills every field except Index and Update.
        /// </summary>
        public class SampleViewDataBC10
        {
            public uint Index { get; set; }
            public bool Update { get; set; }

            /* data */
            public string[] SampleData = new string[4];  //ｻﾝﾌﾟﾙﾃﾞｰﾀの測定値を表示

            /// <summary>
            /// Stored as cast from the raw uint, so codes without a named enum member are kept as
            /// they are.
            /// </summary>
            public MaskID.MASK_ID TargetMaskID { get; set; }                      //編集窓のｻﾝﾌﾟﾙﾃﾞｰﾀの表色系を表示
            public COLOR_MODE ColorMode { get; set; }

            public DataWrngBC10 DataWrng { get; set; }

            public uint AveOnOff { get; set; }          //アベレージの設定

            public uint AveTimes { get; set; }          //アベレージ数

            public LegacyMode.MODE LegacyMode { get; set; }
        }
    }
}
