/*
 * Produces the mask menu item request on a PacketDataControl, choosing between a four-byte set
 * packet and a bodiless get packet by a stored flag. Configure with SetOption and GetSetInfo, then
 * call SetSendPacketData; the object keeps no reference to the packet afterwards.
 */
using System;

namespace ObsaNo
{
    /// <summary>
    /// メニュー項目（マスク）クラス
    /// </summary>
    public class MenuItem_Mask : Setting
    {
        /// <summary>
        /// メニュー項目（マスク）データ送信サイズ
        /// </summary>
        private const UInt32 MENU_MASK_SET_SEND_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// メニュー項目（マスク）データ受信サイズ
        /// </summary>
        private const UInt32 MENU_MASK_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// メニュー項目（マスク）
        /// </summary>
        private UInt32 MenuItemMaskSetting;

        /// <summary>
        /// メニュー項目（マスク）情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Only true from GetSetInfo selects the set command; the default false yields the get
            // command.
            if (Info == true)
            {
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DMKS");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MENU_MASK_SET_SEND_TOTAL_SIZE;
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* メニュー項目（マスク）情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes(MenuItemMaskSetting);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DMKG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MENU_MASK_GET_SEND_TOTAL_SIZE;
            }
            // The same command fields are overwritten on each call, so the caller's packet
            // reflects only the last request built.
            return true;
        }

        /// <summary>
        /// メニュー項目（マスク）データ設定
        /// </summary>
        /// <param name="option">0:OFF 1:ON</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            // Stored without a range check against the documented 0 and 1.
            MenuItemMaskSetting = option;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // Kept for every later SetSendPacketData call until GetSetInfo is called again.
            Info = info;
            return true;
        }
    }
}
