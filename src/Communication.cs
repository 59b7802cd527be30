/*
 * Finds the device's serial port and runs request and response exchanges with it through one
 * shared instance. SearchPortName takes the port from the OBSANO_PORT variable, or else from the
 * WMI serial port list by matching VID and PID, and stores it in PortName. Open then configures
 * and opens that stored name through the serial port processor. SendReceiveProcess has a Setting
 * fill a PacketDataControl and exchanges it packet by packet, reading a fixed head, an optional
 * parameter block and a checksum for each reply, with up to two attempts per packet. All exchanges
 * share one static lock.
 */
using System;
using System.Windows;
using System.Management;
using ObsaNo;

namespace ObsaNo
{
    /// <summary>
    /// USB通信制御クラス
    /// </summary>
    public class Communication
    {
        /// <summary>
        /// These are compared as text against the four characters that follow "VID_" and "PID_" in
        /// the PNP device ID. The == comparison is ordinal and case-sensitive.
        /// </summary>
        private const string VID_STR = "132B";
        private const string PID_STR = "210D";
        private const string VID_SEARCH_STR = "VID_";
        private const string PID_SEARCH_STR = "PID_";

        public const int MAX_SEND_PARAM_LENGTH       = 992;
        public const int MAX_RECEIVE_PARAM_LENGTH    = 992;

        //各フィールド長定義
        public const int COMMAND_LENGTH                  = 4;
        public const int PARAM_SIZE_LENGTH               = 4;
        public const int TOTAL_DATA_SIZE_LENGTH          = 4;
        public const int DIVIDED_PACKET_INDEX_LENGTH     = 4;
        public const int DIVIDED_PACKET_TOTAL_SIZE_LENGTH= 4;
        public const int CHECKSUM_LENGTH                 = 4;
        public const int RET_DATA_SIZE_LENGTH            = 4;
        public const int STATUS_SIZE_LENGTH              = 4;

        //オーバヘッド総サイズ
        public const int FIXED_SEND_DATA_SIZE = 24;
        /// <summary>
        /// A send buffer is 24 bytes plus the packet's parameter length. A reply head is read as
        /// one 28-byte Receive before any parameter block, and the 4-byte checksum is read
        /// separately afterwards.
        /// </summary>
        public const int FIXED_RECV_DATA_SIZE = 28;

        /// <summary>
        /// This counts total attempts, not retries: at 2 a packet is tried once and then once more
        /// before the exchange gives up.
        /// </summary>
        private const ushort TIMEOUT_REPEAT = 2;
        
        private string PortName;
        /// <summary>
        /// The count persists between calls. After the attempt loop it equals TIMEOUT_REPEAT only
        /// when every attempt failed, because a success breaks out before the increment.
        /// </summary>
        private ushort TimeoutCount;
        public string CommunicationErrMsg = "";

        /// <summary>
        /// The constructor is private, so comm_inst, built by the static initializer, is the only
        /// instance. It assigns the static SppInst from the serial port processor's own
        /// GetInstance.
        /// </summary>
        private Communication()
        {
            SppInst = SerialPortProcessor.GetInstance();     
        }

        public static Communication GetInstance()
        {
            return comm_inst;
        }

        /// <summary>
        /// The found COM name is returned and also stored in PortName, which Open reads. When
        /// nothing matches, the method returns null and leaves PortName null, since PortName was
        /// just set to the null environment value.
        /// </summary>
        public string SearchPortName()
        {
            // OBSANO_PORT names the port to open (e.g. a pty); the WMI search is then skipped.
            PortName = Environment.GetEnvironmentVariable("OBSANO_PORT");
            if (PortName != null)
            {
                return PortName;
            }

            ManagementClass mc = new ManagementClass("Win32_SerialPort");

            foreach (ManagementObject mo in mc.GetInstances())
            {
                //情報取得
                string pnpid = mo.GetPropertyValue("PNPDeviceID").ToString();

                //検出VID・PID文字列取り出し
                int vid_st_pos = pnpid.IndexOf(VID_SEARCH_STR);
                if (vid_st_pos == -1)
                {
                    continue;
                }

                vid_st_pos += VID_SEARCH_STR.Length;

                int pid_st_pos = pnpid.IndexOf(PID_SEARCH_STR);
                if (pid_st_pos == -1)
                {
                    continue;
                }

                pid_st_pos += PID_SEARCH_STR.Length;

                // These take the four characters right after each marker, so an ID containing
                // "VID_132B&PID_210D" yields "132B" and "210D", which match.
                string str_vid = pnpid.Substring(vid_st_pos, VID_STR.Length);
                string str_pid = pnpid.Substring(pid_st_pos, PID_STR.Length);

                //比較処理
                if (str_vid == VID_STR && str_pid == PID_STR)
                
                {
                    //COMポート名取得
                    string name = (string)mo.GetPropertyValue("DeviceID");

                    //COMポートチェック。 COMx
                    if (name.Length < 4 || name.Length > 6)
                    {
                        continue;
                    }
                    // Only names of 4 to 6 characters that start with "COM" and end in a parsable
                    // number are accepted. "COM3" and "COM123" pass. "COM" fails the length check,
                    // and "COMA" fails the parse.
                    string name_com = name.Substring(0, 3);

                    if (String.Compare("COM", name_com) != 0)
                    {
                        continue;
                    }

                    //数値取得
                    int portn = 0;

                    if (int.TryParse(name.Substring(3), out portn) == false)
                    {
                        continue;
                    }

                    PortName = name;
                    return PortName;
                }
            }

            return null;
        }
        public string GetPortName()
        {
            return PortName;
        }

