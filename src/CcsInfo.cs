/*
 * Packs a colour database, a name plus a list of named Lab entries, into a notify packet (DCCS),
 * or builds an empty get packet (DCCG), depending on the flag set by GetSetInfo. The notify
 * payload has a 4-byte checksum at offset 0, a 12-byte database name at 4, the entry count at 16,
 * and one 24-byte record per entry from 20. CCSData and CCSList are the in-memory form of that
 * database. The list comes from SetOption and is read only when SetSendPacketData runs, so it must
 * be set before a notify build.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// CCS情報クラス
    /// </summary>
    public class CcsInfo : Setting
    {
        /* 取得コマンド用 */
        private const int GET_SEND_TOTAL_SIZE = 0;
        /* チェックサムサイズ */
        public const int CHECKSUM_SIZE = 4;
        /* 色データ名サイズ */
        public const int CCS_DB_NAME_SIZE = 12;
        /* CCS個数サイズ */
        public const int NUMBER_SIZE = 4;
        /* チェックサム計算時の除外用バイト数 */
        private const int CHECKSUM_CALC_SIZE = 4;
        /* セットの場合の各データの位置 */
        public const int SET_CHECKSUM = 0;
        /// <summary>
        /// The offsets follow from the field sizes: 4 = CHECKSUM_SIZE, 16 = 4 + CCS_DB_NAME_SIZE,
        /// and 20 = 16 + NUMBER_SIZE.
        /// </summary>
        public const int SET_DB_NAME = 4;
        public const int SET_NUMBER = 16;
        public const int SET_DATA = 20;
        /* 取得の場合の各データの位置 */
        public const int GET_CHECKSUM = 0;
        public const int GET_DB_NAME = 4;
        public const int GET_NUMBER = 16;
        public const int GET_DATA = 20;


        /// <summary>
        /// CCS情報
        /// </summary>
        public class CCSData
        {
            /// <summary>
            /// 情報サイズ
            /// </summary>
            public const int DATA_SIZE = 24;

            /// <summary>
            /// 色データ名サイズ
            /// </summary>
            public const int COLOR_NAME_SIZE = 12;

            // 色データサイズ
            public const int COLOR_DATA_SIZE = 4;

            /* 色名 */
            public string color_name { get; set; }

            /* Lab L*色度データ */
            public UInt32 L { get; set; }

            /* Lab a*色度データ */
            public int a { get; set; }

            /* Lab b*色度データ */
            public int b { get; set; }

            /* コンストラクタ */
            public CCSData()
            {
                // Defaults give an empty name and zero L, a and b; an empty name writes no bytes
                // into its 12-byte slot.
                color_name = "";
                L = 0;
                a = 0;
                b = 0;
            }

            /// <summary>
            /// CCSデータのコピーを作成
            /// </summary>
            /// <returns>コピーデータ</returns>
            public CCSData Clone()
            {
                // MemberwiseClone gives an independent copy here, since the members are value
                // types plus one immutable string.
                return (CCSData)MemberwiseClone();
            }
        }

        /// <summary>
        /// CCSリスト
        /// </summary>
        public class CCSList
        {
            /* 色データベース名 */
            public string data_base_name { get; set; }

            /* 色データベースのList <list1,list2> list2:Lab_L,Lab_a,Lab_b */
            public List<CCSData> ccs_data;

            /* コンストラクタ */
            public CCSList()
            {
                data_base_name = "";
                // 5000 is only the starting capacity, not a limit; each entry adds 24 bytes to the
                // notify payload.
                ccs_data = new List<CCSData>(5000);
            }
        }

        /// <summary>
        /// CCS情報
        /// </summary>
        private CCSList ccs_list;

        /// <summary>
        /// CCS情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// CCS情報クラスコンストラクタ
        /// </summary>
        public CcsInfo()
        {
        }

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info == true)
            {
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DCCS");
                /* 送信データサイズ（通知の場合） */
                send_pakect_data.SendFixData.TotalDataSize
                    = (UInt32)(CHECKSUM_SIZE + CCS_DB_NAME_SIZE +
                    NUMBER_SIZE + (ccs_list.ccs_data.Count * (CcsInfo.CCSData.COLOR_NAME_SIZE + CcsInfo.CCSData.COLOR_DATA_SIZE * 3)));
                // The size just computed is 20 + 24 × Count; for example, 2 entries give 4 + 12 +
                // 4 + 2 × (12 + 3 × 4) = 68 bytes. A null ccs_list, from SetOption never being
                // called, throws while computing it.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* 色データベース名 */
                Byte[] data_base_name = System.Text.Encoding.ASCII.GetBytes(ccs_list.data_base_name);
                // The name must encode to at most 12 ASCII bytes, since anything longer runs into
                // the count field at 16; characters outside ASCII are encoded as '?'.
                data_base_name.CopyTo(send_pakect_data.SendVariableData, SET_DB_NAME);

                /* 色データベースの個数 */
                // The int Count is written as 4 bytes at offset 16.
                Byte[] success_NO = BitConverter.GetBytes(ccs_list.ccs_data.Count);
                success_NO.CopyTo(send_pakect_data.SendVariableData, SET_NUMBER);

                /* 各色データ */
                for (int count = 0; count < ccs_list.ccs_data.Count; ++count)
                {
                    Byte[] ccs_color_name_data = System.Text.Encoding.ASCII.GetBytes(ccs_list.ccs_data[count].color_name);
                    // Entry k starts at 20 + 24k. Its name takes 12 bytes, then L, a and b take 4
                    // bytes each at +12, +16 and +20; for example, entry 1 has its name at 44, L
                    // at 56, a at 60 and b at 64.
                    ccs_color_name_data.CopyTo(send_pakect_data.SendVariableData, SET_DATA + CcsInfo.CCSData.DATA_SIZE * count);
                    /*  色度データ(L)*/
                    Byte[] ccs_data = new Byte[4];
                    ccs_data = BitConverter.GetBytes(ccs_list.ccs_data[count].L);
                    ccs_data.CopyTo(send_pakect_data.SendVariableData, SET_DATA + CcsInfo.CCSData.DATA_SIZE * count + CcsInfo.CCSData.COLOR_NAME_SIZE);

                    /*  色度データ(a)*/
                    Byte[] ccsa_data = BitConverter.GetBytes(ccs_list.ccs_data[count].a);
                    // a and b are signed int while L is UInt32, so a negative a or b goes out in
                    // two's complement.
                    ccsa_data.CopyTo(send_pakect_data.SendVariableData, SET_DATA + CcsInfo.CCSData.DATA_SIZE * count + CcsInfo.CCSData.COLOR_NAME_SIZE + CcsInfo.CCSData.COLOR_DATA_SIZE);

                    /*  色度データ(b)*/
                    Byte[] ccsb_data = BitConverter.GetBytes(ccs_list.ccs_data[count].b);
                    ccsb_data.CopyTo(send_pakect_data.SendVariableData, SET_DATA + CcsInfo.CCSData.DATA_SIZE * count + CcsInfo.CCSData.COLOR_NAME_SIZE + CcsInfo.CCSData.COLOR_DATA_SIZE +
                        CcsInfo.CCSData.COLOR_DATA_SIZE);
                }

                /*	色データのチェックサム */
                ulong checksum = 0;
                uint checksum_calc_ok = 0;
                // Starting at 4 leaves the checksum slot out of the sum. The payload length is
                // always a multiple of 4, so every ToUInt32 read stays inside the buffer.
                for (int i = CHECKSUM_CALC_SIZE; i < send_pakect_data.SendVariableData.Length; i += CHECKSUM_CALC_SIZE)
                {
                    // Words are read in host byte order and summed into a 64-bit total, so no
                    // carry is lost inside the loop.
                    checksum += BitConverter.ToUInt32(send_pakect_data.SendVariableData, i);
                }
                Byte[] checksum_data = new Byte[4];
                // The cast keeps the low 32 bits, which is the sum modulo 2^32; a total of
                // 4,294,967,301 is stored as 5.
                checksum_calc_ok = (uint)checksum;
                checksum_data = BitConverter.GetBytes(checksum_calc_ok);
                checksum_data.CopyTo(send_pakect_data.SendVariableData, SET_CHECKSUM);

            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DCCG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = GET_SEND_TOTAL_SIZE;
            }

            return true;
        }

        /// <summary>
        /// CCS情報設定
        /// </summary>
        /// <param name="ccs_list_">CCS情報</param>
        /// <returns></returns>
        public bool SetOption(CCSList ccs_list_)
        {
            // Keeps the caller's CCSList by reference, so changes made to it before the next
            // SetSendPacketData show up in the packet.
            ccs_list = ccs_list_;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
    }
}
