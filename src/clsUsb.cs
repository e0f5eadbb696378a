/*
 * Maps USB printer port names such as USB001 to one-based port numbers, and on Unix maps those
 * numbers to /dev/usb/lp device files. GetPortNo is the shared parser, and it uses 0 to mean that
 * a name cannot be used. GetEnabledUsbPortNo builds a sorted, comma-joined list of usable ports,
 * taken from the lp* device files on Unix or from installed printers' ports on Windows.
 * UsbConnectChk opens the device file on Unix and otherwise searches that list.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace New_Studio
{
	/// <summary>
	/// USB接続プリンタ関連
	/// ポート名 "USBnnn" の nnn をポート番号とする。Linuxでは USBn = /dev/usb/lp(n-1)
	/// </summary>
	static class clsUsb
	{
		/// <summary>ポート番号からUSBプリンタのデバイスファイルを求める(Linux)</summary>
		internal static string GetUsbDevice(int iPortNo)
		{
			// Ports are one-based and device suffixes zero-based, so port 1 maps to lp0 and port 3
			// to lp2.
			return "/dev/usb/lp" + (iPortNo - 1);
		}

		/// <summary>ポート名("USB001"など)からポート番号を求める</summary>
		private static int GetPortNo(string sPortName)
		{
			int iNo;
			// Null becomes empty and USB is removed in any case, so "usb003 " parses to 3;
			// anything non-numeric yields 0.
			string s = (sPortName == null ? "" : sPortName).ToUpper().Replace("USB", "").Trim();
			if (int.TryParse(s, out iNo)) return iNo;
			return 0;
		}

		/// <summary>
		/// 使用可能なUSBポート名を","区切りで返す(例 "USB001,USB003")
		/// </summary>
		public static string GetEnabledUsbPortNo()
		{
			ArrayList arNo = new ArrayList();
			try
			{
				if (clsSendCommand.IsUnix)
				{
					if (Directory.Exists("/dev/usb"))
					{
						foreach (string sDev in Directory.GetFiles("/dev/usb", "lp*"))
						{
							int iNo;
							// The two-letter lp prefix is skipped and one is added, so lp0 is
							// listed as port 1; non-numeric suffixes are ignored.
							if (int.TryParse(Path.GetFileName(sDev).Substring(2), out iNo)) arNo.Add(iNo + 1);
						}
					}
				}
				else
				{
					//Windows: インストール済みプリンタのUSBポート
					foreach (string sPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
					{
						string sPort = clsPrinter_Win.GetPrinterInf(sPrinter).PortName;
						// A printer's port name can hold several comma-separated ports, and each
						// USB number is added once.
						foreach (string s in sPort.Split(','))
						{
							if (s.Trim().ToUpper().StartsWith("USB"))
							{
								int iNo = GetPortNo(s);
								if (iNo > 0 && !arNo.Contains(iNo)) arNo.Add(iNo);
							}
						}
					}
				}
			}
			catch
			{
			}
			// A failure above keeps whatever numbers were already gathered; an empty list gives an
			// empty string.
			arNo.Sort();
			StringBuilder sb = new StringBuilder();
			foreach (int iNo in arNo)
			{
				if (sb.Length > 0) sb.Append(",");
				// Pads to three digits, for example 3 becomes USB003, the form UsbConnectChk
				// searches for.
				sb.Append("USB" + iNo.ToString("000"));
			}
			return sb.ToString();
		}

		/// <summary>
		/// USB接続のSL/SIプリンタへステータス要求を送り、応答を返す(失敗時は"")
		/// 応答の最後の1文字の前4文字がステータス
		/// </summary>
		public static string GetUsbStatus_SISL(string sPortName)
		{
			int iNo = GetPortNo(sPortName);
			// Invalid names and every non-Unix system get an empty string.
			if (iNo <= 0 || !clsSendCommand.IsUnix) return "";
			clsSendCommand sc = new clsSendCommand();
			sc.SendType = 0;
			sc.PortNo = iNo;
			return sc.GetPrinterData_IshidaStatus();
		}

		/// <summary>
		/// USBポートにプリンタが接続されているか
		/// </summary>
		public static bool UsbConnectChk(string sPortName)
		{
			int iNo = GetPortNo(sPortName);
			if (iNo <= 0) return false;
			if (clsSendCommand.IsUnix)
			{
				string sDev = GetUsbDevice(iNo);
				if (!File.Exists(sDev)) return false;
				try
				{
					// The device is opened for writing and closed at once, as a probe only;
					// nothing is written.
					using (FileStream fs = new FileStream(sDev, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
					{
					}
					return true;
				}
				catch
				{
					return false;
				}
			}
			// Commas on both sides make only whole entries match: ",USB003," is found in
			// ",USB001,USB003,".
			return ("," + GetEnabledUsbPortNo() + ",").IndexOf(",USB" + iNo.ToString("000") + ",") > -1;
		}
	}
}
