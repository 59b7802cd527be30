/*
 * Parses an index data list reply into a fixed array of up to 1000 64-bit entries. It answers
 * per-entry questions by decoding those entries with the IndexDataList helpers. SetIndexDataList
 * must run first. The accessors then read array slots by index without checking it against
 * DataNumber. The derived class adds average detection, which the base class always reports as
 * false.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
    public class IndexDataListControl
    {
        /// <summary>
        /// Index Data List数のGetプロパティ
        /// </summary>
        private uint data_number = 0;
        public uint DataNumber { get { return data_number; } }


        /// <summary>
        /// Index Data List データ配列
        /// </summary>
        protected ulong[] index_data_list_data = new ulong[IndexDataList.INDEX_DATA_LIST_MAX];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IndexDataListControl()
        {
        }

        /// <summary>
        /// Index Data List グローバルデータ取得処理
        /// </summary>
        /// <param name="receive_data"></param>
        public bool SetIndexDataList(byte[] receive_data)
        {
            try
            {
                this.data_number = BitConverter.ToUInt32(receive_data, IndexDataList.INDEXDATALIST_NUMBER_OF_DATA_POINT);

                // The clamp keeps the loop inside the array; a reported count of 1500 reads only
                // 1000 entries.
                if(this.data_number > IndexDataList.INDEX_DATA_LIST_MAX)
                {
                    this.data_number = IndexDataList.INDEX_DATA_LIST_MAX;

                }

                for (int i = 0; i < this.data_number; i++)
                {
                    // Entry i sits after the 4-byte count, so entry 2 starts at 4 + 2*8 = 20;
                    // BitConverter uses the machine's byte order.
                    index_data_list_data[i] = BitConverter.ToUInt64(receive_data, (i * IndexDataList.INDEX_DATA_LIST_NUMBER_OF_DATA_SIZE) + IndexDataList.INDEXDATALIST_DATA_POINT);

                }
            }
            catch ( Exception e)
            {
                return false;

            }
            return true;
        }

        public bool IsUseData(uint index)
        {
            // The index must be below 1000 or the array access throws; only bit 63 is tested.
            if ((index_data_list_data[index] & IndexDataList.INDEX_USECHECK) != 0)
            {
                return true;
            }
            return false;
        }

        public bool IsTargetData(uint index)
        {
            // IS_INDEX_TARGET is 0, so a clear bit 62 counts as target data.
            if (IndexDataList.FILE_TARGET(index_data_list_data[index]) == IndexDataList.IS_INDEX_TARGET)
            {
                return true;
            }
            return false;
        }

        public virtual bool IsAveData(uint index)
        {
            return false;
        }

        public DateTime GetDateTime(uint index)
        {
            // The year field is an offset from 2000 in the range 0–127. new DateTime throws
            // ArgumentOutOfRangeException for fields outside the calendar, such as a month of 0 or
            // a second above 59.
            DateTime data_time = new DateTime((2000 + (int)IndexDataList.DATE_YEAR(index_data_list_data[index])),
                                              (int)IndexDataList.DATE_MONTH(index_data_list_data[index]),
                                              (int)IndexDataList.DATE_DAY(index_data_list_data[index]),
                                              (int)IndexDataList.DATE_HOUR(index_data_list_data[index]),
                                              (int)IndexDataList.DATE_MINUTE(index_data_list_data[index]),
                                              (int)IndexDataList.DATE_SECOND(index_data_list_data[index]));
            return data_time;
        }

        public uint GetFileSize(uint index)
        {
            // A 13-bit field, so the result ranges from 0 to 8191.
            return ((uint)(IndexDataList.FILE_VOLUME(index_data_list_data[index])));
        }

        public uint GetSubFolder(uint index)
        {
            // A 14-bit field, so the result ranges from 0 to 16383.
            return ((uint)(IndexDataList.DATE_SUBF(index_data_list_data[index])));
        }
    }

    /// <summary>
    /// Index Data List データ取得処理（Sample平均用データ取得はこっち）
    /// </summary>
    public class IndexDataListControlEx : IndexDataListControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IndexDataListControlEx()
        {
        }

        public override bool IsAveData(uint index)
        {
            // True only when bit 60 of the entry is 1.
            if (IndexDataList.FILE_AVERAGE(index_data_list_data[index]) == IndexDataList.IS_INDEX_AVE)
            {
                return true;
            }
            return false;
        }

    }
}
