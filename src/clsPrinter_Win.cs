/*
 * Gathers printer facts and controls print queues on both Windows and Unix-like systems, choosing
 * the path through IsUnix. On Unix it runs the CUPS tools lpoptions, lpstat and cancel through
 * RunCmd and parses their text output. On Windows it calls the spooler functions wrapped by
 * cls_WinAPI. GetPrinterInf merges those results with System.Drawing.Printing settings, and the
 * lookup, port, driver-search and registry helpers all build on it. Paper numbers come from
 * GetPaperNo everywhere, so paper lists, size lookups and checks agree. The static helpers never
 * touch the instance fields directly; SetPrinterInf writes driver and paper data into a page's
 * Printer_Win instance.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace New_Studio
{
	/// <summary>
	/// Windowsプリンタ印刷用クラス(ページ毎の設定)とスプーラ関連の共通処理
	/// SF/SL/SI はドライバの機能設定
	/// Linux(Mono)ではプリンタはCUPSから取得し、ドライバ名はCUPSの printer-make-and-model
	/// (PPDのNickName、取れない場合はプリンタ名)とする
	/// </summary>
	class clsPrinter_Win
	{
		#region 設定
		/// <summary>印刷中ページのGraphics(PrintPageイベントで設定)</summary>
		public Graphics WinPrinter;
		public int PrinterDPI;
		public string DriverName;
		public string PaperName;
		public int PaperNo;
		/// <summary>プリンタ機能設定を使用する(SF/SL/SIドライバ)</summary>
		public bool FunctionUse;
		public bool CopyPrint;
		public bool JobChk;
		public int JobChkCnt;
		public bool OfflineChk;
		public bool PriEndChk;

		//SF
		public int SFBatchCut;
		public int SFEnergy;
		public int SFPHansoMode;
		public int SFPSensorType;
		public int SFSpeed;
		public int SFvth;
		public int SFvtl;
		public int SFZaishitsu;
		public float SFHakuri;
		public float SFTOffTime;
		public bool SFAppCtrlMode;
		public bool SFBatchCutChk;
		public bool SFLastCut;
		public bool SFPrintNoCut;
		public bool SFUseSendPause;
		public bool SFUseStatusChk;
		public bool SFUseTOff;

		//SL
		public int SLBatchCut;
		public int SLDensity;
		public int SLDivision;
		public int SLPeelPosi;
		public int SLPitch;
		public int SLSpeed;
		public bool SLBatchCutChk;
		public bool SLDensityChk;
		public bool SLDivisionChk;
		public bool SLJobDivision;
		public bool SLLastCut;
		public bool SLPeelPosiChk;
		public bool SLPitchChk;
		public bool SLSIPauseCancel;
		public bool SLSpeedChk;
		public bool SLUseHakuriChk;
		public bool SLUseStatusChk;

		//SI
		public int SICutPosi;
		public int SIDivision;
		public float SIInterval;
		public int SILabelNo;
		public int SILabelRibbon;
		public int SIPaperInk;
		public int SISundou;
		public int SISundouTimes;
		public int SITOffPosi;
		public int SITOffTime;
		public bool SICutPosiChk;
		public bool SIPaperInkType;
		public bool SITOffPosiChk;
		public bool UseSIInterval;
		public bool UseSILabelNoChk;
		public bool UseSIMirror;
		public bool UseSISundouChk;
		public bool UseSITOffTimeChk;
		#endregion

		/// <summary>
		/// Strings start empty rather than null, and the counts JobChkCnt, SFBatchCut, SLBatchCut
		/// and SISundouTimes start at 1 instead of 0.
		/// </summary>
		public clsPrinter_Win()
		{
			WinPrinter = null;
			PrinterDPI = 0;
			DriverName = "";
			PaperName = "";
			PaperNo = 0;
			JobChkCnt = 1;
			SFBatchCut = 1;
			SLBatchCut = 1;
			SISundouTimes = 1;
			//トラックバーの範囲内の初期値(画面の初期値と同じ)
			SLSpeed = 5;
			SLDensity = 95;
			SFSpeed = 1;
			SILabelNo = 1;
			SFTOffTime = 1;
		}

		#region 共通
		/// <summary>
		/// Delegates to clsSendCommand.IsUnix, so printer lookups and port sending always take the
		/// same platform path.
		/// </summary>
		private static bool IsUnix { get { return clsSendCommand.IsUnix; } }

		/// <summary>コマンドを実行して標準出力を返す(失敗時は"")</summary>
		private static string RunCmd(string sFile, params string[] sArgs)
		{
			try
			{
				//CUPSのプリンタ名には空白・引用符を含められないので、"で囲むだけでよい
				StringBuilder sb = new StringBuilder();
				foreach (string s in sArgs)
				{
					if (sb.Length > 0) sb.Append(' ');
					sb.Append("\"" + s + "\"");
				}
				ProcessStartInfo psi = new ProcessStartInfo(sFile, sb.ToString());
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				psi.CreateNoWindow = true;
				// Standard output is read to the end before waiting, so a command with large
				// output cannot stall on a full pipe. The 5 second wait only bounds the exit after
				// output closes, and the text is returned either way.
				using (Process p = Process.Start(psi))
				{
					string sOut = p.StandardOutput.ReadToEnd();
					p.WaitForExit(5000);
					return sOut;
				}
			}
			catch
			{
				// Any failure, such as the command not being installed, gives an empty string;
				// GetCupsOptions then returns an empty table.
				return "";
			}
		}

		/// <summary>CUPSのプリンタ属性(lpoptions -p)を読む</summary>
		private static Hashtable GetCupsOptions(string sPrinter)
		{
			// Parses the space-separated key=value list printed by lpoptions. Quotes keep spaces
			// inside a value and are dropped, and a backslash makes the next character literal, so
			// printer-make-and-model='Model X' stores "Model X". A key without '=' gets an empty
			// value, and a repeated key overwrites the earlier one.
			Hashtable ht = new Hashtable();
			string s = RunCmd("lpoptions", "-p", sPrinter);
			int i = 0;
			while (i < s.Length)
			{
				while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
				StringBuilder sbKey = new StringBuilder();
				while (i < s.Length && s[i] != '=' && !char.IsWhiteSpace(s[i])) sbKey.Append(s[i++]);
				StringBuilder sbVal = new StringBuilder();
				if (i < s.Length && s[i] == '=')
				{
					i++;
					char cQuote = '\0';
					// Whitespace ends a value only outside quotes; cQuote holds the open quote
					// character, or '\0' when none is open.
					while (i < s.Length && (cQuote != '\0' || !char.IsWhiteSpace(s[i])))
					{
						char c = s[i++];
						if (cQuote == '\0' && (c == '\'' || c == '"')) cQuote = c;
						else if (cQuote != '\0' && c == cQuote) cQuote = '\0';
						else if (c == '\\' && i < s.Length) sbVal.Append(s[i++]);
						else sbVal.Append(c);
					}
				}
				if (sbKey.Length > 0) ht[sbKey.ToString()] = sbVal.ToString();
			}
			return ht;
		}

		/// <summary>CUPSのdevice-uriからポート名を作る</summary>
		private static string GetCupsPortName(string sUri)
		{
			int iNo;
			// Maps a device URI to a Windows-style port name, so ports compare the same way on
			// both platforms. Every usb: URI gives USB001, parallel:/dev/lp0 gives LPT1, and
			// serial:/dev/ttyS1?baud=9600 gives COM2 after the query is cut. The 16 passed to
			// Substring is the prefix length.
			if (sUri.StartsWith("usb:")) return "USB001";
			if (sUri.StartsWith("parallel:/dev/lp") && int.TryParse(sUri.Substring(16), out iNo)) return "LPT" + (iNo + 1);
			if (sUri.StartsWith("serial:/dev/ttyS"))
			{
				string s = sUri.Substring(16);
				int q = s.IndexOf('?');
				if (q >= 0) s = s.Substring(0, q);
				if (int.TryParse(s, out iNo)) return "COM" + (iNo + 1);
			}
			if (sUri.StartsWith("file:")) return "FILE:";
			int k = sUri.IndexOf("://");
			if (k > 0) return "LAN_" + sUri.Substring(k + 3).Split('/')[0];
			return sUri;
		}

		/// <summary>Windows: OpenPrinter/GetPrinter(レベル2)で情報を取る</summary>
		private static bool GetWinPrinterInfo2(string sPrinter, out cls_WinAPI.PRINTER_INFO_2 info)
		{
			info = new cls_WinAPI.PRINTER_INFO_2();
			IntPtr hPrinter = IntPtr.Zero;
			cls_WinAPI.PRINTER_DEFAULTS pd = new cls_WinAPI.PRINTER_DEFAULTS();
			pd.DesiredAccess = cls_WinAPI.PRINTER_ACCESS_USE;
			try
			{
				if (cls_WinAPI.OpenPrinter(sPrinter, out hPrinter, ref pd) == 0) return false;
				int iNeed;
				// The first call passes no buffer and only reports the needed size in iNeed; the
				// second call fills a buffer of that size, which is freed in the finally block.
				cls_WinAPI.GetPrinter(hPrinter, 2, IntPtr.Zero, 0, out iNeed);
				if (iNeed <= 0) return false;
				IntPtr pBuf = Marshal.AllocHGlobal(iNeed);
				try
				{
					if (!cls_WinAPI.GetPrinter(hPrinter, 2, pBuf, iNeed, out iNeed)) return false;
					info = (cls_WinAPI.PRINTER_INFO_2)Marshal.PtrToStructure(pBuf, typeof(cls_WinAPI.PRINTER_INFO_2));
					return true;
				}
				finally
				{
					Marshal.FreeHGlobal(pBuf);
				}
			}
			catch
			{
				return false;
			}
			finally
			{
				if (hPrinter != IntPtr.Zero) cls_WinAPI.ClosePrinter(hPrinter);
			}
		}

		/// <summary>プリンタ名からPrinterSettingsを作る(無効ならnull)</summary>
		private static PrinterSettings GetSettings(string sPrinter)
		{
			try
			{
				PrinterSettings ps = new PrinterSettings();
				ps.PrinterName = sPrinter;
				// An unknown name does not throw here; IsValid turns false, and the null return
				// marks a printer that does not exist.
				if (!ps.IsValid) return null;
				return ps;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 用紙番号(RawKind)。Mono(CUPS)ではPPDの用紙がすべて0になるため、ドライバ定義用紙と同じく
		/// 257以降の番号を用紙一覧の順で振る
		/// </summary>
		private static int GetPaperNo(PrinterSettings ps, PaperSize pz)
		{
			int i = 0;
			foreach (PaperSize p in ps.PaperSizes)
			{
				// The first entry with a matching name wins. A zero RawKind is replaced by 257
				// plus the list index, so the third entry (index 2) becomes 259; such numbers hold
				// only while the list order stays the same. A name not in the list keeps its own
				// RawKind.
				if (p.PaperName == pz.PaperName) return p.RawKind != 0 ? p.RawKind : 257 + i;
				i++;
			}
			return pz.RawKind;
		}

		/// <summary>インストール済みプリンタの一覧</summary>
		private static ArrayList GetInstalledPrinters()
		{
			ArrayList ar = new ArrayList();
			try
			{
				// A failure while enumerating leaves the list empty or partial instead of
				// throwing.
				foreach (string s in PrinterSettings.InstalledPrinters) ar.Add(s);
			}
			catch
			{
			}
			return ar;
		}
		#endregion

		#region プリンタ情報
		/// <summary>
		/// プリンタの情報(ドライバ名・ポート・解像度・既定用紙・状態・ジョブ数)を取得する
		/// </summary>
		public static clsRetPrinterData GetPrinterInf(string sPrinter)
		{
			clsRetPrinterData ret = new clsRetPrinterData();
			ret.PrinterName = sPrinter == null ? "" : sPrinter;
			ret.DefPaperName = "";
			// A null or empty name returns an object with only PrinterName and DefPaperName set.
			if (ret.PrinterName == "") return ret;

			if (IsUnix)
			{
				Hashtable ht = GetCupsOptions(ret.PrinterName);
				string sModel = ht["printer-make-and-model"] as string;
				//CUPSに無いプリンタはドライバ名なし
				if (ht.Count == 0) return ret;
				ret.DriverName = string.IsNullOrEmpty(sModel) ? ret.PrinterName : sModel;
				string sUri = ht["device-uri"] as string;
				ret.PortName = sUri == null ? "" : GetCupsPortName(sUri);
				ret.NetWork = sUri != null && ret.PortName.StartsWith("LAN_");
				// printer-state 5 = 停止
				ret.Offline = (ht["printer-state"] as string) == "5" || (ht["printer-is-accepting-jobs"] as string) == "false";
				int iJob = 0;
				// Each non-blank output line of lpstat -o counts as one queued job.
				foreach (string sLine in RunCmd("lpstat", "-o", ret.PrinterName).Split('\n'))
				{
					if (sLine.Trim() != "") iJob++;
				}
				ret.JobCnt = iJob;
			}
			else
			{
				cls_WinAPI.PRINTER_INFO_2 info;
				// If the printer cannot be opened, the driver, port and status fields keep their
				// defaults, and only the settings-based fields below are filled.
				if (GetWinPrinterInfo2(ret.PrinterName, out info))
				{
					ret.DriverName = info.pDriverName == null ? "" : info.pDriverName;
					ret.PortName = info.pPortName == null ? "" : info.pPortName;
					ret.NetWork = (info.Attributes & cls_WinAPI.PRINTER_ATTRIBUTE_NETWORK) != 0;
					ret.Offline = (info.Status & cls_WinAPI.PRINTER_STATUS_OFFLINE) != 0
						|| (info.Attributes & cls_WinAPI.PRINTER_ATTRIBUTE_WORK_OFFLINE) != 0;
					ret.JobCnt = info.cJobs;
				}
			}

			PrinterSettings ps = GetSettings(ret.PrinterName);
			if (ps != null)
			{
				try
				{
					PageSettings pg = ps.DefaultPageSettings;
					// Custom 以外（Draft～High）は dpi でない（Mono は2回目から Medium = 200 を返す）
					int iDpi = pg.PrinterResolution.Kind == PrinterResolutionKind.Custom ? pg.PrinterResolution.X : 0;
					// When the default resolution is not Custom, the largest positive X among the
					// listed resolutions is used; 0 remains when none is positive.
					if (iDpi <= 0)
					{
						foreach (PrinterResolution pr in ps.PrinterResolutions)
						{
							if (pr.X > iDpi) iDpi = pr.X;
						}
					}
					ret.Dpi = Math.Max(iDpi, 0);
					ret.DefPaperName = pg.PaperSize.PaperName;
					ret.DefPaperNo = GetPaperNo(ps, pg.PaperSize);
				}
				catch
				{
				}
			}
			return ret;
		}

		/// <summary>
		/// ドライバ名に sDriver を含むプリンタがあるか。あれば sPrinterName にそのプリンタ名を返す
		/// </summary>
		public static bool PrinterDriverChk(string sDriver, ref string sPrinterName)
		{
			foreach (string sPrinter in GetInstalledPrinters())
			{
				// This is a case-sensitive substring test. Each installed printer costs a full
				// GetPrinterInf call, and the first match in installation order wins. sPrinterName
				// is left unchanged when nothing matches.
				if (GetPrinterInf(sPrinter).DriverName.IndexOf(sDriver) > -1)
				{
					sPrinterName = sPrinter;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 指定名のプリンタが無いとき、同じ型式(SL/SI/SW-600/SW/SF)のTORVEVEXドライバのプリンタを探す
		/// </summary>
		/// <returns>見つかったプリンタ名 (無ければ"")</returns>
		public static string SetTorvevexPrinter(string sPrinter)
		{
			ArrayList arPrinter = GetInstalledPrinters();
			//大文字小文字違いの同名プリンタ
			foreach (string s in arPrinter)
			{
				// A printer with the same name, compared ignoring case, is preferred over any
				// driver search.
				if (string.Compare(s, sPrinter, true) == 0) return s;
			}
			string sUp = sPrinter.ToUpper();
			string sModel;
			// Order matters: SL and SI are tested first, and SW-600 before SW, so a name
			// containing SW-600 is not taken as plain SW. A name with none of them is treated as
			// SF.
			if (sUp.IndexOf("SL") > -1) sModel = "SL";
			else if (sUp.IndexOf("SI") > -1) sModel = "SI";
			else if (sUp.IndexOf("SW-600") > -1) sModel = "SW-600";
			else if (sUp.IndexOf("SW") > -1) sModel = "SW";
			else sModel = "SF";
			foreach (string s in arPrinter)
			{
				string sDrv = GetPrinterInf(s).DriverName.ToUpper();
				if (sDrv.IndexOf("TORVEVEX") > -1 && sDrv.IndexOf(sModel) > -1)
				{
					// SW is a substring of SW-600, so SW-600 drivers are skipped when plain SW is
					// wanted.
					if (sModel == "SW" && sDrv.IndexOf("SW-600") > -1) continue;
					return s;
				}
			}
			return "";
		}

		/// <summary>
		/// ページ設定のプリンタからドライバ名・解像度・ポートを設定する(用紙は未設定のときだけ既定用紙)
		/// </summary>
		public static void SetPrinterInf(clsPageSetting ClassPage)
		{
			clsRetPrinterData ret = GetPrinterInf(ClassPage.PrinterName);
			ClassPage.Printer_Win.DriverName = ret.DriverName;
			// DPI and port are overwritten only with usable values, so a failed lookup keeps what
			// the page already had; the driver name is copied even when it is empty.
			if (ret.Dpi > 0)
			{
				ClassPage.PrinterDPI = ret.Dpi;
			}
			if (ret.PortName != "")
			{
				ClassPage.PortName = ret.PortName;
			}
			// A paper already chosen is kept; only an empty paper name takes the printer's default
			// name and number.
			if (ClassPage.Printer_Win.PaperName == null || ClassPage.Printer_Win.PaperName == "")
			{
				ClassPage.Printer_Win.PaperName = ret.DefPaperName;
				ClassPage.Printer_Win.PaperNo = ret.DefPaperNo;
			}
		}

		/// <summary>プリンタがインストールされているか</summary>
		public static bool PrinterChk(string sPrinter)
		{
			foreach (string s in GetInstalledPrinters())
			{
				// Exact, case-sensitive match, unlike the name lookup in the driver-search method
				// above.
				if (s == sPrinter) return true;
			}
			return false;
		}
		#endregion

		#region 用紙
		/// <summary>
		/// プリンタの用紙一覧(clsRetPaperData、サイズは0.1mm)をPaperSizesの順で arPaper に追加する
		/// </summary>
		public static void GetDefPrinterInf(string sPrinter, ArrayList arPaper)
		{
			PrinterSettings ps = GetSettings(sPrinter);
			// An unknown printer adds nothing, and a failure partway through keeps the entries
			// already added.
			if (ps == null) return;
			try
			{
				foreach (PaperSize pz in ps.PaperSizes)
				{
					clsRetPaperData pd = new clsRetPaperData();
					pd.PaperName = pz.PaperName;
					pd.PaperNo = GetPaperNo(ps, pz);
					// PaperSize is in hundredths of an inch, and multiplying by 2.54 gives tenths
					// of a millimetre: a width of 827 becomes 2100.58, rounded to 2101.
					pd.PaperSize = new Size((int)Math.Round(pz.Width * 2.54), (int)Math.Round(pz.Height * 2.54));	// 0.1mm単位
					arPaper.Add(pd);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 用紙の印刷可能範囲(mm)
		/// </summary>
		public static SizeF GetPaperSizeReal(string sPrinter, int iPaperNo)
		{
			PrinterSettings ps = GetSettings(sPrinter);
			if (ps == null) return new SizeF(0, 0);
			try
			{
				// Works on a clone, so the printer's default page settings stay unchanged. If no
				// paper has iPaperNo, the default paper stays selected and its area is returned.
				PageSettings pg = (PageSettings)ps.DefaultPageSettings.Clone();
				foreach (PaperSize pz in ps.PaperSizes)
				{
					if (GetPaperNo(ps, pz) == iPaperNo)
					{
						pg.PaperSize = pz;
						break;
					}
				}
				RectangleF rc;
				try
				{
					rc = pg.PrintableArea;
				}
				catch
				{
					rc = new RectangleF(0, 0, pg.PaperSize.Width, pg.PaperSize.Height);
				}
				// An empty printable area falls back to the full paper size, as an exception does;
				// for example, 400 hundredths of an inch then gives 101.6 mm.
				if (rc.Width <= 0 || rc.Height <= 0)
				{
					rc = new RectangleF(0, 0, pg.PaperSize.Width, pg.PaperSize.Height);
				}
				//1/100インチ → mm
				return new SizeF((float)Math.Round(rc.Width * 0.254f, 1), (float)Math.Round(rc.Height * 0.254f, 1));
			}
			catch
			{
				return new SizeF(0, 0);
			}
		}

		/// <summary>用紙番号がプリンタにあるか</summary>
		public static bool PaperChk(string sPrinter, int iPaperNo)
		{
			PrinterSettings ps = GetSettings(sPrinter);
			if (ps == null) return false;
			try
			{
				foreach (PaperSize pz in ps.PaperSizes)
				{
					// Uses the same GetPaperNo numbering as GetDefPrinterInf, so a number from
					// that list matches here.
					if (GetPaperNo(ps, pz) == iPaperNo) return true;
				}
			}
			catch
			{
			}
			return false;
		}
		#endregion

		#region ジョブ・送信
		/// <summary>プリンタの印刷ジョブをすべて削除する</summary>
		public static void DeleteJob(string sPrinter)
		{
			if (IsUnix)
			{
				// cancel -a removes all jobs on the named queue; its output is ignored.
				RunCmd("cancel", "-a", sPrinter);
				return;
			}
			IntPtr hPrinter = IntPtr.Zero;
			cls_WinAPI.PRINTER_DEFAULTS pd = new cls_WinAPI.PRINTER_DEFAULTS();
			// Purging needs full printer access rather than the use-only access requested
			// elsewhere. Failures are ignored, and the handle is closed on every path.
			pd.DesiredAccess = cls_WinAPI.PRINTER_ALL_ACCESS;
			try
			{
				if (cls_WinAPI.OpenPrinter(sPrinter, out hPrinter, ref pd) != 0)
				{
					cls_WinAPI.SetPrinter(hPrinter, 0, IntPtr.Zero, cls_WinAPI.PRINTER_CONTROL_PURGE);
				}
			}
			catch
			{
			}
			finally
			{
				if (hPrinter != IntPtr.Zero) cls_WinAPI.ClosePrinter(hPrinter);
			}
		}

		/// <summary>指定ポート(例 "USB001")に接続されたプリンタ名 (無ければ"")</summary>
		internal static string GetPrinterOfPort(string sPortName)
		{
			foreach (string s in GetInstalledPrinters())
			{
				// A printer may list several ports separated by commas. Each is trimmed and
				// compared ignoring case, and the first printer in installation order that uses
				// the port is returned.
				foreach (string sPort in GetPrinterInf(s).PortName.Split(','))
				{
					if (string.Compare(sPort.Trim(), sPortName, true) == 0) return s;
				}
			}
			return "";
		}

		/// <summary>Windows: プリンタへRAWデータのジョブを送る</summary>
		internal static bool SendRawData(string sPrinter, byte[] bData)
		{
			IntPtr hPrinter = IntPtr.Zero;
			cls_WinAPI.PRINTER_DEFAULTS pd = new cls_WinAPI.PRINTER_DEFAULTS();
			pd.DesiredAccess = cls_WinAPI.PRINTER_ACCESS_USE;
			try
			{
				if (cls_WinAPI.OpenPrinter(sPrinter, out hPrinter, ref pd) == 0) return false;
				cls_WinAPI.DOC_INFO_1 di = new cls_WinAPI.DOC_INFO_1();
				di.pDocName = "Label Studio .NET";
				// The RAW data type has the spooler pass the bytes to the port without driver
				// rendering.
				di.pDataType = "RAW";
				if (!cls_WinAPI.StartDocPrinter(hPrinter, 1, di)) return false;
				int iWritten;
				// Success needs the write call to succeed and every byte to be written; the
				// document is ended either way, so no job is left open.
				bool bRet = cls_WinAPI.WritePrinter(hPrinter, bData, bData.Length, out iWritten) && iWritten == bData.Length;
				cls_WinAPI.EndDocPrinter(hPrinter);
				return bRet;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (hPrinter != IntPtr.Zero) cls_WinAPI.ClosePrinter(hPrinter);
			}
		}

		/// <summary>
		/// SFドライバのアプリケーション制御モード(レジストリ値 applicationcontrolmode)を削除する
		/// </summary>
		public static void DelSFAppMode()
		{
			foreach (string sPrinter in GetInstalledPrinters())
			{
				try
				{
					if (GetPrinterInf(sPrinter).DriverName.IndexOf("SF") < 0) continue;
					// Opens the printer's driver data key under HKLM for writing, and only for
					// printers whose driver name contains SF. A missing key or missing rights is
					// swallowed, and the next printer is tried; DeleteValue with false does
					// nothing when the value is absent.
					using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers\" + sPrinter + @"\PrinterDriverData\", true))
					{
						if (key != null) key.DeleteValue("applicationcontrolmode", false);
					}
				}
				catch
				{
				}
			}
		}
		#endregion
	}
}
