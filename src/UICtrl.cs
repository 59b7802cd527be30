/*
 * Builds the controllers that turn device replies into per-pattern strings and choose which
 * strings to display. The constructor picks the CR20 subclasses only when the main form uses user
 * indexes and its model is CR20; otherwise it picks base classes that return empty strings, false
 * or OK. The CR20 measurement controller sends requests through a Communication object, then
 * passes the reply bytes to a data controller it shares with the mesDataUiCtrl field. That data
 * controller keeps a short history of samples and one average. The view controller fills and reads
 * rows of a folder list given to its Initialize method.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// Holds one controller of each kind (measurement, measurement data, data list, view data),
    /// chosen once by the constructor, plus the static maps between pattern numbers and CR20 colour
    /// types.
    /// </summary>
    public class UICtrl
    {
        /// <summary>
        /// Selects which of the three strings of a pattern entry a getter returns: the name, the
        /// EXP string or the CLASS string.
        /// </summary>
        public enum DATA_TYPE
        {
            INDEX_NAME = 0,
            EXP,
            CLASS
        }
        /// <summary>
        /// Byte widths of the fixed-size ASCII fields read from reply packets; each field is
        /// decoded from exactly this many bytes, and trailing NUL padding is then trimmed.
        /// </summary>
        public const int INDEX_STR_SIZE = 8;
        public const int EXP_STR_SIZE = 8;
        public const int CLASS_STR_SIZE = 8;
        /// <summary>
        /// Picks the controller set from the form's state, so the form must have IsUserIndex and
        /// Model set before this object is built.
        /// </summary>
        public UICtrl(MainForm main_form_)
        {
            // Both conditions must hold; a CR20 model without user indexes still gets the base
            // controllers.
            if (main_form_.IsUserIndex && main_form_.Model == Identification.MODEL.CR20)
            {
                // The measurement-data controller is created first because the measurement
                // controller below takes the same instance, so data it receives lands in the
                // object that mesDataUiCtrl reads from.
                mesDataUiCtrl = new MesDataUICtrlCR20();
                mesUiCtrl = new MesUICtrlCR20(main_form_, mesDataUiCtrl);
                // The view-data controller is likewise shared: the list controller below writes
                // received detail rows into this same instance.
                viewDataUiCtrl = new ViewDataUICtrlCR20();
                listUiCtrl = new DataListUICtrlCR20(viewDataUiCtrl);
                return;
            }
            // Base controllers: their UI overrides return "", false or WrngType.OK, so callers see
            // every pattern as valid and every string as empty.
            mesDataUiCtrl = new MesDataUICtrl();
            mesUiCtrl = new MesUICtrl();
            viewDataUiCtrl = new ViewDataUICtrl();
            listUiCtrl = new DataListUICtrl();
        }
        /// <summary>
        /// Maps each pattern to its NAME colour type; PatternToColorClassType below is the CLASS
        /// counterpart, and ColorTypeToPattern is the inverse of both.
        /// </summary>
        public static Dictionary<UserIndex.PATTERN, MesDataBase.COLOR_TYPE_CR20> PatternToColorIndexType =
            new Dictionary<UserIndex.PATTERN, MesDataBase.COLOR_TYPE_CR20> ()
            {
                { UserIndex.PATTERN.PTN_1, MesDataBase.COLOR_TYPE_CR20.UI_1_NAME },
                { UserIndex.PATTERN.PTN_2, MesDataBase.COLOR_TYPE_CR20.UI_2_NAME },
                { UserIndex.PATTERN.PTN_3, MesDataBase.COLOR_TYPE_CR20.UI_3_NAME },
                { UserIndex.PATTERN.PTN_4, MesDataBase.COLOR_TYPE_CR20.UI_4_NAME },
                { UserIndex.PATTERN.PTN_5, MesDataBase.COLOR_TYPE_CR20.UI_5_NAME },
            };
        public static Dictionary<UserIndex.PATTERN, MesDataBase.COLOR_TYPE_CR20> PatternToColorClassType =
            new Dictionary<UserIndex.PATTERN, MesDataBase.COLOR_TYPE_CR20>()
            {
                { UserIndex.PATTERN.PTN_1, MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS },
                { UserIndex.PATTERN.PTN_2, MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS },
                { UserIndex.PATTERN.PTN_3, MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS },
                { UserIndex.PATTERN.PTN_4, MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS },
                { UserIndex.PATTERN.PTN_5, MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS },
            };
        /// <summary>
        /// Ten entries: each NAME and each CLASS colour type maps back to its own pattern, so both
        /// columns of one pattern lead to the same pattern value.
        /// </summary>
        public static Dictionary<MesDataBase.COLOR_TYPE_CR20, UserIndex.PATTERN> ColorTypeToPattern =
            new Dictionary<MesDataBase.COLOR_TYPE_CR20, UserIndex.PATTERN>()
            {
                { MesDataBase.COLOR_TYPE_CR20.UI_1_NAME  , UserIndex.PATTERN.PTN_1 },
                { MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS , UserIndex.PATTERN.PTN_1 },
                { MesDataBase.COLOR_TYPE_CR20.UI_2_NAME  , UserIndex.PATTERN.PTN_2 },
                { MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS , UserIndex.PATTERN.PTN_2 },
                { MesDataBase.COLOR_TYPE_CR20.UI_3_NAME  , UserIndex.PATTERN.PTN_3 },
                { MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS , UserIndex.PATTERN.PTN_3 },
                { MesDataBase.COLOR_TYPE_CR20.UI_4_NAME  , UserIndex.PATTERN.PTN_4 },
                { MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS , UserIndex.PATTERN.PTN_4 },
                { MesDataBase.COLOR_TYPE_CR20.UI_5_NAME  , UserIndex.PATTERN.PTN_5 },
                { MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS , UserIndex.PATTERN.PTN_5 },
            };
        /// <summary>
        /// One set of per-pattern strings (name, EXP, CLASS) and a warning value, used for the
        /// current sample, for history entries, for the average and for each viewed row.
        /// </summary>
        public class UIData
        {
            public class UIPtnData
            {
                /// <summary>
                /// Fixed display strings that GetDispIndexNameUI returns in place of a name when a
                /// pattern is unregistered or switched off.
                /// </summary>
                public const string NO_INDEX = "No Index";
                public const string __OFF__ = "--OFF--";
                /// <summary>
                /// 識別名
                /// </summary>
                public string IndexName { get; set; }
                /// <summary>
                /// 適合値
                /// </summary>
                public string IndexExp { get; set; }
                /// <summary>
                /// 判定値
                /// </summary>
                public string ClassExp { get; set; }
                /// <summary>
                /// 警告情報
                /// </summary>
                public MesDataBase.WrngType DataWrng { get; set; }

                //コンストラクタ
                public UIPtnData()
                {
                    // Starts empty, so a getter that reads an entry never yet filled returns ""
                    // and not null.
                    IndexName = "";
                    IndexExp = "";
                    ClassExp = "";
                    DataWrng = MesDataBase.WrngType.OK;
                }
            }
            public UIPtnData[] uiPtnData;
            /// <summary>
            /// The array length is MainForm.uiPattern as read at construction time, and every slot
            /// gets its own new entry, so indexing by a pattern below that count never meets null.
            /// </summary>
            public UIData()
            {
                uiPtnData = new UIPtnData[MainForm.uiPattern];
                for (int i = 0; i < MainForm.uiPattern; i++)
                {
                    uiPtnData[i] = new UIPtnData();
                }
            }
        }
        /// <summary>
        /// Measurement controller; for CR20 it shares its data controller with mesDataUiCtrl.
        /// </summary>
        public MesUICtrl mesUiCtrl;
        public class MesUICtrl : ExMesCtrl
        {
            /// <summary>
            /// Base rule: no pattern is treated as invalid.
            /// </summary>
            public virtual bool CheckWrng(UserIndex.PATTERN ptn)
            {
                return false;
            }
            /// <summary>
            /// Base rule: reports that the warning info was not changed.
            /// </summary>
            public virtual bool CheckWrngClearUI(ref MesDataBase.WarngInfo wrng_info)
            {
                return false;
            }
        }
        /// <summary>
        /// Measurement controller for CR20 with user indexes; reads pattern settings from the
        /// form's uiMasterData and stores decoded replies in the shared data controller.
        /// </summary>
        public class MesUICtrlCR20 : MesUICtrl
        {
            private MainForm main_form;
            private MesDataUICtrl mes_data_ui_ctrl;
            public MesUICtrlCR20(MainForm main_form_, MesDataUICtrl mes_data_ui_ctrl_)
            {
                main_form = main_form_;
                mes_data_ui_ctrl = mes_data_ui_ctrl_;
            }
            /** @fn bool GetMesData(Communication CommInst)
            * @brief  測定データ取得
            * @retval true：成功、false：失敗
            * @param Communication：通信
            */
            public override bool GetMesData(Communication CommInst)
            {
                // Builds the sample request, exchanges it through CommInst, which fills PdcInst
                // with the reply, then decodes that reply into the current sample. It does not add
                // the sample to the history; AddMesData does that in a separate call.
                MeasureGetDataUI MesGetDataUI = new MeasureGetDataUI();
                MesGetDataUI.GetSetInfo();
                PacketDataControl PdcInst = new PacketDataControl();
                if (!CommInst.SendReceiveProcess(MesGetDataUI, PdcInst))
                {
                    return false;
                }
                if (!mes_data_ui_ctrl.SetSampleData(PdcInst.ReceiveVariableData))
                {
                    return false;
                }
                return true;
            }
            /** @fn bool CalcAve(Communication CommInst, float[] xyz_data)
            * @brief  測定データ取得
            * @retval true：成功、false：失敗
            * @param Communication：通信
            */
            public override bool CalcAve(Communication CommInst, float[] xyz_data)
            {
                // Sends the caller's xyz_data as the request option and decodes the reply into the
                // average data; a send failure returns false before any average fields change.
                XYZCalcUI XYZCalcUI = new XYZCalcUI();
                XYZCalcUI.GetSetInfo();
                XYZCalcUI.SetOption(xyz_data);
                PacketDataControl PdcInst = new PacketDataControl();
                if (!CommInst.SendReceiveProcess(XYZCalcUI, PdcInst))
                {
                    return false;
                }
                if (!mes_data_ui_ctrl.SetMesAveData(PdcInst.ReceiveVariableData))
                {
                    return false;
                }
                return true;
            }
            /** @fn bool CheckWrng(UserIndex.PATTERN ptn)
            * @brief  パターン計測・表示有無チェック
            * @retval true：無効パターン、false：有効パターン
            * @param ptn：パターン
            */
            public override bool CheckWrng(UserIndex.PATTERN ptn)
            {
                // A pattern counts as invalid if it is not registered or is switched off; the
                // registration check comes first, though both give true.
                if (main_form.uiMasterData[(int)ptn].regist == 0)
                {
                    return true;
                }
                if (main_form.uiMasterData[(int)ptn].on_off == 0)
                {
                    return true;
                }
                return false;
            }
            /** @fn bool CheckWrngClearUI(ref MesDataBase.WarngInfo wrng_info)
            * @brief  パターン計測・表示有無により警告設定を変更
            * @retval true：変更成功、false：変更失敗
            * @param wrng_info：警告情報
            */
            public override bool CheckWrngClearUI(ref MesDataBase.WarngInfo wrng_info)
            {
                // Only count-type checks are adjusted; any other type returns false and leaves
                // wrng_info untouched.
                switch (wrng_info.type)
                {
                    case MesDataBase.WarngInfo.CheckType.COUNT:
                    case MesDataBase.WarngInfo.CheckType.COUNT_AVE:
                        // wrng_info.wrng must hold at least uiPattern entries. Each invalid
                        // pattern has its warning forced to OK, while valid patterns keep theirs;
                        // for example, with pattern 2 switched off, wrng[2] becomes OK whatever it
                        // held.
                        for (int i = 0; i < MainForm.uiPattern; i++)
                        {
                            // Goes through the form's current controller, so the validity test is
                            // whatever CheckWrng that controller overrides.
                            if (main_form.uiCtrl.mesUiCtrl.CheckWrng((UserIndex.PATTERN)i))
                            {
                                wrng_info.wrng[i] = MesDataBase.WrngType.OK;
                            }
                        }
                        break;
                    default:
                        return false;
                }
                return true;
            }
        }
        public MesDataUICtrl mesDataUiCtrl;
        /// <summary>
        /// Measurement-data controller; the base UI getters return "" and InitMesDataUI always
        /// succeeds.
        /// </summary>
        public class MesDataUICtrl : ExMesDataCtrl
        {
            /** @fn bool InitMesDataUI(UserIndex.UserIndexInfo[] master_data)
            * @brief  測定データ管理初期化
            * @retval true：成功、false：失敗
            * @param master_data：マスタデータ
            */
            public virtual bool InitMesDataUI(UserIndex.UserIndexInfo[] master_data)
            {
                return true;
            }
            /** @fn string GetMesDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            * @brief  測定データ取得
            * @retval 取得データ
            * @param ptn：パターン、data_type：取得データ種別
            */
            public virtual string GetMesDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            {
                return "";
            }
            /** @fn string GetDispIndexNameUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data, MesStateCR20.MesStateNo state_no)
            * @brief  表示用識別名取得
            * @retval 表示用識別名
            * @param ptn：パターン、master_data：マスタデータ、state_noステートNo
            */
            public virtual string GetDispIndexNameUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data, MesStateCR20.MesStateNo state_no)
            {
                return "";
            }
            /** @fn string GetMesDispSampleUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            * @brief  適合値/判定値の選択
            * @retval 適合値または判定値
            * @param ptn：パターン、master_data：マスタデータ
            */
            public virtual string GetMesDispSampleUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                return "";
            }
            /** @fn string GetMesAveDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            * @brief  指定データ取得
            * @retval 取得データ
            * @param ptn：パターン、data_type：取得データ種別
            */
            public virtual string GetMesAveDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            {
                return "";
            }
            /** @fn string GetMesAveDispDataUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            * @brief  適合値/判定値の選択
            * @retval 適合値または判定値
            * @param ptn：パターン、master_data：マスタデータ
            */
            public virtual string GetMesAveDispDataUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                return "";
            }
        }
        /// <summary>
        /// Holds the last decoded sample, a newest-first history of samples and one average for
        /// CR20 user indexes.
        /// </summary>
        public class MesDataUICtrlCR20 : MesDataUICtrl
        {
            public MesDataUICtrlCR20()
            {
                // All three start as non-null empty sets, but MesData has no entries until
                // InitMesDataUI or AddMesData runs.
                SampleData = new UIData();
                MesData = new List<UIData>();
                AveData = new UIData();
            }
            /// <summary>
            /// With MAX_DATA_NUM 3 and removal at OLD_DATA + 1, the history never keeps more than
            /// two entries: index 0 (NEW_DATA) is the newest and index 1 (OLD_DATA) the one before
            /// it.
            /// </summary>
            private const int MAX_DATA_NUM = 3;
            private UIData SampleData;
            private List<UIData> MesData;
            private UIData AveData;
            private const int NEW_DATA = 0;
            private const int OLD_DATA = 1;
            /** @fn bool InitMesDataUI(UserIndex.UserIndexInfo[] master_data)
            * @brief  測定データ管理初期化
            * @retval true：成功、false：失敗
            * @param master_data：マスタデータ
            */
            public override bool InitMesDataUI(UserIndex.UserIndexInfo[] master_data)
            {
                // Resets the average and leaves the history with one entry whose names come from
                // the master data and whose EXP and CLASS strings are empty, so GetMesDataUI
                // returns master names right after a reset.
                try
                {
                    AveData = new UIData();
                    UIData tmp = new UIData();
                    for (int i = 0; i < MainForm.uiPattern; i++)
                    {
                        tmp.uiPtnData[i].IndexName = GetMasterDispIndexNameUI((UserIndex.PATTERN)i, master_data);
                        // Names are filled from master settings, so an unregistered or
                        // switched-off pattern gets the NO_INDEX or OFF text here.
                        AveData.uiPtnData[i].IndexName = GetMasterDispIndexNameUI((UserIndex.PATTERN)i, master_data);
                    }
                    // The clear comes after the loop, so if master_data is too short and the loop
                    // throws, the old history stays as it was while AveData has already been
                    // replaced.
                    MesData.Clear();
                    MesData.Insert(NEW_DATA, tmp);
                }
                catch
                {
                    return false;
                }
                return true;
            }
            /** @fn bool SetSampleData(byte[] receive_data)
            * @brief  測定サンプルデータをセット
            * @retval true：成功、false：失敗
            * @param receive_data：受信データ
            */
            public override bool SetSampleData(byte[] receive_data)
            {
                try
                {
                    // A fresh object each time, so the history entries that AddMesData stored
                    // earlier are not overwritten by this decode.
                    SampleData = new UIData();
                    for (int i = 0; i < MainForm.uiPattern; i++)
                    {
                        // Each pattern's three fields sit at the byte offsets given in the
                        // MesGetDataUIPoint row for that pattern. For example, "AB" followed by
                        // six NULs decodes to "AB". If the reply is too short, GetString throws,
                        // the method returns false, and SampleData is left partly filled.
                        SampleData.uiPtnData[i].IndexName = Encoding.ASCII.GetString(receive_data,
                            MeasureGetDataUI.MesGetDataUIPoint[i, 0], INDEX_STR_SIZE).TrimEnd('\0');
                        SampleData.uiPtnData[i].IndexExp = Encoding.ASCII.GetString(receive_data,
                            MeasureGetDataUI.MesGetDataUIPoint[i, 1], EXP_STR_SIZE).TrimEnd('\0');
                        SampleData.uiPtnData[i].ClassExp = Encoding.ASCII.GetString(receive_data,
                            MeasureGetDataUI.MesGetDataUIPoint[i, 2], CLASS_STR_SIZE).TrimEnd('\0');
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            }
            /** @fn bool AddMesData()
            * @brief  測定データ管理追加
            * @retval true：成功、false：失敗
            */
            public override bool AddMesData()
            {
                try
                {
                    // Stores the current SampleData object itself, not a copy, as the newest
                    // entry.
                    MesData.Insert(NEW_DATA, SampleData);
                    // Trace from one entry: the first add gives a count of 2 and nothing is
                    // removed; the next gives 3 and entry 2 is removed, leaving 2 again.
                    if (MesData.Count >= MAX_DATA_NUM)
                    {
                        MesData.RemoveAt(OLD_DATA + 1);
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            }
            /** @fn bool RedoMesData()
            * @brief  測定データ削除（やり直し）
            * @retval true：成功、false：失敗
            */
            public override bool RedoMesData()
            {
                try
                {
                    // Drops the newest entry so the previous one becomes current; on an empty list
                    // RemoveAt throws and the method returns false.
                    MesData.RemoveAt(NEW_DATA);
                }
                catch
                {
                    return false;
                }
                return true;
            }
            /** @fn string GetMesDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            * @brief  指定データ取得
            * @retval 取得データ
            * @param ptn：パターン、data_type：取得データ種別
            */
            public override string GetMesDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            {
                try
                {
                    // Always reads the newest history entry. An empty history or a pattern beyond
                    // the array makes the indexer throw, and the catch turns that into "".
                    switch (data_type)
                    {
                        case DATA_TYPE.INDEX_NAME:
                            return MesData[NEW_DATA].uiPtnData[(int)ptn].IndexName;
                        case DATA_TYPE.EXP:
                            return MesData[NEW_DATA].uiPtnData[(int)ptn].IndexExp;
                        case DATA_TYPE.CLASS:
                            return MesData[NEW_DATA].uiPtnData[(int)ptn].ClassExp;
                        default:
                            return "";
                    }
                }
                catch
                {
                    return "";
                }
            }
            /** @fn string GetDispIndexNameUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data, MesStateCR20.MesStateNo state_no)
            * @brief  表示用識別名取得
            * @retval 表示用識別名
            * @param ptn：パターン、master_data：マスタデータ、state_noステートNo
            */
            public override string GetDispIndexNameUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data, MesStateCR20.MesStateNo state_no)
            {
                // Chooses between the name stored in the master settings and the name from the
                // newest measurement, based on the measurement state.
                bool master_flg = false;
                switch (state_no)
                {
                    case MesStateCR20.MesStateNo.START:
                    case MesStateCR20.MesStateNo.DISP_WHITE_CAL:
                    case MesStateCR20.MesStateNo.DISP_ABSOLUTE_000:
                    {
                        master_flg = true;
                        break;
                    }
                    // Only these two states show the name received from the device; START,
                    // DISP_WHITE_CAL, DISP_ABSOLUTE_000 and every unlisted state use the master
                    // name.
                    case MesStateCR20.MesStateNo.DISP_ABSOLUTE_TIM:
                    case MesStateCR20.MesStateNo.DISP_ABSOLUTE_AVE:
                    {
                        master_flg = false;
                        break;
                    }
                    default:
                    {
                        master_flg = true;
                        break;
                    }
                }
                return GetDispIndexNameUI(ptn, master_flg, master_data);
            }
            /// <summary>
            /// Used by InitMesDataUI, which has no measured data yet, so it always asks for the
            /// master name.
            /// </summary>
            public string GetMasterDispIndexNameUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                return GetDispIndexNameUI(ptn, true, master_data);
            }
            /** @fn string GetDispIndexNameUI(UserIndex.PATTERN ptn, bool master_flg, UserIndex.UserIndexInfo[] master_data)
            * @brief  表示用識別名取得
            * @retval 表示用識別名
            * @param ptn：パターン、master_flg：マスターから読み出すかの有無、master_data：マスタデータ
            */
            public string GetDispIndexNameUI(UserIndex.PATTERN ptn, bool master_flg, UserIndex.UserIndexInfo[] master_data)
            {
                try
                {
                    // Unregistered is tested before switched off, so a pattern that is both shows
                    // NO_INDEX; either placeholder wins over master_flg.
                    if (master_data[(int)ptn].regist == 0)
                    {
                        return UIData.UIPtnData.NO_INDEX;
                    }
                    if (master_data[(int)ptn].on_off == 0)
                    {
                        return UIData.UIPtnData.__OFF__;
                    }
                    if (master_flg)
                    {
                        return master_data[(int)ptn].index_name;
                    }
                    // Measured name from the newest history entry, which is "" if the history is
                    // empty.
                    return GetMesDataUI(ptn, DATA_TYPE.INDEX_NAME);
                }
                catch
                {
                    return "";
                }
            }
            /** @fn string GetMesDispSampleUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            * @brief  適合値/判定値の選択
            * @retval 適合値または判定値
            * @param ptn：パターン、master_data：マスタデータ
            */
            public override string GetMesDispSampleUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                try
                {
                    // CLASS is shown only when the master entry has a non-zero class_exp_size and
                    // the newest CLASS string is non-empty; otherwise the EXP string is shown. For
                    // example, a class_exp_size of 4 with a CLASS of "" falls back to EXP.
                    DATA_TYPE tmp = DATA_TYPE.EXP;
                    if (master_data[(int)ptn].class_exp_size == 0)
                    {
                        tmp = DATA_TYPE.EXP;
                    }
                    else
                    {
                        if (GetMesDataUI(ptn, DATA_TYPE.CLASS).Length <= 0)
                        {
                            tmp = DATA_TYPE.EXP;
                        }
                        else
                        {
                            tmp = DATA_TYPE.CLASS;
                        }
                    }
                    if (tmp == DATA_TYPE.EXP)
                    {
                        return GetMesDataUI(ptn, DATA_TYPE.EXP);
                    }
                    else
                    {
                        return GetMesDataUI(ptn, DATA_TYPE.CLASS);
                    }
                }
                catch
                {
                    return "";
                }
            }
            /** @fn bool SetMesAveData(byte[] receive_data)
            * @brief  測定平均値データをセット
            * @retval true：成功、false：失敗
            * @param receive_data：受信データ
            */
            public override bool SetMesAveData(byte[] receive_data)
            {
                try
                {
                    // Writes into the existing AveData rather than a new one, so the names
                    // InitMesDataUI set are replaced by the received ones. If decoding throws
                    // partway, earlier patterns hold new values and later ones keep the old
                    // values.
                    for (int i = 0; i < MainForm.uiPattern; i++)
                    {
                        // Same layout as SetSampleData, but the offsets come from the
                        // XYZCalcUIPoint table.
                        AveData.uiPtnData[i].IndexName = Encoding.ASCII.GetString(receive_data,
                            XYZCalcUI.XYZCalcUIPoint[i, 0], INDEX_STR_SIZE).TrimEnd('\0');
                        AveData.uiPtnData[i].IndexExp = Encoding.ASCII.GetString(receive_data,
                            XYZCalcUI.XYZCalcUIPoint[i, 1], EXP_STR_SIZE).TrimEnd('\0');
                        AveData.uiPtnData[i].ClassExp = Encoding.ASCII.GetString(receive_data,
                            XYZCalcUI.XYZCalcUIPoint[i, 2], CLASS_STR_SIZE).TrimEnd('\0');
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            }
            /** @fn string GetMesAveDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            * @brief  指定データ取得
            * @retval 取得データ
            * @param ptn：パターン、data_type：取得データ種別
            */
            public override string GetMesAveDataUI(UserIndex.PATTERN ptn, DATA_TYPE data_type)
            {
                // Has no try block, so a pattern beyond the array throws to the caller;
                // GetMesAveDispDataUI catches that and returns "".
                switch (data_type)
                {
                    case DATA_TYPE.INDEX_NAME:
                        return AveData.uiPtnData[(int)ptn].IndexName;
                    case DATA_TYPE.EXP:
                        return AveData.uiPtnData[(int)ptn].IndexExp;
                    case DATA_TYPE.CLASS:
                        return AveData.uiPtnData[(int)ptn].ClassExp;
                    default:
                        return "";
                }
            }
            /** @fn string GetMesAveDispDataUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            * @brief  適合値/判定値の選択
            * @retval 適合値または判定値
            * @param ptn：パターン、master_data：マスタデータ
            */
            public override string GetMesAveDispDataUI(UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                try
                {
                    // Same EXP/CLASS choice as GetMesDispSampleUI, applied to the average data
                    // instead of the newest sample.
                    DATA_TYPE tmp = DATA_TYPE.EXP;
                    if (master_data[(int)ptn].class_exp_size == 0)
                    {
                        tmp = DATA_TYPE.EXP;
                    }
                    else
                    {
                        if (GetMesAveDataUI(ptn, DATA_TYPE.CLASS).Length <= 0)
                        {
                            tmp = DATA_TYPE.EXP;
                        }
                        else
                        {
                            tmp = DATA_TYPE.CLASS;
                        }
                    }
                    if (tmp == DATA_TYPE.EXP)
                    {
                        return GetMesAveDataUI(ptn, DATA_TYPE.EXP);
                    }
                    else
                    {
                        return GetMesAveDataUI(ptn, DATA_TYPE.CLASS);
                    }
                }
                catch
                {
                    return "";
                }
            }
        }
        public DataListUICtrl listUiCtrl;
        /// <summary>
        /// Data-list controller; the base CheckUIPattern reports every colour type as unavailable.
        /// </summary>
        public class DataListUICtrl : ExDataListCtrl
        {
            public virtual bool CheckUIPattern(MesDataBase.COLOR_TYPE_CR20 color_type)
            {
                return false;
            }
        }
        public class DataListUICtrlCR20 : DataListUICtrl
        {
            /// <summary>
            /// The same view-data instance that UICtrl keeps in viewDataUiCtrl, so rows set here
            /// are read back through that field.
            /// </summary>
            private ViewDataUICtrl view_data_ui_ctrl;
            public DataListUICtrlCR20(ViewDataUICtrl view_data_ui_ctrl_)
            {
                view_data_ui_ctrl = view_data_ui_ctrl_;
            }
            /// <summary>
            /// Requests the detail of the sample at index; the reply is left in the caller's
            /// PdcInst for SetSampleDetailData to decode afterwards.
            /// </summary>
            public override bool GetSampleDetailData(uint index, ref MesDataBase.FileAcsMode access_mode, Communication comm_inst, ref PacketDataControl PdcInst)
            {
                SampleUIDetailData DetailDataUI = new SampleUIDetailData();
                DetailDataUI.GetSetInfo();
                DetailDataUI.SetOption(index, access_mode);
                if (!comm_inst.SendReceiveProcess(DetailDataUI, PdcInst))
                {
                    return false;
                }
                // Only after a successful exchange does the caller's access_mode become PROCESSED;
                // on failure it keeps the value passed in.
                access_mode = MesDataBase.FileAcsMode.PROCESSED;
                return true;
            }
            /// <summary>
            /// Decodes the reply from GetSampleDetailData into the row at folder TRowIndex and
            /// sample SRowIndex; call it after that exchange has succeeded.
            /// </summary>
            public override bool SetSampleDetailData(int TRowIndex, int SRowIndex, PacketDataControl PdcInst)
            {
                if (!view_data_ui_ctrl.SetSampleData(TRowIndex, SRowIndex, PdcInst.ReceiveVariableData))
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// True only when the colour type belongs to a pattern number no greater than
            /// MainForm.uiPattern. For example, with uiPattern 3, UI_3_CLASS gives true and
            /// UI_4_NAME false; colour types outside the ten UI values always give false.
            /// </summary>
            public override bool CheckUIPattern(MesDataBase.COLOR_TYPE_CR20 color_type)
            {
                bool res = false;
                switch (color_type)
                {
                    case MesDataBase.COLOR_TYPE_CR20.UI_1_NAME:
                    case MesDataBase.COLOR_TYPE_CR20.UI_1_CLASS:
                        if (MainForm.uiPattern >= 1)
                        {
                            res = true;
                        }
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.UI_2_NAME:
                    case MesDataBase.COLOR_TYPE_CR20.UI_2_CLASS:
                        if (MainForm.uiPattern >= 2)
                        {
                            res = true;
                        }
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.UI_3_NAME:
                    case MesDataBase.COLOR_TYPE_CR20.UI_3_CLASS:
                        if (MainForm.uiPattern >= 3)
                        {
                            res = true;
                        }
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.UI_4_NAME:
                    case MesDataBase.COLOR_TYPE_CR20.UI_4_CLASS:
                        if (MainForm.uiPattern >= 4)
                        {
                            res = true;
                        }
                        break;
                    case MesDataBase.COLOR_TYPE_CR20.UI_5_NAME:
                    case MesDataBase.COLOR_TYPE_CR20.UI_5_CLASS:
                        if (MainForm.uiPattern >= 5)
                        {
                            res = true;
                        }
                        break;
                    default:
                        break;
                }
                return res;
            }
        }
        public ViewDataUICtrl viewDataUiCtrl;
        /// <summary>
        /// View-data controller; the base getters return "" or WrngType.OK.
        /// </summary>
        public class ViewDataUICtrl : ExViewDataCtrl
        {
            /** @fn string GetIndexDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            * @brief  指定データ取得
            * @retval 識別名
            * @param ptn：パターン、TRowIndex：フォルダ行、SRowIndex：サンプル行
            */
            public virtual string GetIndexDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            {
                return "";
            }
            /** @fn string GetSampleDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            * @brief  適合値/判定値の選択
            * @retval 適合値または判定値
            * @param TRowIndex：フォルダ行、SRowIndex：サンプル行、ptn：パターン
            */
            public virtual string GetSampleDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                return "";
            }
            /** @fn MesDataBase.WrngType GetDataWrngUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            * @brief  警告区分取得
            * @retval 警告区分
            * @param TRowIndex：フォルダ行、SRowIndex：サンプル行、ptn：パターン
            */
            public virtual MesDataBase.WrngType GetDataWrngUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            {
                return MesDataBase.WrngType.OK;
            }
        }
        /// <summary>
        /// Reads and writes the per-pattern data of rows in the folder list that Initialize stores.
        /// </summary>
        public class ViewDataUICtrlCR20 : ViewDataUICtrl
        {
            /** @fn bool Initialize(List<ViewDataCtrlCR20.FolderViewDataCR20> folderViewData_)
             * @brief  初期化処理
             * @retval true：成功、false：失敗
             * @param folderViewData_：閲覧データ構造体
             */
            public override bool Initialize(List<ViewDataCtrlCR20.FolderViewDataCR20> folderViewData_)
            {
                // Keeps the caller's list reference, so the writes below change the caller's rows.
                // Initialize must run first: before it, the getters without a try block throw on
                // the null list.
                folderViewData = folderViewData_;
                return true;
            }
            List<ViewDataCtrlCR20.FolderViewDataCR20> folderViewData;
            /** @fn bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
            * @brief  測定サンプルデータをセット
            * @retval true：成功、false：失敗
            * @param TRowIndex：フォルダ行、SRowIndex：サンプル行、receive_data：受信データ
            */
            public override bool SetSampleData(int TRowIndex, int SRowIndex, byte[] receive_data)
            {
                try
                {
                    // Writes the pattern fields into the existing UiData of the chosen row, so
                    // that row's UiData must already exist. Indexes that are out of range or a
                    // reply that is too short throw, the method returns false, and the fields
                    // already written remain.
                    for (int i = 0; i < MainForm.uiPattern; i++)
                    {
                        folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[i].IndexName = Encoding.ASCII.GetString(receive_data,
                            SampleUIDetailData.SampleGetDataUIPoint[i, 0],
                            INDEX_STR_SIZE).TrimEnd('\0');
                        folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[i].IndexExp = Encoding.ASCII.GetString(receive_data,
                            SampleUIDetailData.SampleGetDataUIPoint[i, 1],
                            EXP_STR_SIZE).TrimEnd('\0');
                        folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[i].ClassExp = Encoding.ASCII.GetString(receive_data,
                            SampleUIDetailData.SampleGetDataUIPoint[i, 2],
                            CLASS_STR_SIZE).TrimEnd('\0');
                        // The fourth offset in each pattern's row is a 4-byte unsigned value cast
                        // straight to the warning type, with no range check.
                        folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[i].DataWrng = (MesDataBase.WrngType)BitConverter.ToUInt32(receive_data,
                            SampleUIDetailData.SampleGetDataUIPoint[i, 3]);
                    }
                    // Four row-level values are read as 4-byte unsigned integers at fixed offsets,
                    // each 4 bytes after the previous one, with no per-pattern table.
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID = (MaskID.MASK_ID)BitConverter.ToUInt32(receive_data, 200);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode = (COLOR_MODE)BitConverter.ToUInt32(receive_data, 204);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff = BitConverter.ToUInt32(receive_data, 208);
                    folderViewData[TRowIndex].SampleViewData[SRowIndex].AveTimes = BitConverter.ToUInt32(receive_data, 212);
                }
                catch
                {
                    return false;
                }
                return true;
            }
            /** @fn string GetIndexDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            * @brief  指定データ取得
            * @retval 識別名
            * @param ptn：パターン、TRowIndex：フォルダ行、SRowIndex：サンプル行
            */
            public override string GetIndexDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            {
                // Patterns at or beyond uiPattern yield "". For example, with uiPattern 3, PTN
                // value 3 returns "" without touching the row.
                if ((int)ptn > MainForm.uiPattern - 1)
                {
                    return "";
                }
                return folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[(int)ptn].IndexName;
            }
            /** @fn string GetSampleDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            * @brief  適合値/判定値の選択
            * @retval 適合値または判定値
            * @param TRowIndex：フォルダ行、SRowIndex：サンプル行、ptn：パターン
            */
            public override string GetSampleDataUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn, UserIndex.UserIndexInfo[] master_data)
            {
                try
                {
                    // Same pattern guard as GetIndexDataUI, placed inside the try block so that a
                    // bad row index or a short master_data also yields "".
                    if ((int)ptn > MainForm.uiPattern - 1)
                    {
                        return "";
                    }
                    DATA_TYPE tmp = DATA_TYPE.EXP;
                    if (master_data[(int)ptn].class_exp_size == 0)
                    {
                        tmp = DATA_TYPE.EXP;
                    }
                    else
                    {
                        // The EXP/CLASS choice follows the same rule as the measurement
                        // controller, but reads the CLASS string stored in the viewed row.
                        if (folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[(int)ptn].ClassExp.Length <= 0)
                        {
                            tmp = DATA_TYPE.EXP;
                        }
                        else
                        {
                            tmp = DATA_TYPE.CLASS;
                        }
                    }
                    if (tmp == DATA_TYPE.EXP)
                    {
                        return folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[(int)ptn].IndexExp;
                    }
                    else
                    {
                        return folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[(int)ptn].ClassExp;
                    }
                }
                catch
                {
                    return "";
                }
            }
            /** @fn MesDataBase.WrngType GetDataWrngUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            * @brief  警告区分取得
            * @retval 警告区分
            * @param TRowIndex：フォルダ行、SRowIndex：サンプル行、ptn：パターン
            */
            public override MesDataBase.WrngType GetDataWrngUI(int TRowIndex, int SRowIndex, UserIndex.PATTERN ptn)
            {
                // Patterns outside the configured count report OK, so they never show a warning.
                if ((int)ptn > MainForm.uiPattern - 1)
                {
                    return MesDataBase.WrngType.OK;
                }
                return folderViewData[TRowIndex].SampleViewData[SRowIndex].UiData.uiPtnData[(int)ptn].DataWrng;
            }
        }
    }
}
