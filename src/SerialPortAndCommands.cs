/*
 * Wraps one shared serial port (115200 baud, 8 data bits, no parity, one stop bit, 5 s timeouts)
 * for raw byte send and receive, and builds command packets for the device. Each command class
 * keeps options stored by SetOption and a direction flag stored by GetSetInfo. SetSendPacketData
 * then writes a four-letter command name and a total data size into the PacketDataControl's fixed
 * part and lays values out in its variable byte area at fixed offsets. Callers are expected to
 * call SetOption and GetSetInfo before SetSendPacketData, because the packet is built only from
 * the stored fields. Enums and interfaces used by the rest of the program follow.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using ObsaNo;

namespace ObsaNo
{
	/// <summary>
	/// シリアル通信処理用クラス
	/// </summary>
	public class SerialPortProcessor
	{
		/// <summary>
		/// Shared by the one instance. It stays null until SetComPort succeeds, and IsOpen treats
		/// null as closed. SetComPort replaces it on every call.
		/// </summary>
		private static SerialPort		CommPort				= null;
		/// <summary>
		/// Created eagerly. The constructor is private, so GetInstance is the only way to reach the
		/// port.
		/// </summary>
		private static SerialPortProcessor serial_port_inst		= new SerialPortProcessor();
		/// <summary>
		/// Only GetPortDeviceName returns this. Opening uses the name passed to SetComPort.
		/// </summary>
		private const string			PORT_NAME				= "Measuring Instruments";
		/// <summary>
		/// Used for WriteTimeout and ReadTimeout. ReadTimeout limits each ReadByte call on its own,
		/// so a 10-byte Receive can wait up to 5 s for every byte.
		/// </summary>
		private const int				TIMEOUT_MS				= 5000;
		private const int				BAUD_RATE				= 115200;
		private const int				DATA_BITS				= 8;
		
		public string GetPortDeviceName
		{
			get		{ return PORT_NAME; }
		}
		
		/// <summary>
		/// Holds the message of the last failure. Send and Receive set it to empty when the port is
		/// not open. A later success does not clear it.
		/// </summary>
		public string					SerialPortErrMsg		= "";

		/// <summary>
		/// Private, so only the static field above creates an instance.
		/// </summary>
		private SerialPortProcessor()
		{
			
		}
		
		/// <summary>
		/// 自分インスタンス取得
		/// </summary>
		public static SerialPortProcessor GetInstance()
		{
			return serial_port_inst;
		}
		
		//--------------------------------------------------------------------------
		/// <summary>
		/// ポート設定処理
		/// </summary>
		/// <param name="port_name">ポートナンバー</param>
		/// <returns>true or false</returns>
		public bool SetComPort(string port_name)
		{
			// The constructor only stores the settings and does not open the port. If it throws on
			// bad arguments, the method returns false and keeps the message.
			try
			{
				CommPort = new SerialPort(port_name, BAUD_RATE, Parity.None, DATA_BITS, StopBits.One);
			}
			catch(Exception e)
			{
				SerialPortErrMsg = e.Message;
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// シリアルポートオープン処理
		/// </summary>
		/// <returns>true or false</returns>
		public bool Open()
		{
			// Calling Open twice is harmless: an open port returns true at once.
			if(this.IsOpen())
			{
				return true;
			}
			
			try
			{
				// Any exception becomes false plus its message. This includes the
				// NullReferenceException raised when SetComPort never succeeded, because IsOpen
				// returned false for a null port.
				CommPort.Open();
			}
			catch (Exception e)
			{
				SerialPortErrMsg = e.Message;
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// シリアルポートクローズ処理
		/// </summary>
		public void Close()
		{
			// Errors while closing are swallowed. CommPort is kept, so Open can reopen the same
			// port later.
			if(this.IsOpen())
			{
				try
				{
					CommPort.Close();
				}
				catch{}
			}
		}
		
		/// <summary>
		/// オープン接続されているかをチェック
		/// </summary>
		public bool IsOpen()
		{
			// IsOpen never throws. A null port, a closed port or an exception from the IsOpen
			// property all give false.
			try
			{
				if(CommPort == null)
				{
					return false;
				}
				if(!CommPort.IsOpen)
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// シリアル通信送信処理
		/// </summary>
		/// <param name="buffer">送信データ</param>
		/// <returns>true or false</returns>
		public bool Send(byte[] buffer)
		{
			// A port that is not open fails with an empty SerialPortErrMsg, not a stale message
			// from an earlier failure.
			if(this.IsOpen()!=true)
			{
				SerialPortErrMsg = "";
				return false;
			}
			
			try
			{
				// Both buffers are emptied before writing, so leftover bytes from an earlier
				// exchange are not taken as the reply. Doing this after the write could throw away
				// the reply itself.
				CommPort.DiscardOutBuffer();
				CommPort.DiscardInBuffer();
				CommPort.WriteTimeout = TIMEOUT_MS;
				// A null buffer throws inside the try and is reported as false with the message.
				CommPort.Write(buffer, 0, buffer.Length);
			}
			catch (Exception e)
			{
				SerialPortErrMsg = e.Message;
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// シリアル通信受信処理
		/// </summary>
		/// <param name="recvbuffer">受信データ</param>
		/// <param name="requestlength">受信データ長</param>
		/// <returns>true or false</returns>
		public bool Receive(byte[] recvbuffer, int requestlength)
		{
			// Counts the bytes stored so far. It is also the write index into recvbuffer.
			int i				= 0;
			if(this.IsOpen()!=true)
			{
				SerialPortErrMsg = "";
				return false;
			}
			
			// The whole buffer is zeroed, not just requestlength bytes. On failure, positions past
			// the bytes actually read read as zero.
			Array.Clear(recvbuffer, 0, recvbuffer.Length);
			// Set on every call, so each Receive uses 5 s per byte no matter what was set before.
			CommPort.ReadTimeout = TIMEOUT_MS;
			
			try
			{
				// Reads exactly requestlength bytes one at a time. With 0 or a negative length, it
				// returns true with the zeroed buffer. If requestlength is larger than recvbuffer,
				// the write past the end throws and is reported as false.
				while(i < requestlength)
				{
					int read_buf = CommPort.ReadByte();
					// -1 is the end of the stream: the port has gone (a pulled cable reads so under Mono).
					if (read_buf < 0)
					{
						SerialPortErrMsg = "End of stream";
						return false;
					}
					// ReadByte returns 0–255 here, because negatives were handled just above, so
					// the cast loses nothing.
					recvbuffer[i] = (byte)read_buf;
					i++;
				}
			}
			catch(Exception e)
			{
				// After a timeout or error, whatever bytes arrived are drained so the next
				// exchange starts from an empty input buffer; recvbuffer keeps the bytes read
				// before the failure. A port already closed or gone has nothing to drain.
				try
				{
					CommPort.DiscardInBuffer();
				}
				catch{}
				// The message of the timeout or I/O exception is kept for the caller.
				SerialPortErrMsg = e.Message;
				return false;
			}
			
			return true;
		}
	}

	//**************************************************************************
	//	開始・終了処理送信クラス
	//--------------------------------------------------------------------------
    public class StartEndAppNotify: Setting
    {
		/// <summary>
		/// Start and end both send one 4-byte uint, so the variable area is exactly AppType. The
		/// two packets differ only in command name.
		/// </summary>
		const uint			START_END_APP_SET_SEND_TOTAL_SIZE		= 4;	// 開始
		const uint			START_END_APP_GET_SEND_TOTAL_SIZE		= 4;	// 終了
		/// <summary>
		/// AppType is written at offset 0, so its four bytes fill the whole 4-byte area.
		/// </summary>
		public const int	START_END_APP_TYPE_POINT				= 0;
		
		public const int	START_END_APP_REMOTE_TYPE				= 0;
		public const int	START_END_APP_TRIGGER_TYPE				= 1;
		
		//--------------------------------------------------------------------------
		// 設定変数定義
		//--------------------------------------------------------------------------
		private	bool	Info;
		/// <summary>
		/// Stays 0 until SetOption is called, so a packet built first carries 0.
		/// </summary>
		private	uint	AppType;
		
		//--------------------------------------------------------------------------
		// コンストラクタ定義
		//--------------------------------------------------------------------------
		public StartEndAppNotify()
		{
		}
		
		//--------------------------------------------------------------------------
		// 送信データセット処理
		//--------------------------------------------------------------------------
		public bool SetSendPacketData(PacketDataControl send_pakect_data)
		{
			// Info defaults to false, so without a GetSetInfo call the start command "DSAE" is
			// built. GetSetInfo(true) selects the end command "DEAE".
			if(!Info)
			{
				//--------------------------------------------------------------------------
				// 開始送信処理
				//--------------------------------------------------------------------------	
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DSAE";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = START_END_APP_SET_SEND_TOTAL_SIZE;
				//可変データ領域初期化
				Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
				//送信データ設定
				// BitConverter writes in machine byte order, which is little-endian on the Windows
				// targets of .NET Framework, so 1 becomes 01 00 00 00.
				byte[] Type = BitConverter.GetBytes(AppType);
				// GetBytes of a uint gives exactly 4 bytes, matching the size set just above. For
				// example, AppType 1 fills offsets 0–3.
				Type.CopyTo(send_pakect_data.SendVariableData, START_END_APP_TYPE_POINT);
			}
			else
			{
				//--------------------------------------------------------------------------
				// 終了送信処理
				//--------------------------------------------------------------------------
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DEAE";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = START_END_APP_GET_SEND_TOTAL_SIZE;
				//可変データ領域初期化
				Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
				//送信データ設定
				byte[] Type = BitConverter.GetBytes(AppType);
				// Same layout as the start branch: AppType in machine byte order at offset 0.
				Type.CopyTo(send_pakect_data.SendVariableData, START_END_APP_TYPE_POINT);
			}
			return true;
		}
		
		//--------------------------------------------------------------------------
		// 共通メソッド
		//--------------------------------------------------------------------------
		public bool GetSetInfo(bool info)
		{
			// Despite its name, this only stores the flag that chooses which command
			// SetSendPacketData builds. It returns true.
			Info = info;
			return true;
		}
		/// <summary>
		/// Only stores the value. It is sent when SetSendPacketData runs next.
		/// </summary>
		public bool SetOption(uint type)
		{
			//--------------------------------------------------------------------------
			// オプション設定を格納
			//--------------------------------------------------------------------------
			AppType = type;
			return true;
		}
    }
    
	//**************************************************************************
	//	目標値設定送受信クラス
	//--------------------------------------------------------------------------
	public class Target: Setting
	{
		/// <summary>
		/// The request "DTPG" has no payload. That branch does not resize SendVariableData, so only
		/// TotalDataSize 0 states the length.
		/// </summary>
		private const byte  TARGET_CALL_SEND_GET_TOTAL_SIZE = 0;	// Total Data Size
		/// <summary>
		/// 60 = 15 fields of 4 bytes each, at offsets 0 through 56 below.
		/// </summary>
		private const byte  TARGET_SET_SEND_GET_TOTAL_SIZE = 60;	// Total Data Size
		
		/// <summary>
		/// Byte offsets of each field in the 60-byte "DTPS" payload. They step by 4 because every
		/// field is a float, int or uint.
		/// </summary>
		public const int	TARGET_L_POINT						= 0;
		public const int	TARGET_A_POINT						= 4;
		public const int	TARGET_B_POINT						= 8;
		public const int	TARGET_C_POINT						= 12;
		public const int	TARGET_H_POINT						= 16;
		public const int	TARGET_MASK_POINT					= 20;
		/// <summary>
		/// The DateTime is sent as six separate int fields (year to second). Milliseconds are not
		/// sent.
		/// </summary>
		public const int	TARGET_YEAR_POINT					= 24;
		public const int	TARGET_MONTH_POINT					= 28;
		public const int	TARGET_DAY_POINT					= 32;
		public const int	TARGET_HOUR_POINT					= 36;
		public const int	TARGET_MIN_POINT					= 40;
		public const int	TARGET_SEC_POINT					= 44;
		public const int	TARGET_FLASH_COUNT_POINT			= 48;
		public const int	TARGET_COLOR_MODE_POINT				= 52;
		public const int	TARGET_DATA_WRNG_POINT				= 56;
		
		// 設定変数定義		
		//--------------------------------------------------------------------------
		private	bool			Info;
		/// <summary>
		/// These five are public, so they can also be changed directly between SetOption and
		/// SetSendPacketData.
		/// </summary>
		public	float			target_data_L;
		public	float			target_data_a;
		public	float			target_data_b;
		public	float			target_data_C;
		public	float			target_data_h;
		/// <summary>
		/// Only its Year through Second parts reach the packet.
		/// </summary>
		private	DateTime		target_time;
		private	MaskID.MASK_ID	target_mask_id;
		private	uint			target_flash_count;
		private	COLOR_MODE		target_color_mode;
		/// <summary>
		/// Sent as its numeric value cast to uint.
		/// </summary>
		private	MesDataBase.DataWrngCR10		target_data_wrng;
		
		public Target()
		{
		}
		
		// 送信データセット処理
		//--------------------------------------------------------------------------
		public bool SetSendPacketData(PacketDataControl send_pakect_data)
		{
			// GetSetInfo(true) builds the write command "DTPS" with the full payload. False, the
			// default, builds the read request "DTPG".
			if(Info)
			{
				//--------------------------------------------------------------------------
				// 設定送信処理
				//--------------------------------------------------------------------------	
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DTPS";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = TARGET_SET_SEND_GET_TOTAL_SIZE;
				//可変データ領域初期化
				Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
				
				//送信データ設定
				byte[] Target_L = BitConverter.GetBytes(target_data_L);
				// A float gives 4 bytes in machine byte order, written at offsets 0–3. The next
				// four floats follow the same pattern.
				Target_L.CopyTo(send_pakect_data.SendVariableData, TARGET_L_POINT);
				
				byte[] Target_a = BitConverter.GetBytes(target_data_a);
				Target_a.CopyTo(send_pakect_data.SendVariableData, TARGET_A_POINT);
				
				byte[] Target_b = BitConverter.GetBytes(target_data_b);
				Target_b.CopyTo(send_pakect_data.SendVariableData, TARGET_B_POINT);
				
				byte[] Target_C = BitConverter.GetBytes(target_data_C);
				Target_C.CopyTo(send_pakect_data.SendVariableData, TARGET_C_POINT);
				
				byte[] Target_h = BitConverter.GetBytes(target_data_h);
				Target_h.CopyTo(send_pakect_data.SendVariableData, TARGET_H_POINT);
				
				// Enum values are cast to uint so each takes 4 bytes, whatever the enum's own
				// underlying type.
				byte[] Target_mask = BitConverter.GetBytes((uint)target_mask_id);
				Target_mask.CopyTo(send_pakect_data.SendVariableData, TARGET_MASK_POINT);
				
				// DateTime.Year is an int, so it takes 4 bytes. Month through Second follow the
				// same way.
				byte[] Target_year = BitConverter.GetBytes(target_time.Year);
				Target_year.CopyTo(send_pakect_data.SendVariableData, TARGET_YEAR_POINT);
				
				byte[] Target_month = BitConverter.GetBytes(target_time.Month);
				Target_month.CopyTo(send_pakect_data.SendVariableData, TARGET_MONTH_POINT);
				
				byte[] Target_day = BitConverter.GetBytes(target_time.Day);
				Target_day.CopyTo(send_pakect_data.SendVariableData, TARGET_DAY_POINT);
				
				byte[] Target_hour = BitConverter.GetBytes(target_time.Hour);
				Target_hour.CopyTo(send_pakect_data.SendVariableData, TARGET_HOUR_POINT);
				
				byte[] Target_min = BitConverter.GetBytes(target_time.Minute);
				Target_min.CopyTo(send_pakect_data.SendVariableData, TARGET_MIN_POINT);
				
				byte[] Target_sec = BitConverter.GetBytes(target_time.Second);
				Target_sec.CopyTo(send_pakect_data.SendVariableData, TARGET_SEC_POINT);
				
				// A uint, sent as is in 4 bytes at offset 48.
				byte[] Target_flash_count = BitConverter.GetBytes(target_flash_count);
				Target_flash_count.CopyTo(send_pakect_data.SendVariableData, TARGET_FLASH_COUNT_POINT);
				
				// The COLOR_MODE number goes on the wire. For example, XYZ is 3 and is sent as 03
				// 00 00 00.
				byte[] Target_color_mod = BitConverter.GetBytes((uint)target_color_mode);
				Target_color_mod.CopyTo(send_pakect_data.SendVariableData, TARGET_COLOR_MODE_POINT);
				
				// The last field ends at 56 + 4 = 60, matching TARGET_SET_SEND_GET_TOTAL_SIZE.
				byte[] Target_data_wrng = BitConverter.GetBytes((uint)target_data_wrng);
				Target_data_wrng.CopyTo(send_pakect_data.SendVariableData, TARGET_DATA_WRNG_POINT);
			}
			else
			{
				//--------------------------------------------------------------------------
				// 要求送信処理
				//--------------------------------------------------------------------------	
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DTPG";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = TARGET_CALL_SEND_GET_TOTAL_SIZE;
			}
			// Both branches always succeed.
			return true;
		}
		
		//--------------------------------------------------------------------------
		// 共通メソッド
		//--------------------------------------------------------------------------
		public bool SetOption( float target_data_L_, float target_data_a_, float target_data_b_, float target_data_C_ , float target_data_h_, 
							DateTime target_time_, MaskID.MASK_ID target_mask_id_, uint target_flash_count_,
							COLOR_MODE target_color_mode_, MesDataBase.DataWrngCR10 target_data_wrng_)
		{
			//--------------------------------------------------------------------------
			// オプション設定を格納
			//--------------------------------------------------------------------------
			target_data_L		= target_data_L_;
			// All ten values are stored together. Nothing is sent until SetSendPacketData runs.
			target_data_a		= target_data_a_;
			target_data_b		= target_data_b_;
			target_data_C		= target_data_C_;
			target_data_h		= target_data_h_;
			target_time			= target_time_;
			target_mask_id		= target_mask_id_;
			target_flash_count	= target_flash_count_;
			target_color_mode 	= target_color_mode_;
			target_data_wrng	= target_data_wrng_;
			// No range checks are made. Any values are accepted and sent as given.
			return true;
		}

		public bool GetSetInfo(bool info)
		{
			// True selects the write command "DTPS". False selects the read request "DTPG".
			Info = info;
			return true;
		}
	}
	
	//**************************************************************************
	//	再試行機能送受信クラス
	//--------------------------------------------------------------------------
	public class Tolerance: Setting
	{
		/// <summary>
		/// Values for the on/off setting passed to SetOption.
		/// </summary>
		public const byte TOLERANCE_ON						= 1;
		public const byte TOLERANCE_OFF						= 0;
		/// <summary>
		/// Two uint fields: the on/off flag at offset 0 and the count at offset 4.
		/// </summary>
		private const byte TOLERANCE_SEND_SET_TOTAL_SIZE	= 8;	// Total Data Size
		/// <summary>
		/// The read request "DTSG" has no payload, and SendVariableData is not resized for it.
		/// </summary>
		private const byte TOLERANCE_SEND_GET_TOTAL_SIZE	= 0;	// Total Data Size
		/// <summary>
		/// Byte offsets within the 8-byte "DTSS" payload.
		/// </summary>
		public const int TOLERANCE_ONOFF_POINT	  		 	= 0;
		public const int TOLERANCE_NUM_OF_TIMES_POINT		= 4;
		
		
		// 設定変数定義
		//--------------------------------------------------------------------------
		private		uint				ToleranceOnOffSetting;
		/// <summary>
		/// Holds the count exactly as it is sent. The decimal overload stores it times ten.
		/// </summary>
		private		uint				TolerancdThersholdSetting;
		private		bool				Info;
		
		
		// コンストラクタ定義
		//--------------------------------------------------------------------------
		public Tolerance()
		{
		}
		
		// 送信データセット処理
		//--------------------------------------------------------------------------
		public bool SetSendPacketData(PacketDataControl send_pakect_data)
		{
			// True builds the write command "DTSS". False, the default, builds the read request
			// "DTSG".
			if(Info)
			{
				//--------------------------------------------------------------------------
				// 設定送信処理
				//--------------------------------------------------------------------------	
				send_pakect_data.SendFixData.ComandData = "DTSS";
				// The payload is two 4-byte fields, so 8 bytes.
				send_pakect_data.SendFixData.TotalDataSize = TOLERANCE_SEND_SET_TOTAL_SIZE;
				//可変データ領域初期化
				Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
				//送信データ設定
				byte[] ToMode = BitConverter.GetBytes(ToleranceOnOffSetting);
				// The flag is sent as a full 4-byte uint, not as a single byte.
				ToMode.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_ONOFF_POINT);
				
				byte[] ToTimes = BitConverter.GetBytes(TolerancdThersholdSetting);
				// The count fills offsets 4–7.
				ToTimes.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_NUM_OF_TIMES_POINT);
			}
			else
			{
				//--------------------------------------------------------------------------
				// 要求送信処理
				//--------------------------------------------------------------------------	
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DTSG";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = TOLERANCE_SEND_GET_TOTAL_SIZE;
			}
			return true;
		}

		// 共通メソッド
		//--------------------------------------------------------------------------
		public bool SetOption(uint tolerance_onoff, uint thershold)
		{
			//--------------------------------------------------------------------------
			// オプション設定を格納
			//--------------------------------------------------------------------------
			ToleranceOnOffSetting = tolerance_onoff;
			// The value is stored without scaling. Compare the decimal overload below.
			TolerancdThersholdSetting = thershold;
			return true;
		}
		
		/// <summary>
		/// This overload takes a value with one decimal place and stores it scaled by ten.
		/// </summary>
		public bool SetOption(uint tolerance_onoff, decimal thershold)
		{
			//--------------------------------------------------------------------------
			// オプション設定を格納
			//--------------------------------------------------------------------------
			ToleranceOnOffSetting = tolerance_onoff;
			// The value times ten is cut toward zero: 2.5 → 25, and 2.57 → 25.7 → 25. A product
			// outside the uint range, such as -0.1 → -1, throws OverflowException, because decimal
			// conversions always check their range.
			TolerancdThersholdSetting = (UInt32)((thershold) * 10);
			return true;
		}

		public bool GetSetInfo(bool info)
		{
			// True selects "DTSS". False selects "DTSG".
			Info = info;
			return true;
		}
	}
	
	//**************************************************************************
	//*		SFTP-CSV出力要求送信クラス
	//--------------------------------------------------------------------------
	internal class TransferCSV: Setting
	{
		/// <summary>
		/// The request payload is transfer_file_no. The array made by Array.Resize is then replaced
		/// by the one from BitConverter.GetBytes, which also has 4 bytes, so TotalDataSize still
		/// matches.
		/// </summary>
		const uint			TRANSFERCSV_GET_SEND_TOTAL_SIZE		= 4;	// 全長
		public const int	TRANSFERCSV_SIZE_POINT				= 0;
		public const int	TRANSFERCSV_DATA_POINT				= 4;
		/// <summary>
		/// Stays 0 until SetOption is called. It is the only value sent.
		/// </summary>
		private		uint	transfer_file_no;
		//--------------------------------------------------------------------------
		// 設定変数定義
		//--------------------------------------------------------------------------
		private		bool		Info;

		//--------------------------------------------------------------------------
		// コンストラクタ定義
		//--------------------------------------------------------------------------
		public TransferCSV()
		{
		}

		//--------------------------------------------------------------------------
		// 送信データセット処理
		//--------------------------------------------------------------------------
		public bool SetSendPacketData(PacketDataControl send_pakect_data)
		{
			// Only the request direction is built. With Info true, this returns false and leaves
			// the packet unchanged.
			if(Info)
			{
				return false;
			}
			else
			{
				//--------------------------------------------------------------------------
				// 要求送信処理
				//--------------------------------------------------------------------------	
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DCDG";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = TRANSFERCSV_GET_SEND_TOTAL_SIZE;
				//可変データ領域初期化
				Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
				//送信データ設定
				send_pakect_data.SendVariableData = BitConverter.GetBytes(transfer_file_no);
			}
			return true;
		}
		
		//--------------------------------------------------------------------------
		// 共通メソッド
		//--------------------------------------------------------------------------
		public bool SetOption( uint option)
		{
			//--------------------------------------------------------------------------
			// オプション設定を格納
			//--------------------------------------------------------------------------
			transfer_file_no	= option;
			
			// Always succeeds. The value is used when SetSendPacketData runs next.
			return true;
		}

		public bool GetSetInfo(bool info)
		{
			// Must be false, the default, for SetSendPacketData to build "DCDG".
			Info = info;
			return true;
		}
	}

	//**************************************************************************
	//*		自動キャリブレーション送受信クラス
	//--------------------------------------------------------------------------
    /// <summary>
    /// 自動キャリブレーション送受信クラス
    /// </summary>
    class WhiteCal : Setting
	{
        //--------------------------------------------------------------------------
        // 定数定義
        //--------------------------------------------------------------------------
        private const byte          WHILE_CAL_SEND_GET_TOTAL_SIZE = 4;		// 全長
        public const int	        SEND_WHITE_CAL_NUMBER_POINT		 = 0;
        public const int			RECIVE_WHITE_CAL_MASK_ID_POINT	 = 0;

		//--------------------------------------------------------------------------
		// 設定変数定義
		//--------------------------------------------------------------------------
		private		bool		Info;
		/// <summary>
		/// Sent as a 4-byte uint at offset 0. It is 0 until SetOption is called.
		/// </summary>
		private		uint		white_cal_number;
		
		//--------------------------------------------------------------------------
		// コンストラクタ定義
		//--------------------------------------------------------------------------
		public WhiteCal()
        {
        }
		
		//--------------------------------------------------------------------------
		// 送信データセット処理
		//--------------------------------------------------------------------------
		public bool SetSendPacketData(PacketDataControl send_pakect_data)
		{
			// Only the Info true direction is built, the reverse of TransferCSV. With the default
			// false, this returns false and leaves the packet unchanged.
			if(Info)
			{
				//--------------------------------------------------------------------------
				// 要求送信処理
				//--------------------------------------------------------------------------	
				//コマンド名
				send_pakect_data.SendFixData.ComandData = "DMWE";
				//データ合計サイズ
				send_pakect_data.SendFixData.TotalDataSize = WHILE_CAL_SEND_GET_TOTAL_SIZE;
				//可変データ領域初期化
				Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
				//送信データ設定
				byte[] WhileCalNumber = BitConverter.GetBytes(white_cal_number);
				// 4 bytes at offset 0 fill the whole area set by WHILE_CAL_SEND_GET_TOTAL_SIZE.
				WhileCalNumber.CopyTo(send_pakect_data.SendVariableData, SEND_WHITE_CAL_NUMBER_POINT);
			}
			else
			{
				return false;
			}
           // Reached only after "DMWE" has been built.
           return true;
		}
	
		//--------------------------------------------------------------------------
		// 共通メソッド
		//--------------------------------------------------------------------------
		public bool GetSetInfo(bool info)
		{
			// Set this to true before SetSendPacketData, or no packet is built.
			Info = info;
			return true;
		}

		/// <summary>
		/// オプション設定登録
		/// </summary>
		/// <param name="white_cal_number_">1023の時はアイドル画面を表示する。</param>
		/// 1024の時はLCD_TOP,1025の時はLCD_SIDE、
		/// <returns></returns>
		public bool SetOption(uint white_cal_number_)
		{
			// Only stores the number. No range check is made.
			white_cal_number = white_cal_number_;
			return true;
		}
	}
	//**************************************************************************
	
	public enum COLOR_MODE
	{
		/// <summary>
		/// Members count up by one from 0: LCh = 1, XYZ = 3, up to NONE = 11 and LAST = 12. Target
		/// sends these numbers cast to uint, so reordering members changes what goes on the wire.
		/// </summary>
		Lab = 0,
		LCh,
		Yxy,
		XYZ,
		HVC,
		WTY,
		UI,
		CCS,
		BCU_Lab,
		BCU,
		UI_2,
		NONE,
		LAST,
	}

	//--------------------------------------------------------------------------
	// 測色データ取得のインターフェイスクラス
	//--------------------------------------------------------------------------
	public interface MesCtrlIf
	{
		// 処理関数定義
		//--------------------------------------------------------------------------
		bool GetMaskID(Communication CommInst);
		/// <summary>
		/// The check before and after measuring each report through a ref message string.
		/// SaveTarget reports the NAND_ERR_TYPE below.
		/// </summary>
		MesStatusCtrl.StatusType CheckPreMesMaskID(ref string err_msg);
		bool MesExe(Communication CommInst, ref string err_msg);
		bool GetMesData(Communication CommInst);
		bool CheckAfterMesMaskID(ref string err_meg);
		bool GetFlashCount(Communication CommInst);
		bool SetMesColorMode();
		bool SetTargetData(byte[] receive_data);
		NAND_ERR_TYPE SaveTarget(Communication CommInst);
		bool MainState(MesState.MesEvent mes_event);
		bool InitState();
		bool IsTargetData{get; set;}
		bool ReSettingState();
		bool SaveWhiteCalExeMaskID(byte[] receive_data);
		uint WhiteCalCount		{get; set;}
		/// <summary>
		/// The kind of update is passed back through the ref TriggerUpdate declared at the end.
		/// </summary>
		bool CheckTriggerUpdate(Communication CommInst, ref TriggerUpdate update);
		bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData trgger_disp_data, MesState.MesEvent mes_event);
		uint GetStatusVal();
		bool SetStatusVal(uint status_val);
		bool SettingInhibitReleas(bool inhibit, bool mes_btn);
		bool RemoteMesBuzzer(Communication CommInst, BuzzerExe.SOUND_TYPE buzzer_sound_type);
		bool WriteAve();
		bool CheckMesAveSave();
	}

	/// <summary>
	/// NAND_ERR_TYPE	NANDアクセスエラーリザルト種別
	/// </summary>
	public enum NAND_ERR_TYPE
	{
		/// <summary>
		/// NONE is 0 for success. The other four values, 1 to 4, name the kinds of failure.
		/// </summary>
		NONE 			= 0,		//エラー無し
		RECOVERY,				//復旧可能なエラー
		NOT_ACS,				//受け入れ不可
		MEMORY_FULL,			//メモリーフルエラー
		OTHER_ERR,				//致命的なエラー
	}
	
	
	// 送受信基本タスククラス
	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------
	// 送受信基本クラスのinterface
	//--------------------------------------------------------------------------
	public interface Setting
    {
       /// <summary>
       /// Each command class above implements this. The bool stored by GetSetInfo picks the
       /// direction. SetSendPacketData returns false when a class does not build that direction, as
       /// TransferCSV does for true and WhiteCal does for false.
       /// </summary>
       bool SetSendPacketData(PacketDataControl send_pakect_data);
       bool GetSetInfo(bool info);
    }
	
	//--------------------------------------------------------------------------
	// データ一覧操作クラスのインターフェイス
	//--------------------------------------------------------------------------
	public interface DataListIf
	{
		// 処理関数定義
		//--------------------------------------------------------------------------
		bool AddSampleListCol();
		bool AddFolderList(uint index , IndexDataListControl index_data_list_ctrl, bool select_clear);
		bool InitViewDataList();
		/// <summary>
		/// Reports storage errors as NAND_ERR_TYPE, and through add_folder whether a folder was
		/// added.
		/// </summary>
		NAND_ERR_TYPE AddViewDataList(uint index , IndexDataListControl index_data_list_ctrl, Communication comm_inst, ref bool add_folder);
		bool ReSettingIndexNo(IndexDataListControl index_data_list_ctrl);
		bool DispTargetTimes();
		bool GetTargetDetailData(uint index, int TRowIndex, Communication comm_inst);
		bool DispTargetDetailData(uint index, int TRowIndex, Communication comm_inst);
		bool TargetDetailClear();
		bool SampleDetailClear();
		NAND_ERR_TYPE AddSampleList(uint index, int TRowIndex, Communication comm_inst, IndexDataListControl index_data_list_ctrl);
		bool DispSampleDetail(int TRowIndex, int SRowIndex, IndexDataListControl index_data_list_ctrl, uint index);
		/// <summary>
		/// Reports storage errors as NAND_ERR_TYPE, like AddSampleList above.
		/// </summary>
		NAND_ERR_TYPE GetSampleDetailData(uint index, int TRowIndex, int SRowIndex, Communication comm_inst);
		bool DeleteTargetViewData(int TRowIndex);
		bool DeleteSampleViewData(int TRowIndex, int SRowIndex);
		bool DeleteAllViewData();
		uint GetFolderViewDataIndex(int TRowIndex);
		uint GetSampleViewDataIndex(int TRowIndex, int SRowIndex);
		bool CopyClipBoadViewData();
		FileSystemView GetFileSystemInst();
	}
	
	//--------------------------------------------------------------------------
	// データ一覧表示クラスのインターフェイス
	//--------------------------------------------------------------------------
	public interface ExDataListCtrlIf
	{
		// 処理関数定義
		//--------------------------------------------------------------------------
		bool GetSampleDetailData(uint index, ref MesDataBase.FileAcsMode access_mode, Communication comm_inst, ref PacketDataControl PdcInst);
		bool SetSampleDetailData(int TRowIndex, int SRowIndex, PacketDataControl PdcInst);

	}
	
	//--------------------------------------------------------------------------
	//  データ一覧操作の
	//--------------------------------------------------------------------------
	public interface ExMesCtrlIf
	{
		// 処理関数定義
		//--------------------------------------------------------------------------
		bool GetMesData(Communication CommInst);
		/// <summary>
		/// Takes the xyz values as a float array.
		/// </summary>
		bool CalcAve(Communication CommInst, float[] xyz_data);
	}
	
	//--------------------------------------------------------------------------
	// 表示用ファイル操作クラスのinterface
	//--------------------------------------------------------------------------
	public interface FileSystemView
	{
		/// <summary>
		/// The created name is passed back through the ref string.
		/// </summary>
		bool FolderWriteNameCreate(ref string foldername, string PC_path, DateTime data_time, uint sub_folder);
		bool FileWriteViewNameCreate(ref string filename, string foldername, FileSystem.FileWriteType type, DateTime data_time);
		IoFile io_file{get; set;}
	}
	
	//--------------------------------------------------------------------------
	// Trigger関連のinterface
	//--------------------------------------------------------------------------
	/// <summary>
	/// Trigger_from_CRT_ TriggerUpdate
	/// </summary>
	public enum TriggerUpdate
	{
		/// <summary>
		/// NONE is 0. The two update kinds are 1 and 2. MesCtrlIf.CheckTriggerUpdate reports one of
		/// these.
		/// </summary>
		NONE		= 0,
		UPDATE_MES	= 1,
		UPDATE_ERR	= 2,
	}
}
