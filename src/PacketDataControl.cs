/*
 * Builds outgoing packets and parses incoming ones for a command exchange with a measuring device.
 * A command object such as Identification fills SendFixData (command text, total size) and
 * SendVariableData. SetSendDividedPacketTotal must run before SetSendPacketParamLenData, because
 * the per-packet length depends on the packet count. MakeSendPacketData then writes the 20-byte
 * header, the next payload slice and a byte-sum checksum, and advances SendVariableDataPoint. On
 * receipt, InitOnePacketReceiveParam resets the read offset and running sum, GetReceiveFixData
 * parses the 28-byte header, SetReceiveVariableData appends the payload, SumCheck compares sums
 * and ReturnCodeCheck maps the result code.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
    /// <summary>
    /// プログラム間でデータをやり取りする 通信のパケットの共通データクラスです。
    /// </summary>
    public class PacketDataControl
    {
        /// <summary>
        /// Static, so one table is shared by every instance; keys are the four ASCII characters
        /// read from bytes 8 to 11 of a received header, and ReturnCodeCheck treats any code not
        /// listed here as a wrong-parameter error.
        /// </summary>
        private static Dictionary<string, RetValType> ret_val_type_conv = new Dictionary<string, RetValType>(){
            {"OK00", RetValType.OK_CMD},
            {"WR00", RetValType.OK_BUT_WRN_ERR},
            {"ER00", RetValType.ERR_CMD},
            {"ER01", RetValType.ERR_CMD_NOT_VARIATION},
            {"ER02", RetValType.ERR_CMD_WRONG_PARAM},
            {"ER03", RetValType.ERR_CMD_OUTER_PARAM},
            {"ER04", RetValType.ERR_CMD_WRONG_CHECKSUM},
            {"ER05", RetValType.ERR_CMD_TIME_OUT},
            {"ER06", RetValType.ERR_FILE_WRITE},
            {"ER07", RetValType.ERR_FILE_READ},
            {"ER08", RetValType.ERR_FILE_NOT_ACS},
            {"ER09", RetValType.ERR_FROM}
        };

        /// <summary>
        /// 送信用データのデータ構成クラスです。
        /// </summary>
        public class SendPacketData
        {
            // 送信用パケットの決まった部分
            public string ComandData;         // コマンドデータ　 
            /// <summary>
            /// Bytes carried in the current packet, set by SetSendPacketParamLenData and written to
            /// bytes 4 to 7.
            /// </summary>
            public uint ParamLen;             // １パケット当たりの送信バイト数
            public uint TotalDataSize;         // ファイルの総サイズ
            public uint DividedPacketIndex;    // 現在のパケット番号
            /// <summary>
            /// Computed by SetSendDividedPacketTotal; DividedPacketIndex is compared against it,
            /// counting from 1.
            /// </summary>
            public uint DividedPacketTotal;    // パケットの総数
            public byte[] FreeStyleFormat;     // 決まった部分以外のフォーマット
            public uint CheckSum;              // パケットチェックサム
        }

        /// <summary>
        /// 受信用データのデータ構成クラスです。
        /// </summary>
        public class ReceivePacketData
        {
            // 受信用パケットの決まった部分
            public string ComandData;         // コマンドデータ　 
            public uint ParamLen;             // １パケット当たりの送信バイト数
            /// <summary>
            /// Four-character code looked up in ret_val_type_conv; null or unknown values end as
            /// ERR_CMD_WRONG_PARAM.
            /// </summary>
            public string RetData;             // 処理結果コード
            public uint Status;
            public uint TotalDataSize;         // ファイルの総サイズ
            public uint DividedPacketIndex;    // 現在のパケット番号
            public uint DividedPacketTotal;    // パケットの総数
            /// <summary>
            /// Must already hold this packet's payload before SetReceiveVariableData runs;
            /// GetReceiveFixData does not fill it.
            /// </summary>
            public byte[] FreeStyleFormat;     // 決まった部分以外のフォーマット
            public uint CheckSum;              // パケットチェックサム
        }

        /// <summary>
        /// リターンステータスの型を定義します。
        /// </summary>
        public enum RetValType
        {
            OK_CMD,                 
            OK_BUT_WRN_ERR,         
            ERR_CMD,                
            ERR_CMD_NOT_VARIATION,  
            ERR_CMD_WRONG_PARAM,
            ERR_CMD_OUTER_PARAM,    
            ERR_CMD_WRONG_CHECKSUM, 
            ERR_CMD_TIME_OUT,       
            ERR_FILE_WRITE,         
            ERR_FILE_READ,
            ERR_FILE_NOT_ACS,
            ERR_FROM
        }

        public SendPacketData SendFixData;      // 送信データ
        public ReceivePacketData ReceiveFixData;// 受信データ
        public byte[] SendVariableData = new byte[0];   // 送信データリスト				
        public byte[] ReceiveVariableData = new byte[0];// 受信データリスト
        /// <summary>
        /// Read offset into SendVariableData; MakeSendPacketData advances it by ParamLen per
        /// packet, and SetSendPacketParamLenData resets it to 0 once it reaches TotalDataSize.
        /// </summary>
        public uint SendVariableDataPoint;
        /// <summary>
        /// Counts header and payload bytes consumed from the current packet; GetReceiveFixData
        /// starts reading here, so it must be 0 at the start of each packet.
        /// </summary>
        public int ReceiveDataPoint;
        /// <summary>
        /// Running uint byte sum; additions wrap on overflow, and SumCheck compares this value
        /// against the received one.
        /// </summary>
        public uint CheckSum { get; set; }							// チェックサムを保存
        /// <summary>
        /// Write offset into ReceiveVariableData across packets; reset only when packet index 1
        /// arrives.
        /// </summary>
        public long receive_variable_data_len;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public PacketDataControl()
        {
            // Both fixed-part objects exist from the start, so command classes can assign their
            // fields directly.
            SendFixData = new SendPacketData();
            ReceiveFixData = new ReceivePacketData();
            CheckSum = 0;
            retValType = RetValType.OK_CMD;
            PacketDataControlErrMsg = "";
        }

        public RetValType retValType { get; set; }    // 返却コードタイプ
        public string PacketDataControlErrMsg { get; set; }

        //-----------------
        //    送信用
        //-----------------


        /// <summary>
        /// 1パケット受信ごとに毎回行う初期化を行います。
        /// </summary>
        /// <returns>成功時: true</returns>
        public bool InitOnePacketReceiveParam()
        {
            // Without this reset, GetReceiveFixData would read the next header at the previous
            // packet's end offset and the checksum would carry over.
            ReceiveDataPoint = 0;
            CheckSum = 0;
            return true;
        }

        /// <summary>
        /// 送信パケットの総数を計算して送信パケットの固定部分に検査します。
        /// </summary>
        /// <returns>成功時: true</returns>
        public bool SetSendDividedPacketTotal()
        {
            // Ceiling division of the total by the per-packet limit. For a limit of 992 and a
            // total of 2500: 2500 / 992 = 2 with remainder 516, so the count becomes 3. A total of
            // 0 or of exactly the limit gives 1 packet.
            if (SendFixData.TotalDataSize > Communication.MAX_SEND_PARAM_LENGTH)   // 送信パケットの総サイズが1パケットの  変動部分サイズ分より多い場合
            {
                SendFixData.DividedPacketTotal = SendFixData.TotalDataSize / Communication.MAX_SEND_PARAM_LENGTH;
                if (SendFixData.TotalDataSize % Communication.MAX_SEND_PARAM_LENGTH != 0)
                {
                    SendFixData.DividedPacketTotal++;
                }
            }
            else   //以下の場合
            {
                SendFixData.DividedPacketTotal = 1;
            }
            return true;
        }

        /// <summary>
        /// 送信パケットの各値を固定部分に検査します。
        /// </summary>
        /// <returns>成功時: true</returns>
        public bool SetSendPacketParamLenData()
        {
            // Once all bytes have been sent, or when TotalDataSize is 0 as with the identification
            // request, the else branch zeroes the lengths and rewinds the pointer, so the packet
            // goes out with an empty payload.
            if (SendVariableDataPoint < SendFixData.TotalDataSize) // 送信ポインタが総サイズより小さい場合
            {
                if (SendFixData.DividedPacketTotal == 1) // １パケットで全て送信できる場合
                {
                    SendFixData.ParamLen = SendFixData.TotalDataSize;  // 送信バイト数
                }
                else // 複数パケットで送信する場合
                {
                    // Every packet except the last carries the full limit.
                    if (SendFixData.DividedPacketIndex != SendFixData.DividedPacketTotal)  // 送信パケット番号と総数が等しくない場合
                    {
                        SendFixData.ParamLen = Communication.MAX_SEND_PARAM_LENGTH;                          // 992バイト
                    }
                    else if (SendFixData.DividedPacketIndex == SendFixData.DividedPacketTotal)                       // 送信パケット番号と総数が等しいの場合
                    {
                        // The last packet carries what the earlier full packets left. With limit
                        // 992, total 2500 and index 3: 2500 - 992 * 2 = 516.
                        SendFixData.ParamLen = SendFixData.TotalDataSize - Communication.MAX_SEND_PARAM_LENGTH * (SendFixData.DividedPacketIndex - 1);
                    }
                }
            }
            else // 送信ポインタが総サイズ以上の場合
            {
                SendFixData.ParamLen = 0;
                SendFixData.TotalDataSize = 0;
                SendVariableDataPoint = 0;
            }
            return true;
        }

        /// <summary>
        /// 送信パケットを作成します。
        /// </summary>
        /// <param name="send_data">送信パケット</param>
        /// <returns>成功時: true</returns>
        public bool MakeSendPacketData(byte[] send_data)
        {
            // Write offset into send_data; send_data must be at least 20 + ParamLen + 4 bytes
            // long, or a copy throws.
            long point = 0;

            //         送　信　用　デ　ー　タ　（固定部分を作る）
            //  Byte 0から3 			← コマンドデータ
            //  Byte 4から7 			← 変動部分データ数
            //  Byte 8から11 		    ← 総データ数
            //  Byte 12から15 		    ← 送信パケットデータ番号
            //  Byte 16から19		    ← 送信パケット総数
            //  Byte 20から 		    ← 変動部分データ
            //  変動部分データの後	    ← チェックサム

            // Byte 0から3          コマンドデータ
            byte[] command_data = new byte[sizeof(byte) * 4];

            //string型からbyte型配列に変換
            System.Array.Copy(System.Text.Encoding.ASCII.GetBytes(SendFixData.ComandData), 0, command_data, 0, sizeof(byte) * 4);
            // ComandData must supply at least four ASCII bytes or the copy above throws;
            // characters past the fourth are dropped.
            command_data.CopyTo(send_data, point);
            point += command_data.LongLength;

            // Byte 4から7          変動部分データ数
            byte[] param_data = BitConverter.GetBytes(SendFixData.ParamLen);
            // BitConverter writes each uint in the machine's byte order.
            param_data.CopyTo(send_data, point);
            point += param_data.LongLength;

            // Byte 8から11         総データ数
            byte[] file_data_size = BitConverter.GetBytes(SendFixData.TotalDataSize);
            file_data_size.CopyTo(send_data, point);
            point += file_data_size.LongLength;

            // Byte 12から15        送信パケットデータ番号
            byte[] point_num = BitConverter.GetBytes(SendFixData.DividedPacketIndex);
            point_num.CopyTo(send_data, point);
            point += point_num.LongLength;

            // Byte 16から19        送信パケット総数
            byte[] point_total_num = BitConverter.GetBytes(SendFixData.DividedPacketTotal);
            point_total_num.CopyTo(send_data, point);
            point += point_total_num.LongLength;

            //  Byte 20から       変動部分データ
            if (SendVariableDataPoint < SendFixData.TotalDataSize) // 送信ポインタが総サイズより小さい場合
            {
                // Copies the next ParamLen bytes from the current read offset, then advances both
                // offsets, so repeated calls walk the payload slice by slice.
                System.Array.Copy(SendVariableData, SendVariableDataPoint, send_data, point, SendFixData.ParamLen);
                SendVariableDataPoint += SendFixData.ParamLen;  // ポインタを総送信バイト数分移動
                point += SendFixData.ParamLen;
            }

            // チェックサム
            uint send_checksum = 0;
            int ck_loop;

            // Sums every byte of send_data as it stands, not only the bytes written above, so
            // bytes after the payload and the checksum slot count too.
            for (ck_loop = 0; ck_loop < send_data.Length; ck_loop++)
            {
                send_checksum += send_data[ck_loop];
            }

            byte[] send_check = BitConverter.GetBytes(send_checksum);

            // The checksum sits right after the payload; with an empty payload that is byte 20.
            send_check.CopyTo(send_data, point);

            return true;
        }

        //-----------------
        //    受信用
        //-----------------

        /// <summary>
        /// 返却された受信パケットをコピーします。
        /// </summary>
        /// <param name="receive_data">受信パケット</param>
        /// <returns>成功時: true</returns>
        public bool GetReceiveFixData(byte[] receive_data)
        {
            //         受　信　用　デ　ー　タ　（固定部分を作る）
            //  Byte 0から3 			←  コマンドデータ
            //  Byte 4から7 			←  変動部分データ数
            //  Byte 8から11 		    ←  処理結果コード
            //  Byte 12から15 		    ←  ステータス
            //  Byte 16から19		    ←  総データ数
            //  Byte 20から23		    ←  送信パケットデータ番号
            //  Byte 24から27		    ←  送信パケット総数

            try
            {
                // Byte 0から3          コマンドデータ
                ReceiveFixData.ComandData = System.Text.Encoding.ASCII.GetString(receive_data, ReceiveDataPoint, sizeof(byte) * 4);
                // Each field advances ReceiveDataPoint, so after the header it stands at 28 when
                // it began at 0.
                ReceiveDataPoint += sizeof(byte) * 4;

                // Byte 4から7          変動部分データ数
                ReceiveFixData.ParamLen = BitConverter.ToUInt32(receive_data, ReceiveDataPoint);
                ReceiveDataPoint += sizeof(uint);

                // Byte 8から11         処理結果コード
                ReceiveFixData.RetData = System.Text.Encoding.ASCII.GetString(receive_data, ReceiveDataPoint, sizeof(byte) * 4);
                ReceiveDataPoint += sizeof(byte) * 4;

                // Byte 12から15        ステータス
                ReceiveFixData.Status = BitConverter.ToUInt32(receive_data, ReceiveDataPoint);
                ReceiveDataPoint += sizeof(uint);

                // Byte 16から19        総データ数
                ReceiveFixData.TotalDataSize = BitConverter.ToUInt32(receive_data, ReceiveDataPoint);
                ReceiveDataPoint += sizeof(uint);

                // Byte 20から23        送信パケットデータ番号
                ReceiveFixData.DividedPacketIndex = (BitConverter.ToUInt32(receive_data, ReceiveDataPoint));
                ReceiveDataPoint += sizeof(uint);

                // Byte 24から27        送信パケット総数
                ReceiveFixData.DividedPacketTotal = (BitConverter.ToUInt32(receive_data, ReceiveDataPoint));
                ReceiveDataPoint += sizeof(uint);

                // Adds every byte of receive_data to the running sum; SetReceiveVariableData later
                // adds the payload bytes separately.
                CalcCheckSum(receive_data);
            }
            catch
            {
                // Any exception, such as an array shorter than the 28-byte header, ends here.
                PacketDataControlErrMsg = "FALSE";
                return false;
            }

            return true;
        }

        //変動部分データ
        /// <summary>
        /// 返却された受信パケットをコピーします。
        /// </summary>
        /// <returns>成功時: true</returns>
        public bool SetReceiveVariableData()
        {
            try
            {
                // Packet 1 starts a new transfer: the offset rewinds and the buffer is sized to
                // the full total, so later packets must arrive in index order to land at the right
                // place.
                if (ReceiveFixData.DividedPacketIndex == 1)
                {
                    receive_variable_data_len = 0;
                    // サンプルデータ配列をリサイズ
                    System.Array.Resize(ref ReceiveVariableData, (int)ReceiveFixData.TotalDataSize);
                }

                // For a 2500-byte transfer in packets of 992, 992 and 516 bytes, copies land at
                // offsets 0, 992 and 1984, and the length ends at 2500.
                System.Array.Copy(ReceiveFixData.FreeStyleFormat, 0, ReceiveVariableData, receive_variable_data_len, ReceiveFixData.ParamLen);
                receive_variable_data_len += ReceiveFixData.ParamLen;
                ReceiveDataPoint += (int)ReceiveFixData.ParamLen;
                CalcCheckSum(ReceiveFixData.FreeStyleFormat);
            }
            catch
            {
                // A copy past either array's end or a null FreeStyleFormat lands here.
                PacketDataControlErrMsg = "FALSE";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 送信時／受信時にチェックサムを計算します。
        /// </summary>
        /// <param name="add_buff">加算するデータ</param>
        /// <returns>成功時: true</returns>
        public bool CalcCheckSum(byte[] add_buff)
        {
            // An empty array adds nothing; a null one throws from this method.
            for (int loop = 0; loop < add_buff.Length; loop++)
            {
                CheckSum += add_buff[loop];
            }
            return true;
        }

        /// <summary>
        /// チェックサムの比較を行います。
        /// </summary>
        /// <param name="receive_checksum_data">受信したチェックサム</param>
        /// <returns>成功時: true</returns>
        public bool SumCheck(byte[] receive_checksum_data)
        {
            //チェックサムの比較
            ReceiveFixData.CheckSum = BitConverter.ToUInt32(receive_checksum_data, 0);

            // Reads the first four bytes of receive_checksum_data; fewer than four makes
            // BitConverter throw, and nothing here catches it.
            if (CheckSum != ReceiveFixData.CheckSum)
            {
                PacketDataControlErrMsg = "FALSE";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返却コードを定義されたコードに変更します。
        /// </summary>
        /// <returns>成功時: true</returns>
        public bool ReturnCodeCheck()
        {
            try
            {
                // A missing key or a null RetData throws, which is caught below and mapped to a
                // wrong-parameter error.
                retValType = ret_val_type_conv[ReceiveFixData.RetData];
            }
            catch
            {
                retValType = RetValType.ERR_CMD_WRONG_PARAM;
                return false;
            }
            
            // Only OK00 and WR00 give true; for example "ER04" sets ERR_CMD_WRONG_CHECKSUM and
            // returns false, and retValType keeps the mapped value for the caller.
            switch (retValType)
            {
                case RetValType.OK_CMD:  // コマンド実行成功
                    return true;

                case RetValType.OK_BUT_WRN_ERR: // コマンドは成功したが警告あり
                    return true;

                case RetValType.ERR_CMD:
                    return false;

                case RetValType.ERR_CMD_NOT_VARIATION:
                    return false;

                case RetValType.ERR_CMD_WRONG_PARAM:
                    return false;

                case RetValType.ERR_CMD_OUTER_PARAM:
                    return false;

                case RetValType.ERR_CMD_WRONG_CHECKSUM:
                    return false;

                case RetValType.ERR_CMD_TIME_OUT:
                    return false;

                case RetValType.ERR_FILE_WRITE:
                    return false;

                case RetValType.ERR_FILE_READ:
                    return false;

                case RetValType.ERR_FILE_NOT_ACS:
                    return false;
                case RetValType.ERR_FROM:
                    return false;

                default:
                    return false;
            }
        }
    }
}
