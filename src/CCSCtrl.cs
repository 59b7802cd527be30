/*
 * Chooses and wires together the CCS color-name handlers for the connected instrument, and parses
 * the byte replies they receive. The constructor picks model-specific subclasses only when the
 * form reports CCS and the model is CR20. Otherwise it installs base classes whose shown CCS
 * methods return empty strings, SAME or OK. In the CR20 set, the measurement handler and the list
 * handler each hold the same data or view object that this instance stores in its fields, so what
 * they receive is read back through those fields. Replies are decoded at fixed byte offsets into
 * CCSMainData objects, and near-match codes become marker strings through ConvertCCSNearInfo.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
    /// <summary>
    /// CCS機能コントロールクラス
    /// </summary>
    public class CCSCtrl
    {
        #region データメンバ
        /// <summary>
        /// All four fields are assigned on every constructor path, so none is null after
        /// construction.
        /// </summary>
        public ExMesCtrl mesCcsCtrl;                    // 測定処理CCSコントロールクラス
        public MesDataCCSCtrl mesDataCcsCtrl;               // 測定データCCSコントロールクラス
        public ExDataListCtrl listCcsCtrl;                 // データ一覧画面CCSコントロールクラス
        public ViewDataCCSCtrl viewDataCcsCtrl;             // ビューデータCCSコントロールクラス
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CCSCtrl(MainForm main_form_)
        {
            // Only a CCS-capable form gets model-specific handlers; a non-CCS form gets the same
            // defaults as a model other than CR20.
            if (main_form_.IsCCS)
            {
                switch (main_form_.Model)
                {
                    case Identification.MODEL.CR20:
                        {
                            // The data and view objects are created first because the next two
                            // constructors take them. The same instances stay in the fields, so a
                            // reply stored through mesCcsCtrl is the one later read through
                            // mesDataCcsCtrl.
                            this.mesDataCcsCtrl = new MesDataCCSCtrlCR20();
                            this.viewDataCcsCtrl = new ViewDataCCSCtrlCR20();
                            this.mesCcsCtrl = new MesCCSCtrlCR20(this.mesDataCcsCtrl);
                            this.listCcsCtrl = new DataListCCSCtrlCR20(this.viewDataCcsCtrl);
                            break;
                        }
                    default:
                        {
                            // Any model other than CR20 gets the base classes, whose CCS getters
                            // return blanks and SAME.
                            this.mesDataCcsCtrl = new MesDataCCSCtrl();
                            this.viewDataCcsCtrl = new ViewDataCCSCtrl();
                            this.mesCcsCtrl = new ExMesCtrl();
                            this.listCcsCtrl = new ExDataListCtrl();
                            break;
                        }
                }
            }
            else
            {
                this.mesDataCcsCtrl = new MesDataCCSCtrl();
                this.viewDataCcsCtrl = new ViewDataCCSCtrl();
                this.mesCcsCtrl = new ExMesCtrl();
                this.listCcsCtrl = new ExDataListCtrl();
            }
        }

        /// <summary>
        /// Maps a near-match code to its display marker for both the measurement and list views.
        /// Codes are cast from received integers, so a value outside the three enum members can
        /// arrive; it falls through the switch and yields an empty string.
        /// </summary>
        protected static string ConvertCCSNearInfo(CCSCtrl.CCSMainData.NEAR_INFO near_info)
        {
            switch(near_info)
            {
                case CCSMainData.NEAR_INFO.SAME:
                    return CCSMainData.SAME_STR;
                case CCSMainData.NEAR_INFO.NEAR:
                    return CCSMainData.NEAR_STR;
                case CCSMainData.NEAR_INFO.LITTLE_NEAR:
                    return CCSMainData.LITTLE_NEAR_STR;
            }
            return "";
        }
        #endregion

        /// <summary>
        /// CCSメインデータクラス
        /// </summary>
        public class CCSMainData
        {
            #region データメンバ
            /// <summary>
            /// Byte count read for the database name, which starts at offset 0 of a sample reply.
            /// </summary>
            public const int DB_STR_SIZE = 10;
            public const int BEST_STR_SIZE = 9; // 文字列最大長
            public const int SECOND_STR_SIZE = 9; // 文字列最大長
            /// <summary>
            /// The getters test only for BEST, so SECOND and MAX_RANK both select the second-best
            /// entry.
            /// </summary>
            public enum RANK { BEST, SECOND, MAX_RANK };
            public const string SAME_STR = "";
            public const string NEAR_STR = "+";
            public const string LITTLE_NEAR_STR = "++";
            /// <summary>
            /// Declaration order gives SAME=0, NEAR=1 and LITTLE_NEAR=2, the integer values the
            /// parsers cast from replies.
            /// </summary>
            public enum NEAR_INFO { SAME, NEAR, LITTLE_NEAR};
            public string DBName { get; set; } //DB名
            /// <summary>
            /// Created with the object, so CcsData is never null for a new instance; the parsers
            /// write into it in place.
            /// </summary>
            public CCSData CcsData = new CCSData();
            #endregion

            #region メソッド
            public CCSMainData()
            {
                this.DBName = "";
            }
            #endregion

            /// <summary>
            /// Holds the best and second-best names with their near codes and a warning flag. The
            /// constructor starts with blanks, SAME and OK, which is what the average getters
            /// report before any reply is stored.
            /// </summary>
            public class CCSData
            {
                public String BestData { get; set; } //最もよい色名
                public NEAR_INFO BestNearInfo { get; set; }
                public String SecondData { get; set; } //次によい色名
                public NEAR_INFO SecondNearInfo { get; set; }

                public CCSData()
                {
                    BestData = "";
                    BestNearInfo = NEAR_INFO.SAME;
                    SecondData = "";
                    SecondNearInfo = NEAR_INFO.SAME;
                    // Only the list-view parser reads this from a reply (offset 52); the
                    // measurement parsers leave it OK.
                    DataWrng = MesDataBase.WrngType.OK;
                }
                public MesDataBase.WrngType DataWrng { get; set; } // 測定値警告
            }
        }

        /// <summary>
        /// 測定処理CCSコントロールクラス
        /// </summary>
        public class MesCCSCtrlCR20 : ExMesCtrl
        {
            #region データメンバ
            /// <summary>
            /// The same object the owning CCSCtrl exposes as mesDataCcsCtrl, so replies parsed here
            /// are visible there.
            /// </summary>
            private MesDataCCSCtrl mes_data_ctrl_ccs;
            #endregion

            #region メソッド
            public MesCCSCtrlCR20(MesDataCCSCtrl mes_data_ctrl_ccs_)
            {
                mes_data_ctrl_ccs = mes_data_ctrl_ccs_;
            }

            /// <summary>
            /// Sends a measurement-data request and decodes the reply into the shared data object
            /// only if the exchange succeeds. It returns false at the first failing step.
            /// </summary>
            public override bool GetMesData(Communication CommInst)
            {
                var MgdInst = new MeasureGetDataCCS();
                MgdInst.GetSetInfo(false);

                // 送受信
                PacketDataControl PdcInst = new PacketDataControl();
                if (!CommInst.SendReceiveProcess(MgdInst, PdcInst))
                {
                    return false;
                }
                // SetSampleData replaces only the latest sample; it does not enter the history,
                // which takes a separate AddMesData call.
                if (!mes_data_ctrl_ccs.SetSampleData(PdcInst.ReceiveVariableData))
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Sends xyz_data as the request option and stores the names and near codes from the
            /// reply as the average result.
            /// </summary>
            public override bool CalcAve(Communication CommInst, float[] xyz_data)
            {
                var XYZCalcCCSInst = new XYZCalcCCS();
                XYZCalcCCSInst.GetSetInfo(false);

                XYZCalcCCSInst.SetOption(xyz_data);

                // 送受信
                PacketDataControl PdcInst = new PacketDataControl();
                if (!CommInst.SendReceiveProcess(XYZCalcCCSInst, PdcInst))
                {
                    return false;
                }
                // SetMesAveData overwrites the shared AveData fields in place; a parse failure
                // comes back as false.
                if(!mes_data_ctrl_ccs.SetMesAveData(PdcInst.ReceiveVariableData))
                {
                    return false;
                }
                return true;
            }

            #endregion
        }

        /// <summary>
        /// 測定データCCSコントロールクラス
        /// </summary>
        public class MesDataCCSCtrl : ExMesDataCtrl
        {
            #region メソッド
            /// <summary>
            /// CCSの測定データ表示情報の初期化
            /// </summary>
            public virtual bool InitMesDataCCS()
            {
                // The base class keeps no CCS data, so there is nothing to clear and it always
                // succeeds.
                return true;
            }


            /// <summary>
            /// DB名の取得
            /// </summary>
            /// <returns></returns>
            [Obsolete("CCSマスターデータ（main_form.ccsMasterList.data_base_name）を使用して下さい。", true)]
            public virtual string GetDBName()
            {
                // The Obsolete attribute with true rejects any direct call to this method at
                // compile time.
                return "";
            }

            /// <summary>
            /// 最もよい/二番目によい色名の取得
            /// </summary>
            /// <returns></returns>
            public virtual String GetMesDataCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                // Base defaults are blanks for names and marker strings and SAME for near codes,
                // used for models without CCS parsing.
                return "";
            }

            public virtual CCSCtrl.CCSMainData.NEAR_INFO GetNearInfoCCS(CCSMainData.RANK rank)
            {
                return CCSMainData.NEAR_INFO.SAME;
            }

            public virtual string GetNearInfoStrCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                return "";
            }

            public virtual String GetMesAveDataCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                return "";
            }

            public virtual CCSCtrl.CCSMainData.NEAR_INFO GetAveNearInfoCCS(CCSMainData.RANK rank)
            {
                return CCSMainData.NEAR_INFO.SAME;
            }

            public virtual string GetAveNearInfoStrCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                return "";
            }
            #endregion
        }

        /// <summary>
        /// 測定データCCSコントロールクラス
        /// </summary>
        public class MesDataCCSCtrlCR20 : MesDataCCSCtrl
        {
            #region データメンバ
            /// <summary>
            /// Bounds the history in AddMesData. Once an insert brings the count to 3, the entry at
            /// index 2 is dropped, so at most two entries remain.
            /// </summary>
            private const int MAX_DATA_NUM = 3;        // 測定データの最大数（測定平均回数）
            /// <summary>
            /// Index of the newest history entry; AddMesData inserts here and RedoMesData removes
            /// from here.
            /// </summary>
            private const int NEW_DATA = 0;		    // 新メモリー
            private const int OLD_DATA = 1;            // 古Hメモリー

            /// <summary>
            /// Latest parsed reply; SetSampleData replaces it with a new object on every call.
            /// </summary>
            CCSMainData SampleData;           // MESサンプルデータ
            /// <summary>
            /// Newest-first history of CCSData references added by AddMesData; the history getters
            /// read only index 0.
            /// </summary>
            List<CCSMainData.CCSData> MesData;
            /// <summary>
            /// Average result, filled in place by SetMesAveData and replaced with a blank one by
            /// InitMesDataCCS.
            /// </summary>
            CCSMainData.CCSData AveData; // MES平均値データ
            #endregion
            #region メソッド
            public MesDataCCSCtrlCR20()
            {
                this.SampleData = new CCSCtrl.CCSMainData();
                this.MesData = new List<CCSCtrl.CCSMainData.CCSData>();
                this.AveData = new CCSCtrl.CCSMainData.CCSData();
            }

            /// <summary>
            /// CCSの測定データ表示情報の初期化
            /// </summary>
            public override bool InitMesDataCCS()
            {
                try
                {
                    this.MesData.Clear();
                    // A fresh object is used rather than clearing the fields, so the average
                    // getters return blanks and SAME until the next SetMesAveData.
                    this.AveData = new CCSMainData.CCSData();
                }
                catch
                {
                    return false;
                }
                return true;
            }

            public override bool SetSampleData(byte[] receive_data)
            {
                try
                {
                    // Creating a new object each time keeps CcsData entries already inserted into
                    // MesData from being overwritten by this reply. If parsing fails midway, the
                    // new object keeps only the fields read so far.
                    this.SampleData = new CCSMainData();
                    // Layout: name in bytes 0–9, best name at 12 (9 bytes), best code at 24,
                    // second name at 28 (9 bytes), second code at 40, with trailing NULs trimmed.
                    // A buffer shorter than 44 bytes throws, and the catch turns that into false.
                    this.SampleData.DBName = System.Text.Encoding.ASCII.GetString(receive_data, 0, CCSMainData.DB_STR_SIZE).TrimEnd('\0');
                    this.SampleData.CcsData.BestData = System.Text.Encoding.ASCII.GetString(receive_data, 12, CCSMainData.BEST_STR_SIZE).TrimEnd('\0');
                    // The 4-byte code is read in host byte order and cast without a range check;
                    // unknown values later show as empty markers.
                    this.SampleData.CcsData.BestNearInfo = (CCSMainData.NEAR_INFO)System.BitConverter.ToUInt32(receive_data, 24);
                    this.SampleData.CcsData.SecondData = System.Text.Encoding.ASCII.GetString(receive_data, 28, CCSMainData.SECOND_STR_SIZE).TrimEnd('\0');
                    this.SampleData.CcsData.SecondNearInfo = (CCSMainData.NEAR_INFO)System.BitConverter.ToUInt32(receive_data, 40);

                    // 他のデータは取らない、取ってはならない。
                }
                catch
                {
                    return false;
                }
                return true;
            }

            public override bool AddMesData()
            {
                try
                {
                    // Stores a reference to the current sample's CcsData, not a copy. Trace: with
                    // two entries, the insert makes three, and the entry at index 2 is removed,
                    // leaving the new sample and the one before it.
                    this.MesData.Insert(NEW_DATA, this.SampleData.CcsData);
                    if (this.MesData.Count >= MAX_DATA_NUM)
                    {
                        this.MesData.RemoveAt(2);
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            }

            public override bool RedoMesData()
            {
                try
                {
                    // Drops the newest entry; on an empty list RemoveAt throws and the method
                    // returns false.
                    this.MesData.RemoveAt(NEW_DATA);
                }
                catch
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// DB名の取得
            /// </summary>
            /// <returns></returns>
            [Obsolete("CCSマスターデータ（main_form.ccsMasterList.data_base_name）を使用して下さい。", true)]
            public override string GetDBName()
            {
                // Returns the name from the most recent SetSampleData reply.
                return this.SampleData.DBName;
            }

            /// <summary>
            /// 最もよい/二番目によい色名の取得
            /// </summary>
            /// <returns></returns>
            public override String GetMesDataCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                try
                {
                    if (rank == CCSMainData.RANK.BEST)
                    {
                        // With an empty history this index throws, and the catch returns an empty
                        // name.
                        return this.MesData[0].BestData;
                    }
                    else
                    {
                        return this.MesData[0].SecondData;
                    }
                }
                catch
                {
                    return "";
                }
            }

            public override CCSMainData.NEAR_INFO GetNearInfoCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                CCSMainData.NEAR_INFO retVal;

                // An empty list gives SAME, matching the blank name from GetMesDataCCS.
                if (this.MesData.Count == 0)
                {
                    return CCSMainData.NEAR_INFO.SAME;
                }
                // Any rank other than BEST reads the second-best code.
                if (rank == CCSMainData.RANK.BEST)
                {
                    retVal = this.MesData[0].BestNearInfo;
                }
                else
                {
                    retVal = this.MesData[0].SecondNearInfo;
                }

                return retVal;
            }

            public override string GetNearInfoStrCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                var near_info = GetNearInfoCCS(rank);
                // Gives the marker for the newest history entry; for example, NEAR becomes "+".
                return ConvertCCSNearInfo(near_info);
            }
            /// <summary>
            /// CCSの平均値データの設定
            /// </summary>
            public override bool SetMesAveData(byte[] receive_data)
            {
                try
                {
                    // Average reply layout: best name at 0 (9 bytes), best code at 12, second name
                    // at 16 (9 bytes), second code at 28, so at least 32 bytes are needed. Fields
                    // are written one at a time, so a short buffer leaves the earlier fields
                    // updated before false is returned.
                    this.AveData.BestData = System.Text.Encoding.ASCII.GetString(receive_data, 0, 9).TrimEnd('\0');
                    this.AveData.BestNearInfo = (CCSMainData.NEAR_INFO)System.BitConverter.ToUInt32(receive_data, 12);
                    this.AveData.SecondData = System.Text.Encoding.ASCII.GetString(receive_data, 16, 9).TrimEnd('\0');
                    this.AveData.SecondNearInfo = (CCSMainData.NEAR_INFO)System.BitConverter.ToUInt32(receive_data, 28);
                }
                catch
                {
                    return false;
                }
                return true;
            }

            public override String GetMesAveDataCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                // Reads AveData without the empty check of the history getters, since AveData is
                // never null.
                if(rank == CCSMainData.RANK.BEST)
                {
                    return this.AveData.BestData;
                }
                else
                {
                    return this.AveData.SecondData;
                }
            }

            public override CCSCtrl.CCSMainData.NEAR_INFO GetAveNearInfoCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                CCSMainData.NEAR_INFO retVal;

                if (rank == CCSMainData.RANK.BEST)
                {
                    retVal = this.AveData.BestNearInfo;
                }
                else
                {
                    retVal = this.AveData.SecondNearInfo;
                }

                return retVal;
            }

            public override string GetAveNearInfoStrCCS(CCSCtrl.CCSMainData.RANK rank)
            {
                // Gives the marker for the average result, converted by the same mapping as the
                // latest measurement.
                var near_info = GetAveNearInfoCCS(rank);
                return ConvertCCSNearInfo(near_info);
            }

            #endregion
        }

        /// <summary>
        /// データ一覧画面CCSコントロールクラス
        /// </summary>
        public class DataListCCSCtrlCR20 : ExDataListCtrl
        {
            #region データメンバ
            /// <summary>
            /// The same object the owning CCSCtrl exposes as viewDataCcsCtrl, so rows written here
            /// are read there.
            /// </summary>
            private ViewDataCCSCtrl view_data_ccs_ctrl;
            #endregion

            #region メソッド
            public DataListCCSCtrlCR20(ViewDataCCSCtrl view_data_ccs_ctrl_)
            {
                this.view_data_ccs_ctrl = view_data_ccs_ctrl_;
            }


            /// <summary>
            /// サンプルの詳細データ取得
            /// 各Ctrl毎に継承して使用
            /// </summary>
            /// <param name="index"></param>
            /// <param name="access_mode"></param>
            /// <param name="comm_inst"></param>
            /// <param name="PdcInst"></param>
            /// <returns></returns>
            public override bool GetSampleDetailData(UInt32 index, ref MesDataBase.FileAcsMode access_mode, Communication comm_inst, ref PacketDataControl PdcInst)
            {
                // Builds a detail request for the sample at index with the caller's access mode
                // and sends it; the reply is then read from PdcInst by SetSampleDetailData.
                var SampleGetDetailDataInst = new SampleCCSDetailData();
                SampleGetDetailDataInst.GetSetInfo(false);
                SampleGetDetailDataInst.SetOption(index, access_mode);



                if (!comm_inst.SendReceiveProcess(SampleGetDetailDataInst, PdcInst))
                {
                    return false;
                }
                // The caller's mode is switched to PROCESSED through ref only after a successful
                // exchange; on failure it stays as passed.
                access_mode = MesDataBase.FileAcsMode.PROCESSED;
                return true;
            }



            /// <summary>
            /// サンプルの詳細データ設定
            /// 各Ctrl毎に継承して使用
            /// </summary>
            /// <param name="TRowIndex"></param>
            /// <param name="SRowIndex"></param>
            /// <param name="PdcInst"></param>
            /// <returns></returns>
            public override bool SetSampleDetailData(int TRowIndex, int SRowIndex, PacketDataControl PdcInst)
            {
                // Writes the reply into the given row pair through the shared view object; any
                // parse failure there comes back as false.
                if (!this.view_data_ccs_ctrl.SetSampleData(TRowIndex, SRowIndex, PdcInst.ReceiveVariableData))
                {
                    return false;
                }
                return true;
            }
            #endregion
        }

        /// <summary>
        /// ビューデータコントロールクラス
        /// </summary>
        public class ViewDataCCSCtrl : ExViewDataCtrl
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public ViewDataCCSCtrl()
            {

            }
            /// <summary>
            /// DB名取得
            /// </summary>
            /// <returns></returns>
            public virtual string GetDBNameCCS(int TRowIndex, int SRowIndex)
            {
                // Base defaults for models without CCS view parsing: blank text, and an OK warning
                // from GetDataWrngCCS.
                return "";
            }

            /// <summary>
            /// サンプルデータ取得（CCS）
            /// </summary>
            /// <param name="TRowIndex"></param>
            /// <param name="SRowIndex"></param>
            /// <param name="type"></param>
            /// <returns></returns>
            public virtual String GetSampleDataCCS(int TRowIndex, int SRowIndex, MesDataBase.CCS type)
            {
                return "";
            }

            /// <summary>
            /// 測定値警告取得（CCS）
            /// </summary>
            /// <param name="TRowIndex"></param>
            /// <param name="SRowIndex"></param>
            /// <returns></returns>
            public virtual MesDataBase.WrngType GetDataWrngCCS(int TRowIndex, int SRowIndex)
            {
                return MesDataBase.WrngType.OK;
            }
        }


        /// <summary>
        /// ビューデータコントロールクラス
        /// </summary>
        public class ViewDataCCSCtrlCR20 : ViewDataCCSCtrl
        {
            #region データメンバ
            /// <summary>
            /// Folder rows shared by reference with the caller of Initialize. This stays null until
            /// Initialize runs, so before then SetSampleData returns false and the getters throw.
            /// </summary>
            List<ViewDataCtrlCR20.FolderViewDataCR20> folderViewData;
            #endregion
            #region メソッド
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public ViewDataCCSCtrlCR20() : base()
            {
            }

            /// <summary>
            /// 初期化
            /// </summary>
            /// <param name="folderViewData_"></param>
            /// <returns></returns>
            public override bool Initialize(List<ViewDataCtrlCR20.FolderViewDataCR20> folderViewData_)
            {
                // Keeps the caller's list rather than a copy, so rows set here appear in that
                // list.
                folderViewData = folderViewData_;
                return true;
            }

            /// <summary>
            /// サンプルデータ設定（CCS）
            /// </summary>
            /// <param name="receive_data"></param>
            /// <returns></returns>
            public override bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
            {
                try
                {
                    // Uses the same layout as a measurement sample through offset 43, then mask ID
                    // at 44, color mode at 48, warning at 52, averaging on/off at 56 and averaging
                    // count at 60, so 64 bytes are needed. A bad row index or a short buffer
                    // throws and gives false, possibly after some fields are already written.
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.DBName = System.Text.Encoding.ASCII.GetString(receive_data, 0, CCSMainData.DB_STR_SIZE).TrimEnd('\0');
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.BestData = System.Text.Encoding.ASCII.GetString(receive_data, 12, CCSMainData.BEST_STR_SIZE).TrimEnd('\0');
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.BestNearInfo = (CCSMainData.NEAR_INFO)System.BitConverter.ToUInt32(receive_data, 24);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.SecondData = System.Text.Encoding.ASCII.GetString(receive_data, 28, CCSMainData.SECOND_STR_SIZE).TrimEnd('\0');
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.SecondNearInfo = (CCSMainData.NEAR_INFO)System.BitConverter.ToUInt32(receive_data, 40);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID = (MaskID.MASK_ID)System.BitConverter.ToUInt32(receive_data, 44);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode = (COLOR_MODE)System.BitConverter.ToUInt32(receive_data, 48);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.DataWrng = (MesDataBase.WrngType)System.BitConverter.ToUInt32(receive_data, 52);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff = System.BitConverter.ToUInt32(receive_data, 56);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].AveTimes = System.BitConverter.ToUInt32(receive_data, 60);

                    // 受信データの参照位置以降は必要ないので省略
                }
                catch
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// DB名取得
            /// </summary>
            /// <returns></returns>
            public override string GetDBNameCCS(int TRowIndex, int SRowIndex)
            {
                // Unlike SetSampleData, this getter passes exceptions from a bad row index
                // straight to the caller.
                return this.folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.DBName;
            }

            /// <summary>
            /// サンプルデータ取得（CCS）
            /// </summary>
            /// <param name="TRowIndex"></param>
            /// <param name="SRowIndex"></param>
            /// <param name="type"></param>
            /// <returns></returns>
            public override String GetSampleDataCCS(int TRowIndex, int SRowIndex, MesDataBase.CCS type)
            {
                // The near cases return marker strings through ConvertCCSNearInfo and the others
                // return the stored names; any other type gives an empty string.
                switch (type)
                {
                    case MesDataBase.CCS.BEST:
                        return this.folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.BestData;
                    case MesDataBase.CCS.BEST_NEAR:
                        return ConvertCCSNearInfo(this.folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.BestNearInfo);
                    case MesDataBase.CCS.SECOND:
                        return this.folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.SecondData;
                    case MesDataBase.CCS.SECOND_NEAR:
                        return ConvertCCSNearInfo(this.folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.SecondNearInfo);
                    default:
                        return "";
                }
            }

            /// <summary>
            /// 測定値警告取得（CCS）
            /// </summary>
            /// <param name="TRowIndex"></param>
            /// <param name="SRowIndex"></param>
            /// <returns></returns>
            public override MesDataBase.WrngType GetDataWrngCCS(int TRowIndex, int SRowIndex)
            {
                // Only SetSampleData sets this value, reading it from offset 52 of the reply.
                return this.folderViewData[TRowIndex].SampleViewData[SRowIndex].CcsData.CcsData.DataWrng;
            }
            #endregion
        }
    }
}