        /// <summary>
        /// Opening is idempotent for the same name: if the port is already open under port_name,
        /// the method returns true. A different name while the port is open returns false with an
        /// empty message.
        /// </summary>
        public bool Open( string port_name )
        {
            if ( IsOpen() )
            {
                if ( GetPortName() == port_name )
                {
                    return true;
                }
                else
                {
                    CommunicationErrMsg = "";
                    return false;
                }
            }

            // The name configured here is the one SearchPortName stored, so that search must run
            // before Open. port_name is only compared in the already-open case above.
            if ( SppInst.SetComPort ( GetPortName() ) == false )
            {
                CommunicationErrMsg = SppInst.SerialPortErrMsg;
                return false;
            }

            
            //オープン
            if ( SppInst.Open() == false )
            {
                CommunicationErrMsg = SppInst.SerialPortErrMsg;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closing a port that is not open does nothing.
        /// </summary>
        public void Close()
        {
            if ( IsOpen() )
            {
                SppInst.Close();
            }
        }

        public bool IsOpen()
        {
            if ( SppInst.IsOpen() == false )
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns false when the port is closed, when a packet fails every attempt, or when its
        /// return code check fails. The last error text is left in CommunicationErrMsg. Returns
        /// true once the loop has exchanged all packets.
        /// </summary>
        public bool SendReceiveProcess( Setting setTarget, PacketDataControl PdcInst )
        {
            //ポート確認
            if ( IsOpen() == false )
            {
                return false;
            }

            byte[]  work_recv_data;
            byte[]  work_sum_data;


            //送受信処理
            bool return_value = false;

            // シリアル通信のために同期（重複なし）処理を入れる
            lock(syncObject)
            {
                //送信可変長パラメタパケットデータを生成
                setTarget.SetSendPacketData(PdcInst);

                // Packet indices count from 1, and the loop keeps sending while the index does not
                // exceed the send total.
                PdcInst.SendFixData.DividedPacketIndex = 1;
                PdcInst.SetSendDividedPacketTotal();    //送信分割パケット総数を設定

                // 分割パケットで送信を行うため以下の設定を行う
                PdcInst.SendVariableDataPoint = 0;      //送信可変長パラメタデータポインタ
                // 送信データ内の送信可変長パラメタデータの位置を指定しているため以下の設定を行う
                do
                {
                    //送信可変長パラメタ長を設定
                    PdcInst.SetSendPacketParamLenData();

                    // The buffers are made fresh for each packet. For example, a ParamLen of 64
                    // gives an 88-byte send buffer, while the reply head and checksum buffers stay
                    // at 28 and 4 bytes.
                    byte[] work_send_data = new byte[(int)FIXED_SEND_DATA_SIZE + PdcInst.SendFixData.ParamLen];
                    work_recv_data = new byte[FIXED_RECV_DATA_SIZE];    //受信データ格納
                    work_sum_data = new byte[4];

                    PdcInst.MakeSendPacketData(work_send_data);

                    //送受信処理（リトライ回数分）
                    TimeoutCount = 0;

                    //送信処理
                    for (; TimeoutCount < TIMEOUT_REPEAT; ++TimeoutCount)
                    {

                        //送信処理
                        if (SppInst.Send(work_send_data) == false)
                        {
                            //エラーメッセージ表示                
                            CommunicationErrMsg = SppInst.SerialPortErrMsg;
                            // Any failed step records its message and starts the next attempt,
                            // which resends this same packet from the beginning.
                            continue;
                        }

                        //受信処理
                        if (SppInst.Receive(work_recv_data, work_recv_data.Length) == false)
                        {
                            CommunicationErrMsg = SppInst.SerialPortErrMsg;
                            continue;
                        }

                        //受信初期化処理
                        PdcInst.InitOnePacketReceiveParam();

                        //ヘッダ、フッタ分を見て正当性確認
                        if (PdcInst.GetReceiveFixData(work_recv_data) == false)
                        {
                            CommunicationErrMsg = PdcInst.PacketDataControlErrMsg;
                            continue;
                        }

                        //フリーフォーマット部を受信
                        if (PdcInst.ReceiveFixData.ParamLen != 0)
                        {
                            //フリーフォーマットフィールド分取得
                            PdcInst.ReceiveFixData.FreeStyleFormat = new byte[(int)PdcInst.ReceiveFixData.ParamLen];

                            // The parameter block is read only after GetReceiveFixData has parsed
                            // the head, because ParamLen comes from that head. A reply with
                            // ParamLen 0 goes straight to the checksum read.
                            if (SppInst.Receive(PdcInst.ReceiveFixData.FreeStyleFormat, PdcInst.ReceiveFixData.FreeStyleFormat.Length) == false)
                            {
                                CommunicationErrMsg = SppInst.SerialPortErrMsg;
                                continue;
                            }

                            //受信可変長パラメタから受信データとして設定
                            if (PdcInst.SetReceiveVariableData() == false)
                            {
                                CommunicationErrMsg = PdcInst.PacketDataControlErrMsg;
                                continue;
                            }
                        }

                        //チェックサムの確認

                        if (SppInst.Receive(work_sum_data, work_sum_data.Length) == false)
                        {
                            CommunicationErrMsg = SppInst.SerialPortErrMsg;
                            continue;
                        }

                        //ヘッダからフリーフォーマットまてで計算したチェックサムと受信データのチェックサムを比較
                        if (PdcInst.SumCheck(work_sum_data) == false)
                        {
                            CommunicationErrMsg = PdcInst.PacketDataControlErrMsg;
                            continue;
                        }

                        //受信成功のためループ抜ける
                        break;
                    }


                    //送受信結果チェック
                    if (TimeoutCount == TIMEOUT_REPEAT)
                    {
                        //シリアル通信のタイムアウト発生
                        return_value = false;
                        // Reaching TIMEOUT_REPEAT means every attempt failed, and
                        // CommunicationErrMsg holds the message from the last failure.
                        return return_value;
                    }
                    else if (PdcInst.ReturnCodeCheck() == false)
                    {
                        // A reply that passed the checksum but whose return code is rejected ends
                        // the whole exchange at once, with no further attempt.
                        CommunicationErrMsg = PdcInst.PacketDataControlErrMsg;
                        return_value = false;
                        return return_value;
                    }

                    // 次の分割パケットを送信する
                    PdcInst.SendFixData.DividedPacketIndex++;

                    //送信分割パケット総数が受信分割パケット総数に満たない場合は
                    if (PdcInst.SendFixData.DividedPacketTotal < PdcInst.ReceiveFixData.DividedPacketTotal)
                    {
                        //受信分割パケット総数を送信分割パケット総数に保存（これがないと送受信が噛み合わない）
                        PdcInst.SendFixData.DividedPacketTotal = PdcInst.ReceiveFixData.DividedPacketTotal;
                    }

                } while ((PdcInst.SendFixData.DividedPacketIndex <= PdcInst.SendFixData.DividedPacketTotal)
                             || (PdcInst.ReceiveFixData.DividedPacketIndex < PdcInst.ReceiveFixData.DividedPacketTotal));

                // The loop stops only when the next send index exceeds the send total and the
                // reply's index has reached its total. Raising the send total to the reply total
                // keeps a short request polling. For example, one send packet with a 3-packet
                // reply runs indices 1, 2 and 3 and stops at 4.
                return_value = true;    
            }
            
            return return_value;
        }

        /// <summary>
        /// Because this lock object is static, it serialises callers across the whole process, so
        /// only one exchange uses the serial line at a time.
        /// </summary>
        static object syncObject = new object();
        static SerialPortProcessor SppInst = null;
        /// <summary>
        /// Static fields initialise in textual order: SppInst is first set to null, and then the
        /// constructor run for comm_inst assigns it. Moving comm_inst above SppInst would let the
        /// null assignment overwrite the instance.
        /// </summary>
        static Communication comm_inst = new Communication();

        
    }
}
