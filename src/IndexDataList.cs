/*
 * Describes the index data list request and the bit layout of each 64-bit index entry in the
 * reply. Static helpers mask and shift one field out of an entry. IndexDataListControl uses the
 * byte offsets below to parse a reply and these helpers to read flags, timestamp, size and
 * sub-folder. Packet filling follows the same Info-flag gate as the other command classes.
 */
namespace ObsaNo
{
    public class IndexDataList : Setting
    {
        private const uint INDEXDATALIST_GET_SEND_TOTAL_SIZE = (0);

        /// <summary>
        /// Byte offsets into the received reply: a 4-byte entry count at 0, then the entries
        /// starting at 4.
        /// </summary>
        public const int INDEXDATALIST_NUMBER_OF_DATA_POINT = (0);
        public const int INDEXDATALIST_DATA_POINT = (4);

        /// <summary>
        /// At most 1000 entries are kept, and 8 is used as the size of each entry, so entry i
        /// starts at byte 4 + 8*i.
        /// </summary>
        public const ushort INDEX_DATA_LIST_MAX = 1000;
        public const ushort INDEX_DATA_LIST_NUMBER_OF_DATA_SIZE = 8;

        public const ushort INDEX_SFT_TARGET = 62;
        public const ushort INDEX_SFT_AVERAGE = 60;
        public const ushort INDEX_SFT_VOLUME = 47;
        public const ushort INDEX_SFT_YEAR = 40;
        public const ushort INDEX_SFT_MONTH = 36;
        public const ushort INDEX_SFT_DAY = 31;
        public const ushort INDEX_SFT_SUBF = 17;
        public const ushort INDEX_SFT_HOUR = 12;
        public const ushort INDEX_SFT_MINUTE = 6;
        /// <summary>
        /// From the masks, volume occupies bits 47–59, year 40–46, month 36–39, day 31–35,
        /// sub-folder 17–30, hour 12–16, minute 6–11 and second 0–5. Each shift above equals its
        /// field's lowest bit.
        /// </summary>
        public const ulong INDEX_MSK_VOLUME = 1152780767118491648UL;
        public const ulong INDEX_MSK_YEAR = 139637976727552UL;
        public const ulong INDEX_MSK_MONTH = 1030792151040UL;
        public const ulong INDEX_MSK_DAY = 66571993088UL;
        public const ulong INDEX_MSK_SUBF = 2147352576UL;
        public const ulong INDEX_MSK_HOUR = 126976UL;
        public const ulong INDEX_MSK_MINUTE = 4032UL;
        public const ulong INDEX_MSK_SECOND = 63UL;

        /// <summary>
        /// Single-bit flags at bits 63, 62, 61 and 60; the target and average helpers shift their
        /// bit down to a 0 or 1 result.
        /// </summary>
        public const ulong INDEX_USECHECK = 9223372036854775808UL;
        public const ulong INDEX_TARGETCHECK = 4611686018427387904UL;
        public const ulong INDEX_FILECHECK = 2305843009213693952UL;
        public const ulong INDEX_AVERAGECHECK = 1152921504606846976UL;

        /// <summary>
        /// Compared with the shifted bits: a target bit of 0 means target and 1 means sample, while
        /// an average bit of 1 means averaged.
        /// </summary>
        public const ulong IS_INDEX_TARGET = 0UL;
        public const ulong IS_INDEX_SAMPLE = 1UL;
        public const ulong IS_INDEX_NO_AVE = 0UL;
        public const ulong IS_INDEX_AVE = 1UL;

        /// <summary>
        /// 直近の取得データかのフラグ（外部設定）
        /// </summary>
        private bool Info = false;

        /// <summary>
        /// Each helper masks its field, then shifts it down to bit 0. For example,
        /// DATE_MINUTE(0x7AB) keeps 0x780 and shifts by 6 to give 30. DATE_SECOND needs no shift,
        /// so 0x7AB gives 0x2B (43).
        /// </summary>
        public static ulong FILE_TARGET(ulong t) { return ((t & INDEX_TARGETCHECK) >> INDEX_SFT_TARGET); }
        public static ulong FILE_AVERAGE(ulong t) { return ((t & INDEX_AVERAGECHECK) >> INDEX_SFT_AVERAGE); }
        public static ulong FILE_VOLUME(ulong t) { return ((t & INDEX_MSK_VOLUME) >> INDEX_SFT_VOLUME); }
        public static ulong DATE_YEAR(ulong t) { return ((t & INDEX_MSK_YEAR) >> INDEX_SFT_YEAR); }
        public static ulong DATE_MONTH(ulong t) { return ((t & INDEX_MSK_MONTH) >> INDEX_SFT_MONTH); }
        public static ulong DATE_DAY(ulong t) { return ((t & INDEX_MSK_DAY) >> INDEX_SFT_DAY); }
        public static ulong DATE_SUBF(ulong t) { return ((t & INDEX_MSK_SUBF) >> INDEX_SFT_SUBF); }
        public static ulong DATE_HOUR(ulong t) { return ((t & INDEX_MSK_HOUR) >> INDEX_SFT_HOUR); }
        public static ulong DATE_MINUTE(ulong t) { return ((t & INDEX_MSK_MINUTE) >> INDEX_SFT_MINUTE); }
        public static ulong DATE_SECOND(ulong t) { return (t & INDEX_MSK_SECOND); }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IndexDataList()
        {
        }


        /// <summary>
        /// インデックスデータリストコマンド送信パラメータ　送信パケットデータ設定
        /// </summary>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // While the flag is set, false is returned and no command is written.
            if (Info)
            {
                return false;
            }

            send_pakect_data.SendFixData.ComandData = "DILG";
            send_pakect_data.SendFixData.TotalDataSize = INDEXDATALIST_GET_SEND_TOTAL_SIZE;

            return true;
        }


        /// <summary>
        /// インデックスデータリストコマンド送信パラメータ　直近取得フラグ設定
        /// </summary>
        public bool GetSetInfo(bool info)
        {
            this.Info = info;

            return true;
        }
    }
}
