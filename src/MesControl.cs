/*
 * Runs the measurement-related exchanges with the instrument that all models share. Each operation
 * creates a command object and sends it with Communication.SendReceiveProcess into a new
 * PacketDataControl. On success it passes the received variable data to mes_data_ctrl for parsing.
 * The base constructor only stores the form, so a subclass must assign mes_data_ctrl before any
 * method here is used. The measurement status is shared state: CheckTriggerUpdate and SetStatusVal
 * write mes_data_ctrl.statusVal, and GetStatusVal reads it. The virtual members are no-op defaults
 * that models override, and the abstract ones must be supplied.
 */
using System;

namespace ObsaNo
{
    /// <summary>
    /// 測定制御の基底クラス（MesCtrlCR10 / MesCtrlCR20 / MesCtrlBC10 共通部）
    /// </summary>
    public abstract class MesControl
    {
        /// <summary>
        /// メインフォーム
        /// </summary>
        protected MainForm main_form;

        /// <summary>
        /// 測定データ制御（各機種のMesDataCtrlXXを設定する）
        /// </summary>
        protected MesDataControl mes_data_ctrl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main_form_">メインフォーム</param>
        protected MesControl(MainForm main_form_)
        {
            // mes_data_ctrl is still null at this point. Calling any method that uses it before a
            // subclass sets it throws NullReferenceException.
            this.main_form = main_form_;
        }

        /// <summary>
        /// 白キャリブレーション回数
        /// </summary>
        public virtual uint WhiteCalCount { get; set; }

        /// <summary>
        /// ターゲットデータ有無
        /// </summary>
        public virtual bool IsTargetData { get; set; }

        /// <summary>
        /// マスクID取得（測定直前のマスク）
        /// </summary>
        public bool GetMaskID(Communication CommInst)
        {
            MaskID mask_id_inst = new MaskID();
            mask_id_inst.GetSetInfo(false);
            PacketDataControl receive_data_inst = new PacketDataControl();
            if (CommInst.SendReceiveProcess(mask_id_inst, receive_data_inst) == false)
            {
                /* ECCエラーの場合はリカバリー処理 */
                this.main_form.RecoveryProcess(this.main_form.CheckRecovery(receive_data_inst));
                // The stored pre-measurement mask is left as it was. The caller sees only false,
                // after the form has run its recovery decision on the failed reply.
                return false;
            }

            // The parser's result becomes the method's result, so a payload it rejects also gives
            // false.
            return this.mes_data_ctrl.SetMesPreMaskID(receive_data_inst.ReceiveVariableData);
        }

        /// <summary>
        /// 測定実行（Lab・XYZ・測定後のマスクID・警告情報を取得）
        /// </summary>
        public bool MesExe(Communication CommInst, ref string err_msg)
        {
            MeasureExe measure_exe_inst = new MeasureExe();
            measure_exe_inst.GetSetInfo(true);
            PacketDataControl receive_data_inst = new PacketDataControl();
            if (CommInst.SendReceiveProcess(measure_exe_inst, receive_data_inst) == false)
            {
                /* 測定ステータスをメッセージに変換 */
                err_msg = this.main_form.mesMsgCtrlInst.GetMesErrMsg(receive_data_inst);
                // err_msg is assigned only on failure. On success the caller's string stays
                // unchanged.
                return false;
            }

            // The same reply carries the Lab/XYZ values, the mask ID after measuring and the
            // warning information, so a single parse stores all of them.
            return this.mes_data_ctrl.SetMesDataLabMaskID(receive_data_inst.ReceiveVariableData);
        }

        /// <summary>
        /// 発光回数取得
        /// </summary>
        public bool GetFlashCount(Communication CommInst)
        {
            FlashCount flash_count_inst = new FlashCount();
            flash_count_inst.GetSetInfo(false);
            PacketDataControl receive_data_inst = new PacketDataControl();
            if (CommInst.SendReceiveProcess(flash_count_inst, receive_data_inst) == false)
            {
                // Unlike GetMaskID and MesExe, a failure here runs no recovery and builds no
                // message.
                return false;
            }

            return this.mes_data_ctrl.SetFlshCount(receive_data_inst.ReceiveVariableData);
        }

