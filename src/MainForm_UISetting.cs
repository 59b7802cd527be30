/*
 * Implements the settings screen for user-defined indexes, which can hold several patterns. Each
 * pattern has an on/off flag, a name, a calculation expression and a class expression that splits
 * results into up to ten labelled classes by nine thresholds. Reads and writes go through
 * commInst.SendReceiveProcess. A read fills userIndexData, the working copy that carries the edit
 * marks, and userIndexMasterData, the copy last read or saved. The class expression is parsed into
 * label and threshold arrays for the text boxes, and rebuilt from the boxes when saving. The
 * control arrays and the per-pattern data arrays must be set up before any handler or loader runs,
 * because every method indexes them by pattern or class number.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace ObsaNo
{
    //***************************************************************************
    //  Main Form クラス
    //***************************************************************************
    // UI 設定
    //***************************************************************************
    public partial class MainForm : Form
    {
        //------------------------------------------
        public void MainForm_setting_ui()
        {
            //ui setting
            pattern_obj[(int)UserIndex.PATTERN.PTN_1] = rdBtn_UISetting_Pattern1;
            // Fills the control lookup tables so later methods can reach the five pattern buttons,
            // the ten label boxes and the nine threshold boxes by index instead of by name; the
            // table index for a pattern button equals (int) of its PATTERN value, which is how
            // GetPatternNum and SetPattern map buttons back to patterns.
            pattern_obj[(int)UserIndex.PATTERN.PTN_2] = rdBtn_UISetting_Pattern2;
            pattern_obj[(int)UserIndex.PATTERN.PTN_3] = rdBtn_UISetting_Pattern3;
            pattern_obj[(int)UserIndex.PATTERN.PTN_4] = rdBtn_UISetting_Pattern4;
            pattern_obj[(int)UserIndex.PATTERN.PTN_5] = rdBtn_UISetting_Pattern5;

            // 結果数式クラスラベル
            class_label_obj[0] = txbx_SettingUI_Lbl_1;
            // Ten label boxes but only nine threshold boxes: each threshold is the boundary
            // between the label at the same index and the next one, so n thresholds always pair
            // with n+1 labels.
            class_label_obj[1] = txbx_SettingUI_Lbl_2;
            class_label_obj[2] = txbx_SettingUI_Lbl_3;
            class_label_obj[3] = txbx_SettingUI_Lbl_4;
            class_label_obj[4] = txbx_SettingUI_Lbl_5;
            class_label_obj[5] = txbx_SettingUI_Lbl_6;
            class_label_obj[6] = txbx_SettingUI_Lbl_7;
            class_label_obj[7] = txbx_SettingUI_Lbl_8;
            class_label_obj[8] = txbx_SettingUI_Lbl_9;
            class_label_obj[9] = txbx_SettingUI_Lbl_10;

            // 結果数式クラスラベル編集中シンボル
            class_label_editting_obj[0] = lbl_SettingUI_Lbl_Editting_1;
            class_label_editting_obj[1] = lbl_SettingUI_Lbl_Editting_2;
            class_label_editting_obj[2] = lbl_SettingUI_Lbl_Editting_3;
            class_label_editting_obj[3] = lbl_SettingUI_Lbl_Editting_4;
            class_label_editting_obj[4] = lbl_SettingUI_Lbl_Editting_5;
            class_label_editting_obj[5] = lbl_SettingUI_Lbl_Editting_6;
            class_label_editting_obj[6] = lbl_SettingUI_Lbl_Editting_7;
            class_label_editting_obj[7] = lbl_SettingUI_Lbl_Editting_8;
            class_label_editting_obj[8] = lbl_SettingUI_Lbl_Editting_9;
            class_label_editting_obj[9] = lbl_SettingUI_Lbl_Editting_10;

            // 結果数式クラス閾値
            class_tol_obj[0] = txbx_SettingUI_Tol_1;
            // Threshold box i sits between label i and label i+1, matching the tol array layout in
            // classFormulaElement.
            class_tol_obj[1] = txbx_SettingUI_Tol_2;
            class_tol_obj[2] = txbx_SettingUI_Tol_3;
            class_tol_obj[3] = txbx_SettingUI_Tol_4;
            class_tol_obj[4] = txbx_SettingUI_Tol_5;
            class_tol_obj[5] = txbx_SettingUI_Tol_6;
            class_tol_obj[6] = txbx_SettingUI_Tol_7;
            class_tol_obj[7] = txbx_SettingUI_Tol_8;
            class_tol_obj[8] = txbx_SettingUI_Tol_9;

            // 結果数式クラス閾値編集中シンボル
            class_tol_editting_obj[0] = lbl_SettingUI_Tol_Editting_1;
            class_tol_editting_obj[1] = lbl_SettingUI_Tol_Editting_2;
            class_tol_editting_obj[2] = lbl_SettingUI_Tol_Editting_3;
            class_tol_editting_obj[3] = lbl_SettingUI_Tol_Editting_4;
            class_tol_editting_obj[4] = lbl_SettingUI_Tol_Editting_5;
            class_tol_editting_obj[5] = lbl_SettingUI_Tol_Editting_6;
            class_tol_editting_obj[6] = lbl_SettingUI_Tol_Editting_7;
            class_tol_editting_obj[7] = lbl_SettingUI_Tol_Editting_8;
            class_tol_editting_obj[8] = lbl_SettingUI_Tol_Editting_9;

            // Sizes the per-pattern data arrays and button visibility from whatever uiPattern
            // holds at this moment, so uiPattern should already be read (GetUIPattern) before this
            // is called, or the arrays must be rebuilt later.
            PatternVaryProcess(uiPattern);
        }

        /// <summary>
        /// Discards all per-pattern data by allocating fresh arrays of length ptn, then shows only
        /// the first ptn of the five pattern buttons. Example: ptn = 3 gives three empty entries in
        /// each array and hides buttons 4 and 5. Any later access with a pattern index of ptn or
        /// more would be out of range, so ptn must match the uiPattern used by the loaders.
        /// </summary>
        public bool PatternVaryProcess(int ptn)
        {
            userIndexData = new UserIndexData[ptn];
            userIndexMasterData = new UserIndex.UserIndexInfo[ptn];

            for (int i = 0; i < ptn; ++i)
            {
                userIndexData[i] = new UserIndexData();
                userIndexMasterData[i] = new UserIndex.UserIndexInfo();
            }

            // The loop bound is the fixed count of pattern buttons, not ptn, so buttons beyond ptn
            // are hidden rather than left in their previous state.
            for (int i = 0; i < 5; ++i)
            {
                if (i < ptn)
                {
                    pattern_obj[i].Visible = true;
                }
                else
                {
                    pattern_obj[i].Visible = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Asks the device for the number of patterns and stores it in uiPattern. It only updates
        /// the field; PatternVaryProcess still has to be run to resize the data arrays and buttons.
        /// </summary>
        private bool GetUIPattern()
        {
            // GetSetInfo(false) is passed here and in GetUISettingData, while the save and clear
            // paths pass true; the flag selects the read form of the request.
            Setting info = new UIPattern();

            info.GetSetInfo(false);

            PacketDataControl receive_data_buf = new PacketDataControl();

            // On a failed exchange uiPattern keeps its previous value and the caller is expected
            // to report the error.
            if (false == commInst.SendReceiveProcess(info, receive_data_buf))
            {
                // エラー表示
                return false;
            }

            //-------------------------------
            // UI パターン取得
            //-------------------------------
            uiPattern = BitConverter.ToInt32(receive_data_buf.ReceiveVariableData, 0);

            return true;
        }

        /// <summary>
        /// Reads every pattern from 0 to uiPattern-1 in turn and stops at the first failure,
        /// leaving later patterns unread. Only after all succeed does it hand the master copies to
        /// the measurement UI, select pattern 1 and draw it. The data arrays must already be sized
        /// for uiPattern, or the per-pattern store will index past their end.
        /// </summary>
        private bool GetAllUISettingData()
        {
            for (int i = 0; i < uiPattern; ++i)
            {
                if (false == GetUISettingData((UserIndex.PATTERN)i))
                {
                    return false;
                }
            }
            /*専用種版へ通知*/
            uiCtrl.mesDataUiCtrl.InitMesDataUI(userIndexMasterData);

            // Pattern 1 is forced as the selected pattern after a full reload, so the displayed
            // pattern and the checked button agree before UpdateUIDisplay draws it.
            SetPattern(UserIndex.PATTERN.PTN_1);

            if (false == UpdateUIDisplay(UserIndex.PATTERN.PTN_1))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Re-reads the selected pattern from the device after a Yes confirmation, replacing the
        /// working copy and clearing its edit marks, so any unsaved edits to that pattern are lost.
        /// </summary>
        private void btnUI_Input_Trigger_Click(object sender, EventArgs e)
        {
            DialogResult ret;

            ret = popupMsgInst.poupMsg(PopupMsg.msgType.SETTING_READ, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            
            if (ret == DialogResult.Yes)
            {
                UserIndex.PATTERN ptn = GetPatternNum();

                // UI 設定読み込み
                if (false == GetUISettingData(ptn))
                {
                    popupMsgInst.RequestErrMsg();
                }

                // The display is refreshed even when the read failed; in that case it shows
                // whatever the working copy still holds, and a second error message may follow the
                // first.
                if (false == UpdateUIDisplay(ptn))
                {
                    popupMsgInst.RequestErrMsg();
                }
            }
        }

        /// <summary>
        /// Requests one pattern and decodes the reply into a new UserIndexInfo. Layout by byte
        /// offset: 0 registration flag, 4 on/off, 8 a name of 8 ASCII bytes, 16 calc length, 20
        /// class length, 24 the calc expression, then the class expression right after it. Integers
        /// are read with BitConverter, so they use the machine's byte order. Any exception while
        /// decoding, such as a reply shorter than the offsets require, returns false and leaves
        /// both stored copies of this pattern unchanged.
        /// </summary>
        private bool GetUISettingData(UserIndex.PATTERN ptn)
        {
            UserIndex info = new UserIndex();

            info.GetSetInfo(false);

            UserIndex.UserIndexInfo user_idx = new UserIndex.UserIndexInfo();

            // The pattern number is the only option that matters for a read; it tells the device
            // which pattern to return.
            user_idx.pattern = ptn;

            info.SetOption(user_idx);

            PacketDataControl receive_data_buf = new PacketDataControl();

            if (false == commInst.SendReceiveProcess(info, receive_data_buf))
            {
                // エラー表示
                return false;
            }

            try
            {
                //-------------------------------
                // 受信変数データより処理
                //-------------------------------
                user_idx = new UserIndex.UserIndexInfo();

                user_idx.regist = (UserIndex.REGIST)BitConverter.ToUInt32(receive_data_buf.ReceiveVariableData, 0);

                // An unregistered pattern (flag 0) carries no usable fields, so every field is
                // blanked and the rest of the buffer is ignored.
                if ((int)user_idx.regist == 0)
                {
                    user_idx.on_off = UserIndex.EXECUTE.OFF;
                    user_idx.index_name = "";

                    user_idx.calc_exp_size = 0;
                    user_idx.class_exp_size = 0;

                    user_idx.calc_exp = "";
                    user_idx.class_exp = "";
                }
                else
                {
                    user_idx.on_off = (UserIndex.EXECUTE)BitConverter.ToUInt32(receive_data_buf.ReceiveVariableData, 4);
                    // The name field is fixed at 8 bytes; TrimEnd removes the NUL padding so a
                    // 5-character name comes back as 5 characters.
                    user_idx.index_name = Encoding.ASCII.GetString(receive_data_buf.ReceiveVariableData, 8, 8).TrimEnd('\0');

                    user_idx.calc_exp_size = BitConverter.ToUInt32(receive_data_buf.ReceiveVariableData, 16);
                    user_idx.class_exp_size = BitConverter.ToUInt32(receive_data_buf.ReceiveVariableData, 20);

                    user_idx.calc_exp = Encoding.ASCII.GetString(receive_data_buf.ReceiveVariableData, 24, (int)user_idx.calc_exp_size).TrimEnd('\0');
                    // The class expression starts where the calc expression ends. Example: calc
                    // length 12 puts the class expression at offset 24 + 12 = 36, reading class
                    // length bytes from there.
                    user_idx.class_exp = Encoding.ASCII.GetString(receive_data_buf.ReceiveVariableData,24 + (int)user_idx.calc_exp_size,(int)user_idx.class_exp_size).TrimEnd('\0');
                }

                // A clone is stored so that later edits to the working copy cannot reach the local
                // user_idx, which is reused below only through the working copy.
                userIndexData[(int)ptn].userIndexComData = user_idx.Clone();

                // 状態クリア
                ClearEdttingData(ptn);

                // A class expression that cannot be parsed makes the whole pattern count as
                // unregistered: both expressions and their lengths are blanked, though the on/off
                // flag and name read above are kept.
                if (false == DecomposeClassFormulaElementData(ptn))
                {
                    // 結果数式固定値を読めない場合は未登録扱い
                    userIndexData[(int)ptn].userIndexComData.calc_exp = "";
                    userIndexData[(int)ptn].userIndexComData.calc_exp_size = 0;

                    userIndexData[(int)ptn].userIndexComData.class_exp = "";
                    userIndexData[(int)ptn].userIndexComData.class_exp_size = 0;
                }

                // The master copy is taken after the fallback above, so it matches the working
                // copy exactly, including a blanked expression.
                userIndexMasterData[(int)ptn] = userIndexData[(int)ptn].userIndexComData.Clone();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits a class expression of the form CLASS(n,"L0",T0,"L1",T1,...,"Ln") into the label
        /// and threshold arrays. Example: CLASS(2,"A",10,"B",5,"C") splits on commas into six
        /// parts; n = 2, so 2*2+2 = 6 passes the count check, the loop stores label A with
        /// threshold 10 and label B with threshold 5, and the last part "C") loses its bracket and
        /// quotes to become label[2] = C. Returns true with blank arrays for an empty expression,
        /// and false with blank arrays for any malformed one.
        /// </summary>
        private bool DecomposeClassFormulaElementData(UserIndex.PATTERN ptn)
        {
            // データクリア
            ClearClassFormulaElementData(ptn);

            string class_exp = userIndexData[(int)ptn].userIndexComData.class_exp;

            if (class_exp == "")
            {
                // 結果分類なし
                return true;
            }

            string[] element;
            
            try
            {
                element = class_exp.Split(',');

                int clsNum;

                // A first part shorter than "CLASS(" cannot hold a class count, so it is rejected
                // before Remove is called on it.
                if (element[0].Length < "CLASS(".Length)
                {
                    return false;
                }

                // 結果数式クラス
                clsNum = System.Convert.ToInt32(element[0].Remove(0, "CLASS(".Length));
                
                // The count is the number of thresholds, so 1 to 9 gives 2 to 10 labels, matching
                // the nine threshold boxes and ten label boxes.
                if ((clsNum < 1) || (9 < clsNum))
                {
                    return false;
                }

                // 必要数のデータが用意されていない場合
                if (element.Length != (clsNum * 2 + 2))
                {
                    return false;
                }

                int i, j;

                // 結果分類名、閾値
                for (i = 0, j = 1; i < clsNum; ++i, j += 2)
                {
                    userIndexData[(int)ptn].classFormulaElement.label[i] = element[j].Replace("\"", "");
                    userIndexData[(int)ptn].classFormulaElement.tol[i]   = element[j + 1];
                }

                // 最後のクラスは専用の文字列処理
                element[j] = element[j].Remove(element[j].Length - 1, ")".Length);            // 「)」を削除
                // After the loop i equals the class count and j points at the final part, so this
                // stores the last label one slot past the last threshold.
                userIndexData[(int)ptn].classFormulaElement.label[i] = element[j].Replace("\"","");   // 「"」を削除して格納
            }
            catch
            {
                // Arrays are blanked again so a half-filled parse never reaches the display.
                ClearClassFormulaElementData(ptn);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Blanks all label and threshold strings of one pattern; edit marks are left as they are.
        /// </summary>
        private bool ClearClassFormulaElementData(UserIndex.PATTERN ptn)
        {
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; ++i)
            {
                userIndexData[(int)ptn].classFormulaElement.label[i] = "";
            }

            for (int i = 0; i < 9; ++i)
            {
                userIndexData[(int)ptn].classFormulaElement.tol[i] = "";
            }
            return true;
        }

        /// <summary>
        /// Resets every label and threshold edit mark of one pattern to OFF; the strings are left
        /// as they are.
        /// </summary>
        private bool ClearClassFormulaElementEdittingData(UserIndex.PATTERN ptn)
        {
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; ++i)
            {
                userIndexData[(int)ptn].classFormulaElement.label_editting[i] = EDIT_STATE.OFF;
            }

            for (int i = 0; i < 9; ++i)
            {
                userIndexData[(int)ptn].classFormulaElement.tol_editting[i] = EDIT_STATE.OFF;
            }
            return true;
        }

        /// <summary>
        /// Resets every edit mark of one pattern: the class element marks plus the on/off, name and
        /// formula marks.
        /// </summary>
        private bool ClearEdttingData(UserIndex.PATTERN ptn)
        {
            // 編集データクリア
            ClearClassFormulaElementEdittingData(ptn);

            // 個別編集状態OFF
            userIndexData[(int)ptn].setting_editing        = EDIT_STATE.OFF;
            userIndexData[(int)ptn].index_name_editing     = EDIT_STATE.OFF;
            userIndexData[(int)ptn].index_formula_editing  = EDIT_STATE.OFF;

            return true;
        }

        /// <summary>
        /// Save handler: after a Yes confirmation, validates the selected pattern, sends it, then
        /// resets the measurement state and refreshes the edit marks and class count. When
        /// validation fails the error marks have already been drawn by CheckUISettingData, so only
        /// the input error message is shown here.
        /// </summary>
        private void btnUI_OutPut_Trigger_Click(object sender, EventArgs e)
        {
            DialogResult ret;

            ret = popupMsgInst.poupMsg(PopupMsg.msgType.SETTING_SAVE,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation);

            if (ret == DialogResult.Yes)
            {
                UserIndex.PATTERN ptn = GetPatternNum();

                // データチェック
                if (false == CheckUISettingData(ptn))
                {
                    popupMsgInst.poupMsg(PopupMsg.msgType.INPUT_ERR,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    return;
                }

                if (false == SetUISettingData(ptn))
                {
                    // 保存エラー
                    popupMsgInst.poupMsg(PopupMsg.msgType.UI_CCS_SAVE_ERR,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                    return;
                }

                // 保存正常
                MesCtrl.InitState();

                // 編集中シンボル更新
                UpdateEditting(ptn);

                // The class count display is refreshed after a successful save because the saved
                // class expression was rebuilt from the text boxes.
                UpdateClassNum(ptn);

                popupMsgInst.poupMsg(PopupMsg.msgType.UI_CCS_SAVE_SUCCESS,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Validates one pattern before saving and draws the resulting marks. A pattern switched
        /// off passes without any check. Otherwise the name must be non-empty, the formula must be
        /// non-empty and pass UI_Algorithm_Checker, and the classes must be filled contiguously
        /// from index 0 with strictly decreasing thresholds. Every rule is checked even after one
        /// fails, so all faulty fields are marked at once. The class checks read the
        /// classFormulaElement arrays, not the text boxes that the save serialises, so those arrays
        /// have to hold the box contents when this runs.
        /// </summary>
        private bool CheckUISettingData(UserIndex.PATTERN ptn)
        {
            if ((int)userIndexData[(int)ptn].userIndexComData.on_off == 0)
            {
                // UI設定 設定OFFの場合はチェックしない
                return true;
            }

            //---------------------------------------------------

            bool ret = true;

            // ---- UI設定 指標名称 ----
            // 指標名称入力なし
            if (userIndexData[(int)ptn].userIndexComData.index_name == "")
            {
                userIndexData[(int)ptn].index_name_editing = EDIT_STATE.ERR;

                //入力状態を再更新
                UpdateIndexNameEditting(ptn);

                ret = false;
            }

            // ---- UI設定 指標数式 ----
            UI_Algorithm_Checker checkCalc = new UI_Algorithm_Checker();

            if ((userIndexData[(int)ptn].userIndexComData.calc_exp == "")
                || (false == checkCalc.CheckFormulaAlgorithm(userIndexData[(int)ptn].userIndexComData.calc_exp)))
            {
                // 指標数式入力なし、もしくは計算式アルゴリズムエラー
                userIndexData[(int)ptn].index_formula_editing = EDIT_STATE.ERR;

                //入力状態を再更新
                UpdateIndexFormulaEditting(ptn);

                ret = false;
            }

            // ---- UI設定 指標数式詳細入力 ----
            // ラベル編集中シンボルのエラーを解除
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; ++i)
            {
                // Old error marks are removed first, ERR back to OFF and ON_ERR back to ON, so a
                // field fixed since the last check loses its error mark while keeping its editing
                // mark.
                if (userIndexData[(int)ptn].classFormulaElement.label_editting[i] == EDIT_STATE.ERR)
                {
                    userIndexData[(int)ptn].classFormulaElement.label_editting[i] = EDIT_STATE.OFF;
                }
                else if (userIndexData[(int)ptn].classFormulaElement.label_editting[i] == EDIT_STATE.ON_ERR)
                {
                    userIndexData[(int)ptn].classFormulaElement.label_editting[i] = EDIT_STATE.ON;
                }
            }

            // 閾値編集中シンボルのエラーを解除
            for (int i = 0; i < 9; ++i)
            {
                if (userIndexData[(int)ptn].classFormulaElement.tol_editting[i] == EDIT_STATE.ERR)
                {
                    userIndexData[(int)ptn].classFormulaElement.tol_editting[i] = EDIT_STATE.OFF;
                }
                else if (userIndexData[(int)ptn].classFormulaElement.tol_editting[i] == EDIT_STATE.ON_ERR)
                {
                    userIndexData[(int)ptn].classFormulaElement.tol_editting[i] = EDIT_STATE.ON;
                }
            }

            // flaga records that some label at a higher index is filled, flagb that some threshold
            // at a higher index (or the current one) is filled; either one means every lower slot
            // must be filled too.
            bool flaga = false;  // 隣接する前のデータのあるなしを判断
            bool flagb = false;

            // The tenth label has no threshold of its own, so it is checked before the loop, which
            // only walks threshold indexes 8 down to 0.
            if (userIndexData[(int)ptn].classFormulaElement.label[9] != "")
            {
                flaga = true;
            }

            // 境界値とラベル数の判定
            for (int i = 8; i >= 0; --i)
            {
                // A threshold needs the label above it. Example: tol[2] = 5 with label[3] empty
                // marks label 3 as an error.
                if (userIndexData[(int)ptn].classFormulaElement.tol[i] != "")
                {
                    flagb = true;
                    if (userIndexData[(int)ptn].classFormulaElement.label[i + 1] == "")
                    {
                        ErrSetClassLabelEdittingData(ptn, i + 1);
                        ret = false;
                    }
                }
                else
                {
                    // An empty threshold is an error when anything at a higher index is filled.
                    // Example: label[4] filled but tol[3] empty marks threshold 3.
                    if ((flagb == true) || (flaga == true))
                    {
                        ErrSetClassToleranceEdittingData(ptn, i);
                        ret = false;
                    }
                }
                // flaga is updated after the threshold check of this index, so an empty tol[i] is
                // judged only against labels above i, not against label[i].
                if (userIndexData[(int)ptn].classFormulaElement.label[i] != "")
                {
                    flaga = true;
                }
                else
                {
                    if ((flaga == true) || (flagb == true))
                    {
                        ErrSetClassLabelEdittingData(ptn, i);
                        ret = false;
                    }
                }
            }

            // 境界値ラベルデータ未入力判定
            if (userIndexData[(int)ptn].classFormulaElement.label[0] != "")
            {
                if (userIndexData[(int)ptn].classFormulaElement.tol[0] == "")
                {
                    ErrSetClassToleranceEdittingData(ptn, 0);
                    ret = false;
                }
                if ((userIndexData[(int)ptn].classFormulaElement.label[1] == ""))
                {
                    ErrSetClassLabelEdittingData(ptn, 1);
                    ret = false;
                }
            }
            
            // 数値の大小関係
            decimal min_calc = 0;
            decimal now_calc = 0;
            flagb = false;

            // Thresholds must strictly decrease in index order, skipping empty slots. Example: 30,
            // 20, 20 marks index 2 because 20 is not below 20; 30, 20, 10 passes.
            for (int i = 0; i < 9; ++i)
            {
                if (userIndexData[(int)ptn].classFormulaElement.tol[i] != "")
                {
                    // 閾値をdecimalに置き換える。
                    now_calc = System.Convert.ToDecimal(userIndexData[(int)ptn].classFormulaElement.tol[i], LangDecimal);

                    // 大小の判定
                    if (flagb == false)
                    {
                        min_calc = now_calc;
                    }
                    else
                    {
                        if (min_calc <= now_calc)
                        {
                            // 値が小さくなっていなければエラー
                            ErrSetClassToleranceEdittingData(ptn, i);
                            ret = false;
                        }
                        min_calc = now_calc;
                    }

                    flagb = true;
                }
            }

            // Only the class element marks are redrawn here; the name and formula marks were
            // redrawn above when their checks failed.
            UpdateClassFormulaElementEditting(ptn);

            return ret;
        }

        /// <summary>
        /// Adds an error to one label mark: a field already being edited becomes ON_ERR so both
        /// states are kept, anything else becomes ERR.
        /// </summary>
        private bool ErrSetClassLabelEdittingData(UserIndex.PATTERN ptn, int param)
        {
            if (userIndexData[(int)ptn].classFormulaElement.label_editting[param] == EDIT_STATE.ON)
            {
                userIndexData[(int)ptn].classFormulaElement.label_editting[param] = EDIT_STATE.ON_ERR;
            }
            else
            {
                userIndexData[(int)ptn].classFormulaElement.label_editting[param] = EDIT_STATE.ERR;
            }
            return true;
        }

        /// <summary>
        /// Same as the label version but for a threshold mark.
        /// </summary>
        private bool ErrSetClassToleranceEdittingData(UserIndex.PATTERN ptn, int param)
        {
            if (userIndexData[(int)ptn].classFormulaElement.tol_editting[param] == EDIT_STATE.ON)
            {
                userIndexData[(int)ptn].classFormulaElement.tol_editting[param] = EDIT_STATE.ON_ERR;
            }
            else
            {
                userIndexData[(int)ptn].classFormulaElement.tol_editting[param] = EDIT_STATE.ERR;
            }
            return true;
        }

        /// <summary>
        /// Builds the record to send from the working copy, with registration forced to OK and both
        /// lengths taken from the string lengths. IncorporatClassFormula must run first because it
        /// rewrites class_exp in the working copy from the text boxes before it is copied here;
        /// that rewrite stays in the working copy even when the send fails. Only after a successful
        /// send are the working copy, the class arrays, the edit marks and the master copy updated.
        /// </summary>
        private bool SetUISettingData(UserIndex.PATTERN ptn)
        {
            UserIndex.UserIndexInfo user_idx = new UserIndex.UserIndexInfo();

            user_idx.pattern = ptn;
            user_idx.regist = UserIndex.REGIST.OK;
            user_idx.on_off = userIndexData[(int)ptn].userIndexComData.on_off;
            user_idx.index_name = userIndexData[(int)ptn].userIndexComData.index_name;

            user_idx.calc_exp = userIndexData[(int)ptn].userIndexComData.calc_exp;
            // The length is the character count, which equals the byte count only for ASCII text,
            // the encoding the read path uses.
            user_idx.calc_exp_size = (uint)userIndexData[(int)ptn].userIndexComData.calc_exp.Length;

            IncorporatClassFormula(ptn, user_idx.on_off);

            user_idx.class_exp = userIndexData[(int)ptn].userIndexComData.class_exp;
            user_idx.class_exp_size = userIndexData[(int)ptn].userIndexComData.class_exp_size;

            UserIndex info = new UserIndex();

            info.GetSetInfo(true);
            info.SetOption(user_idx);

            PacketDataControl receive_data_buf = new PacketDataControl();

            if (false == commInst.SendReceiveProcess(info, receive_data_buf))
            {
                // エラー表示
                return false;
            }

            userIndexData[(int)ptn].userIndexComData = user_idx.Clone();

            // 状態クリア
            SaveClassFormulaElementData(ptn);
            ClearEdttingData(ptn);

            userIndexMasterData[(int)ptn] = user_idx.Clone();

            return true;
        }

        /// <summary>
        /// Copies the current text of every label and threshold box into the class arrays of one
        /// pattern.
        /// </summary>
        private bool SaveClassFormulaElementData(UserIndex.PATTERN ptn)
        {
            // ラベル
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; ++i)
            {
                userIndexData[(int)ptn].classFormulaElement.label[i] = class_label_obj[i].Text;
            }

            // 下限値
            for (int i = 0; i < 9; ++i)
            {
                userIndexData[(int)ptn].classFormulaElement.tol[i] = class_tol_obj[i].Text;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the class expression from the text boxes. The count comes from GetClassNum when
        /// the pattern is on, or GetClassLastNum when off, minus one because the expression stores
        /// the number of thresholds. Example: a count of 3 gives 2 and produces
        /// CLASS(2,"A",10,"B",5,"C") from boxes A, 10, B, 5, C. A result outside 1 to 9 stores an
        /// empty expression and still returns true.
        /// </summary>
        private bool IncorporatClassFormula(UserIndex.PATTERN ptn, UserIndex.EXECUTE on_off)
        {
            int clsNum = 9;
            
            if (on_off == UserIndex.EXECUTE.ON)
            {
                clsNum = GetClassNum() - 1; /*設定時ここで1を引く*/
            }
            else
            {
                clsNum = GetClassLastNum() - 1; /*設定時ここで1を引く*/
            }

            if ((clsNum < 1) || (9 < clsNum))
            {
                // 不正な値が来た時、もしくは設定無効
                userIndexData[(int)ptn].userIndexComData.class_exp = "";
                userIndexData[(int)ptn].userIndexComData.class_exp_size = 0;
                return true;    //ON/OFF切り替え直後, 各クラスNullの万が一の対応
            }

            userIndexData[(int)ptn].userIndexComData.class_exp = "CLASS(";
            userIndexData[(int)ptn].userIndexComData.class_exp += clsNum.ToString() + ",";

            // 結果分類種数に対して必要なデータを追加格納
            for (int i = 0; i < clsNum; ++i)
            {
                userIndexData[(int)ptn].userIndexComData.class_exp += "\"" + class_label_obj[i].Text + "\",";
                userIndexData[(int)ptn].userIndexComData.class_exp += class_tol_obj[i].Text + ",";
            }

            // The last label has no threshold after it and closes the bracket, which is what
            // DecomposeClassFormulaElementData strips off when reading back.
            userIndexData[(int)ptn].userIndexComData.class_exp += "\"" + class_label_obj[clsNum].Text + "\")";

            userIndexData[(int)ptn].userIndexComData.class_exp_size = (uint)userIndexData[(int)ptn].userIndexComData.class_exp.Length;

            return true;
        }

        /// <summary>
        /// Pushes the working copy of one pattern into every control and mark, then refreshes the
        /// class count; any exception from these steps is reported as false instead of escaping to
        /// the caller.
        /// </summary>
        private bool UpdateUIDisplay(UserIndex.PATTERN ptn)
        {
            try
            {
                // UI設定 設定
                UpdateExecute(ptn);

                // UI設定 指標名称
                UpdateIndexName(ptn);

                // UI設定 指標数式
                UpdateIndexFormula(ptn);

                // UI設定 指標式数式詳細
                UpdateClassFormulaElement(ptn);

                // 分類数更新
                UpdateClassNum(ptn);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the on/off radio buttons for one pattern and then its editing mark.
        /// </summary>
        private bool UpdateExecute(UserIndex.PATTERN ptn)
        {
            // 表示
            DispExecute(userIndexData[(int)ptn].userIndexComData.on_off);

            // 編集中
            UpdateExecuteEditting(ptn);

            return true;
        }

        /// <summary>
        /// ImageIndex 0 marks the selected button and 1 the other; any value other than ON is drawn
        /// as OFF.
        /// </summary>
        private bool DispExecute(UserIndex.EXECUTE on_off)
        {
            switch (on_off)
            {
                case UserIndex.EXECUTE.ON:
                    rdBtn_UISetting_Enable.ImageIndex  = 0;
                    rdBtn_UISetting_Disable.ImageIndex = 1;
                    rdBtn_UISetting_Enable.Checked     = true;
                    rdBtn_UISetting_Disable.Checked    = false;
                    break;
                    
                case UserIndex.EXECUTE.OFF:
                default:
                    rdBtn_UISetting_Enable.ImageIndex  = 1;
                    rdBtn_UISetting_Disable.ImageIndex = 0;
                    rdBtn_UISetting_Enable.Checked     = false;
                    rdBtn_UISetting_Disable.Checked    = true;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Only ON shows the mark; ERR and every other state fall to the blank default, since the
        /// on/off setting has no validation error.
        /// </summary>
        private bool UpdateExecuteEditting(UserIndex.PATTERN ptn)
        {
            switch (userIndexData[(int)ptn].setting_editing)
            {
                case EDIT_STATE.ON:
                    lbl_SettingUI_Setting_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_SettingUI_Setting_Editting.Text = "*";
                    break;

                case EDIT_STATE.OFF:
                default:
                    lbl_SettingUI_Setting_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_SettingUI_Setting_Editting.Text = "";
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the stored name into its box and redraws its mark.
        /// </summary>
        private bool UpdateIndexName(UserIndex.PATTERN ptn)
        {
            TxBx_UISetting_IndexName.Text = userIndexData[(int)ptn].userIndexComData.index_name;

            // 編集中
            UpdateIndexNameEditting(ptn);

            return true;
        }

        /// <summary>
        /// ON shows a blue asterisk and ERR a red one; any other state, ON_ERR included, falls to
        /// the blank default.
        /// </summary>
        private bool UpdateIndexNameEditting(UserIndex.PATTERN ptn)
        {
            switch (userIndexData[(int)ptn].index_name_editing)
            {
                case EDIT_STATE.ON:
                    lbl_SettingUI_IndexName_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_SettingUI_IndexName_Editting.Text = "*";
                    break;

                case EDIT_STATE.ERR:
                    lbl_SettingUI_IndexName_Editting.ForeColor = System.Drawing.Color.FromArgb(255, 220, 57, 0);
                    lbl_SettingUI_IndexName_Editting.Text = "*";
                    break;

                case EDIT_STATE.OFF:
                default:
                    lbl_SettingUI_IndexName_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_SettingUI_IndexName_Editting.Text = "";
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the stored calc expression into its box and redraws its mark.
        /// </summary>
        private bool UpdateIndexFormula(UserIndex.PATTERN ptn)
        {
            TxtBx_UISetting_IndexCalc.Text = userIndexData[(int)ptn].userIndexComData.calc_exp;

            // 編集中
            UpdateIndexFormulaEditting(ptn);

            return true;
        }

        /// <summary>
        /// Same mark rules as the name mark: blue for ON, red for ERR, blank otherwise.
        /// </summary>
        private bool UpdateIndexFormulaEditting(UserIndex.PATTERN ptn)
        {
            switch (userIndexData[(int)ptn].index_formula_editing)
            {
                case EDIT_STATE.ON:
                    lbl_SettingUI_IndexFormula_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_SettingUI_IndexFormula_Editting.Text = "*";
                    break;

                case EDIT_STATE.ERR:
                    lbl_SettingUI_IndexFormula_Editting.ForeColor = System.Drawing.Color.FromArgb(255, 220, 57, 0);
                    lbl_SettingUI_IndexFormula_Editting.Text = "*";
                    break;

                case EDIT_STATE.OFF:
                default:
                    lbl_SettingUI_IndexFormula_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_SettingUI_IndexFormula_Editting.Text = "";
                    break;
            }

            return true;
        }

        /// <summary>
        /// Writes every label and threshold string into its box and draws each mark by index, so
        /// the arrays and the box tables must line up one to one.
        /// </summary>
        private bool UpdateClassFormulaElement(UserIndex.PATTERN ptn)
        {
            // ラベル
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; ++i)
            {
                class_label_obj[i].Text = userIndexData[(int)ptn].classFormulaElement.label[i];

                // 編集中更新
                DispLabelEditting(userIndexData[(int)ptn].classFormulaElement.label_editting[i], i);
            }
            
            // 下限値
            for (int i = 0; i < 9; ++i)
            {
                class_tol_obj[i].Text = userIndexData[(int)ptn].classFormulaElement.tol[i];

                // 編集中更新
                DispTolEditting(userIndexData[(int)ptn].classFormulaElement.tol_editting[i], i);
            }
            return true;
        }

        /// <summary>
        /// Redraws only the class element marks without touching the box text, so text the user has
        /// typed stays in place.
        /// </summary>
        private bool UpdateClassFormulaElementEditting(UserIndex.PATTERN ptn)
        {
            // ラベル
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; ++i)
            {
                // 編集中更新
                DispLabelEditting(userIndexData[(int)ptn].classFormulaElement.label_editting[i], i);
            }

            // 下限値
            for (int i = 0; i < 9; ++i)
            {
                // 編集中更新
                DispTolEditting(userIndexData[(int)ptn].classFormulaElement.tol_editting[i], i);
            }

            return true;
        }

        /// <summary>
        /// Redraws all marks of one pattern without changing any text, used after a save so the
        /// cleared edit marks show.
        /// </summary>
        private bool UpdateEditting(UserIndex.PATTERN ptn)
        {
            // UI設定 設定
            UpdateExecuteEditting(ptn);

            // UI設定 指標名称
            UpdateIndexNameEditting(ptn);

            // UI設定 指標数式
            UpdateIndexFormulaEditting(ptn);

            // UI設定 指標式数式詳細
            UpdateClassFormulaElementEditting(ptn);

            return true;
        }

        /// <summary>
        /// All-clear handler: the confirmation names the selected pattern through
        /// patternToWordtype, then the pattern is reset on the device and, on success, the
        /// measurement state is reset and the screen redrawn.
        /// </summary>
        private void btn_UISetting_AllClear_Click(object sender, EventArgs e)
        {
            UserIndex.PATTERN ptn = GetPatternNum();
            DialogResult ret;

            ret = popupMsgInst.poupMsg(PopupMsg.msgType.NONE,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Exclamation,
                                            popupMsgInst.GetMsg(PopupMsg.msgType.UI_ALL_CLEAR)
                                            + "\n(" + formWordCtrlInst.GetLangMsg(patternToWordtype[ptn]) + ")");

            if (ret == DialogResult.Yes)
            {
                if (false == ClearUISettingData(ptn))
                {
                    // 削除失敗
                    popupMsgInst.poupMsg(PopupMsg.msgType.UI_CLEAR_ERR,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                    return;
                }

                // 削除正常
                MesCtrl.InitState();

                if (false == UpdateUIDisplay(ptn))
                {
                    popupMsgInst.RequestErrMsg();
                    return;
                }

                popupMsgInst.poupMsg(PopupMsg.msgType.UI_CLEAR_SUCCESS,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
            }
        }

        // UI設定クリア
        private bool ClearUISettingData(UserIndex.PATTERN pattern_num)
        {
            // The record sent marks the pattern as unregistered and off, with every text field
            // empty and both lengths zero.
            UserIndex.UserIndexInfo user_idx = new UserIndex.UserIndexInfo();

            user_idx.pattern = pattern_num;
            user_idx.regist = UserIndex.REGIST.NO;         // 未登録
            user_idx.on_off = UserIndex.EXECUTE.OFF;       // OFF

            user_idx.index_name = "";
            user_idx.calc_exp = "";
            user_idx.calc_exp_size = 0;

            user_idx.class_exp = "";
            user_idx.class_exp_size = 0;

            UserIndex info = new UserIndex();

            info.GetSetInfo(true);
            info.SetOption(user_idx);

            PacketDataControl receive_data_buf = new PacketDataControl();

            if (false == commInst.SendReceiveProcess(info, receive_data_buf))
            {
                // エラー表示
                return false;
            }

            // Both copies are updated only after the device accepted the clear, so a failed send
            // leaves the pattern as it was locally.
            userIndexData[(int)pattern_num].userIndexComData = user_idx.Clone();

            ClearClassFormulaElementData(pattern_num);

            // 状態クリア
            ClearEdttingData(pattern_num);

            userIndexMasterData[(int)pattern_num] = user_idx.Clone();

            return true;
        }
        
        //-------------------------------
        private bool SetPattern(UserIndex.PATTERN ptn)
        {
            // Only buttons below uiPattern are touched; the selected one gets the ON image and
            // blue text, every other one gets the OFF image and black text.
            for (int i = 0; i < uiPattern; ++i)
            {
                if (i == (int)ptn)
                {
                    pattern_obj[i].ForeColor = System.Drawing.Color.DeepSkyBlue;
                    pattern_obj[i].Image = Properties.Resources._9C5X_UI_Pattern_ON;
                    pattern_obj[i].Checked = true;
                }
                else
                {
                    pattern_obj[i].ForeColor = System.Drawing.Color.Black;
                    pattern_obj[i].Image = Properties.Resources._9C5X_UI_Pattern_OFF;
                    pattern_obj[i].Checked = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the first checked pattern button below uiPattern. If none is checked the loop
        /// runs out and the result is uiPattern itself, one past the last pattern. Example:
        /// uiPattern = 3 with no button checked returns 3.
        /// </summary>
        private UserIndex.PATTERN GetPatternNum()
        {
            int i = 0;

            for (i = (int)UserIndex.PATTERN.PTN_1; i < uiPattern; ++i)
            {
                if (pattern_obj[i].Checked == true)
                {
                    break;
                }
            }

            return (UserIndex.PATTERN)i;
        }

        //-------------------------------
        private bool CheckUITabMove()
        {
            // Asks for confirmation only when the selected pattern has unsaved edits; No cancels
            // the move, and a pattern with no edits moves without a prompt.
            DialogResult ret;

            if (IsUIEditting(GetPatternNum()))
            {
                // UIパターン変更 編集中データあり
                ret = popupMsgInst.poupMsg(PopupMsg.msgType.EDITTING_MOVE,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Exclamation);

                if (ret == DialogResult.No)
                {
                    // キャンセル
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false at once when IsUserIndex is false; otherwise returns true at the first
        /// pattern below uiPattern that has unsaved edits.
        /// </summary>
        private bool AllCheckUIEditting()
        {
            if (IsUserIndex == false)
            {
                return false;
            }

            for (int i = (int)UserIndex.PATTERN.PTN_1; i < uiPattern; ++i)
            {
                if (IsUIEditting((UserIndex.PATTERN)i))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clicking the pattern already shown does nothing. Otherwise the unsaved-edit guard runs
        /// first, and only after it agrees are the buttons re-highlighted and pattern 1 drawn. The
        /// stored data of the pattern left behind is kept, edits included, since nothing here
        /// clears it.
        /// </summary>
        private void Btn_UISetting_Pattern1_Click(object sender, EventArgs e)
        {
            if (rdBtn_UISetting_Pattern1.Checked == true)
            {
                return;
            }

            if (false == CheckUITabMove())
            {
                return;
            }

            SetPattern(UserIndex.PATTERN.PTN_1);

            // 表示更新
            UpdateUIDisplay(UserIndex.PATTERN.PTN_1);
        }

        /// <summary>
        /// Same flow as the pattern 1 handler, for pattern 2.
        /// </summary>
        private void Btn_UISetting_Pattern2_Click(object sender, EventArgs e)
        {
            if (rdBtn_UISetting_Pattern2.Checked == true)
            {
                return;
            }

            if (false == CheckUITabMove())
            {
                return;
            }

            SetPattern(UserIndex.PATTERN.PTN_2);

            // 表示更新
            UpdateUIDisplay(UserIndex.PATTERN.PTN_2);
        }

        /// <summary>
        /// Same flow as the pattern 1 handler, for pattern 3.
        /// </summary>
        private void rdBtn_UISetting_Pattern3_Click(object sender, EventArgs e)
        {
            if (rdBtn_UISetting_Pattern3.Checked == true)
            {
                return;
            }

            if (false == CheckUITabMove())
            {
                return;
            }

            SetPattern(UserIndex.PATTERN.PTN_3);

            // 表示更新
            UpdateUIDisplay(UserIndex.PATTERN.PTN_3);
        }

        /// <summary>
        /// Same flow as the pattern 1 handler, for pattern 4.
        /// </summary>
        private void rdBtn_UISetting_Pattern4_Click(object sender, EventArgs e)
        {
            if (rdBtn_UISetting_Pattern4.Checked == true)
            {
                return;
            }

            if (false == CheckUITabMove())
            {
                return;
            }

            SetPattern(UserIndex.PATTERN.PTN_4);

            // 表示更新
            UpdateUIDisplay(UserIndex.PATTERN.PTN_4);
        }
    }
}
