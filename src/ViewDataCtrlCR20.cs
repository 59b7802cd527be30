/*
 * Holds measured sample data for folder rows and decodes fixed-offset receive buffers into them.
 * ViewDataCtrlCR20 reads eighteen 8-byte ASCII colour values at offsets 0 to 136, then the mask,
 * colour mode and warning at 208, 212 and 216. ViewDataCtrlCR20Ex overrides SetSampleData with a
 * tighter layout: those three fields follow at 144, 148 and 152, then the averaging settings at
 * 156 and 160. The Ex constructor passes its FolderViewData list to the CCS and UI controllers'
 * Initialize methods. Rows must be added to FolderViewData and each SampleViewData list before any
 * setter indexes them.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
    // =================================================================================================
    //
    // 色差データの表示データクラス
    // 
    // =================================================================================================
    public class ViewDataCtrlCR20 : ViewDataCtrl
    {
        // =============================================================================================
        // 
        // 表示データクラス
        // 
        // =============================================================================================
        public List<FolderViewDataCR20> FolderViewData = new List<FolderViewDataCR20>(1000);

        // =============================================================================================
        // 
        // 各データの取得・設定
        // 
        // =============================================================================================
        // -------------------------------------------------------------------
        // サンプルデータの設定
        // -------------------------------------------------------------------
        public virtual bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
        {
            // The 18 values occupy consecutive 8-byte slots at offset 8 × n for n = 0 to 17, with
            // trailing NULs trimmed. The buffer must hold at least 220 bytes for the warning read
            // at 216, and offsets 144 to 207 are not read here.
            try
            {
                // サンプル色差データ
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Lab_L]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 0, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Lab_a]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 8, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Lab_b]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 16, 8).TrimEnd('\0');
                // LCh L* is read from its own slot 3 at offset 24, separate from Lab L* at offset
                // 0.
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.LCh_L]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 24, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.LCh_C]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 32, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.LCh_h]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 40, 8).TrimEnd('\0');
                // The Yxy values come from slots 6 to 8, at offsets 48, 56 and 64.
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Yxy_Y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 48, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Yxy_x]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 56, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Yxy_y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 64, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.XYZ_X]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 72, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.XYZ_Y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 80, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.XYZ_Z]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 88, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.HVC_H]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 96, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.HVC_V]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 104, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.HVC_C]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 112, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.WTY_W]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 120, 8).TrimEnd('\0');
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.WTY_T]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 128, 8).TrimEnd('\0');
                // WTY_Y is the last string, slot 17 at bytes 136 to 143.
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.WTY_Y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 136, 8).TrimEnd('\0');

                // マスク
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID =(MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 208);
                // カラーモード
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode = (COLOR_MODE)BitConverter.ToUInt32(receive_data, 212);
                // データ警告
                FolderViewData[TRowIndex].SampleViewData[SRowIndex].DataWrng = (DataWrngCR20)BitConverter.ToUInt32(receive_data, 216);
            }
            catch
            {
                // Reached on a missing folder or sample row or a buffer under 220 bytes; strings
                // already written stay in the row.
                return false;
            }
            return true;
        }
        // -------------------------------------------------------------------
        // サンプルデータの取得
        // -------------------------------------------------------------------
        public string GetSampleData(int TRowIndex, int SRowIndex, COLOR_TYPE_CR20 index)
        {
            // Unlike the setter there is no try here: an out-of-range row throws. A slot never
            // written returns null, which includes indexes 18 to 32 of the 33-entry array as far
            // as these setters go.
            return FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)index];
        }
        // -------------------------------------------------------------------
        // 各ターゲットのからサンプルのクラス
        // -------------------------------------------------------------------
        public class FolderViewDataCR20
        {
            /// <summary>
            /// SetSampleData does not change Index or Update.
            /// </summary>
            public uint Index { get; set; }            // Indexは0から開始
            public bool Update { get; set; }           // ターゲットの更新・未更新
            /// <summary>
            /// Capacity 1000 only; the list is empty until sample rows are added.
            /// </summary>
            public List<SampleViewDataCR20> SampleViewData = new List<SampleViewDataCR20>(1000);
        }
        // -------------------------------------------------------------------
        // 各サンプルの色差表示データのクラス
        // -------------------------------------------------------------------
        public class SampleViewDataCR20
        {
            public uint Index { get; set; }              // Indexは0から開始
            public bool Update { get; set; }             // サンプルの更新・未更新
            /// <summary>
            /// Raw uint cast to the enum, so values outside MASK_ID are kept without error.
            /// </summary>
            public MaskID.MASK_ID TargetMaskID { get; set; }      // マスクID
            public COLOR_MODE ColorMode { get; set; }             // カラーモードID
            public DataWrngCR20 DataWrng { get; set; }   // 警告処理
            /// <summary>
            /// Filled only by the ViewDataCtrlCR20Ex override from offsets 156 and 160; the base
            /// SetSampleData leaves them at 0.
            /// </summary>
            public uint AveOnOff { get; set; }           // AveOnOffタイプ
            public uint AveTimes { get; set; }           // Ave.回数


            /// <summary>
            /// Indexed by COLOR_TYPE_CR20 values; both SetSampleData versions fill 18 of the 33
            /// entries.
            /// </summary>
            public string[] SampleData = new string[33];
            /// <summary>
            /// Each sample gets its own CCS and UI data objects when it is created, so these fields
            /// are not null on a newly built row.
            /// </summary>
            public CCSCtrl.CCSMainData CcsData = new CCSCtrl.CCSMainData();
            public UICtrl.UIData UiData = new UICtrl.UIData();
        }
    }
    /// <summary>
    /// Same folder and sample tree, but bound to a MainForm and decoding the shorter buffer layout.
    /// </summary>
    public class ViewDataCtrlCR20Ex : ViewDataCtrlCR20
    {
        /// <summary>
        /// The constructor reads ccsCtrl and uiCtrl through this reference, so it must be non-null
        /// with both members set up.
        /// </summary>
        public MainForm main_form;

        /// <summary>
        /// FolderViewData is created by its field initializer before this body runs, so Initialize
        /// receives a list object rather than null. That list is still empty at this point.
        /// </summary>
        public ViewDataCtrlCR20Ex(MainForm main_form_)
        {
            main_form = main_form_;
            // CCSプロセスの初期化
            main_form.ccsCtrl.viewDataCcsCtrl.Initialize(FolderViewData);
            // UIプロセスの初期化
            main_form.uiCtrl.viewDataUiCtrl.Initialize(FolderViewData);
        }

        /// <summary>
        /// Because this overrides the virtual base method, a call through a ViewDataCtrlCR20
        /// reference on this object uses this layout. It reads the same 18 strings at 0 to 136,
        /// then the mask at 144, colour mode at 148, warning at 152, AveOnOff at 156 and AveTimes
        /// at 160, so it needs at least 164 bytes. For example, a 163-byte buffer fails at AveTimes
        /// and returns false after every earlier field was written.
        /// </summary>
        public override bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
        {
            // Writes into the inherited FolderViewData list, so the rows must already exist there.
            try
            {
                // サンプル色差データ
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Lab_L]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 0, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Lab_a]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 8, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Lab_b]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 16, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.LCh_L]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 24, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.LCh_C]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 32, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.LCh_h]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 40, 8).TrimEnd('\0');
                // Slots continue in 8-byte steps: Yxy_Y is slot 6 at offset 48.
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Yxy_Y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 48, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Yxy_x]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 56, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.Yxy_y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 64, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.XYZ_X]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 72, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.XYZ_Y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 80, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.XYZ_Z]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 88, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.HVC_H]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 96, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.HVC_V]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 104, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.HVC_C]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 112, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.WTY_W]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 120, 8).TrimEnd('\0');
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.WTY_T]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 128, 8).TrimEnd('\0');
                // Slot 17 ends at byte 143, and the integer fields start at 144 with no gap.
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].SampleData[(int)COLOR_TYPE_CR20.WTY_Y]
                    = System.Text.Encoding.ASCII.GetString(receive_data, 136, 8).TrimEnd('\0');

                // マスク
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID
                    = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 144);
                // カラーモード
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode
                    = (COLOR_MODE)BitConverter.ToUInt32(receive_data, 148);
                // データ警告
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].DataWrng
                    = (DataWrngCR20)BitConverter.ToUInt32(receive_data, 152);
                // AveOnOfフラグ
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff
                    = (uint)BitConverter.ToUInt32(receive_data, 156);
                // Ave.回数
                this.FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveTimes
                    = (uint)BitConverter.ToUInt32(receive_data, 160);
            }
            catch
            {
                // Fields assigned before the failing read remain set.
                return false;
            }
            return true;

        }

    }
}
