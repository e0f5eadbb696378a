/*
 * Holds one set of administrator options: three protection flags, each paired with a password
 * string, several clamped integer choices, and boolean and path options for printing,
 * text-to-image and a database file. The constructor routes every default through the property
 * setters, so the same clamping applies from the start. SetupAdmini hands this instance to
 * frmAdmini for modal editing, and ChkFormatPass reads FormatProtect and FormatProtectPass to
 * decide whether a format action may go ahead.
 */
namespace New_Studio
{

	internal class clsAdmini
	{
		private bool bCtrlProtect;
		private bool bNoPrintProtect;
		private bool bFormatProtect;
		private string bCtrlProtectPass;
		private string bNoPrintProtectPass;
		private string bFormatProtectPass;
		private int iNumUpdateSave2;
		private int iWeekStart;
		private bool bPrintDateChg;
		private bool bPrintRtm;
		private bool bPrintStudio;
		private bool bUseMod34;
		private int iBarDpiChg;
		private bool bComSiPrint;
		private bool bUseTextToImage;
		private string sTextToImagePath;
		private bool bUseDBFile;
		private string sDBFilePath;
		private bool bDBCsvHeader;
		private int iDBCsvKugiri;


		public int DBCsvKugiri {
			get { return iDBCsvKugiri; }
			// Out-of-range values are clamped rather than rejected: setting 5 stores 1 and setting
			// -3 stores 0.
			set {
				if (value >= 0 && value <= 1) {
					iDBCsvKugiri = value;
				} else {
					if (value < 0) {
						iDBCsvKugiri = 0;
					} else if (value > 1) {
						iDBCsvKugiri = 1;
					}
				}
			}
		}
		public bool DBCsvHeader {
			get { return bDBCsvHeader; }
			set { bDBCsvHeader = value; }
		}
		public string DBFilePath {
			get { return sDBFilePath; }
			set { sDBFilePath = value; }
		}
		public bool UseDBFile {
			get { return bUseDBFile; }
			set { bUseDBFile = value; }
		}
		public string TextToImagePath {
			get { return sTextToImagePath; }
			set { sTextToImagePath = value; }
		}
		public bool UseTextToImage {
			get { return bUseTextToImage; }
			set { bUseTextToImage = value; }
		}
		public bool ComSiPrint {
			get { return bComSiPrint; }
			set { bComSiPrint = value; }
		}
		public bool PrintStudio {
			get { return bPrintStudio; }
			set { bPrintStudio = value; }
		}
		public int BarDpiChg {
			get { return iBarDpiChg; }
			// Clamped to 0..1 in the same way as DBCsvKugiri, so an out-of-range value never
			// throws.
			set { if (value >= 0 && value <= 1) {
					iBarDpiChg = value;
				} else if(value < 0) {
					iBarDpiChg = 0;
				} else if (value > 1) {
					iBarDpiChg = 1;
				}
			}
		}
		public bool UseMod34 {
			get { return bUseMod34; }
			set { bUseMod34 = value; }
		}
		public bool PrintRtm {
			get { return bPrintRtm; }
			set { bPrintRtm = value; }
		}
		public int WeekStart {
			get { return iWeekStart; }
			// Clamped to 0 or 1; for example, 2 stores 1.
			set { if (value >= 0 && value <= 1)
				{
					iWeekStart = value;
				}
				else if (value < 0)
				{
					iWeekStart = 0;
				}
				else if (value > 1)
				{
					iWeekStart = 1;
				}
			}
		}
		public bool PrintDateChg {
			get { return bPrintDateChg; }
			set { bPrintDateChg = value; }
		}
		public int NumUpdateSave2 {
			get { return iNumUpdateSave2; }
			// This is the only option here clamped to 0..2: 7 stores 2 and -1 stores 0.
			set { if (value >= 0 && value <= 2) {
					iNumUpdateSave2 = value;
				} else if (value < 0) {
					iNumUpdateSave2 = 0;
				} else if (value > 2) {
					iNumUpdateSave2 = 2;
				}
			}
		}
		public bool CtrlProtect {
			get { return bCtrlProtect; }
			set { bCtrlProtect = value; }
		}
		public bool NoPrintProtect {
			get { return bNoPrintProtect; }
			set { bNoPrintProtect = value; }
		}
		public bool FormatProtect {
			get { return bFormatProtect; }
			set { bFormatProtect = value; }
		}
		public string CtrlProtectPass {
			get { return bCtrlProtectPass; }
			set { bCtrlProtectPass = value; }
		}
		public string NoPrintProtectPass {
			get { return bNoPrintProtectPass; }
			set { bNoPrintProtectPass = value; }
		}
		public string FormatProtectPass {
			get { return bFormatProtectPass; }
			set { bFormatProtectPass = value; }
		}
		public clsAdmini()
		{
			// Defaults go through the properties, so every protection starts off with an empty
			// password and every integer option starts at 0.
			CtrlProtect = false;
			NoPrintProtect = false;
			FormatProtect = false;
			CtrlProtectPass = "";
			NoPrintProtectPass = "";
			FormatProtectPass = "";
			NumUpdateSave2 = 0;
			WeekStart = 0;
			PrintDateChg = false;
			PrintRtm = false;
			PrintStudio = false;
			UseMod34 = false;
			BarDpiChg = 0;
			ComSiPrint = false;
			UseTextToImage = false;
			TextToImagePath = "";
			UseDBFile = false;
			DBFilePath = "";
			DBCsvHeader = false;
			DBCsvKugiri = 0;
		}
		public void SetupAdmini()
		{
			// The form receives this object itself, so anything it changes is seen by later calls
			// such as ChkFormatPass once ShowDialog returns.
			frmAdmini frm = new frmAdmini(this);
			frm.ShowDialog();
		}
		public bool ChkFormatPass()
		{
			// Without FormatProtect no prompt appears and the result is true. With it, the text
			// entered in frmPassInput must equal FormatProtectPass exactly (ordinal,
			// case-sensitive string comparison), or false is returned.
			if (FormatProtect) {
				frmPassInput inputFrm = new frmPassInput();
				inputFrm.sMessage = clsMessage.gMessage[0] + "\r\n" + clsMessage.gMessage[1];
				inputFrm.ShowDialog();
				if (inputFrm.sRetData != FormatProtectPass) {
					return false;
				}
			}
			return true;
		}
	}
}