        /// <summary>
        /// トリガー更新確認
        /// 測定更新時は測定データ（Lab・XYZ・マスクID・警告情報）を取り込み、
        /// 測定更新・エラー時は応答ステータスを測定ステータスとして保持する。
        /// </summary>
        public bool CheckTriggerUpdate(Communication CommInst, ref TriggerUpdate update)
        {
            TriggerInfoGet trigger_info_inst = new TriggerInfoGet();
            trigger_info_inst.GetSetInfo(false);
            PacketDataControl receive_data_inst = new PacketDataControl();
            if (CommInst.SendReceiveProcess(trigger_info_inst, receive_data_inst) == false)
            {
                // update is not assigned on this path, so the caller's previous value remains.
                return false;
            }

            byte[] receive_data = receive_data_inst.ReceiveVariableData;
            try
            {
                // The update flag is read as an Int32 at TRIGGER_INFO_UPDATE_POINT, and any value
                // other than UPDATE counts as no new trigger. A null or too-short payload makes
                // BitConverter throw, and the catch below turns that into false.
                if ((TriggerInfoGet.UPDATE)BitConverter.ToInt32(receive_data, TriggerInfoGet.TRIGGER_INFO_UPDATE_POINT) != TriggerInfoGet.UPDATE.UPDATE)
                {
                    update = TriggerUpdate.NONE;
                    return true;
                }

                /* 測定ステータス */
                this.mes_data_ctrl.statusVal = receive_data_inst.ReceiveFixData.Status;

                // The status was stored first, so on UPDATE_ERR the caller can read the failing
                // status through GetStatusVal. The measurement data is not parsed, so the values
                // from the previous measurement stay in mes_data_ctrl.
                if ((TriggerInfoGet.ERR)BitConverter.ToInt32(receive_data, TriggerInfoGet.TRIGGER_INFO_ERR_POINT) != TriggerInfoGet.ERR.NONE)
                {
                    update = TriggerUpdate.UPDATE_ERR;
                    return true;
                }
            }
            catch
            {
                // A payload too short for either flag ends here, with update unassigned and, if it
                // failed on the error flag, statusVal already overwritten.
                return false;
            }

            /* 測定直前のマスク */
            if (this.mes_data_ctrl.SetMesPreMaskID_Trigger(receive_data) == false)
            {
                // Both parsers read the same trigger payload. A failure in either returns false
                // after statusVal has already been updated, with update unassigned and the
                // pre-mask possibly already replaced.
                return false;
            }
            /* Lab・XYZ・マスクID・警告情報 */
            if (this.mes_data_ctrl.SetMesDataLabMaskID(receive_data) == false)
            {
                return false;
            }
            // UPDATE_MES is reported only after the error flag was NONE and both parsers
            // succeeded.
            update = TriggerUpdate.UPDATE_MES;
            return true;
        }

        /// <summary>
        /// 測定ステータス取得
        /// </summary>
        public uint GetStatusVal()
        {
            // This returns whatever was stored last, from CheckTriggerUpdate or SetStatusVal.
            return this.mes_data_ctrl.statusVal;
        }

        /// <summary>
        /// 測定ステータス設定
        /// </summary>
        public bool SetStatusVal(uint status_val)
        {
            // This overwrites the status that CheckTriggerUpdate stored, and it always reports
            // success.
            this.mes_data_ctrl.statusVal = status_val;
            return true;
        }

        /// <summary>
        /// 測定時の出力モード設定
        /// </summary>
        public virtual bool SetMesColorMode()
        {
            // The form's ColorMode is read at call time, so a later mode change needs another
            // call.
            return this.mes_data_ctrl.SetMesColorMode(this.main_form.ColorMode);
        }

        /// <summary>
        /// ターゲットデータ設定（ターゲットのない機種は何もしない）
        /// </summary>
        public virtual bool SetTargetData(byte[] receive_data)
        {
            return true;
        }

        /// <summary>
        /// ターゲット保存（ターゲットのない機種は何もしない）
        /// </summary>
        public virtual NAND_ERR_TYPE SaveTarget(Communication CommInst)
        {
            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// 状態の再設定（再設定のない機種は何もしない）
        /// </summary>
        public virtual bool ReSettingState()
        {
            return true;
        }

        /// <summary>
        /// 白キャリブレーション実行後のマスクID保存（白キャリブレーションのない機種は何もしない）
        /// </summary>
        public virtual bool SaveWhiteCalExeMaskID(byte[] receive_data)
        {
            return true;
        }

        /// <summary>
        /// 平均値の保存（平均保存のない機種は何もしない）
        /// </summary>
        public virtual bool WriteAve()
        {
            return true;
        }

        /// <summary>
        /// 平均値の保存可否（平均保存のない機種は保存データなし）
        /// </summary>
        public virtual bool CheckMesAveSave()
        {
            return false;
        }

        /// <summary>
        /// トリガー表示データ取得
        /// </summary>
        public abstract bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesState.MesEvent mes_event);

        /// <summary>
        /// 測定中の入力禁止/解除
        /// </summary>
        public abstract bool SettingInhibitReleas(bool setting, bool mes_btn);

        /// <summary>
        /// 本体ブザー鳴動
        /// </summary>
        public abstract bool RemoteMesBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type);
    }
}
