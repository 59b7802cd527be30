/*
 * Partial MainForm code that checks status flags, guards tab switching, cleans up after splash
 * errors, computes the display scale factor and disposes components. The Selecting handler refuses
 * any tab change while the trigger checkbox is on. It also refuses entry to the measurement tab
 * while UI or CCS tables are being edited, and asks before leaving the UI or CCS tab with edits
 * pending. Only accepted moves update CrrentTabIndex. Splash_ErrorEndProcess restores the window
 * and starts TimSplashEnd, whose tick hides the form and stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObsaNo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region チェック
        private bool CheckHalErr(uint status)
        {
            MeasuringInfo.StatusType tempstatus = (MeasuringInfo.StatusType)status;
            // Each flag is masked and compared with itself, so it counts only when all of its bits
            // are set; any one of the three flags makes the result true.
            if((tempstatus & MeasuringInfo.StatusType.ERR_HAL_DRIVER_RTC) == MeasuringInfo.StatusType.ERR_HAL_DRIVER_RTC)
            {
                return true;
            }
            if((tempstatus & MeasuringInfo.StatusType.ERR_HAL_DRIVER_ADC) == MeasuringInfo.StatusType.ERR_HAL_DRIVER_ADC)
            {
                return true;
            }
            if((tempstatus & MeasuringInfo.StatusType.ERR_OS_TIMER) == MeasuringInfo.StatusType.ERR_OS_TIMER)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region イベント
        private void Tab_Control_Selecting(object sender, TabControlCancelEventArgs e)
        {
            bool tab = false;
            // 計算トリガ「ON」ならタブ移動できない
            if(this.ckb_Trigger.Checked)
            {
                popupMsgInst.poupMsg(PopupMsg.msgType.TRIGGER_TAB_ERR, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                // イベントをキャンセルして、移動できないように
                e.Cancel = true;
                return;
            }
            // Entering the measurement tab with unsaved edits is refused outright, not offered as
            // a discard choice.
            if (e.TabPageIndex == MesTabIndex)
            {
                if( AllCheckUIEditting() || AllCheckCCSEditting() )
                {
                    // メッセージボックス
                    popupMsgInst.poupMsg(PopupMsg.msgType.EDITTING_MOVE_ERR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    // イベントをキャンセルして、移動できないように
                    e.Cancel = true;
                    return;
                }
            }
            // CrrentTabIndex still holds the tab being left, so these checks concern leaving the
            // UI or CCS tab.
            if (CrrentTabIndex == UITabIndex && AllCheckUIEditting())
            {
                tab = true;
            }
            if (CrrentTabIndex == CCSTabIndex && AllCheckCCSEditting())
            {
                tab = true;
            }
            // Answering Yes lets the move go ahead without saving, which discards the pending
            // edits.
            if(tab)
            {
                // 申請テーブル編集中にタブを移動しようとしたら編集破棄するか確認する
                DialogResult ret;
                ret = popupMsgInst.poupMsg(PopupMsg.msgType.EDITTING_MOVE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");
                if (ret == DialogResult.No)     // no → イベントをキャンセルして、移動できないように
                {
                    e.Cancel = true;
                    return;
                }

            }
            // 現在のタブ位置を記憶
            if (e.TabPageIndex >= 0)
            {
                // Every cancelled path returns earlier, so the stored index changes only when the
                // move is allowed.
                CrrentTabIndex = e.TabPageIndex;
            }
        }

        /// <summary>
        /// スプラッシュ起動やスプラッシュに必要なファイル読み込みでエラーが発生したときの後処理
        /// </summary>
        private void Splash_ErrorEndProcess()
        {
            // スプラッシュを閉じる
            SplashForm.CloseSplash();
            // エラーを起こしたメインフォームを表示
            this.WindowState = FormWindowState.Normal;
            // The form is hidden only on the timer's next tick, after the window has been restored
            // to normal.
            TimSplashEnd.Enabled = true;
        }

        /// <summary>
        /// メインフォーム非表示
        /// </summary>
        /// <param name="sender">予備</param>
        /// <param name="e">予備</param>
        private void TimSplashEnd_Tick(object sender, EventArgs e)
        {
            this.Visible = false;
            // Disabling the timer here makes the hide run once per start.
            TimSplashEnd.Enabled = false;
        }
        #endregion

       #region AutoScale
        private bool InitAutoScale()
        {
            SizeF defRes = new SizeF(96F, 96F);                     // 標準解像度
            SizeF curRes = this.CurrentAutoScaleDimensions;         // 現在の解像度取得

            // オートスケール変更値取得用

            // プロパティ値設定
            SizeF scale = new SizeF(curRes.Width/defRes.Width, this.CurrentAutoScaleDimensions.Height/defRes.Height);

            // Current DPI divided by 96 on each axis; at 144 DPI the factor is 1.5 by 1.5.
            autoScaleFactor = scale;

            return true;
        }
        #endregion

        #region 使用中のリソースをすべてクリーンアップします。
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is released only on an explicit dispose and when it was created.
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
