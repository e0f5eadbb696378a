/*
 * Sends bytes to a printer or barcode reader over USB, COM, LPT or TCP and, for request methods,
 * reads the reply. Public methods encode text as Shift-JIS, with status requests and replies taken
 * one byte per character. They pass the data to SendBytes, which only writes, or to Exchange,
 * which discards stale input, writes, and reads until a silent gap or an end byte. Open picks a
 * Conn subclass from SendType and the platform, and each call opens and closes its own Conn. Only
 * LanConn keeps its TcpClient in tcpLan across calls, until LANClose or an error. On Windows, USB
 * goes through the spooler and can only send.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// コマンドプリンタ・バーコードリーダへの送受信クラス
	/// SendType 0:USB 1:COM 2:LPT 3:LAN
	/// </summary>
	class clsSendCommand
	{
		#region 定数
		/// <summary>LANで接続先ポートを省略したときのTCPポート(RAW印刷ポート)</summary>
		public const int LAN_DEF_PORT = 9100;
		/// <summary>石田系プリンタのステータス要求(ENQ)</summary>
		public const string ISHIDA_STATUS_REQ = "\x05";
		/// <summary>RCLプリンタのステータス要求(ENQ)</summary>
		public const string RCL_STATUS_REQ = "\x05";

		private const int WRITE_TIMEOUT = 10000;	//送信タイムアウト(ms)
		private const int READ_TIMEOUT = 3000;		//応答の先頭を待つ時間(ms)
		/// <summary>
		/// A reply must start within READ_TIMEOUT or READ_TIMEOUT_LONG, after which each further
		/// chunk must arrive within READ_IDLE. With 3000 and 200, a reply starts within 3 s and
		/// ends after 200 ms of silence.
		/// </summary>
		private const int READ_TIMEOUT_LONG = 10000;
		private const int READ_IDLE = 200;			//応答の終わりとみなす無通信時間(ms)
		private const int BAR_BLOCK = 1024;			//プログレスバー付き送信の1回の送信バイト数
		#endregion

		#region メンバ
		private int iSendType;
		private int iPortNo;
		private int iBaudorate;
		private int iDataBits;
		private int iParity;
		private int iStopBits;
		private int iHandshake;
		private string sIPAdress;
		private enPrinterType ePrinterType;
		private enIshidaPriType eIshidaPriType;
		private enRclPriType eRclPriType;
		private frmPrint fPrintForm;

		/// <summary>最後に受け取った応答</summary>
		public string sRetPriData = "";

		//LANは LANClose まで接続を保持する
		private TcpClient tcpLan = null;
		/// <summary>
		/// The address tcpLan was opened for; LanConn reconnects when IPAdress no longer equals it.
		/// </summary>
		private string sLanHost = "";

		private static readonly Encoding EncSJIS = Encoding.GetEncoding("shift_jis");
		private static readonly Encoding EncByte = Encoding.GetEncoding(28591);		//1バイト=1文字
		#endregion

		#region プロパティ
		/// <summary>送信先種類 0:USB 1:COM 2:LPT 3:LAN</summary>
		public int SendType { get { return iSendType; } set { iSendType = value; } }
		/// <summary>ポート番号(USBn / COMn / LPTn)</summary>
		public int PortNo { get { return iPortNo; } set { iPortNo = value; } }
		public int Baudorate { get { return iBaudorate; } set { iBaudorate = value; } }
		public int DataBits { get { return iDataBits; } set { iDataBits = value; } }
		/// <summary>0:None 1:Odd 2:Even</summary>
		public int Parity { get { return iParity; } set { iParity = value; } }
		/// <summary>1 または 2</summary>
		public int StopBits { get { return iStopBits; } set { iStopBits = value; } }
		/// <summary>0:None 1:Xon/Xoff 2:Rts/Cts</summary>
		public int Handshake { get { return iHandshake; } set { iHandshake = value; } }
		/// <summary>LANの接続先 "アドレス" または "アドレス:ポート"</summary>
		public string IPAdress { get { return sIPAdress; } set { sIPAdress = value == null ? "" : value; } }
		public enPrinterType PrinterType { get { return ePrinterType; } set { ePrinterType = value; } }
		public enIshidaPriType IshidaPriType { get { return eIshidaPriType; } set { eIshidaPriType = value; } }
		public enRclPriType RclPriType { get { return eRclPriType; } set { eRclPriType = value; } }
		/// <summary>印刷中画面(進捗表示の親)</summary>
		public frmPrint PrintForm { get { return fPrintForm; } set { fPrintForm = value; } }
		#endregion

		public clsSendCommand()
		{
			// Defaults describe COM1 at 9600 baud with 8 data bits, no parity, one stop bit and no
			// handshake.
			SendType = 1;
			PortNo = 1;
			Baudorate = 9600;
			DataBits = 8;
			Parity = 0;
			StopBits = 1;
			Handshake = 0;
			IPAdress = "";
			PrinterType = enPrinterType.None;
			IshidaPriType = enIshidaPriType.SL400;
			RclPriType = enRclPriType.DURA_SR;
		}

		#region ポート
		internal static bool IsUnix
		{
			get
			{
				// PlatformID values 4 (Unix), 6 (MacOSX) and 128 count as Unix-like; 128 is the
				// value older Mono runtimes report for Unix.
				int p = (int)Environment.OSVersion.Platform;
				return p == 4 || p == 6 || p == 128;
			}
		}

		/// <summary>
		/// 使用可能なCOMポート名を","区切りで返す(例 "COM1,COM3")
		/// Linuxでは /dev/ttySn を COM(n+1)、/dev/ttyUSBn を COM(n+101) として返す
		/// </summary>
		public static string GetComPort()
		{
			ArrayList arPort = new ArrayList();
			try
			{
				if (IsUnix)
				{
					// USB serial adapters are numbered from 101 so they cannot collide with
					// onboard ports: ttyUSB0 becomes COM101 and ttyS0 becomes COM1. GetComDevice
					// reverses this mapping.
					foreach (string sDev in Directory.GetFiles("/dev", "tty*"))
					{
						string sName = Path.GetFileName(sDev);
						int iNo;
						if (sName.StartsWith("ttyUSB") && int.TryParse(sName.Substring(6), out iNo))
						{
							arPort.Add(iNo + 101);
						}
						else if (sName.StartsWith("ttyS") && int.TryParse(sName.Substring(4), out iNo))
						{
							arPort.Add(iNo + 1);
						}
					}
				}
				else
				{
					foreach (string sName in SerialPort.GetPortNames())
					{
						int iNo;
						if (sName.ToUpper().StartsWith("COM") && int.TryParse(sName.Substring(3), out iNo))
						{
							arPort.Add(iNo);
						}
					}
				}
			}
			catch
			{
			}
			// The numbers are sorted as integers and repeats are skipped, so 3, 1, 3 gives
			// "COM1,COM3"; no ports gives an empty string.
			arPort.Sort();
			string sRet = "";
			foreach (int iNo in arPort)
			{
				if (sRet.IndexOf("COM" + iNo + ",") > -1) continue;
				sRet = sRet + "COM" + iNo + ",";
			}
			return sRet.TrimEnd(',');
		}

		/// <summary>COMポート番号からデバイス名を作る</summary>
		internal static string GetComDevice(int iPortNo)
		{
			// On Unix, numbers above 100 map back to ttyUSB (101 to /dev/ttyUSB0) and the rest to
			// ttyS (3 to /dev/ttyS2).
			if (!IsUnix) return "COM" + iPortNo;
			if (iPortNo > 100) return "/dev/ttyUSB" + (iPortNo - 101);
			return "/dev/ttyS" + (iPortNo - 1);
		}

		/// <summary>LPTポート番号からデバイス名を作る</summary>
		internal static string GetLptDevice(int iPortNo)
		{
			if (!IsUnix) return "LPT" + iPortNo;
			return "/dev/lp" + (iPortNo - 1);
		}

		/// <summary>現在の送信先の名称</summary>
		private string GetPortName()
		{
			switch (SendType)
			{
				// USB names are padded to three digits, so PortNo 1 gives USB001, the same form
				// SpoolConn looks for in the Windows port lists.
				case 0: return "USB" + PortNo.ToString("000");
				case 2: return "LPT" + PortNo;
				case 3: return "LAN " + IPAdress;
				default: return "COM" + PortNo;
			}
		}

		/// <summary>
		/// ポートが使用できるか確認する
		/// </summary>
		/// <returns>0:OK -1:使用不可</returns>
		public int PortChk()
		{
			try
			{
				// Opening and closing without data tests the port. On Windows USB this only checks
				// that some printer uses the port, and for LAN a successful connection stays open
				// for later calls.
				Conn cn = Open(WRITE_TIMEOUT);
				cn.Close(false);
				return 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(GetPortName() + "\r\n" + ex.Message, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return -1;
			}
		}

		/// <summary>LAN接続を切断する</summary>
		public void LANClose()
		{
			if (tcpLan != null)
			{
				try
				{
					tcpLan.Close();
				}
				catch
				{
				}
				// Cleared even when Close throws, so the next LanConn always connects again.
				tcpLan = null;
			}
		}
		#endregion

		#region 送信
		/// <summary>
		/// 文字列を送信する
		/// </summary>
		/// <returns>0以上:正常 負:エラー</returns>
		public int SendText(string sText)
		{
			// A null text is sent as zero bytes, which still opens and closes the connection; the
			// result is 0 or -1 from SendBytes.
			return SendBytes(EncSJIS.GetBytes(sText == null ? "" : sText), WRITE_TIMEOUT, null);
		}

		/// <summary>
		/// ファイルの内容をそのまま送信する
		/// </summary>
		public int SendTextFile(string sFilePath)
		{
			byte[] bData;
			try
			{
				// The file's bytes go out unencoded; an unreadable file returns -1 without opening
				// the port.
				bData = File.ReadAllBytes(sFilePath);
			}
			catch
			{
				return -1;
			}
			return SendBytes(bData, WRITE_TIMEOUT, null);
		}

		/// <summary>
		/// 文字列を分割して送信し、送信量をプログレスバーに表示する
		/// </summary>
		public int SendText_Bar(string sText, ProgressBar pgBar)
		{
			return SendBytes(EncSJIS.GetBytes(sText == null ? "" : sText), WRITE_TIMEOUT, pgBar);
		}

		/// <summary>
		/// 手貼り(剥離センサー使用)時の送信
		/// ラベルが取られるまでプリンタが受信を止めるため、送信のタイムアウトを設けない
		/// </summary>
		public int SendText_Tebari(string sText)
		{
			// Timeout.Infinite reaches every connection type: SerialPort takes -1 as no timeout,
			// LanConn converts it to SendTimeout 0, and StreamConn waits on its write task without
			// a limit.
			return SendBytes(EncSJIS.GetBytes(sText == null ? "" : sText), Timeout.Infinite, null);
		}

		/// <summary>
		/// 文字列を送信し、プリンタからの応答(ステータス)を sRetPriData に受け取る
		/// 応答は1バイト=1文字で格納する(2文字目がステータスバイト)
		/// </summary>
		public int SendText_GetStatus(string sText)
		{
			sRetPriData = "";
			// Waits up to READ_TIMEOUT_LONG for the first reply byte, with no write timeout. The
			// reply is decoded byte for byte, so status values of 0x80 and above survive as
			// characters.
			byte[] bRet = Exchange(EncSJIS.GetBytes(sText == null ? "" : sText), READ_TIMEOUT_LONG, READ_IDLE, 0, Timeout.Infinite);
			if (bRet == null) return -1;
			sRetPriData = EncByte.GetString(bRet);
			return 0;
		}

		/// <summary>
		/// フィード(FF)を送信する
		/// </summary>
		/// <param name="fLblPitch">ラベルピッチ(プリンタは設定済みの用紙長で送るため送信には含めない)</param>
		public void SendFF(float fLblPitch)
		{
			SendText("\f");
		}

		/// <summary>
		/// バックフィード(BS)を送信する(RCL)
		/// </summary>
		/// <param name="fLblPitch">ラベルピッチ(プリンタは設定済みの用紙長で戻すため送信には含めない)</param>
		public void SendBackFeed(float fLblPitch)
		{
			SendText("\b");
		}

		/// <summary>
		/// SL/SI系のバックフィードコマンドを送信する
		/// </summary>
		public void SendBackFeedSL()
		{
			SendText("\x1b" + "A" + "\x1b" + "pv" + "\x1b" + "Z");
		}

		/// <summary>
		/// バイト列を送信する(pgBarがあれば分割して進捗を表示)
		/// </summary>
		private int SendBytes(byte[] bData, int iWriteTimeout, ProgressBar pgBar)
		{
			Conn cn = null;
			try
			{
				cn = Open(iWriteTimeout);
				if (pgBar == null)
				{
					cn.Write(bData, 0, bData.Length);
				}
				else
				{
					// Ceiling division: 2500 bytes gives (2500 + 1023) / 1024 = 3 blocks of 1024,
					// 1024 and 452 bytes. Empty data gives 0 blocks, while the bar maximum is kept
					// at least 1.
					int iBlock = (bData.Length + BAR_BLOCK - 1) / BAR_BLOCK;
					SetBar(pgBar, -1, Math.Max(iBlock, 1));
					for (int i = 0; i < iBlock; i++)
					{
						int iLen = Math.Min(BAR_BLOCK, bData.Length - i * BAR_BLOCK);
						cn.Write(bData, i * BAR_BLOCK, iLen);
						SetBar(pgBar, i + 1, -1);
					}
				}
				// Close(false) completes the send: a serial port drains its output here, and the
				// Windows USB path submits its spooler job here. A failure at this point is still
				// caught and returns -1.
				cn.Close(false);
				return 0;
			}
			catch
			{
				// An error close skips draining, drops the spooler buffer unsent, and for LAN
				// discards the kept connection.
				if (cn != null) cn.Close(true);
				return -1;
			}
		}

		/// <summary>プログレスバーの値・最大値を設定する(-1は変更しない)</summary>
		private static void SetBar(ProgressBar pgBar, int iValue, int iMax)
		{
			// A new maximum also resets Value to 0, and Value is clamped to Maximum so an update
			// past the end cannot throw.
			MethodInvoker m = delegate
			{
				if (iMax >= 0)
				{
					pgBar.Minimum = 0;
					pgBar.Maximum = iMax;
					pgBar.Value = 0;
				}
				if (iValue >= 0) pgBar.Value = Math.Min(iValue, pgBar.Maximum);
				pgBar.Refresh();
			};
			try
			{
				// Marshals to the control's thread when needed. On the UI thread, DoEvents lets
				// the bar repaint during the blocking send loop. Any failure here is ignored.
				if (pgBar.InvokeRequired) pgBar.Invoke(m);
				else
				{
					m();
					Application.DoEvents();
				}
			}
			catch
			{
			}
		}
		#endregion

		#region 受信
		/// <summary>
		/// コマンドを送信して応答を受け取る
		/// </summary>
		/// <returns>応答 (エラー・無応答は"")</returns>
		public string GetPrinterData(string sCommand)
		{
			return GetPrinterData(sCommand, false);
		}

		/// <summary>
		/// コマンドを送信して応答を受け取る
		/// </summary>
		/// <param name="bLongWait">true:応答を長く待つ</param>
		/// <returns>応答 (エラー・無応答は"")</returns>
		public string GetPrinterData(string sCommand, bool bLongWait)
		{
			// Replies are decoded as Shift-JIS; no reply or any error leaves both sRetPriData and
			// the result empty.
			byte[] bRet = Exchange(EncSJIS.GetBytes(sCommand), bLongWait ? READ_TIMEOUT_LONG : READ_TIMEOUT, READ_IDLE, 0, WRITE_TIMEOUT);
			sRetPriData = bRet == null ? "" : EncSJIS.GetString(bRet);
			return sRetPriData;
		}

		/// <summary>
		/// バーコードリーダに読取りトリガを送り、読取り結果(CRまで)を受け取る
		/// </summary>
		public string GetPrinterData_BarRead(string sCommand)
		{
			// The reply ends as soon as a received chunk ends with CR; otherwise it ends after the
			// idle gap.
			byte[] bRet = Exchange(EncSJIS.GetBytes(sCommand), READ_TIMEOUT_LONG, READ_IDLE, (byte)'\r', WRITE_TIMEOUT);
			sRetPriData = bRet == null ? "" : EncSJIS.GetString(bRet);
			return sRetPriData;
		}

		/// <summary>
		/// リーダのチューニング(時間がかかる)の結果を受け取る
		/// </summary>
		public string GetPrinterData_Tuning(string sCommand)
		{
			// The first byte may take up to 60 s, and the reply ends only after 1 s of silence.
			byte[] bRet = Exchange(EncSJIS.GetBytes(sCommand), 60000, 1000, 0, WRITE_TIMEOUT);
			sRetPriData = bRet == null ? "" : EncSJIS.GetString(bRet);
			return sRetPriData;
		}

		/// <summary>
		/// リーダから画像(BMP)を受け取る。"BM"より前の応答ヘッダは除く
		/// </summary>
		public byte[] GetPrinterData_Byte(string sCommand)
		{
			byte[] bRet = Exchange(EncSJIS.GetBytes(sCommand), READ_TIMEOUT_LONG, 1000, 0, WRITE_TIMEOUT);
			if (bRet == null) return new byte[0];
			// Everything before the first "BM" pair is dropped; with no such pair, the whole reply
			// is returned.
			for (int i = 0; i + 1 < bRet.Length; i++)
			{
				if (bRet[i] == (byte)'B' && bRet[i + 1] == (byte)'M')
				{
					byte[] bBmp = new byte[bRet.Length - i];
					Array.Copy(bRet, i, bBmp, 0, bBmp.Length);
					return bBmp;
				}
			}
			return bRet;
		}

		/// <summary>
		/// リーダから画像の分割データ(1ブロック614バイト)を受け取る
		/// 応答の末尾のCRと、先頭の応答ヘッダは除く
		/// </summary>
		public byte[] GetPrinterData_Byte_Key(string sCommand)
		{
			const int BLOCK = 614;
			byte[] bRet = Exchange(EncSJIS.GetBytes(sCommand), READ_TIMEOUT_LONG, 500, 0, WRITE_TIMEOUT);
			if (bRet == null) return new byte[0];
			int iLen = bRet.Length;
			// Example: 620 bytes ending in CR give iLen 619 and iStart 5, so bytes 5 to 618 (614
			// bytes) are returned. A reply of 614 bytes or fewer is returned whole, CR included.
			if (iLen > BLOCK && bRet[iLen - 1] == (byte)'\r') iLen--;
			int iStart = Math.Max(0, iLen - BLOCK);
			byte[] bBlock = new byte[iLen - iStart];
			Array.Copy(bRet, iStart, bBlock, 0, bBlock.Length);
			return bBlock;
		}

		/// <summary>
		/// 石田系プリンタ(SL/SI)のステータスを取得する
		/// 応答の最後の1文字の前4文字がステータス
		/// </summary>
		public string GetPrinterData_IshidaStatus()
		{
			// Decoded one byte per character, so the status codes come back unchanged.
			byte[] bRet = Exchange(EncByte.GetBytes(ISHIDA_STATUS_REQ), READ_TIMEOUT, READ_IDLE, 0, WRITE_TIMEOUT);
			sRetPriData = bRet == null ? "" : EncByte.GetString(bRet);
			return sRetPriData;
		}

		/// <summary>
		/// RCLプリンタのステータスを取得する
		/// 応答の2文字目がステータスバイト(bit7は無視)、3文字目(あれば)が補助ステータス
		/// ステータスバイト bit0..bit6 → -1..-7 (下位ビット優先)
		/// 補助ステータス bit0:剥離センサー/ラベラーにラベルあり(-8) bit1:(-9) bit2:ブザー鳴動中(1) bit3:一時停止中(2)
		/// </summary>
		/// <param name="bPauseOff">連続印刷の一時停止をしない設定</param>
		/// <param name="bHakuri">剥離センサー使用</param>
		/// <param name="iLabeler">ラベラー使用(0:なし)</param>
		/// <param name="fLblPitch">ラベルピッチ</param>
		/// <returns>0:正常 1:ブザー 2:一時停止 -1..-9:エラー -10:通信エラー</returns>
		public int GetPrinterStatus(bool bPauseOff, bool bHakuri, int iLabeler, float fLblPitch)
		{
			byte[] bRet = Exchange(EncByte.GetBytes(RCL_STATUS_REQ), READ_TIMEOUT, READ_IDLE, 0, WRITE_TIMEOUT);
			if (bRet == null || bRet.Length == 0)
			{
				sRetPriData = "";
				return -10;
			}
			sRetPriData = EncByte.GetString(bRet);

			// The status byte is the second byte, or the only byte when one arrives, with bit 7
			// masked off. For example, 0x84 becomes 4; bit 2 is the lowest set bit, so -3 is
			// returned.
			int iStatus = (bRet.Length >= 2 ? bRet[1] : bRet[0]) & 127;
			for (int i = 0; i < 7; i++)
			{
				if ((iStatus & (1 << i)) != 0)
				{
					return -(i + 1);
				}
			}
			// Sub-status is read only when the status byte is clear, and is tested in the order
			// -8, -9, 1, 2. Bit 0 counts only with the peel sensor or a labeler, and bit 3 only
			// when pausing is allowed; 0x0C returns 1 because the buzzer bit is tested first.
			int iSub = bRet.Length >= 3 ? (bRet[2] & 127) : 0;
			if ((iSub & 1) != 0 && (bHakuri || iLabeler != 0)) return -8;
			if ((iSub & 2) != 0) return -9;
			if ((iSub & 4) != 0) return 1;
			if ((iSub & 8) != 0 && !bPauseOff) return 2;
			return 0;
		}

		/// <summary>
		/// 送信して応答を受け取る
		/// </summary>
		/// <param name="iFirstTimeout">応答の先頭を待つ時間(ms)</param>
		/// <param name="iIdle">この時間受信が無ければ応答終了(ms)</param>
		/// <param name="bEnd">この文字を受けたら応答終了(0:使わない)</param>
		/// <returns>応答 (エラー・無応答はnull)</returns>
		private byte[] Exchange(byte[] bSend, int iFirstTimeout, int iIdle, byte bEnd, int iWriteTimeout)
		{
			Conn cn = null;
			try
			{
				cn = Open(iWriteTimeout);
				// Bytes left over from an earlier exchange are dropped first, so they are not
				// taken as this reply.
				cn.Discard();
				cn.Write(bSend, 0, bSend.Length);
				byte[] bRet = cn.Read(iFirstTimeout, iIdle, bEnd);
				// 無応答はエラーと同じく閉じる(LANは接続を切り、次の要求で接続し直す)
				cn.Close(bRet.Length == 0);
				if (bRet == null || bRet.Length == 0) return null;
				return bRet;
			}
			catch
			{
				if (cn != null) cn.Close(true);
				return null;
			}
		}
		#endregion

		#region 接続
		/// <summary>送信先を開く</summary>
		private Conn Open(int iWriteTimeout)
		{
			switch (SendType)
			{
				case 0:
					// Unix USB and LPT are device files, while Windows LPT needs CreateFile.
					// Windows USB goes through the spooler, so it can send but never receive.
					if (IsUnix) return new StreamConn(clsUsb.GetUsbDevice(PortNo), iWriteTimeout);
					return new SpoolConn("USB" + PortNo.ToString("000"));
				case 2:
					if (IsUnix) return new StreamConn(GetLptDevice(PortNo), iWriteTimeout);
					return new StreamConn(OpenWinDevice(GetLptDevice(PortNo)), iWriteTimeout);
				case 3:
					return new LanConn(this, iWriteTimeout);
				default:
					return new SerialConn(this, iWriteTimeout);
			}
		}

		/// <summary>WindowsのLPTなど、ファイル名で開けないデバイスを開く</summary>
		private static FileStream OpenWinDevice(string sName)
		{
			const uint GENERIC_READ = 0x80000000;
			const uint GENERIC_WRITE = 0x40000000;
			const uint OPEN_EXISTING = 3;
			// Share mode 0 opens the device exclusively. The SafeFileHandle owns the raw handle,
			// so closing the FileStream closes it; an invalid handle throws IOException, which
			// callers catch.
			IntPtr h = cls_WinAPI.CreateFile(sName, GENERIC_READ | GENERIC_WRITE, 0, 0, OPEN_EXISTING, 0, 0);
			Microsoft.Win32.SafeHandles.SafeFileHandle sh = new Microsoft.Win32.SafeHandles.SafeFileHandle(h, true);
			if (sh.IsInvalid) throw new IOException(sName);
			return new FileStream(sh, FileAccess.ReadWrite);
		}

		/// <summary>"アドレス:ポート" を分ける(ポート省略時は LAN_DEF_PORT)</summary>
		internal static void SplitAddress(string sAddress, out string sHost, out int iPort)
		{
			sHost = sAddress == null ? "" : sAddress.Trim();
			iPort = LAN_DEF_PORT;
			// Splits only when there is exactly one colon and it is not the first character.
			// "host:9200" gives host and 9200, "host:abc" gives host and 9100, and "fe80::1" stays
			// whole with 9100. Ports outside 1 to 65535 become 9100.
			int i = sHost.LastIndexOf(':');
			// IPv6 のアドレスそのものの":"は区切りとみなさない
			if (i > 0 && sHost.IndexOf(':') == i)
			{
				int iWk;
				if (int.TryParse(sHost.Substring(i + 1), out iWk) && iWk > 0 && iWk < 65536)
				{
					iPort = iWk;
				}
				sHost = sHost.Substring(0, i);
			}
		}

		/// <summary>接続の共通部</summary>
		private abstract class Conn
		{
			public abstract void Write(byte[] b, int iOffset, int iCount);
			/// <summary>受信できるバイト数 (不明な場合は -1)</summary>
			protected abstract int Available();
			protected abstract int ReadSome(byte[] b, int iOffset, int iCount, int iTimeout);
			public abstract void Close(bool bError);

			/// <summary>送信前に残っている受信データを捨てる</summary>
			public virtual void Discard()
			{
				// Reads pieces of at most 4096 bytes, waiting 50 ms each, while data is reported
				// waiting; connections returning -1 skip the loop.
				byte[] b = new byte[4096];
				int n;
				while ((n = Available()) > 0)
				{
					if (ReadSome(b, 0, Math.Min(n, b.Length), 50) <= 0) break;
				}
			}

			public byte[] Read(int iFirstTimeout, int iIdle, byte bEnd)
			{
				MemoryStream ms = new MemoryStream();
				byte[] b = new byte[4096];
				int iWait = iFirstTimeout;
				while (true)
				{
					int n = ReadSome(b, 0, b.Length, iWait);
					if (n <= 0) break;
					ms.Write(b, 0, n);
					// The end byte is checked only at the end of each received chunk.
					if (bEnd != 0 && b[n - 1] == bEnd) break;
					iWait = iIdle;
				}
				return ms.ToArray();
			}

			/// <summary>Available()で待つ読み込み</summary>
			protected int PollRead(byte[] b, int iOffset, int iCount, int iTimeout, Func<byte[], int, int, int> fnRead)
			{
				// Polls Available every 10 ms and reads only what is already there, so the read
				// call never blocks. A result of -1 (closed or unknown) returns 0 at once.
				DateTime dtEnd = DateTime.Now.AddMilliseconds(iTimeout);
				while (true)
				{
					int n = Available();
					if (n > 0) return fnRead(b, iOffset, Math.Min(n, iCount));
					if (n < 0 || DateTime.Now >= dtEnd) return 0;
					Thread.Sleep(10);
				}
			}
		}

		/// <summary>COMポート</summary>
		private class SerialConn : Conn
		{
			private SerialPort sp;

			public SerialConn(clsSendCommand sc, int iWriteTimeout)
			{
				// In-range values are cast straight to the enums (parity 0 to 4, handshake 0 to
				// 3). Data bits outside 5 to 8 become 8, a baud rate of 0 or less becomes 9600,
				// and any stop bits other than 2 mean one.
				System.IO.Ports.Parity par = (sc.Parity >= 0 && sc.Parity <= 4) ? (System.IO.Ports.Parity)sc.Parity : System.IO.Ports.Parity.None;
				System.IO.Ports.StopBits stb = sc.StopBits == 2 ? System.IO.Ports.StopBits.Two : System.IO.Ports.StopBits.One;
				int iData = (sc.DataBits >= 5 && sc.DataBits <= 8) ? sc.DataBits : 8;
				sp = new SerialPort(GetComDevice(sc.PortNo), sc.Baudorate > 0 ? sc.Baudorate : 9600, par, iData, stb);
				sp.Handshake = (sc.Handshake >= 0 && sc.Handshake <= 3) ? (System.IO.Ports.Handshake)sc.Handshake : System.IO.Ports.Handshake.None;
				sp.WriteTimeout = iWriteTimeout;
				sp.ReadTimeout = 500;
				sp.Open();
			}
			public override void Write(byte[] b, int iOffset, int iCount)
			{
				sp.Write(b, iOffset, iCount);
			}
			protected override int Available()
			{
				return sp.BytesToRead;
			}
			protected override int ReadSome(byte[] b, int iOffset, int iCount, int iTimeout)
			{
				return PollRead(b, iOffset, iCount, iTimeout, sp.Read);
			}
			public override void Close(bool bError)
			{
				try
				{
					// A normal close waits up to WRITE_TIMEOUT for the output buffer to empty, so
					// queued bytes are sent before the port closes; after an error it closes at
					// once.
					if (sp.IsOpen && sp.BytesToWrite > 0 && !bError)
					{
						DateTime dtEnd = DateTime.Now.AddMilliseconds(WRITE_TIMEOUT);
						while (sp.BytesToWrite > 0 && DateTime.Now < dtEnd) Thread.Sleep(10);
					}
					sp.Close();
				}
				catch
				{
				}
			}
		}

		/// <summary>LAN(TCP) 接続は LANClose まで保持する</summary>
		private class LanConn : Conn
		{
			private clsSendCommand owner;
			private NetworkStream ns;

			public LanConn(clsSendCommand sc, int iWriteTimeout)
			{
				owner = sc;
				// The kept connection is reused only while it is connected and aimed at the
				// current IPAdress; otherwise it is closed and opened again.
				if (owner.tcpLan != null && (!owner.tcpLan.Connected || owner.sLanHost != owner.IPAdress))
				{
					owner.LANClose();
				}
				if (owner.tcpLan == null)
				{
					string sHost;
					int iPort;
					SplitAddress(owner.IPAdress, out sHost, out iPort);
					TcpClient tc = new TcpClient();
					IAsyncResult ar = tc.BeginConnect(sHost, iPort, null, null);
					// Connecting waits at most READ_TIMEOUT_LONG; on timeout the client is closed
					// and IOException is raised.
					if (!ar.AsyncWaitHandle.WaitOne(READ_TIMEOUT_LONG))
					{
						tc.Close();
						throw new IOException("LAN " + owner.IPAdress);
					}
					tc.EndConnect(ar);
					// NoDelay sends short commands at once instead of holding them back for Nagle
					// batching.
					tc.NoDelay = true;
					owner.tcpLan = tc;
					owner.sLanHost = owner.IPAdress;
				}
				// TcpClient uses 0 for no send timeout, so Timeout.Infinite is converted to 0.
				owner.tcpLan.SendTimeout = iWriteTimeout == Timeout.Infinite ? 0 : iWriteTimeout;
				ns = owner.tcpLan.GetStream();
			}
			public override void Write(byte[] b, int iOffset, int iCount)
			{
				ns.Write(b, iOffset, iCount);
				ns.Flush();
			}
			protected override int Available()
			{
				// 相手が切断した場合は-1
				if (owner.tcpLan.Client.Poll(0, SelectMode.SelectRead) && owner.tcpLan.Available == 0) return -1;
				return owner.tcpLan.Available;
			}
			protected override int ReadSome(byte[] b, int iOffset, int iCount, int iTimeout)
			{
				return PollRead(b, iOffset, iCount, iTimeout, ns.Read);
			}
			public override void Close(bool bError)
			{
				// A normal close keeps the TCP connection for the next call; only an error drops
				// it.
				if (bError) owner.LANClose();
			}
		}

		/// <summary>デバイスファイル(USB /dev/usb/lp*、LPT)</summary>
		private class StreamConn : Conn
		{
			private FileStream fs;
			private int iWriteTimeout;
			private Task<int> tRead = null;
			private byte[] bReadBuf = new byte[4096];

			public StreamConn(string sPath, int iWriteTimeout)
				: this(new FileStream(sPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite), iWriteTimeout)
			{
			}
			public StreamConn(FileStream fsDev, int iWriteTimeout)
			{
				fs = fsDev;
				this.iWriteTimeout = iWriteTimeout;
			}
			public override void Write(byte[] b, int iOffset, int iCount)
			{
				// The write runs on a task, so a device that stops taking data fails after
				// iWriteTimeout with IOException.
				Task t = Task.Run(() => { fs.Write(b, iOffset, iCount); fs.Flush(); });
				if (!t.Wait(iWriteTimeout)) throw new IOException("write timeout");
			}
			public override void Discard()
			{
			}
			protected override int Available()
			{
				// Returning -1 makes Discard skip, and reads go through the pending task in
				// ReadSome instead of polling.
				return -1;
			}
			protected override int ReadSome(byte[] b, int iOffset, int iCount, int iTimeout)
			{
				// デバイスの読み込みは戻らないことがあるため、別スレッドで読んで待つ
				if (tRead == null)
				{
					tRead = Task.Run(() => fs.Read(bReadBuf, 0, bReadBuf.Length));
				}
				try
				{
					// On timeout, tRead stays pending and the next call waits on the same read
					// instead of starting another. A faulted read resets it and ends the reply.
					if (!tRead.Wait(iTimeout)) return 0;
				}
				catch
				{
					tRead = null;
					return 0;
				}
				// Read passes 4096, the size of bReadBuf, so a whole chunk is copied. A result of
				// 0 ends Read's loop.
				int n = Math.Min(tRead.Result, iCount);
				Array.Copy(bReadBuf, 0, b, iOffset, n);
				tRead = null;
				return n;
			}
			public override void Close(bool bError)
			{
				try
				{
					fs.Close();
				}
				catch
				{
				}
			}
		}

		/// <summary>Windows: USBポートのプリンタへスプーラ経由でRAW送信する(受信不可)</summary>
		private class SpoolConn : Conn
		{
			private string sPrinter;
			private MemoryStream ms = new MemoryStream();

			public SpoolConn(string sPortName)
			{
				// The printer is found by port, and having none makes Open throw, which callers
				// report as an unusable port.
				sPrinter = clsPrinter_Win.GetPrinterOfPort(sPortName);
				if (sPrinter == "") throw new IOException(sPortName);
			}
			public override void Write(byte[] b, int iOffset, int iCount)
			{
				// Writes only collect data in memory; nothing reaches the printer until Close.
				ms.Write(b, iOffset, iCount);
			}
			protected override int Available()
			{
				return -1;
			}
			protected override int ReadSome(byte[] b, int iOffset, int iCount, int iTimeout)
			{
				return 0;
			}
			public override void Close(bool bError)
			{
				// Sends all collected bytes as one RAW job. An error close or an empty buffer
				// sends nothing, and a failed job raises IOException to whoever called Close.
				if (bError || ms.Length == 0) return;
				if (!clsPrinter_Win.SendRawData(sPrinter, ms.ToArray())) throw new IOException(sPrinter);
			}
		}
		#endregion
	}
}
