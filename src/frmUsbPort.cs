/*
 * Lets the user pick a port from a comma-separated list, with the printer's current port
 * preselected. On OK in mode 0 it first moves the named Windows printer to that port through
 * winspool, and any other mode just hands the choice back. The caller reads the result from
 * sRetPortName after the dialog closes. The form is closed with Close() and not through a
 * DialogResult, so a modal caller should test sRetPortName rather than the dialog result.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// ポート選択画面
	/// sPortList（USBn, COMn, LAN, LPT1 のカンマ区切り）から使用するポートを選ぶ。
	/// iMode 1（コマンドプリンタ）：選んだポートを返すだけ（呼び出し側が保存する）。
	/// iMode 0（Windows プリンタ）：プリンタドライバーのポートをここで切り替える。
	/// sRetPortName に選んだポート、キャンセル・失敗時は "" を返す。
	/// </summary>
	internal partial class frmUsbPort : Form
	{
		/// <summary>選択されたポート名（"" = 変更なし）</summary>
		public string sRetPortName = "";

		/// <summary>
		/// Kept from the constructor for cmdOk_Click, which needs the printer name and the mode
		/// after the constructor returns.
		/// </summary>
		private string sMyPrinterName;
		private int iMyMode;

		//
		//	エラー メッセージ用文字
		//
		private String[] strMessage = new String[] {
			"プリンタのポートを変更できませんでした。"
		};

		public frmUsbPort(string sPortList, string sPrinterName, string sNowPort, int iMode)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();

			sMyPrinterName = sPrinterName;
			iMyMode = iMode;
			lblPrinter.Text = sPrinterName;

			// Split keeps empty pieces, so "USB1,,COM1," yields "USB1", "", "COM1", "". The empty
			// pieces and any repeats are skipped, so the list keeps the order in which each port
			// first appears.
			foreach (string sPort in sPortList.Split(','))
			{
				if (sPort != "" && lstPort.Items.IndexOf(sPort) < 0)
				{
					lstPort.Items.Add(sPort);
				}
			}
			// 現在のポートを選択（ドライバーのポート名は "USB001:" のようにコロン付きの場合がある）
			int iIndex = lstPort.Items.IndexOf(sNowPort);
			// ListBox IndexOf compares with string Equals, so the match is exact and
			// case-sensitive; only trailing colons are forgiven, so "USB001:" still finds
			// "USB001".
			if (iIndex < 0)
			{
				iIndex = lstPort.Items.IndexOf(sNowPort.TrimEnd(':'));
			}
			// If the current port is not in the list, the first port is selected. With an empty
			// list iIndex stays -1, nothing is selected, and OK then does nothing.
			if (iIndex < 0 && lstPort.Items.Count > 0)
			{
				iIndex = 0;
			}
			lstPort.SelectedIndex = iIndex;
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			// With nothing selected OK is ignored and the dialog stays open.
			if (lstPort.SelectedIndex < 0)
			{
				return;
			}
			string sPort = lstPort.SelectedItem.ToString();
			if (iMyMode == 0)
			{
				// Windows プリンタはドライバーのポートを付け替える
				if (!SetPrinterPort(sMyPrinterName, sPort))
				{
					// On failure the dialog stays open and sRetPortName keeps its earlier value,
					// so the user can pick another port or cancel.
					MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			sRetPortName = sPort;
			Close();
		}

		/// <summary>
		/// Double-clicking a port works exactly like pressing OK.
		/// </summary>
		private void lstPort_DoubleClick(object sender, EventArgs e)
		{
			cmdOk_Click(sender, e);
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			sRetPortName = "";
			Close();
		}

		#region プリンタのポート変更（winspool）
		/// <summary>GetPrinter レベル5のプリンタ情報(PRINTER_INFO_5W)</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct PRINTER_INFO_5
		{
			/// <summary>
			/// The field order and Unicode CharSet must match the native PRINTER_INFO_5W, because
			/// the struct is copied to and from the buffer that GetPrinter and SetPrinter use.
			/// </summary>
			public string pPrinterName;
			public string pPortName;
			public int Attributes;
			public int DeviceNotSelectedTimeout;
			public int TransmissionRetryTimeout;
		}

		/// <summary>
		/// プリンタドライバーのポートを sPort に変更する（PRINTER_INFO_5）
		/// </summary>
		private static bool SetPrinterPort(string sPrinterName, string sPort)
		{
			// All three handles start at Zero so the finally block frees only what was actually
			// obtained, whichever step returns early.
			IntPtr hPrinter = IntPtr.Zero;
			IntPtr pInfo = IntPtr.Zero;
			IntPtr pNew = IntPtr.Zero;
			try
			{
				cls_WinAPI.PRINTER_DEFAULTS pd = new cls_WinAPI.PRINTER_DEFAULTS();
				pd.DesiredAccess = cls_WinAPI.PRINTER_ALL_ACCESS;
				if (cls_WinAPI.OpenPrinter(sPrinterName, out hPrinter, ref pd) == 0)
				{
					return false;
				}
				int iNeeded;
				// The first call passes no buffer only to learn the byte size needed; its return
				// value is ignored because this call is expected to fail.
				cls_WinAPI.GetPrinter(hPrinter, 5, IntPtr.Zero, 0, out iNeeded);
				if (iNeeded <= 0)
				{
					return false;
				}
				pInfo = Marshal.AllocHGlobal(iNeeded);
				if (!cls_WinAPI.GetPrinter(hPrinter, 5, pInfo, iNeeded, out iNeeded))
				{
					return false;
				}
				// The buffer holds the struct followed by its strings. It is copied out, only the
				// port is replaced, and then it is marshalled into a fresh block sized for the
				// struct alone.
				PRINTER_INFO_5 info = (PRINTER_INFO_5)Marshal.PtrToStructure(pInfo, typeof(PRINTER_INFO_5));
				info.pPortName = sPort;
				pNew = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PRINTER_INFO_5)));
				// fDeleteOld is false because pNew is new memory with nothing in it to free.
				// StructureToPtr allocates native copies of both strings, and DestroyStructure
				// below frees them before FreeHGlobal releases the block.
				Marshal.StructureToPtr(info, pNew, false);
				// Level 5 changes only the fields of PRINTER_INFO_5; the command argument 0 means
				// no pause, resume or purge.
				bool bRet = cls_WinAPI.SetPrinter(hPrinter, 5, pNew, 0);
				Marshal.DestroyStructure(pNew, typeof(PRINTER_INFO_5));
				return bRet;
			}
			catch (Exception)
			{
				// winspool の無い環境
				return false;
			}
			finally
			{
				if (pNew != IntPtr.Zero) Marshal.FreeHGlobal(pNew);
				if (pInfo != IntPtr.Zero) Marshal.FreeHGlobal(pInfo);
				if (hPrinter != IntPtr.Zero) cls_WinAPI.ClosePrinter(hPrinter);
			}
		}
		#endregion

		/// <summary>
		/// 言語ファイル "UsbPort" セクション（3 項目：画面タイトル、案内文、ポート変更失敗メッセージ）
		/// </summary>
		private void SetScreenDisp()
		{
			// If the "UsbPort" section has fewer than three entries, the designer's Japanese texts
			// and the built-in error message are kept unchanged.
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "UsbPort");
			if (alItems.Count >= 3)
			{
				this.Text = alItems[0].ToString();
				this.lblMessage.Text = alItems[1].ToString();
				this.strMessage[0] = alItems[2].ToString();
			}
		}
	}
}
