/*
 * Runs one label job from a parts list and a page setting, picking a route by printer type.
 * Windows printers get a PrintDocument whose PrintPage handlers lay the labels out in a grid. The
 * two command-printer types get text built by MakeCommandText, MakeCommandHeader and
 * MakeCommandFooter, sent through the page setting's SendCommand. The public entry points set the
 * page, label and numbering counters and then hand control to PrintData or PrintData_Multi, and
 * the handlers read those same counters to place each label and decide HasMorePages. An optional
 * barcode check prints one page per job, triggers a reader, compares the reply with the expected
 * text, and then reprints or stops. The static bPrintStopFlg and bNowPrintingFlg are shared by
 * every instance as the cancel and busy signals.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;

using System.Drawing.Imaging;
using Microsoft.Win32;

namespace New_Studio
{
    /// <summary>
    /// Drives one print job for a parts list and a page setting. Windows printers go through
    /// PrintDocument and the PrintPage handlers. Command printers (Com_Teltavik, RCL) get command
    /// text built by MakeCommandText. Counters such as iNowPrintPage are instance state shared
    /// between PrintData and the handlers, so one instance should run one job at a time.
    /// </summary>
    class clsPrintMain
    {

        /// <summary>
        /// Parts drawn on every label. PrintFeed swaps in a list with one empty text part and does
        /// not restore the old one. The RCL multi-across route merges column copies into this list
        /// and removes them again while it sends.
        /// </summary>
        ArrayList      classPartsList;
        /// <summary>
        /// Source of every layout, printer and transport setting. Several paths also write into it:
        /// paper number, driver name, preview offsets and the printers' CommandText buffers.
        /// </summary>
        clsPageSetting classPageSetting;

        /// <summary>
        /// 0 means iInputCnt counts pages, and 1 means it counts labels. A page is LblCnt_X ×
        /// LblCnt_Y labels on Windows and one row of LblCnt_X labels on the command printers. In
        /// label mode the last page stops at the requested label.
        /// </summary>
        int iPrintType;
        /// <summary>
        /// Pages the current Print call or command loop produces. The PrintPage handlers keep
        /// HasMorePages true while iNowPrintPage is below it, and a value of 0 or 1 yields a single
        /// page.
        /// </summary>
        int iPrintPageCnt;
        /// <summary>
        /// In label-count mode, the label number at which drawing or command building stops for the
        /// run or job. It stays 0 in page mode.
        /// </summary>
        int iPrintLabelCnt;
        /// <summary>
        /// Count asked for by the caller, read as pages or labels according to iPrintType. The
        /// two-argument constructor fixes it at 1.
        /// </summary>
        int iInputCnt;

        /// <summary>
        /// 1-based number of the page being drawn or sent. Each handler call and each loop pass
        /// raises it by one. The reprint paths lower it first so that the same page comes round
        /// again.
        /// </summary>
        int iNowPrintPage;
        /// <summary>
        /// Last label number reached. It is passed to SetAllNumPrintData_Update after a run so that
        /// numbering carries on from there, and on a barcode stop it holds the labels completed.
        /// </summary>
        int iNowPrintLabelCnt;

        /// <summary>
        /// 0-based index of the current one-page job when a Windows print is split into jobs.
        /// PrintSLCommand reads it to decide where batch cuts fall.
        /// </summary>
        int DivisionPrintCnt;
        /// <summary>
        /// Total number of one-page jobs in a split Windows print. PrintSLCommand compares against
        /// it so the last job always gets a cut.
        /// </summary>
        int DivisionPrintCntALL;

        /// <summary>
        /// Pages per list for PrintMulti. Entry 0 covers classPartsList and entry k covers
        /// classPartsList_Sub[k-1].
        /// </summary>
        int[]     iInputCnt_Multi;
        /// <summary>
        /// Extra parts lists for PrintMulti. Each element is itself an ArrayList of parts and gets
        /// reset to its default print data before the job.
        /// </summary>
        ArrayList classPartsList_Sub;

        /// <summary>
        /// Progress form. It is called only when bCallType is true.
        /// </summary>
        frmPrint PrintForm;

        /// <summary>
        /// True only for the frmPrint constructor. Every PriCntUpdate and SetBarMax_Dele call is
        /// guarded by it, so instances built without a form never touch PrintForm.
        /// </summary>
        bool bCallType;

        /// <summary>
        /// Offsets added to every label origin in the Windows handlers and in MakeCommandText, in
        /// the page setting's units. They are also passed to SetAllPrintPointTatyou for column
        /// copies.
        /// </summary>
        float fStartAddY;
        float fStartAddX;

        /// <summary>
        /// True while PrintPreview renders. The handler then skips log writing and printer control
        /// text, draws label outlines, may render through a high-DPI bitmap, and uses left-to-right
        /// order whenever LRPrintFlg is 0.
        /// </summary>
        bool bPreViewFlg;
        /// <summary>
        /// Static, so a cancel set anywhere reaches every instance. Loops break on it, handlers
        /// stop paging, and PrintData resets it when a Windows job ends or Print throws.
        /// </summary>
        static public bool bPrintStopFlg;

        /// <summary>
        /// Static busy flag. It is set at the start of PrintData and cleared on each return path
        /// shown in PrintData. PrintData_Multi only clears it when Print throws.
        /// </summary>
        static public bool bNowPrintingFlg;

        /// <summary>
        /// Controller of the first preview pass. SaveButton_Click reads its page images.
        /// </summary>
        PreviewPrintController PreviewCon;
        /// <summary>
        /// Created with the instance and disposed at the end of PrintPreview, so PrintPreview suits
        /// one call per instance.
        /// </summary>
        PrintPreviewDialog preDlg = new PrintPreviewDialog();

        bool bBarChkEnd;
        string sBarChkData = "";
        /// <summary>
        /// Filled only when iOLEPrintFlg is 1. It holds the last reader reply, or, after a final
        /// mismatch, a message giving both the expected and the read data.
        /// </summary>
        public string sRetReaderMsg = "";

        /// <summary>
        /// Set to -99 when PrintStart is blocked by the registry flag and to -201 when barcode
        /// checking ends a job. Nothing here resets it, so it keeps older values across calls.
        /// </summary>
        public int  iRetError;
        /// <summary>
        /// When 1, barcode mismatch handling shows no dialog. It records the reader text and, once
        /// retries run out, stops with iRetError -201. In the command-printer path it also skips
        /// the pause after a mismatch.
        /// </summary>
        public int  iOLEPrintFlg;

        #region "前処理"

        /// <summary>
        /// Keeps only the page setting and leaves the parts list null. The only methods that run
        /// without a list are PrintNothing and PrintFeed, which supplies its own list.
        /// </summary>
        public clsPrintMain(clsPageSetting PageSetting)
        {
            classPageSetting = PageSetting;

        }

        /// <summary>
        /// One page, page counting, no origin offset and no progress form.
        /// </summary>
        public clsPrintMain(ArrayList PList, clsPageSetting PageSetting)
        {

            bCallType     = false;

            fStartAddX = 0;
            fStartAddY = 0;

            classPartsList   = PList;
            classPageSetting = PageSetting;

            iPrintType  = 0;
            iInputCnt   = 1;

        }

        /// <summary>
        /// Full settings without a progress form. iPType chooses page or label counting, iPCnt is
        /// the count, and fStartX/fStartY shift every label.
        /// </summary>
        public clsPrintMain(ArrayList PList, clsPageSetting PageSetting, int iPType, int iPCnt,
                                         float fStartX, float fStartY)
        {

            bCallType = false;

            fStartAddX = fStartX;
            fStartAddY = fStartY;

            classPartsList = PList;

            classPageSetting = PageSetting;

            iPrintType = iPType;
            iInputCnt  = iPCnt;

        }

        /// <summary>
        /// Same as the constructor above, plus the extra lists across which PrintMulti spreads its
        /// pages.
        /// </summary>
        public clsPrintMain(ArrayList PList, ArrayList PList_Sub, clsPageSetting PageSetting, int iPType, int iPCnt,
                                         float fStartX, float fStartY)
        {

            bCallType = false;

            fStartAddX = fStartX;
            fStartAddY = fStartY;

            classPartsList     = PList;
            classPageSetting   = PageSetting;

            iPrintType         = iPType;
            iInputCnt          = iPCnt;

            classPartsList_Sub = PList_Sub;

        }

        /// <summary>
        /// The only constructor that turns on progress reporting: bCallType becomes true and fForm
        /// receives the count updates.
        /// </summary>
        public clsPrintMain(frmPrint fForm, ArrayList PList, clsPageSetting PageSetting, int iPType, int iPCnt,
                                         float fStartX, float fStartY)
        {

            bCallType = true;

            PrintForm = fForm;

            fStartAddX = fStartX;
            fStartAddY = fStartY;

            classPartsList = PList;

            classPageSetting     = PageSetting;

            iPrintType = iPType;
            iInputCnt  = iPCnt;

        }

        #endregion

        #region "印刷系"

        /// <summary>
        /// Wraps PrintData(0). For the Com_Ishida printer over SendType 1 or 3 it first checks
        /// values under the application's HKEY_CURRENT_USER key. NowStatusChk equal to "1" cancels
        /// the job with iRetError -99. Otherwise NowPrint is set to "1" for the length of the job
        /// and back to "0" afterwards. Registry errors are swallowed, so a registry failure lets
        /// the print go ahead.
        /// </summary>
        public void PrintStart()
        {

            int iRet;

            bool bNowStatusChk;
            RegistryKey CreateKey;
            string[] KeyNames;

            if ( classPageSetting.PrinterType == enPrinterType.Com_Ishida )
            {
                if ( classPageSetting.SendCommand.SendType == 1 || classPageSetting.SendCommand.SendType == 3 )
                {
                    try
                    {

                        bNowStatusChk = false;
                        // CreateSubKey opens the key or creates it. On a first run there are no
                        // values to scan, and the job is not blocked.
                        CreateKey     = Registry.CurrentUser.CreateSubKey( "Software\\LabelStudioN" );

                        KeyNames      = CreateKey.GetValueNames();
                        // Only the exact name NowStatusChk with the text "1" blocks. A missing
                        // value or any other content lets the print run.
                        foreach( string KeyName in KeyNames )
                        {
                            if ( KeyName == "NowStatusChk" )
                            {
                                if ( CreateKey.GetValue( KeyName ).ToString() == "1" )
                                {
                                    bNowStatusChk = true;
                                }
                            }
                        }

                        if ( bNowStatusChk )
                        {
                            iRetError = -99;
                            // The key is closed here too, because this path returns before the
                            // usual Close.
                            CreateKey.Close();
                            return;
                        }

                        CreateKey.SetValue( "NowPrint", "1" );
                        CreateKey.Close();
                        // A 100 ms pause follows the NowPrint write, before PrintData starts
                        // sending.
                        Thread.Sleep(100);
                    }
                    catch
                    {
                    }
                }
            }

            // Flag 0 is a normal print: barcode text is prepared up front and numbering is written
            // back. PrintTest passes 1 and PrintFeed passes 2.
            PrintData( 0 );

            if ( classPageSetting.PrinterType == enPrinterType.Com_Ishida )
            {
                if ( classPageSetting.SendCommand.SendType == 1 || classPageSetting.SendCommand.SendType == 3 )
                {
                    try
                    {
                        CreateKey = Registry.CurrentUser.CreateSubKey( "Software\\LabelStudioN" );
                        // NowPrint is lowered after PrintData returns, whatever happened to the
                        // job.
                        CreateKey.SetValue( "NowPrint", "0" );
                        CreateKey.Close();
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// The counts are stored first because prnDoc_PrintPage_Multi reads them on every page.
        /// They must line up with classPartsList followed by classPartsList_Sub.
        /// </summary>
        public void PrintMulti(int[] iPriCnt)
        {
            iInputCnt_Multi = iPriCnt;
            PrintData_Multi();
        }

        /// <summary>
        /// Test print, flag 1. No barcode text is prepared before the route is chosen, numbering is
        /// not written back, and on the Com_Ishida branch the whole count goes out in one command
        /// file.
        /// </summary>
        public void PrintTest()
        {
            PrintData(1);
        }

        /// <summary>
        /// Feeds iPriCnt blank pages. The parts list becomes a single empty text part and PrintData
        /// runs with flag 2, which sends only the page, or the header and footer, for that count.
        /// iPrintPageCnt is set back to 0 afterwards.
        /// </summary>
        public void PrintFeed(int iPriCnt)
        {

            // Replacing the list is permanent: later calls on this instance print the empty part
            // and not the original layout.
            classPartsList = new ArrayList();
            classPartsList.Add( new clsParts_Text() );

            iPrintPageCnt = iPriCnt;
            PrintData(2);
            iPrintPageCnt = 0;

        }

        /// <summary>
        /// Same feed, with the count taken from iInputCnt.
        /// </summary>
        public void PrintFeed()
        {

            classPartsList = new ArrayList();
            classPartsList.Add( new clsParts_Text() );

            iPrintPageCnt = iInputCnt;
            PrintData(2);
            iPrintPageCnt = 0;

        }

        /// <summary>
        /// Submits an empty RAW document named GetStatus to the printer: open, start, end, close,
        /// with no data written. Any exception is ignored. PrintData calls it once when the shared
        /// status reads -99 before a split job.
        /// </summary>
        public void PrintNothing()
        {

            cls_WinAPI.DOC_INFO_1 di;
            cls_WinAPI.PRINTER_DEFAULTS pd;

            IntPtr hPrinter;

            try
            {

                di             = new cls_WinAPI.DOC_INFO_1();
                di.pDocName    = "GetStatus";
                di.pDataType   = "RAW";

                pd             = new cls_WinAPI.PRINTER_DEFAULTS();
                // 0x00000008 is PRINTER_ACCESS_USE, the access level for submitting documents.
                pd.DesiredAccess = 0x00000008;

                cls_WinAPI.OpenPrinter( classPageSetting.PrinterName, out hPrinter, ref pd );
                // Level 1 matches the DOC_INFO_1 structure passed in.
                cls_WinAPI.StartDocPrinter( hPrinter, 1, di );
                cls_WinAPI.EndDocPrinter( hPrinter );
                cls_WinAPI.ClosePrinter( hPrinter );

            }
            catch 
            {
            }

        }

        /// <summary>
        /// Windows-only print of several parts lists in one document. It resets every list,
        /// resolves a driver-defined paper number by name, and writes paper size and orientation
        /// into the printer's DEVMODE, or into PageSettings where DEVMODE is unavailable. It then
        /// prints through prnDoc_PrintPage_Multi, which picks the list for each page. Unlike
        /// PrintData there is no barcode check, no numbering write-back, no job split, and no
        /// message when Print fails.
        /// </summary>
        public void PrintData_Multi()
        {

            ArrayList PrintSetting;
            PrintDocument Print;

            IntPtr devHandle;
            IntPtr pDevMode;
            cls_WinAPI.DEVMODE devMode;

            clsPartsListFunc.NowPageSetting = classPageSetting;
            // Every list starts from default print data, since the handler formats link data and
            // image parts on the lists themselves.
            clsPartsListFunc.SetAllPrintDataDefault( classPartsList );

            foreach ( ArrayList classPartsList_S in classPartsList_Sub )
            {
                clsPartsListFunc.SetAllPrintDataDefault( classPartsList_S );
            }

            PrintSetting = new ArrayList();
            Print        = new PrintDocument();

            // Counters start at page 1, and the handler raises iNowPrintPage after each page.
            iNowPrintPage      = 1;
            iNowPrintLabelCnt  = 1;

            Print.PrinterSettings.PrinterName = classPageSetting.PrinterName;

            // Paper numbers of 257 and above are driver-specific, so the number is looked up again
            // by paper name. The first driver paper with the same name supplies it and is written
            // back into the page setting. With no match the stored number stays.
            if ( classPageSetting.Printer_Win.PaperNo >= 257 )
            {
                clsPrinter_Win.GetDefPrinterInf( classPageSetting.PrinterName, PrintSetting );
                foreach ( clsRetPaperData PriSt in PrintSetting )
                {
                    if ( PriSt.PaperName == classPageSetting.Printer_Win.PaperName )
                    {
                        classPageSetting.Printer_Win.PaperNo = PriSt.PaperNo;
                        break;
                    }
                }

            }

            try
            {
            // GetHdevmode returns a movable global copy of the DEVMODE that the caller owns. It is
            // locked, read into a managed struct, edited, written back, unlocked, applied with
            // SetHdevmode, and then freed with GlobalFree.
            devHandle = Print.PrinterSettings.GetHdevmode( Print.DefaultPageSettings );
            pDevMode  = cls_WinAPI.GlobalLock( devHandle );

            devMode   = (cls_WinAPI.DEVMODE)Marshal.PtrToStructure( pDevMode, typeof( cls_WinAPI.DEVMODE ) );
            devMode.dmPaperSize = (short)classPageSetting.Printer_Win.PaperNo;
            
            // 256 is the Windows user-defined paper size. It is forced when chosen directly, or
            // when the driver name contains "SF" and application control mode is on. The size then
            // comes from the user paper when UseUserPaper is set, otherwise from the label.
            if ( classPageSetting.Printer_Win.PaperNo == 256 || 
                 ( classPageSetting.Printer_Win.DriverName.IndexOf( "SF" ) > -1 && 
                   classPageSetting.Printer_Win.SFAppCtrlMode))
            {

                devMode.dmPaperSize  = 256;
                // Sets the paper size, length and width bits (0x02, 0x04, 0x08) in dmFields, so
                // the driver reads the three fields written here.
                devMode.dmFields     = devMode.dmFields | ( 0x02 | 0x04 | 0x08 );

                if ( classPageSetting.UseUserPaper )
                {
                    if ( classPageSetting.Orientation == 0 )
                    {
                        // DEVMODE length and width are in tenths of a millimetre. Each converted
                        // value is multiplied by 10 and truncated by the short cast, so 50.37
                        // becomes 503. In orientation 1 the two values trade places.
                        devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperHeight) * 10.0f );
                        devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperWidth) * 10.0f );
                    }
                    else
                    {
                        devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperWidth)  * 10.0f );
                        devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperHeight) * 10.0f );
                    }

                }
                else
                {
                    if ( classPageSetting.Orientation == 0 )
                    {
                        devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.LblHeight) * 10.0f );
                        devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.LblWidth)  * 10.0f );
                    }
                    else
                    {
                        devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.LblWidth)  * 10.0f );
                        devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.LblHeight) * 10.0f );
                    }
                }

                // The pels fields take the same tenths values. Orientation 1 swaps them back, so
                // both orientations end with height from the label height and width from the label
                // width. Example: conversion gives width 50 and height 30; the pels pair is then
                // height 300 and width 500 either way.
                if ( classPageSetting.Orientation == 0 )
                {
                    devMode.dmPelsHeight  = devMode.dmPaperLength;
                    devMode.dmPelsWidth   = devMode.dmPaperWidth;
                }
                else
                {
                    devMode.dmPelsHeight  = devMode.dmPaperWidth;
                    devMode.dmPelsWidth   = devMode.dmPaperLength;
                }

            }

            // DEVMODE orientation is 1 for portrait and 2 for landscape, so Orientation 0 maps to
            // 1 and Orientation 1 maps to 2.
            devMode.dmOrientation = (short)( classPageSetting.Orientation + 1 );

            // Writes the edited struct back into the same locked block that SetHdevmode then
            // copies.
            Marshal.StructureToPtr( devMode, pDevMode, true );

            cls_WinAPI.GlobalUnlock( devHandle );
            Print.PrinterSettings.SetHdevmode( devHandle );
            cls_WinAPI.GlobalFree( devHandle );
            }
            catch ( NotImplementedException )
            {
                // When GetHdevmode throws NotImplementedException, the same paper and orientation
                // are set through PageSettings instead.
                SetPageSettings_NoDevMode( Print );
            }

            // StandardPrintController spools without the status dialog of the default WinForms
            // controller.
            Print.PrintController = new StandardPrintController();
            Print.DocumentName    = "Label Studio .NET";

            // Only the multi handler is attached, so each page's list comes from iInputCnt_Multi.
            Print.PrintPage      += new PrintPageEventHandler( this.prnDoc_PrintPage_Multi );

            // The page total is iInputCnt, not the sum of iInputCnt_Multi. The per-list counts
            // only decide which list a page uses, so the caller's iInputCnt must carry the total.
            iPrintPageCnt    = iInputCnt;
            iPrintLabelCnt   = 0;

            try
            {
                // An exception from Print clears both static flags, disposes the document and
                // returns with nothing shown to the user.
                Print.Print();
            }
            catch
            {
                bPrintStopFlg  = false;
                bNowPrintingFlg = false;
                Print.Dispose();
                return;
            }

            Print.Dispose();

        }

        /// <summary>
        /// Runs one job for the page setting's printer type. iPrintFlg 0 is a normal print, 1 a
        /// test print, and 2 a blank feed. On Windows the job goes out as printer copies, as
        /// one-page jobs with optional barcode checking, or as one multi-page document. Com_Ishida
        /// writes and sends command files, one per page or one for the run. RCL sends command text
        /// directly by memory recall, per page, or as multi-across copies with a quantity.
        /// bNowPrintingFlg is set for the run and cleared on every return.
        /// </summary>
        public void PrintData( int iPrintFlg )
        {

            int iRet = 0;
            int BarCnt = 0;
            bool ChkFlg = false, ChkRtyFlg = false;
            string sRdData = "";
            string sBarData = "";

            // Number of consecutive barcode mismatches that may be retried automatically before
            // the user is asked.
            int BarCntMax    = classPageSetting.BarReadVoidCnt;
            // Set to 1 after a reader read, so the next page first waits for the printer status.
            // It returns to 0 after that wait.
            int BarChkFlg    = 0;

            // Set by a mismatch or a user retry, so the next read waits BarReadWaitTime_First
            // instead of BarReadWaitTime.
            bool ReChkFlg   = false;
            bool BarErrFlg  = false;

            // Never shown. It is the TopMost owner of every message box raised during the job and
            // is disposed on each exit.
            System.Windows.Forms.Form Form_Print = new System.Windows.Forms.Form();

            Form_Print.TopMost = true;

            // Cancel is reset at the start, so a stop left over from an earlier job on any
            // instance does not end this one.
            bPrintStopFlg  = false;
            bNowPrintingFlg = true;

            // Shared static setting for clsPartsListFunc. It is set before any parts call so those
            // calls see this job's page setting.
            clsPartsListFunc.NowPageSetting = classPageSetting;

            // Parts return to default print data and numbering to offset 0, so each job starts
            // with its first numbers.
            clsPartsListFunc.SetAllPrintDataDefault( classPartsList );
            clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, 0 );

            enPrinterType pType = classPageSetting.PrinterType;

            switch ( pType )
            {

                #region "Windows"

                case enPrinterType.Windows:

                {

                    ArrayList PrintSetting;
                    PrintDocument Print;

                    IntPtr devHandle;
                    IntPtr pDevMode;

                    cls_WinAPI.DEVMODE devMode;

                    PrintSetting = new ArrayList();
                    // The PrintDocument is local to this branch and disposed at its end, which
                    // detaches the handler with it.
                    Print        = new PrintDocument();

                    // The handler uses 1-based counters and starts from the first page.
                    iNowPrintPage      = 1;
                    iNowPrintLabelCnt  = 1;

                    Print.PrinterSettings.PrinterName = classPageSetting.PrinterName;

                    // Driver-defined papers (257 and up) are looked up again by name, as in
                    // PrintData_Multi, and the number found is written back.
                    if ( classPageSetting.Printer_Win.PaperNo >= 257 )
                    {
                        clsPrinter_Win.GetDefPrinterInf( classPageSetting.PrinterName, PrintSetting );
                        foreach ( clsRetPaperData PriSt in PrintSetting )
                        {
                            if ( PriSt.PaperName == classPageSetting.Printer_Win.PaperName )
                            {
                                classPageSetting.Printer_Win.PaperNo = PriSt.PaperNo;
                                break;
                            }
                        }

                    }

                    // For drivers whose name contains "SF", application control mode is mirrored
                    // into the printer's entry under HKEY_LOCAL_MACHINE. The
                    // applicationcontrolmode value is set to an empty string when SFAppCtrlMode is
                    // on and deleted otherwise, with no error if it is already absent. Any
                    // failure, for example missing rights on that hive, is swallowed and printing
                    // goes on.
                    if ( classPageSetting.Printer_Win.DriverName.IndexOf( "SF" ) > -1 )
                    {
                        RegistryKey CreateKey;
                        clsTrAPI2 SFClass2;
                        clsTrAPI SFClass;
                        try
                        {
                            CreateKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey( "SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\" + classPageSetting.PrinterName + "\\PrinterDriverData\\" );
                            if ( classPageSetting.Printer_Win.SFAppCtrlMode )
                            {
                                CreateKey.SetValue( "applicationcontrolmode", "" );
                                // clsTrAPI2 is tried first. When its iSFFncRet reads -10, clsTrAPI
                                // applies the mode instead. Whichever one is used is released and
                                // disposed right after SetAppMode.
                                SFClass2 = new clsTrAPI2( classPageSetting.PrinterName );
                                if ( SFClass2.iSFFncRet == -10 )
                                {
                                    SFClass = new clsTrAPI( classPageSetting.PrinterName );
                                    SFClass.SetAppMode( classPageSetting );
                                    SFClass.ReleaseTric();
                                    SFClass.Dispose();
                                }
                                else
                                {
                                    SFClass2.SetAppMode( classPageSetting );
                                    SFClass2.ReleaseTric();
                                    SFClass2.Dispose();
                                }
                            }
                            else
                            {
                                CreateKey.DeleteValue( "applicationcontrolmode", false );
                            }
                            CreateKey.Close();
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                    // Same DEVMODE round trip as in PrintData_Multi: lock, read, edit paper and
                    // orientation, write back, unlock, apply, free.
                    devHandle = Print.PrinterSettings.GetHdevmode( Print.DefaultPageSettings );
                    pDevMode  = cls_WinAPI.GlobalLock( devHandle );

                    devMode   = (cls_WinAPI.DEVMODE)Marshal.PtrToStructure( pDevMode, typeof( cls_WinAPI.DEVMODE ) );
                    devMode.dmPaperSize = (short)classPageSetting.Printer_Win.PaperNo;
                    
                    // Custom size applies for paper 256, or for an "SF" driver in application
                    // control mode. Length, width and pels follow the label or user paper exactly
                    // as in PrintData_Multi.
                    if ( classPageSetting.Printer_Win.PaperNo == 256 || 
                         ( classPageSetting.Printer_Win.DriverName.IndexOf( "SF" ) > -1 && 
                           classPageSetting.Printer_Win.SFAppCtrlMode))
                    {

                        devMode.dmPaperSize       = 256;
                        devMode.dmFields          = devMode.dmFields | ( 0x02 | 0x04 | 0x08 );

                        if ( classPageSetting.UseUserPaper )
                        {
                            if ( classPageSetting.Orientation == 0 )
                            {
                                devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperHeight) * 10.0f );
                                devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperWidth) * 10.0f );
                            }
                            else
                            {
                                devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperWidth)  * 10.0f );
                                devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.UserPaperHeight) * 10.0f );
                            }

                        }
                        else
                        {

                            if ( classPageSetting.Orientation == 0 )
                            {
                                devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.LblHeight) * 10.0f );
                                devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.LblWidth)  * 10.0f );
                            }
                            else
                            {
                                devMode.dmPaperLength = (short)( clsTools.PMComv_ScrF(classPageSetting.LblWidth)  * 10.0f );
                                devMode.dmPaperWidth  = (short)( clsTools.PMComv_ScrF(classPageSetting.LblHeight) * 10.0f );
                            }

                        }

                        if ( classPageSetting.Orientation == 0 )
                        {
                            devMode.dmPelsHeight  = devMode.dmPaperLength;
                            devMode.dmPelsWidth   = devMode.dmPaperWidth;
                        }
                        else
                        {
                            devMode.dmPelsHeight  = devMode.dmPaperWidth;
                            devMode.dmPelsWidth   = devMode.dmPaperLength;
                        }

                    }

                    devMode.dmOrientation = (short)( classPageSetting.Orientation + 1 );

                    Marshal.StructureToPtr( devMode, pDevMode, true );

                    cls_WinAPI.GlobalUnlock( devHandle );
                    Print.PrinterSettings.SetHdevmode( devHandle );
                    cls_WinAPI.GlobalFree( devHandle );
                    }
                    catch ( NotImplementedException )
                    {
                        // Where the platform has no DEVMODE support, PageSettings carries the
                        // paper and orientation instead.
                        SetPageSettings_NoDevMode( Print );
                    }

                    // No status dialog during the job. The fixed document name is what the spooler
                    // shows.
                    Print.PrintController = new StandardPrintController();
                    Print.DocumentName    = "Label Studio .NET";

                    // prnDoc_PrintPage draws each page from classPartsList, using the counters
                    // this method sets before each Print call.
                    Print.PrintPage      += new PrintPageEventHandler( this.prnDoc_PrintPage );

                    // Normal and test prints choose one of three routes below. A feed (flag 2)
                    // skips straight to a Print of iPrintPageCnt pages of the empty text part.
                    if ( iPrintFlg == 0 || iPrintFlg == 1 )
                    {

                        // Expected barcode text for the first page, built only for a normal print
                        // with BarRead. A non-empty result sends the job down the split route,
                        // since every page must then be read back.
                        if ( classPageSetting.BarRead && iPrintFlg == 0 )
                        {
                            sBarData = clsPartsListFunc.GetReadChkData( classPartsList, 
                                                                        classPageSetting, 
                                                                        1, classPageSetting.LblCnt_X );
                        }
                        else
                        {
                            sBarData = "";
                        }


                        // Printer copies are used only when every page is identical: no numbering,
                        // no database fields, page counting, no SF batch cut and no barcode text.
                        if ( classPageSetting.Printer_Win.CopyPrint && !clsPartsListFunc.ChkNumUse( classPartsList ) && 
                             !clsPartsListFunc.ChkDatabaseUse( classPartsList ) && iPrintType == 0 &&
                             !classPageSetting.Printer_Win.SFBatchCutChk &&
                             sBarData == "" )
                        {
                            // Copies is a short, so the total goes out in chunks of at most 9999;
                            // 20000 pages become 9999, 9999 and 2. iPrintPageCnt is not set on
                            // this route, so while it is 0 or 1 each Print renders one page, which
                            // the printer repeats Copies times.
                            int intPrint   = iInputCnt; // 合計印刷数
                            short shtPint = 0; // 実際に印刷する数

                            while ( intPrint > 0 ) 
                            {
                               if ( intPrint / 9999 > 0 ) 
                               {
                                  shtPint = 9999;
                               }
                               else 
                               {
                                  // Below 9999 the modulo equals the remaining count, so the last
                                  // chunk prints exactly what is left and the loop ends at 0.
                                  shtPint = (short)( intPrint % 9999 );
                               }

                               intPrint = intPrint - shtPint;

                               Print.PrinterSettings.Copies = shtPint;

                               Print.Print();
 
                            }

                        }
                        else if ( classPageSetting.Printer_Win.SLJobDivision ||  sBarData != "" )
                        {

                            // Split route: one Print call per page, so each page can be verified
                            // or cut on its own. iPrintPageCnt_All is the number of jobs, and in
                            // label mode iPrintLabelCnt_All is the number of labels on the last
                            // job.
                            int iPrintPageCnt_All = 0;
                            int iPrintLabelCnt_All = 0;

                            if ( iPrintType == 0 )
                            {
                                iPrintPageCnt_All  = iInputCnt;
                                iPrintLabelCnt_All = 0;
                            }
                            else
                            {
                                // In label-count mode, the last page holds the rest. Example: 7
                                // labels at 3×2 per page give 2 jobs, the last with 1 label; 12
                                // labels give 2 full jobs.
                                iPrintPageCnt_All  = ( iInputCnt - 1 ) / ( classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y ) + 1;
                                iPrintLabelCnt_All = ( iInputCnt - 1 ) % ( classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y ) + 1;
                            }

                            // Published for PrintSLCommand, which forces a cut on the last job.
                            DivisionPrintCntALL = iPrintPageCnt_All;

                           // Without the hakuri check, the shared status of the port's "_MAP" area
                           // is polled before the first job. A -99 first triggers PrintNothing.
                           // The status is then read in a tight loop with no delay until it is 0
                           // or -103, or until -109 breaks out.
                           if ( !classPageSetting.Printer_Win.SLUseHakuriChk )
                           {

                                iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                if ( iRet == -99 )
                                {
                                    PrintNothing();
                                }

                                while( iRet != 0 && iRet != -103 )
                                {
                                    iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                    if ( classPageSetting.Printer_Win.SLUseHakuriChk )
                                    {
                                        if ( iRet != -109 ) 
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if ( iRet == -109 ) 
                                        {
                                            break;
                                        }
                                    }
                                }
                           }

                            //ストップウォッチ生成
                            Stopwatch sw1;
                            // The stopwatch only feeds the debug console lines.
                            sw1 = new Stopwatch();

                            DivisionPrintCnt = 0;

                            // DivisionPrintCnt goes down on a mismatch and up at the bottom, so a
                            // rejected page is printed again under the same index.
                            while( DivisionPrintCnt < iPrintPageCnt_All )
                            {

                                //計測をスタートします
                                sw1.Reset();
                                sw1.Start();

                                // Each job is a one-page document: the counters restart and
                                // iPrintPageCnt is 1. In label mode each job's limit is a full
                                // page, except the last job, which gets iPrintLabelCnt_All.
                                iNowPrintPage   = 1;
                                iNowPrintLabelCnt = 1;

                                iPrintPageCnt = 1;
                                if ( iPrintType == 0 )
                                {
                                    iPrintLabelCnt = 0;
                                }
                                else
                                {
                                    if ( DivisionPrintCnt == iPrintPageCnt_All - 1 )
                                    {
                                        iPrintLabelCnt = iPrintLabelCnt_All;
                                    }
                                    else
                                    {
                                        iPrintLabelCnt = classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y;
                                    }

                                }

                                // Link data is refreshed before the expected text is built, so the
                                // text matches this job's label data. The page passed is
                                // DivisionPrintCnt + 1 and the label count is this job's limit.
                                if ( classPageSetting.BarRead )
                                {

                                    clsPartsListFunc.SetAllLinkData( classPartsList, classPageSetting, true );

                                    sBarData = clsPartsListFunc.GetReadChkData( classPartsList, 
                                                                                classPageSetting, 
                                                                                DivisionPrintCnt + 1, iPrintLabelCnt );
                                
                                }
                                else
                                {
                                    sBarData = "";
                                }

                                // This is the only place a page is printed on the split route.
                                Print.Print();

                                // When the previous job was read, this job's Print is followed by
                                // a status poll before the reader is triggered. The poll ends at 0
                                // or -103, or at -109 in the direction set by SLUseHakuriChk. It
                                // runs without delay or limit.
                                if ( BarChkFlg > 0 )
                                {
                                    iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                    while( iRet != 0 && iRet != -103 )
                                    {
                                        iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                        if ( classPageSetting.Printer_Win.SLUseHakuriChk )
                                        {
                                            if ( iRet != -109 ) 
                                            {
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if ( iRet == -109 ) 
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    BarChkFlg  = 0;
                                }

                                // The first job, and any job after a mismatch or a user retry,
                                // waits BarReadWaitTime_First. Other jobs wait BarReadWaitTime.
                                // Both are milliseconds passed to Thread.Sleep.
                                if ( sBarData != "" )
                                {
                                    if ( DivisionPrintCnt == 0 || ReChkFlg )
                                    {
                                        Thread.Sleep( classPageSetting.BarReadWaitTime_First );
                                        ReChkFlg   = false;
                                    }
                                    else
                                    {
                                        Thread.Sleep( classPageSetting.BarReadWaitTime );
                                    }

// for Debug Start-----

                                    Console.WriteLine("待ち後 :" + sw1.ElapsedMilliseconds);

// for Debug End ------

                                    BarChkFlg      = 1;

                                    // Reader trigger by BarReaderType: 0, 2 and 3 send "LON\r", 1
                                    // sends "g\r", and any other type sends the configured trigger
                                    // after control-token conversion.
                                    if ( classPageSetting.BarReaderType == 0 ||
                                            classPageSetting.BarReaderType == 2 ||
                                            classPageSetting.BarReaderType == 3 )
                                    {
                                        sRdData = classPageSetting.SendCommand_Reader.GetPrinterData_BarRead( "LON\r" );
                                    }
                                    else if ( classPageSetting.BarReaderType == 1 ) 
                                    {
                                        sRdData = classPageSetting.SendCommand_Reader.GetPrinterData_BarRead( "g\r" );
                                    }
                                    else
                                    {
                                        sRdData = classPageSetting.SendCommand_Reader.GetPrinterData_BarRead( clsTools.TextToCtrl(classPageSetting.BarReadTrigger) );
                                    }

                                    // Carriage returns are removed so that a reply terminated by
                                    // CR still compares equal.
                                    sRdData = sRdData.Replace("\r","");

// for Debug Start-----

                                    Console.WriteLine("読み取り後:" + sw1.ElapsedMilliseconds);

// for Debug End ------


                                    if ( clsOption.bUsePrintLog )
                                    {
                                        clsTools.WriteBarReadLog(sRdData, classPageSetting);
                                    }

                                    // In OLE mode the raw reply is kept for the caller even when
                                    // it matches.
                                    if ( iOLEPrintFlg == 1 )
                                    {
                                       sRetReaderMsg = sRdData;
                                    }

// for Debug Start-----

                                    Console.WriteLine("ログ書き後:" + sw1.ElapsedMilliseconds);

// for Debug End ------

                                    ChkFlg = clsTools.ChkBarData( clsTools.ChgCtrlTypeToNoshing( sBarData ), sRdData );
                                    // The expected text has its control tokens converted by
                                    // ChgCtrlTypeToNoshing before ChkBarData compares it with the
                                    // reply. On a match the retry count resets, progress and the
                                    // log are updated, a normal print writes numbering past this
                                    // page, and control jumps to Chk2 and the next job.
                                    if ( ChkFlg )
                                    {
                                        BarCnt = 0;

                                        if ( bCallType )
                                        {
                                            PrintForm.PriCntUpdate( DivisionPrintCnt + 1 );
                                        }
                                        if (clsOption.bUsePrintLog)
                                        {
                                            clsPartsListFunc.WriteLogFile(classPartsList, classPageSetting, 1, sBarData);
                                        }

                                        if ( iPrintFlg == 0 )
                                        {
                                            clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iNowPrintLabelCnt );
                                        }

                                        BarCnt = 0;

                                        goto Chk2;

                                    }
                                    else
                                    {

                                        // On a mismatch the shared status decides the recovery. A
                                        // value other than 0, 1 or -109 deletes the spooled job
                                        // and sends <DEL>, with no silent retry (ChkRtyFlg false).
                                        // For 0, 1 or -109 the eb block and a settings block are
                                        // sent and a silent retry is allowed.
                                        iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );

                                        if ( iRet != 0 && iRet != 1 && iRet != -109 )
                                        {

                                            ChkRtyFlg = false;

                                            clsPrinter_Win.DeleteJob( classPageSetting.PrinterName );
                                            classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DEL>" ) );

                                        }
                                        else if ( iRet == 0 || iRet == 1 || iRet == -109 )
                                        {

                                            ChkRtyFlg = true;

                                            // The settings block repeats speed and density when
                                            // enabled, ribbon and division for SI drivers, then
                                            // pv. Each item is wrapped in the command characters
                                            // from AddComChr, and the whole block is framed by A
                                            // and Z.
                                            string S1 = clsTools.TextToCtrl( "@<ESC>A@<ESC>eb@<ESC>Z" );
                                            iRet     = classPageSetting.SendCommand.SendText( S1 );

                                            string s2 = clsPrinter_Com_I.AddComChr( "A" );

                                            if ( classPageSetting.Printer_Win.SLSpeedChk )
                                            {
                                                s2 = s2 + clsPrinter_Com_I.AddComChr( "CS" ) + classPageSetting.Printer_Win.SLSpeed.ToString() + "\r\n";
                                            }
                                            if ( classPageSetting.Printer_Win.SLDensityChk )
                                            {
                                                s2 = s2 + clsPrinter_Com_I.AddComChr( "ed" ) + classPageSetting.Printer_Win.SLDensity.ToString() + "\r\n";
                                            }
                                            if ( classPageSetting.Printer_Win.SIPaperInkType && classPageSetting.Printer_Win.DriverName.IndexOf( "SI" ) > -1 )
                                            {
                                                s2 = s2 + clsPrinter_Com_I.AddComChr( "lr" ) + classPageSetting.Printer_Win.SILabelRibbon.ToString() + "\r\n";
                                                // Division goes out 1-based: a stored 0 is sent as
                                                // 1.
                                                s2 = s2 + clsPrinter_Com_I.AddComChr( "dv" ) + ( classPageSetting.Printer_Win.SIDivision + 1 ).ToString() + "\r\n";
                                            }

                                            s2     = s2 + clsPrinter_Com_I.AddComChr( "pv" ) + "\r\n";
                                            s2     = s2 + clsPrinter_Com_I.AddComChr( "Z" );
                                            iRet = classPageSetting.SendCommand.SendText( s2 );

                                            // With the hakuri check on, the code waits until the
                                            // status reads 0 or -109. A fixed 3-second pause
                                            // follows on this recovery path either way.
                                            if ( classPageSetting.Printer_Win.SLUseHakuriChk )
                                            {
                                                iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                                while( iRet != 0 && iRet != -109 )
                                                {
                                                    iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                                }
                                            }

                                            Thread.Sleep(3000);
                                        
                                        }

                                        // A normal print resets numbering to offset 0 before the
                                        // page is repeated.
                                        if ( iPrintFlg == 0 )
                                        {
                                            clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, 0 );
                                        }

                                        // The increment at the bottom undoes this, so the same job
                                        // index prints again.
                                        DivisionPrintCnt--;

                                        // BarCnt counts consecutive failures. Below BarCntMax, and
                                        // only when a retry is allowed, the reprint starts without
                                        // asking. Example: with BarReadVoidCnt 3, the first two
                                        // failures retry silently and the third goes on to the ce
                                        // command and then to the stop or the dialog.
                                        BarCnt = BarCnt + 1;
                                        if ( BarCnt < BarCntMax )
                                        {
                                            if ( ChkRtyFlg )
                                            {
                                                goto Chk2;
                                            }
                                        }

                                        // Retries are used up: ce is sent when the last recovery
                                        // allowed a retry.
                                        if ( ChkRtyFlg )
                                        {
                                            string S1                   = clsTools.TextToCtrl( "@<ESC>A@<ESC>ce@<ESC>Z" );
                                            iRet                       = classPageSetting.SendCommand.SendText( S1 );
                                        }

                                        // In OLE mode the job stops without a dialog: the spooled
                                        // job is deleted, <DEL> is sent, iRetError becomes -201
                                        // and the mismatch text is stored for the caller.
                                        if ( iOLEPrintFlg == 1 )
                                        {
                                            bPrintStopFlg = true;

                                            clsPrinter_Win.DeleteJob( classPageSetting.PrinterName );
                                            classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DEL>" ) );

                                            iRetError = -201;
                                            sRetReaderMsg = "Data for Barcode Read : \"" +  clsTools.ChgCtrlTypeToNoshing( sBarData ) + "\"\r\n" +
                                                            "Actual Read Data : \"" + sRdData + "\"";
                                            break;
                                        }

                                        // The dialog shows message 99 with the expected and read
                                        // data. OK sets ReChkFlg, clears the printer with <US> and
                                        // resets the count. Cancel deletes the job, sends <DEL>,
                                        // sets the stop flag and returns -201.
                                        if ( MessageBox.Show( Form_Print,
                                                              clsMessage.gMessage[ 99 ] +
                                                              "\r\n" + "\r\n" +
                                                              "Data for Barcode Read : \"" +  clsTools.ChgCtrlTypeToNoshing( sBarData ) + "\"\r\n" +
                                                              "Actual Read Data : \"" + sRdData + "\"",
                                                              "Label Studio .NET", 
                                                              MessageBoxButtons.OKCancel,
                                                              MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.OK )
                                        {

                                            ReChkFlg      = true;

                                            string S1    = clsTools.TextToCtrl( "@<US>" );
                                            iRet         = classPageSetting.SendCommand.SendText( S1 );
                                            iRet         = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );

                                            // <US> is sent again on every poll until the shared
                                            // status reads 0, with no limit on tries.
                                            while( iRet != 0 )
                                            {
                                                iRet   = classPageSetting.SendCommand.SendText( S1 );
                                                iRet   = SharedMemory.GetSharedStatus( classPageSetting.PortName + "_MAP" );
                                            }

                                            BarCnt = 0;

                                        }
                                        else
                                        {

                                            bPrintStopFlg = true;

                                            clsPrinter_Win.DeleteJob( classPageSetting.PrinterName );
                                            classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DEL>" ) );

                                            iRetError = -201;
                                            break;

                                        }
                                    }
                                }
                                else
                                {
                                    // Without barcode text, a normal print simply writes numbering
                                    // past this job.
                                    if ( iPrintFlg == 0 )
                                    {
                                        clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iNowPrintLabelCnt );
                                    }
                                }

                                // Both the match path and the silent retry jump here, past the
                                // dialog. The stop flag is checked before the index moves on.
                                Chk2:
                                    sw1.Stop();

                                if ( bPrintStopFlg )
                                {
                                    break;
                                }

                                // Progress reports the job just finished, or the repeated index
                                // after a retry.
                                if ( bCallType )
                                {
                                    PrintForm.PriCntUpdate( DivisionPrintCnt + 1 );
                                }

                                DivisionPrintCnt = DivisionPrintCnt + 1;

                            }

                        }
                        else
                        {

                            // Single-document route. In label mode the page count rounds up: 7
                            // labels at 3 × 2 per page gives 7 / 6 = 1, plus 1 for the remainder,
                            // so 2 pages, and the handler stops at label 7.
                            if ( iPrintType == 0 )
                            {
                                iPrintPageCnt  = iInputCnt;
                                iPrintLabelCnt = 0;
                            }
                            else
                            {
                                iPrintLabelCnt = iInputCnt;
                                iPrintPageCnt  = iInputCnt / ( classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y );
                                if ( iInputCnt % ( classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y ) > 0 )
                                {
                                    iPrintPageCnt++;
                                }
                            }

                            // A failed Print shows message 36, clears both flags, disposes the
                            // form and document, and returns without writing numbering.
                            try
                            {
                                Print.Print();
                            }
                            catch 
                            {
                                MessageBox.Show( Form_Print, clsMessage.gMessage[ 36 ], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error );
                                bPrintStopFlg  = false;
                                bNowPrintingFlg = false;
                                Form_Print.TopMost = false;
                                Form_Print.Dispose();
                                Print.Dispose();
                                
                                return;

                            }

                            // A normal print continues numbering from the last label the handler
                            // reached.
                            if ( iPrintFlg == 0 )
                            {
                                clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iNowPrintLabelCnt );
                            }

                        }

                    }
                    else
                    {
                        // Feed: iPrintPageCnt pages of the empty text part, with page size and
                        // controller as above.
                        Print.Print();
                    }

                    Print.Dispose();
                    // The stop flag is cleared so the next job starts without a pending cancel.
                    bPrintStopFlg = false;

                }

                break;

                #endregion

                #region "Com_Teltavik"

                // Command printer path. The command text is written to Teltavik.txt under sSavePath
                // and the file is sent, either once for the whole run or once per page.
                case enPrinterType.Com_Ishida:
   
                {

                    // Counters start at page 1. MakeCommandText uses iNowPrintPage for label
                    // numbers and to run ChkAllNum10Chg on the first page only.
                    iNowPrintPage      = 1;
                    iNowPrintLabelCnt  = 1;

                    clsPrinter_Com_I Printer_Com_Teltavik;

                    string  sFileName;
                    string  sStatus = "";

                    // The command file path is fixed under the option save path, so each page
                    // overwrites it before it is sent.
                    sFileName    = clsOption.sSavePath + "Teltavik.txt";

                    Printer_Com_Teltavik                 = classPageSetting.Printer_Com_Ishida;

                    // Printing uses MakeCommandFlg false; SaveComFile sets it true for a saved
                    // print command.
                    Printer_Com_Teltavik.MakeCommandFlg = false;
                    // The transport gets the progress form, which may be null when there is no
                    // form.
                    classPageSetting.SendCommand.PrintForm = PrintForm;

                    // With a form over SendType 0, the progress maximum is the requested count.
                    if ( bCallType )
                    {
                        if ( classPageSetting.SendCommand.SendType == 0 )
                        {
                            PrintForm.SetBarMax_Dele( iInputCnt );
                        }

                    }


                    if ( iPrintFlg == 0 || iPrintFlg == 1 )
                    {

                        iPrintPageCnt = iInputCnt;

                        // MemCardFlg 2 makes the header name the memory file after YR and the body
                        // carry only GetMemValCommand output. 0 sends the full layout commands.
                        if ( Printer_Com_Teltavik.UseMemCard )
                        {
                            Printer_Com_Teltavik.MemCardFlg = 2;
                        }
                        else
                        {
                            Printer_Com_Teltavik.MemCardFlg = 0;
                        }

                        // Expected barcode text for the first page, built only for a normal print
                        // with BarRead. The page count stands in as the label count.
                        if ( classPageSetting.BarRead && iPrintFlg == 0 )
                        {
                            sBarData = clsPartsListFunc.GetReadChkData( classPartsList, 
                                                                        classPageSetting, 
                                                                        1, iPrintPageCnt );
                        }
                        else
                        {
                            sBarData = "";
                        }

                        bool PageMod = false;

                        // Page mode sends one file per page and is needed when labels change
                        // between pages or across a row: numbering, database fields, more than one
                        // label across, or a barcode check. Otherwise one file with a quantity
                        // prints every page.
                        if ( clsPartsListFunc.ChkNumUse( classPartsList ) || 
                             clsPartsListFunc.ChkDatabaseUse( classPartsList ) || 
                             classPageSetting.LblCnt_X > 1 ||
                             sBarData != "" )
                        {
                            PageMod = true;
                        }
                        else
                        {
                            PageMod = false;
                        }

                        // Test prints skip page mode and always send one file with the quantity.
                        if ( PageMod && iPrintFlg == 0 )
                        {

                            // A page here is one row of LblCnt_X labels. Example: 5 labels at 2
                            // across gives 5 / 2 = 2, plus 1 for the remainder, so 3 pages, and
                            // MakeCommandText stops after label 5 on the third page.
                            if ( iPrintType == 0 )
                            {
                                iPrintPageCnt = iInputCnt;
                                iPrintLabelCnt = 0;
                            }
                            else
                            {
                                iPrintLabelCnt = iInputCnt;
                                iPrintPageCnt = iInputCnt / classPageSetting.LblCnt_X;
                                if ( iInputCnt % classPageSetting.LblCnt_X > 0 )
                                {
                                    iPrintPageCnt++;
                                }
                            }
                            
                            //ストップウォッチ生成
                            Stopwatch sw2;
                            sw2 = new Stopwatch();

                            while( iNowPrintPage <= iPrintPageCnt )
                            {

                                // DoEvents keeps the progress form and its cancel responsive
                                // between pages.
                                Application.DoEvents();

                                // 計測をスタートします
                                sw2.Reset();
                                sw2.Start();

                                // Expected text for this page, built after the link data is
                                // refreshed, with the page number and label limit.
                                if ( classPageSetting.BarRead )
                                {

                                    clsPartsListFunc.SetAllLinkData( classPartsList, classPageSetting, true );
                                    sBarData = clsPartsListFunc.GetReadChkData( classPartsList, classPageSetting, iNowPrintPage, iPrintLabelCnt );

                                }
                                else
                                {
                                    sBarData = "";
                                }

                                // The buffer is cleared so the header starts a new command.
                                // Quantity 1 makes each file print this page once.
                                classPageSetting.Printer_Com_Ishida.CommandText = "";

                                MakeCommandText( classPageSetting.PrinterType, 1 );
                                Printer_Com_Teltavik.MakeIshidaComFile( sFileName );

                                // The file is sent whole through the configured transport. The
                                // result is not checked on this route.
                                iRet = classPageSetting.SendCommand.SendTextFile( sFileName );

                                // The status wait after a read is done only with the hakuri check
                                // on. It waits while the status decodes to -109.
                                if ( classPageSetting.Printer_Win.SLUseHakuriChk )
                                {

                                    if ( BarChkFlg > 0 )
                                    {

                                        // Status text comes from the USB status for SendType 0, or
                                        // from SendCommand otherwise. GetIshidaStatus decodes the
                                        // four characters before the last one: a reply ending in
                                        // "ABCD9" yields "ABCD". The same read appears at each
                                        // status check below.
                                        if ( classPageSetting.SendCommand.SendType == 0 )
                                        {
                                            sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                        }
                                        else
                                        {
                                            sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                        }

                                        iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );
                                        // Spins with no delay while the status decodes to -109.
                                        while( iRet == -109 )
                                        {

                                            if ( classPageSetting.SendCommand.SendType == 0 )
                                            {
                                                sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                            }
                                            else
                                            {
                                                sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                            }

                                            iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );
                                        }
                                        BarChkFlg  = 0;
                                    
                                    }

                                }


                                // Barcode read for this page, using the same waits and trigger
                                // choice as the Windows branch.
                                if ( sBarData != "" )
                                {

                                    // The first page and any page after a mismatch get
                                    // BarReadWaitTime_First.
                                    if ( iNowPrintPage == 1 || ReChkFlg )
                                    {
                                        Thread.Sleep( classPageSetting.BarReadWaitTime_First );
                                        ReChkFlg      = false;
                                    }
                                    else
                                    {
                                        Thread.Sleep( classPageSetting.BarReadWaitTime );
                                    }

                                    BarChkFlg      = 1;

                                    if ( classPageSetting.BarReaderType == 0 ||
                                         classPageSetting.BarReaderType == 2 ||
                                         classPageSetting.BarReaderType == 3 )
                                    {
                                        sRdData = classPageSetting.SendCommand_Reader.GetPrinterData_BarRead( "LON\r" );
                                    }
                                    else if ( classPageSetting.BarReaderType == 1 ) 
                                    {
                                        sRdData = classPageSetting.SendCommand_Reader.GetPrinterData_BarRead( "g\r" );
                                    }
                                    else
                                    {
                                        sRdData = classPageSetting.SendCommand_Reader.GetPrinterData_BarRead( clsTools.TextToCtrl(classPageSetting.BarReadTrigger) );
                                    }

                                    sRdData = sRdData.Replace("\r","");

                                    if ( clsOption.bUsePrintLog )
                                    {
                                        clsTools.WriteBarReadLog(sRdData, classPageSetting);
                                    }

                                    if ( iOLEPrintFlg == 1 )
                                    {
                                       sRetReaderMsg = sRdData;
                                    }

                                    // On a match only the log is written and the count reset.
                                    // Control falls through to Chk2 and the next page.
                                    ChkFlg = clsTools.ChkBarData( clsTools.ChgCtrlTypeToNoshing( sBarData ), sRdData );
                                    if ( ChkFlg )
                                    {
                                        if (clsOption.bUsePrintLog)
                                        {
                                            clsPartsListFunc.WriteLogFile(classPartsList, classPageSetting, 1, sBarData);
                                        }

                                        BarCnt = 0;
                                    }
                                    else
                                    {

                                        // A mismatch marks the next read for the long wait. For
                                        // status -102, -103 or -110 the printer is first sent <US>
                                        // repeatedly until the status reads 0.
                                        ReChkFlg = true;

                                        if ( classPageSetting.SendCommand.SendType == 0 )
                                        {
                                            sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                        }
                                        else
                                        {
                                            sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                        }

                                        iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );

                                        if ( iRet == -102 || iRet == -103 || iRet == -110 )
                                        {

                                            string S1 = clsTools.TextToCtrl( "@<US>" );
                                            while( iRet != 0 )
                                            {
                                                classPageSetting.SendCommand.SendText( S1 );

                                                if ( classPageSetting.SendCommand.SendType == 0 )
                                                {
                                                    sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                                }
                                                else
                                                {
                                                    sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                                }

                                                iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );
                                            }
                                        }

                                        ChkRtyFlg  = true;

                                        // The eb block and then the pv block are sent, and the
                                        // loop waits while the status decodes to 1.
                                        string S2  = clsTools.TextToCtrl( "@<ESC>A@<ESC>eb@<ESC>Z" );
                                        iRet      = classPageSetting.SendCommand.SendText( S2 );

                                        S2 = clsTools.TextToCtrl( "@<ESC>A@<ESC>pv@<ESC>Z" );
                                        iRet  = classPageSetting.SendCommand.SendText( S2 );

                                        if ( classPageSetting.SendCommand.SendType == 0 )
                                        {
                                            sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                        }
                                        else
                                        {
                                            sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                        }
                                        iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );

                                        while( iRet == 1 )
                                        {

                                            if ( classPageSetting.SendCommand.SendType == 0 )
                                            {
                                                sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                            }
                                            else
                                            {
                                                sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                            }

                                            iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );

                                        }

                                        // Outside OLE mode a pause follows: SITOffTime + 500 ms
                                        // when the SIT off time is in use, otherwise 4 seconds.
                                        // SITOffTime 1500 gives 2000 ms.
                                        if ( iOLEPrintFlg == 0 )
                                        {

                                            if ( classPageSetting.Printer_Win.UseSITOffTimeChk )
                                            {
                                                Thread.Sleep( classPageSetting.Printer_Win.SITOffTime + 500 );
                                            }
                                            else
                                            {
                                                Thread.Sleep(4000);
                                            }

                                        }

                                        if ( iPrintFlg == 0 )
                                        {
                                            // Numbering is set back to the first label of this page,
                                            // so the reprint reuses its numbers.
                                            clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, classPageSetting.LblCnt_X * ( iNowPrintPage - 1 ) );
                                        }

                                        // Together with the increment after Chk2, this makes the
                                        // same page number come round again.
                                        iNowPrintPage  = iNowPrintPage - 1;

                                        // Same silent-retry count as the Windows branch: failures
                                        // below BarCntMax reprint without asking.
                                        BarCnt = BarCnt + 1;

                                        if ( BarCnt < BarCntMax )
                                        {
                                            if ( ChkRtyFlg )
                                            {
                                                goto Chk2;
                                            }
                                        }

                                        // Retries are used up: ce is sent, but with the hakuri
                                        // check on only when the status is not -109.
                                        if ( ChkRtyFlg )
                                        {

                                            if ( classPageSetting.Printer_Win.SLUseHakuriChk )
                                            {

                                                if ( classPageSetting.SendCommand.SendType == 0 )
                                                {
                                                    sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                                }
                                                else
                                                {
                                                    sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                                }

                                                iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );
                                                if ( iRet != -109 )
                                                {
                                                    S2   = clsTools.TextToCtrl( "@<ESC>A@<ESC>ce@<ESC>Z" );
                                                    iRet = classPageSetting.SendCommand.SendText( S2 );
                                                }

                                            }
                                            else
                                            {
                                                S2   = clsTools.TextToCtrl( "@<ESC>A@<ESC>ce@<ESC>Z" );
                                                iRet = classPageSetting.SendCommand.SendText( S2 );
                                            }
                                        }

                                        ChkRtyFlg = false;

                                        // OLE mode stops with -201 and records the labels
                                        // completed as LblCnt_X × iNowPrintPage. iNowPrintPage has
                                        // already been lowered, so the failed page is not counted:
                                        // 2 across, failing on page 3, gives 2 × 2 = 4.
                                        if ( iOLEPrintFlg == 1 )
                                        {
                                            bPrintStopFlg = true;

                                            Thread.Sleep(100);
                                            classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DEL>" ) );
                                            iRetError = -201;

                                            iNowPrintLabelCnt = classPageSetting.LblCnt_X * iNowPrintPage;

                                            sRetReaderMsg = "Data for Barcode Read : \"" +  clsTools.ChgCtrlTypeToNoshing( sBarData ) + "\"\r\n" +
                                                            "Actual Read Data : \"" + sRdData + "\"";
                                            break;
                                        }
                                        else
                                        {

                                            // OK sends <US> until the status reads 0 and resets
                                            // the count. Cancel sends <DEL>, stops with -201 and
                                            // records the completed labels as in OLE mode.
                                            if ( MessageBox.Show( Form_Print,
                                                                  clsMessage.gMessage[ 99 ] +
                                                                  "\r\n" + "\r\n" +
                                                                  "Data for Barcode Read : \"" + clsTools.ChgCtrlTypeToNoshing( sBarData ) + "\"\r\n" +
                                                                  "Actual Read Data : \"" + sRdData + "\"",
                                                                  "Label Studio .NET", 
                                                                  MessageBoxButtons.OKCancel, 
                                                                  MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.OK )
                                            {

                                                ReChkFlg      = true;

                                                string S3    = clsTools.TextToCtrl( "@<US>" );
                                                iRet         = -1;
                                                while( iRet != 0 )
                                                {
                                                    classPageSetting.SendCommand.SendText( S3 );

                                                    if ( classPageSetting.SendCommand.SendType == 0 )
                                                    {
                                                        sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                                                    }
                                                    else
                                                    {
                                                        sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                                                    }

                                                    iRet = clsPrinter_Com_I.GetIshidaStatus( sStatus, classPageSetting.Printer_Win.SLUseHakuriChk );
                                                }

                                                BarCnt = 0;
                                            }
                                            else
                                            {
                                                bPrintStopFlg = true;

                                                classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DEL>" ) );
                                                iRetError = -201;
                                                iNowPrintLabelCnt = classPageSetting.LblCnt_X * iNowPrintPage;
                                                break;
                                            }

                                        }

                                    }

                                }


                                // Reached by fall-through after a page, or by goto on a silent
                                // retry. After a lowered iNowPrintPage, the increment below lands
                                // on the same page.
                                Chk2:

                                if ( bCallType && classPageSetting.SendCommand.SendType == 0 )
                                {
                                    // Progress is reported only over SendType 0.
                                    PrintForm.PriCntUpdate( iNowPrintPage );
                                }

                                iNowPrintPage = iNowPrintPage + 1;

                                sw2.Stop();


                                if ( bPrintStopFlg )
                                {
                                    break;
                                }

                            }

                            // Numbering continues from the last label MakeCommandText reached, or
                            // from the count recorded at a stop.
                            clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iNowPrintLabelCnt );

                        }
                        else
                        {

                            // One file for the run: the footer quantity is iPrintPageCnt, so the
                            // printer repeats the same label that many times.
                            classPageSetting.Printer_Com_Ishida.CommandText = "";

                            MakeCommandText( classPageSetting.PrinterType, iPrintPageCnt );
                            Printer_Com_Teltavik.MakeIshidaComFile( sFileName );

                            iRet = classPageSetting.SendCommand.SendTextFile( sFileName );

                            // Progress jumps straight to the full count after the single send.
                            if ( bCallType && classPageSetting.SendCommand.SendType == 0 )
                            {
                                PrintForm.PriCntUpdate( iPrintPageCnt );
                            }

                        }
                        
                        // With last cut on, an NC block follows the job in both page mode and
                        // single-file mode.
                        if ( classPageSetting.Printer_Win.SLLastCut )
                        {
                            string S4 = clsTools.TextToCtrl( "@<ESC>A@<ESC>NC@<ESC>Z" );
                            iRet           = classPageSetting.SendCommand.SendText( S4 );
                        }

                    }
                    else
                    {

                        // Feed: only header and footer are built, with quantity iPrintPageCnt, so
                        // blank labels come out.
                        classPageSetting.Printer_Com_Ishida.CommandText = "";

                        if ( classPageSetting.Printer_Win.SLSIPauseCancel )
                        {
                            if ( classPageSetting.SendCommand.SendType == 0 )
                            {
                                sStatus = clsTools.Left( clsTools.Right( clsUsb.GetUsbStatus_SISL( classPageSetting.PortName ), 5 ), 4 );
                            }
                            else
                            {
                                sStatus = clsTools.Left( clsTools.Right( classPageSetting.SendCommand.GetPrinterData_IshidaStatus(), 5 ), 4 );
                            }
                        }

                        MakeCommandHeader( classPageSetting.PrinterType, 1 );
                        MakeCommandFooter( classPageSetting.PrinterType, iPrintPageCnt );
                        Printer_Com_Teltavik.MakeIshidaComFile( sFileName );

                        iRet = classPageSetting.SendCommand.SendTextFile( sFileName );

                    }

                    // SendType 3 connections are closed at the end of every job on this branch.
                    if ( classPageSetting.SendCommand.SendType == 3 )
                    {
                        classPageSetting.SendCommand.LANClose();
                    }

                }
               
               break;

                #endregion

                #region "RCL"

                case enPrinterType.RCL:

                    // iPrintPageCnt starts as the requested count, and the routes below may
                    // recompute it.
                    iNowPrintPage      = 1;
                    iNowPrintLabelCnt  = 1;

                    iPrintPageCnt = iInputCnt;

                    int iStatus   = 0;
                    // The labeler and the hakuri sensor choose the send method everywhere below.
                    // With the sensor, SendText_Tebari is used; with no labeler, plain SendText;
                    // otherwise a send that checks status first.
                    int Labeler   = classPageSetting.Printer_Com_Rcl.ChkUseLabeler();
                    bool UseHakuriSensor = classPageSetting.Printer_Com_Rcl.ChkUseHakuriSensor();


                    classPageSetting.SendCommand.PrintForm  = PrintForm;
                    classPageSetting.Printer_Com_Rcl.CommandText_Func = "";

                    // When enabled, function commands are built once into CommandText_Func. They
                    // prefix every send except on the memory route.
                    if ( classPageSetting.Printer_Com_Rcl.Func_SendFunc )
                    {
                        classPageSetting.Printer_Com_Rcl.MakeFuncCommand( true );
                    }

                    if ( classPageSetting.Printer_Com_Rcl.UseMemCard )
                    {
                        classPageSetting.Printer_Com_Rcl.MemCardFlg = 2;
                    }
                    else
                    {
                        classPageSetting.Printer_Com_Rcl.MemCardFlg = 0;
                    }

                    // Memory route: the command names the stored file after "*" and carries the
                    // quantity after "!". Logo and value data are added by SetAllMemRogo and
                    // SetAllMemVal.
                    if ( classPageSetting.Printer_Com_Rcl.MemCardFlg == 2 )
                    {

                        classPageSetting.Printer_Com_Rcl.CommandText = "";
                        classPageSetting.Printer_Com_Rcl.CommandText += "*" + classPageSetting.Printer_Com_Rcl.MemFileName + "\r\n";

                        ChkFlg = clsPartsListFunc.ChkAllMemRogo7( classPartsList );
                        if ( ChkFlg )
                        {
                            classPageSetting.Printer_Com_Rcl.CommandText += "!" + iInputCnt.ToString() + "\r\n";
                            classPageSetting.Printer_Com_Rcl.SetAllMemRogo( classPartsList, iInputCnt );
                        }

                        classPageSetting.Printer_Com_Rcl.SetAllMemVal( classPartsList );

                        classPageSetting.Printer_Com_Rcl.CommandText += "!" + iInputCnt.ToString() + "\r\n";

                        if ( UseHakuriSensor )
                        {
                            iRet = classPageSetting.SendCommand.SendText_Tebari( classPageSetting.Printer_Com_Rcl.CommandText );
                        }
                        else
                        {
                            if ( Labeler == 0 )
                            {
                                iRet = classPageSetting.SendCommand.SendText( classPageSetting.Printer_Com_Rcl.CommandText );
                            }
                            else
                            {
                                // Labeler send: GetPrinterStatus runs first, a result of 1 sends
                                // <DLE>, and then the text goes out through SendText_GetStatus.
                                iRet = classPageSetting.SendCommand.GetPrinterStatus( classPageSetting.Printer_Com_Rcl.PauseOff, false, Labeler,classPageSetting.LblPitch );

                                if ( iRet == 1 )
                                {
                                    classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DLE>" ) );
                                }

                                iRet = classPageSetting.SendCommand.SendText_GetStatus( classPageSetting.Printer_Com_Rcl.CommandText );

                                // The second character of the reply, masked to 7 bits, is taken as
                                // an error code, so a character of code 0x81 gives 1. Any non-zero
                                // value shows message 100 and ends the job. An empty reply leaves
                                // iStatus at its previous value.
                                if ( classPageSetting.SendCommand.sRetPriData != "" )
                                {
                                    iStatus = clsTools.Asc( clsTools.Mid( classPageSetting.SendCommand.sRetPriData, 2, 1 ) );
                                }

                                iStatus = iStatus & 127;

                                if ( iStatus != 0 )
                                {

                                    MessageBox.Show( Form_Print, clsMessage.gMessage[ 100 ], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error );

                                    bPrintStopFlg  = false;
                                    bNowPrintingFlg = false;
                                    Form_Print.TopMost = false;
                                    Form_Print.Dispose();

                                    return;

                                }

                            }
                        }

                        // A negative send result ends the job quietly and leaves numbering
                        // unwritten.
                        if ( iRet < 0 ) 
                        {
                            bPrintStopFlg  = false;
                            bNowPrintingFlg = false;
                            Form_Print.TopMost = false;
                            Form_Print.Dispose();

                            return;
                        }

                        // Numbering moves on by the whole count sent.
                        clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iInputCnt );
                    }
                    else
                    {

                        // ChkSoftNumUse picks the route. Mode 2 sends one command per page with
                        // its own numbering. Other modes send rows as multi-across copies with a
                        // printer-side quantity.
                        classPageSetting.Printer_Com_Rcl.NowNumMode = clsPartsListFunc.ChkSoftNumUse( classPartsList );
                        if ( classPageSetting.Printer_Com_Rcl.NowNumMode == 2 )
                        {
                            if ( iPrintType == 0 )
                            {
                                iPrintPageCnt  = iInputCnt;
                                iPrintLabelCnt = 0;
                            }
                            else
                            {
                                // A page is one row of LblCnt_X labels, rounded up as on the
                                // Com_Ishida branch.
                                iPrintLabelCnt = iInputCnt;
                                iPrintPageCnt  = iInputCnt / classPageSetting.LblCnt_X;
                                if ( iInputCnt % classPageSetting.LblCnt_X > 0 )
                                {
                                    iPrintPageCnt++;
                                }
                            }

                            while( iNowPrintPage <= iPrintPageCnt )
                            {

                                Application.DoEvents();

                                classPageSetting.Printer_Com_Rcl.CommandText = "";

                                // Quantity 1 per page. MakeCommandText advances numbering label by
                                // label while it builds.
                                MakeCommandText( classPageSetting.PrinterType, 1 );
                                if ( UseHakuriSensor )
                                {
                                    iRet = classPageSetting.SendCommand.SendText_Tebari(
                                        classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );
                                }
                                else
                                {
                                    if ( Labeler == 0 )
                                    {
                                        iRet = classPageSetting.SendCommand.SendText(
                                            classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );
                                    }
                                    else
                                    {
                                        iRet = classPageSetting.SendCommand.GetPrinterStatus( classPageSetting.Printer_Com_Rcl.PauseOff, false, Labeler, classPageSetting.LblPitch );

                                        if ( iRet == 1 )
                                        {
                                            classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DLE>" ) );
                                        }

                                        iRet = classPageSetting.SendCommand.SendText_GetStatus( classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );

                                        if ( classPageSetting.SendCommand.sRetPriData != "" )
                                        {
                                            iStatus = clsTools.Asc( clsTools.Mid( classPageSetting.SendCommand.sRetPriData, 2, 1 ) );
                                        }

                                        iStatus = iStatus & 127;
                                        if ( iStatus != 0 )
                                        {

                                            MessageBox.Show( Form_Print, clsMessage.gMessage[ 100 ], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error );

                                            bPrintStopFlg   = true;
                                            bNowPrintingFlg  = false;
                                            Form_Print.TopMost = false;
                                            Form_Print.Dispose();

                                            return;

                                        }

                                    }

                                }

                                // A negative send result ends the job quietly, without writing
                                // numbering.
                                if ( iRet < 0 ) 
                                {
                                    bPrintStopFlg  = false;
                                    bNowPrintingFlg = false;
                                    Form_Print.TopMost = false;
                                    Form_Print.Dispose();

                                    return;
                                }
                                iNowPrintPage = iNowPrintPage + 1;

                                // The stop flag is read after the page counter moves on, so a
                                // cancel takes effect between pages.
                                if ( bPrintStopFlg )
                                {
                                    break;
                                }
                            }

                            // Numbering continues from the last label MakeCommandText reached.
                            clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iNowPrintLabelCnt );

                        }
                        else
                        {

                            // Multi-across route: a row is built from copies of the parts placed
                            // in each column and sent with a quantity. In label mode a short
                            // remainder row needs a second pass. Example: 5 labels at 2 across
                            // gives 5 % 2 = 1 and 5 > 2, so iPrintCnt is 1 and the loop runs
                            // twice: first 2 rows of 2, then 1 row of 1.
                            int iPrintCnt  = 0;
                            int iLblCnt    = 0;

                            ArrayList PartsL;
                            ArrayList PartsLCopy;

                            // Snapshot of the parts before any copies are added. It is the source
                            // of every column copy.
                            PartsLCopy = clsPartsListFunc.AllPartsCopy( classPartsList );

                            if ( iPrintType == 0 )
                            {
                                iPrintCnt = 0;
                            }
                            else
                            {
                                // One pass is enough in page mode, when the count divides evenly,
                                // or when it fits in one row.
                                if ( iInputCnt % classPageSetting.LblCnt_X == 0 || iInputCnt <= classPageSetting.LblCnt_X )
                                {
                                    iPrintCnt = 0;
                                }
                                else
                                {
                                    iPrintCnt = 1;
                                }
                            }

                            for( int i = 0; iPrintCnt >= i; i++ )
                            {

                                Application.DoEvents();

                                if ( classPageSetting.LblCnt_X > 1 )
                                {

                                    // The snapshot is retaken each pass, because the previous pass
                                    // changed numbering in classPartsList.
                                    PartsLCopy = clsPartsListFunc.AllPartsCopy( classPartsList );

                                    if ( i == 0 )
                                    {
                                        if ( iPrintType == 0 )
                                        {
                                            iPrintPageCnt  = iInputCnt;
                                            iLblCnt   = classPageSetting.LblCnt_X;
                                        }
                                        else
                                        {
                                            // Full rows only, at least one. A count below LblCnt_X
                                            // makes a single short row: 1 label at 3 across gives
                                            // 1 row of 1 label.
                                            iPrintPageCnt  = iInputCnt / classPageSetting.LblCnt_X;
                                            if ( iPrintPageCnt < 1 )
                                            {
                                                iPrintPageCnt = 1;
                                            }

                                            if ( iInputCnt >= classPageSetting.LblCnt_X )
                                            {
                                                iLblCnt = classPageSetting.LblCnt_X;
                                            }
                                            else
                                            {
                                                iLblCnt = iInputCnt;
                                            }

                                        }

                                        // Column j gets a copy with numbering offset j, placed at
                                        // column j, and is merged into classPartsList by
                                        // reference. The original parts stay as column 0.
                                        for( int j = 1; iLblCnt > j; j++ )
                                        {

                                            PartsL     = clsPartsListFunc.AllPartsCopy( PartsLCopy );

                                            clsPartsListFunc.SetAllTatyouNo( PartsL, j );
                                            clsPartsListFunc.SetAllNumPrintData_Update( PartsL, j );

                                            clsPartsListFunc.SetAllPrintDataDefault( PartsL );
                                            clsPartsListFunc.SetAllNumAddTatyouNo( PartsL, classPageSetting.LblCnt_X, j );
                                            clsPartsListFunc.SetAllPrintPointTatyou( PartsL, classPageSetting, j, fStartAddX, fStartAddY );
                                            clsPartsListFunc.SetAddTatyouPartsList( ref classPartsList, PartsL );

                                        }

                                        // The original parts are then set up as column 0 with the
                                        // same numbering step and placement.
                                        clsPartsListFunc.SetAllNumAddTatyouNo( classPartsList, classPageSetting.LblCnt_X, 0 );
                                        clsPartsListFunc.SetAllPrintPointTatyou( classPartsList, classPageSetting, 0, fStartAddX, fStartAddY );

                                    }
                                    else
                                    {

                                        // Remainder pass: one row of iInputCnt % LblCnt_X labels,
                                        // built from parts whose numbering the first pass already
                                        // moved on.
                                        iPrintPageCnt = 1;
                                        iLblCnt       = iInputCnt % classPageSetting.LblCnt_X;

                                        for( int j = 1; iLblCnt > j; j++ )
                                        {
                                            PartsL     = clsPartsListFunc.AllPartsCopy( PartsLCopy );

                                            clsPartsListFunc.SetAllNumbering_PrintData( PartsL, j );
                                            clsPartsListFunc.SetAllTatyouNo( PartsL, j );
                                            clsPartsListFunc.SetAllPrintPointTatyou( PartsL, classPageSetting, j, fStartAddX, fStartAddY );
                                            clsPartsListFunc.SetAddTatyouPartsList( ref classPartsList, PartsL );
                                        }

                                        clsPartsListFunc.SetAllPrintPointTatyou( classPartsList, classPageSetting, 0, fStartAddX, fStartAddY );

                                    }

                                }


                                // Linked numbering is sent in rounds. GetLinkNumPriNo gives how
                                // many rows this round may print, numbering advances by the
                                // running total, and rounds continue until every row is sent.
                                ChkFlg = clsPartsListFunc.ChkLinkNumUse( classPartsList );
                                if ( ChkFlg )
                                {

                                    int iPriCnt     = 0;
                                    int iPriTotal   = 0;
                                    int iPrintNow   = 0;

                                    iPrintNow       = iPrintPageCnt;

                                    while( iPrintNow > 0 )
                                    {

                                        // 連動採番数を受け取る
                                        iPriCnt = clsPartsListFunc.GetLinkNumPriNo( classPartsList, iPrintNow );

                                        classPageSetting.Printer_Com_Rcl.CommandText = "";

                                        MakeCommandText( classPageSetting.PrinterType, iPriCnt );
                                        if ( UseHakuriSensor )
                                        {
                                            iRet = classPageSetting.SendCommand.SendText_Tebari(
                                                classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );
                                        }
                                        else
                                        {
                                            if ( Labeler == 0 )
                                            {
                                                iRet = classPageSetting.SendCommand.SendText(
                                                    classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );
                                            }
                                            else
                                            {
                                                iRet = classPageSetting.SendCommand.GetPrinterStatus( classPageSetting.Printer_Com_Rcl.PauseOff, false, Labeler, classPageSetting.LblPitch );

                                                if ( iRet == 1 )
                                                {
                                                    classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DLE>" ) );
                                                }

                                                iRet = classPageSetting.SendCommand.SendText_GetStatus( classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );

                                                if ( classPageSetting.SendCommand.sRetPriData != "" )
                                                {
                                                    iStatus = clsTools.Asc( clsTools.Mid( classPageSetting.SendCommand.sRetPriData, 2, 1 ) );
                                                }

                                                iStatus = iStatus & 127;
                                                if ( iStatus != 0 )
                                                {

                                                    MessageBox.Show( Form_Print, clsMessage.gMessage[ 100 ], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error );

                                                    bPrintStopFlg  = false;
                                                    bNowPrintingFlg = false;
                                                    Form_Print.TopMost = false;
                                                    Form_Print.Dispose();

                                                    return;

                                                }

                                            }

                                        }

                                        iPrintNow  = iPrintNow - iPriCnt;

                                        // Numbering is advanced only for single-column layouts, or
                                        // while rows remain.
                                        if ( classPageSetting.LblCnt_X == 1 || iPrintNow > 0 )
                                        {
                                            iPriTotal  = iPriTotal + iPriCnt;
                                            clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, iPriTotal );
                                        }

                                        // A failed send with rows still left asks message 96.
                                        // Cancel stops; OK carries on with the next round.
                                        if ( iRet < 0 )
                                        {
                                            if ( iPrintNow != 0 )
                                            {
                                                if ( MessageBox.Show( Form_Print, clsMessage.gMessage[ 96 ], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Cancel )
                                                {
                                                    bPrintStopFlg = true;
                                                    break;
                                                }
                                            }
                                        }

                                    }

                                    // Single-column layouts write numbering by the row count here;
                                    // multi-column layouts do it after the copies are removed.
                                    if ( classPageSetting.LblCnt_X == 1 )
                                    {
                                        clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iPrintPageCnt );
                                    }

                                }
                                else
                                {

                                    classPageSetting.Printer_Com_Rcl.CommandText = "";

                                    // No linked numbering: one command carries the whole row count
                                    // as its quantity.
                                    MakeCommandText( classPageSetting.PrinterType, iPrintPageCnt );

                                    if ( UseHakuriSensor )
                                    {
                                        iRet = classPageSetting.SendCommand.SendText_Tebari(
                                            classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );
                                    }
                                    else
                                    {
                                        if ( Labeler == 0 )
                                        {
                                            iRet = classPageSetting.SendCommand.SendText(
                                                classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );
                                        }
                                        else
                                        {

                                            iRet = classPageSetting.SendCommand.GetPrinterStatus( classPageSetting.Printer_Com_Rcl.PauseOff, false, Labeler, classPageSetting.LblPitch );

                                            if ( iRet == 1 )
                                            {
                                                classPageSetting.SendCommand.SendText( clsTools.TextToCtrl( "@<DLE>" ) );
                                            }

                                            iRet = classPageSetting.SendCommand.SendText_GetStatus( classPageSetting.Printer_Com_Rcl.CommandText_Func + classPageSetting.Printer_Com_Rcl.CommandText );

                                            if ( classPageSetting.SendCommand.sRetPriData != "" )
                                            {
                                                iStatus = clsTools.Asc( clsTools.Mid( classPageSetting.SendCommand.sRetPriData, 2, 1 ) );
                                            }

                                            iStatus = iStatus & 127;
                                            if ( iStatus != 0 )
                                            {

                                                MessageBox.Show( Form_Print, clsMessage.gMessage[ 100 ], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error );

                                                bPrintStopFlg  = false;
                                                bNowPrintingFlg = false;
                                                Form_Print.TopMost = false;
                                                Form_Print.Dispose();

                                                return;

                                            }

                                        }

                                    }

                                    if ( iRet < 0 ) 
                                    {
                                        bPrintStopFlg  = false;
                                        bNowPrintingFlg = false;
                                        Form_Print.TopMost = false;
                                        Form_Print.Dispose();

                                        return;
                                    }

                                    // Single-column layouts write numbering by the row count here.
                                    if ( classPageSetting.LblCnt_X == 1 )
                                    {
                                        clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iPrintPageCnt );
                                    }

                                }

                                // Copies are removed and numbering moves on by the labels sent,
                                // iLblCnt × iPrintPageCnt; pass 0 with 2 across and 2 rows adds 4.
                                // Print data returns to default for the next pass.
                                if ( classPageSetting.LblCnt_X > 1 )
                                {
                                    clsPartsListFunc.DelTatyouParts( classPartsList );
                                    if ( i == 0 )
                                    {
                                        clsPartsListFunc.SetAllNumTatyouToDef( classPartsList );
                                    }

                                    clsPartsListFunc.SetAllNumPrintData_Update( classPartsList, iLblCnt * iPrintPageCnt );

                                    clsPartsListFunc.SetAllPrintDataDefault( classPartsList );
                                }

                                // A stop ends the pass loop; the remainder row is then not sent.
                                if ( bPrintStopFlg )
                                {
                                    break;
                                }

                            }

                        }
                    }

                    break;

                #endregion

            }

            // Shared exit for every branch that did not return early: the owner form is dropped
            // and the busy flag cleared.
            Form_Print.TopMost       = false;
            Form_Print.Dispose();

            bNowPrintingFlg = false;
        
        }

        /// <summary>
        /// DEVMODEを扱えない環境(Monoの印刷はCUPS)で、DEVMODEに設定するのと同じ用紙と向きをPageSettingsに設定する
        /// </summary>
        private void SetPageSettings_NoDevMode( PrintDocument Print )
        {
            // Edits DefaultPageSettings in place; the later Print call uses them.
            PageSettings pg = Print.DefaultPageSettings;
            if ( classPageSetting.Printer_Win.PaperNo == 256 ||
                 ( classPageSetting.Printer_Win.DriverName.IndexOf( "SF" ) > -1 && classPageSetting.Printer_Win.SFAppCtrlMode ) )
            {
                // Example: width 384 and height 288 give 400 × 300 hundredths of an inch, a 4 × 3
                // inch paper. Orientation 1 passes 300 × 400 instead.
                float fW = classPageSetting.UseUserPaper ? classPageSetting.UserPaperWidth  : classPageSetting.LblWidth;
                float fH = classPageSetting.UseUserPaper ? classPageSetting.UserPaperHeight : classPageSetting.LblHeight;
                // 内部単位(1/96インチ)→1/100インチ。横向きは縦横を入れ替えた用紙を回転する
                int iW = (int)Math.Round( fW * 100f / 96f );
                int iH = (int)Math.Round( fH * 100f / 96f );
                pg.PaperSize = classPageSetting.Orientation == 0 ? new PaperSize( "Custom", iW, iH ) : new PaperSize( "Custom", iH, iW );
            }
            else
            {
                // Otherwise the first driver paper whose name matches, or whose non-zero RawKind
                // equals the stored number, is used. With no match the default paper stays.
                foreach ( PaperSize pz in Print.PrinterSettings.PaperSizes )
                {
                    if ( pz.PaperName == classPageSetting.Printer_Win.PaperName || ( pz.RawKind != 0 && pz.RawKind == classPageSetting.Printer_Win.PaperNo ) )
                    {
                        pg.PaperSize = pz;
                        break;
                    }
                }
            }
            pg.Landscape = classPageSetting.Orientation == 1;
        }

        /// <summary>
        /// Shows the print preview dialog. It sets the preview flags, computes the page count as a
        /// print would, restyles the dialog's tool strip with texts from clsMessage, a zoom from
        /// the options and a save button, and picks the paper from the driver list. It renders once
        /// through a PreviewPrintController kept for SaveButton_Click, resets counters and print
        /// data, and shows the dialog, which renders the document again through the same handler.
        /// </summary>
        public void PrintPreview()
        {

            bPreViewFlg                     = true;

            classPageSetting.PreviewFlg = true;

            int                    iRet;
            ArrayList              PrintSetting;
            clsRetPaperData        PriStatus;

            PrintDocument          Print;

            iNowPrintPage    = 1;
            iNowPrintLabelCnt= 1;

            PrintSetting     = new ArrayList();
            Print            = new PrintDocument();

            int pixL = 0;
            int pixH = 0;


            // Same page count rule as a print: in label mode 7 labels at 3 × 2 gives 2 pages.
            if (iPrintType == 0)
            {
                iPrintPageCnt   = iInputCnt;
                iPrintLabelCnt  = 0;
            }
            else
            {
                iPrintLabelCnt  = iInputCnt;
                iPrintPageCnt   = iInputCnt / ( classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y );
                if ( iInputCnt % ( classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y )>0 ) iPrintPageCnt++;
            }

            Type ToolType_base      = preDlg.Controls[1].GetType();
            Type ToolType           = ToolType_base.UnderlyingSystemType;

            preDlg.TopLevelControl.Text = clsMessage.gMessage[ 45 ];

            // MonoのPrintPreviewDialogはToolStripでなくToolBarのため、ツールバーはそのまま使う
            if ( preDlg.Controls[1] is ToolStrip )
            {
            // The tool strip is changed only when the dialog uses a ToolStrip. Otherwise the stock
            // toolbar stays as it is.
            ToolStrip toolStrip = (ToolStrip)preDlg.Controls[1];

            Int32     itemCount = toolStrip.Items.Count;

            // Item 1 is the zoom split button. Its drop-down entry comes from the options: item 0
            // without preview magnification, then item 4 for iPreviewMag 0, item 2 for 1, and item
            // 1 for any other value.
            ToolStripSplitButton    ts1 = (ToolStripSplitButton)toolStrip.Items[1];
            ts1.Text                    = clsMessage.gMessage[ 46 ];
            if ( !clsOption.bUsePreviewMag )
            {
                ts1.DropDownItems[0].PerformClick();
            }
            else
            {
                if ( clsOption.iPreviewMag == 0 )
                {
                    ts1.DropDownItems[4].PerformClick();
                }
                else if ( clsOption.iPreviewMag == 1 )
                {
                    ts1.DropDownItems[2].PerformClick();
                }
                else
                {
                    ts1.DropDownItems[1].PerformClick();
                }
            }

            ts1.DropDownItems[0].Text       = clsMessage.gMessage[ 47 ];

            // Items 0 and 2 to 7 are hidden.
            toolStrip.Items[0].Visible = false;
            toolStrip.Items[2].Visible = false;
            toolStrip.Items[3].Visible = false;
            toolStrip.Items[4].Visible = false;
            toolStrip.Items[5].Visible = false;
            toolStrip.Items[6].Visible = false;
            toolStrip.Items[7].Visible = false;

            // With one page, navigation items 10 and 11 are hidden.
            if ( iPrintPageCnt <= 1 )
            {
               toolStrip.Items[10].Visible = false;
               toolStrip.Items[11].Visible = false;
            }

            toolStrip.Items[11].Text        = clsMessage.gMessage[ 58 ];

            // Item 9 is taken out and added back after the new save button, so it ends up last on
            // the strip.
            ToolStripButton      ts          = (ToolStripButton)toolStrip.Items[9];
            ts.Text                          = clsMessage.gMessage[ 48 ];

            toolStrip.Items.RemoveAt(9);

            ToolStripButton saveButton   = new ToolStripButton();

            saveButton.Text              = clsMessage.gMessage[ 49 ];
            saveButton.Name              = "PreviewSaveButton";
            saveButton.DisplayStyle      = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            saveButton.Width             = 100;
            saveButton.Height            = 20;
            saveButton.Click            += new EventHandler(this.SaveButton_Click);

            toolStrip.Items.Add( saveButton );

            toolStrip.Items.Add( ts );
            }

            int iCnt_In = 0;

            Print.PrinterSettings.PrinterName = classPageSetting.PrinterName;
            // PrintSetting is read at the same index as the PaperSizes entry, so the driver list
            // must follow PaperSizes in order and length. The first PaperNo match wins. A custom
            // size (256) is then replaced by the label or user paper, multiplied by 100 because
            // PaperSize takes hundredths of an inch.
            clsPrinter_Win.GetDefPrinterInf( classPageSetting.PrinterName, PrintSetting );

            foreach (PaperSize ps in Print.PrinterSettings.PaperSizes )
            {
                PriStatus = (clsRetPaperData)PrintSetting[iCnt_In];
                if ( PriStatus.PaperNo == classPageSetting.Printer_Win.PaperNo ) 
                {
                    Print.DefaultPageSettings.PaperSize = ps;

                    if (PriStatus.PaperNo == 256)
                    {
                        if (classPageSetting.UseUserPaper)
                        {
                            pixL = (int)(clsTools.PIComv_ScrF(classPageSetting.UserPaperWidth) * 100.0f);
                            pixH = (int)(clsTools.PIComv_ScrF(classPageSetting.UserPaperHeight) * 100.0f);
                        }
                        else
                        {
                            pixL = (int)(clsTools.PIComv_ScrF(classPageSetting.LblWidth) * 100.0f);
                            pixH = (int)(clsTools.PIComv_ScrF(classPageSetting.LblHeight) * 100.0f);
                        }

                        PaperSize psUser = new PaperSize("User Define", pixL, pixH);
                        Print.DefaultPageSettings.PaperSize = psUser;

                    }
                    break;
                }

                iCnt_In++;

            }

            // A custom size is already laid out in the label's orientation, so it stays portrait.
            // Other papers take the setting's orientation, and their hard margins become
            // Preview_AddX/Y, which every label position adds. With paper 256 the previous offsets
            // stay.
            if ( classPageSetting.Printer_Win.PaperNo == 256 )
            {
                Print.DefaultPageSettings.Landscape = false;
            }
            else
            {
                if ( classPageSetting.Orientation == 0 )
                {
                    Print.DefaultPageSettings.Landscape = false;
                }
                else
                {
                    Print.DefaultPageSettings.Landscape = true;
                }
                classPageSetting.Preview_AddX= Print.DefaultPageSettings.HardMarginX;
                classPageSetting.Preview_AddY= Print.DefaultPageSettings.HardMarginY;
            }

            clsPartsListFunc.SetAllPrintDataDefault( classPartsList );

            Print.DocumentName = "Label Studio .NET";
            Print.PrintPage += new PrintPageEventHandler(this.prnDoc_PrintPage);
            preDlg.SetBounds(0, 0, (int)((double)Screen.PrimaryScreen.Bounds.Width * 0.95), (int)((double)Screen.PrimaryScreen.Bounds.Height * 0.9), BoundsSpecified.All);
            
            // Numbering starts at offset 0 so that the preview shows the first numbers.
            clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, 0 );

            // First render pass into PreviewCon. Counters and print data are reset afterwards,
            // because the dialog runs the handler again from page 1.
            Print.PrintController = new PreviewPrintController();
            PreviewCon            = (PreviewPrintController)Print.PrintController;

            Print.Print();

            iNowPrintPage     = 1;
            iNowPrintLabelCnt = 1;

            clsPartsListFunc.SetAllPrintDataDefault( classPartsList );
            clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, 0 );

            preDlg.Document = Print;
            preDlg.ShowDialog();

            bPreViewFlg          = false;
            classPageSetting.PreviewFlg = false;

            // preDlg is disposed here, so this instance cannot show a second preview.
            preDlg.Controls[0].Enabled = false;
            Print.Dispose();
            preDlg.Dispose();
        }

        #endregion

        #region "その他"

        /// <summary>
        /// Saves the first preview page, cropped to one label, as JPEG, BMP or TIFF according to
        /// the chosen filter. Only the image from the first render pass is used.
        /// </summary>
        private void SaveButton_Click(Object sender, EventArgs e)
        {
            SaveFileDialog   sfd   = new SaveFileDialog();
            //フィルタ ビットマップファイル
            sfd.Filter             = "Preview File (*.jpg)|*.jpg|Preview File (*.bmp)|*.bmp|Preview File (*.tif)|*.tif";
            sfd.FilterIndex        = 1;
            sfd.RestoreDirectory   = true;

            if( sfd.ShowDialog() == DialogResult.OK ) 
            {

                float fW = 0;
                float fH = 0;

                //出力サイズを設定
                PreviewPageInfo[]       pInfo = PreviewCon.GetPreviewPageInfo();
                float                   fPrintZoom  = (float)preDlg.PrintPreviewControl.Zoom;

                // Output size is the label at the current zoom, less 2 pixels: LblWidth 400 at
                // zoom 0.5 gives 200 and a bitmap 198 pixels wide.
                int iChkWidth  = (int)Math.Round( classPageSetting.LblWidth  * fPrintZoom );
                int iChkHeight = (int)Math.Round( classPageSetting.LblHeight * fPrintZoom );

                Bitmap     bmp = new Bitmap( iChkWidth - 2, iChkHeight - 2 );
                Graphics   g = Graphics.FromImage( bmp );

                g.FillRectangle(Brushes.White, g.VisibleClipBounds );

                Rectangle  rect = new Rectangle( -1, -1, iChkWidth, iChkHeight );

                // fW and fH are the share of the page image the label covers. They are 1 when the
                // page is the label itself (paper 256 without user paper), otherwise label size
                // over user paper size: a label of 300 on user paper of 600 takes half the image
                // width.
                if ( classPageSetting.UseUserPaper == false && classPageSetting.Printer_Win.PaperNo == 256 )
                {
                    fW = 1;
                    fH = 1;
                }
                else
                {

                    fW = classPageSetting.LblWidth  / classPageSetting.UserPaperWidth;
                    fH = classPageSetting.LblHeight / classPageSetting.UserPaperHeight;

                }

                int iPrintWidth  = (int)Math.Round( pInfo[0].Image.Width  * fW );
                int iPrintHeight = (int)Math.Round( pInfo[0].Image.Height * fH );

                // The source starts at pixel 1,1 and the target at -1,-1, which trims a one-pixel
                // border on each side.
                g.DrawImage( pInfo[0].Image, rect, 1, 1, iPrintWidth, iPrintHeight, GraphicsUnit.Pixel );
                g.Dispose();

                // FilterIndex 1 gives JPEG, 2 gives BMP, and any other value gives TIFF, whatever
                // extension the name carries.
                if ( sfd.FilterIndex == 1 )
                {
                    //ビットマップを指定されたファイル名で保存する
                    bmp.Save( sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg );
                }
                else if ( sfd.FilterIndex == 2 )
                {
                    //ビットマップを指定されたファイル名で保存する
                    bmp.Save( sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp );
                }
                else
                {
                    bmp.Save( sfd.FileName, System.Drawing.Imaging.ImageFormat.Tiff );
                }

                //リソースを解放する
                bmp.Dispose();

            }

        }

        /// <summary>
        /// PrintPage handler for PrintData_Multi. It picks the parts list for the current page,
        /// lays out LblCnt_X × LblCnt_Y labels with the same placement rules as prnDoc_PrintPage,
        /// and draws each one. It does not advance numbering, write logs or send printer control
        /// text.
        /// </summary>
        private void prnDoc_PrintPage_Multi(object sender, PrintPageEventArgs e)
        {

            PointF     PointFB;

            int iCnt_X;
            int iCnt_Y;

            int iCntPage = 1;

            bool bBreak  = false;

            float fPosiX = 0;
            float fPosiY = 0;

            float fSTmp  = classPageSetting.PosiSpace_LR;

            string[] StrSpace;
            string sSpace  = classPageSetting.LabelSpace;

            StrSpace = sSpace.Split( ',' );

            float fAddSpace = 0;

            // Drawing goes to the page's Graphics in pixel units.
            classPageSetting.Printer_Win.WinPrinter        = e.Graphics;
            classPageSetting.Printer_Win.WinPrinter.PageUnit  = GraphicsUnit.Pixel;

                    System.Windows.Forms.Application.DoEvents();

            ArrayList PL;

            // While iNowPrintPage is within the first count, the main list is used; after that a
            // running sum finds the list. Example: counts {2, 3} give classPartsList for pages 1
            // and 2 and classPartsList_Sub[0] for pages 3 to 5. Pages past the sum fall back to
            // classPartsList.
            if ( iInputCnt_Multi[0] >= iNowPrintPage )
            {
                PL = classPartsList;
            }
            else
            {

                int iSum = 0;
                PL = classPartsList;

                for ( int i = 0; i < iInputCnt_Multi.Length; i++ )
                {
                    iSum  = iSum + iInputCnt_Multi[i];
                    if ( iSum >= iNowPrintPage )
                    {
                        PL = (ArrayList)classPartsList_Sub[i-1];
                        break;
                    }
                }

            }

            for( iCnt_Y = 0; iCnt_Y < classPageSetting.LblCnt_Y; iCnt_Y++)
            {

                for( iCnt_X = 0; iCnt_X < classPageSetting.LblCnt_X; iCnt_X++)
                {

                            System.Windows.Forms.Application.DoEvents();

                    // Row y sits at Position_T + Preview_AddY + (LblHeight + PosiSpace_TB) × y.
                    fPosiY  = classPageSetting.Position_T + classPageSetting.Preview_AddY + ( classPageSetting.LblHeight + classPageSetting.PosiSpace_TB ) * iCnt_Y;
                    fAddSpace = classPageSetting.Position_L;

                    // Left-to-right order is used when printing with LRPrintFlg 0 and no reversal,
                    // or LRPrintFlg 1 with reversal, and in preview whenever LRPrintFlg is 0. Any
                    // other case mirrors the columns.
                    if ( ( classPageSetting.LRPrintFlg == 0 && classPageSetting.Reversal == false && bPreViewFlg == false )  || ( ( classPageSetting.LRPrintFlg == 1 && classPageSetting.Reversal == true && bPreViewFlg == false ) || classPageSetting.LRPrintFlg == 0 && bPreViewFlg == true ) ) 
                    {

                        // With a LabelSpace list, the gaps come from its comma-separated entries,
                        // read from the end. Example: 3 across with entries a, b puts b before
                        // column 1 and b + a before column 2. The list needs at least LblCnt_X - 1
                        // entries.
                        if ( classPageSetting.UseLabelSpace )
                        {
                            fSTmp = 0;
                            for ( int iCnt_i = 0; iCnt_i < iCnt_X; iCnt_i++ )
                            {
                                fSTmp = fSTmp + clsTools.Parse_float( StrSpace[ classPageSetting.LblCnt_X - iCnt_i - 2 ] );
                            }
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + classPageSetting.LblWidth * iCnt_X + fSTmp;
                        }
                        else
                        {
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + ( classPageSetting.LblWidth + fSTmp ) * iCnt_X;
                        }

                    }
                    else
                    {

                        // Mirrored: column x goes to slot LblCnt_X - x - 1 and sums entries from
                        // index LblCnt_X - 2 down to x. With 3 across, column 0 lands in slot 2
                        // with b + a, column 1 in slot 1 with b, and column 2 in slot 0 with none,
                        // the same gaps per slot as the other order.
                        if ( classPageSetting.UseLabelSpace )
                        {
                            fSTmp = 0;
                            for ( int iCnt_i = classPageSetting.LblCnt_X - 2; iCnt_i >= iCnt_X; iCnt_i-- )
                            {
                                fSTmp = fSTmp + clsTools.Parse_float( StrSpace[ iCnt_i ] );
                            }
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + classPageSetting.LblWidth * ( classPageSetting.LblCnt_X - iCnt_X - 1 ) + fSTmp;
                        }
                        else
                        {
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + ( classPageSetting.LblWidth + classPageSetting.PosiSpace_LR ) * ( classPageSetting.LblCnt_X - iCnt_X - 1 );
                        }
                    }

                    PointFB = new PointF( fPosiX + fStartAddX, fPosiY + fStartAddY );

                    // リンクデータを印刷用に整形

                    clsPartsListFunc.SetAllDate( PL, true );

                    // Each label reformats dates, link data and check digits and adds image parts
                    // before drawing. AutoDelImageParts removes those parts afterwards.
                    clsPartsListFunc.SetAllLinkData( PL, classPageSetting, true );

                    clsPartsListFunc.SetAllCalcChkdejit_Text( PL, true );

                    clsPartsListFunc.AddTextToImageParts( PL );

                    // A false return from PrintAllParts cancels the whole print and sets the
                    // shared stop flag.
                    bool chkVal = clsPartsListFunc.PrintAllParts( PL, classPageSetting, PointFB, bPreViewFlg );
                    if ( !chkVal )
                    {
                        e.Cancel = true;
                        bPrintStopFlg = true;
                        return;
                    }

                    clsPartsListFunc.AutoDelImageParts( PL );

                    iCntPage = iCntPage + 1;

                }
                if ( bBreak )
                {
                    break;
                }

            }

            // More pages follow while iNowPrintPage is below iPrintPageCnt and no stop is set.
            if ( iNowPrintPage < iPrintPageCnt && !bPrintStopFlg )
            {
                e.HasMorePages    = true;
            }
            else
            {
                e.HasMorePages    = false;
            }

            iNowPrintPage = iNowPrintPage + 1;

        }

        /// <summary>
        /// Sends "CT" plus the cut count to the device through GDI Escape with escape number 19
        /// (PASSTHROUGH). The struct holds the length and the first three bytes of the text, so
        /// count 5 gives "CT5" with bytes C, T, 5 and length 3.
        /// </summary>
        private void SetWinCutCnt( Graphics g, int iCutCnt )
        {

	        cls_WinAPI.ESCCMD cmd;
            cmd = new cls_WinAPI.ESCCMD();

	        IntPtr hdc;

	        // The HDC is held only for the Escape call and released before the Graphics is used
	        // again.
	        hdc = g.GetHdc();

	        // ＣＴコマンドを送信する
	        string sCommand = "CT" + iCutCnt.ToString();
    	    Encoding     sjisEnc = Encoding.ASCII;
    	    byte[] bytes_jis  = new byte[ sCommand.Length ];

            sjisEnc.GetBytes( sCommand, 0, sCommand.Length, bytes_jis, 0 );

	        cmd.sData0 = bytes_jis[0];
	        cmd.sData1 = bytes_jis[1];
	        cmd.sData2 = bytes_jis[2];
	        cmd.Len    = (short)sCommand.Length;

	        cls_WinAPI.Escape( hdc, 19, 0, ref cmd, IntPtr.Zero );

	        g.ReleaseHdc( hdc );

        }

        /// <summary>
        /// PrintPage handler for prints and previews from classPartsList. For each label of the
        /// page it computes the position, refreshes and draws the parts, writes the print log when
        /// no barcode check runs, and outlines the label in preview. It then moves numbering and
        /// database data on to the next label, and after the page's last label sends the SL/SI and
        /// SF control text. Finally it sets HasMorePages from iNowPrintPage and iPrintPageCnt and
        /// moves to the next page.
        /// </summary>
        private void prnDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            PointF     PointFB;

            int iLW;
            int iLH;

            int iCount   = 1;
            int iLabelNo = 0;

            bool bBreak  = false;

            float fToukaReng = 0;
            float fPosiX = 0;
            float fPosiY = 0;

            float fSTmp  = classPageSetting.PosiSpace_LR;

            string[] StrSpace;
            string sSpace  = classPageSetting.LabelSpace;

            StrSpace = sSpace.Split( ',' );

            float fAddSpace = 0;

            classPageSetting.Printer_Win.WinPrinter        = e.Graphics;
            // MonoのPreviewPrintControllerは用紙を1/100インチの粗いビットマップに描くため、プリンタのDPIの画像に描いて縮小する
            Bitmap bmpPreview = null;
            if ( bPreViewFlg && e.Graphics.DpiX < classPageSetting.PrinterDPI )
            {
                // Example: a page of 400 × 300 hundredths of an inch at PrinterDPI 300 gives a
                // 1200 × 900 bitmap, which is drawn back scaled to the page bounds at the end.
                bmpPreview = new Bitmap( e.PageBounds.Width * classPageSetting.PrinterDPI / 100, e.PageBounds.Height * classPageSetting.PrinterDPI / 100 );
                bmpPreview.SetResolution( classPageSetting.PrinterDPI, classPageSetting.PrinterDPI );
                classPageSetting.Printer_Win.WinPrinter = Graphics.FromImage( bmpPreview );
                classPageSetting.Printer_Win.WinPrinter.Clear( Color.White );
            }
            classPageSetting.Printer_Win.WinPrinter.PageUnit  = GraphicsUnit.Pixel;

            // The API batch cut goes to the device before any drawing on the page.
            if ( classPageSetting.APICutFlg )
            {
                SetWinCutCnt( classPageSetting.Printer_Win.WinPrinter, classPageSetting.Printer_Win.SLBatchCut );
            }

                    System.Windows.Forms.Application.DoEvents();

            
            for( iLH = 0; iLH < classPageSetting.LblCnt_Y; iLH++)
            {

                for( iLW = 0; iLW < classPageSetting.LblCnt_X; iLW++)
                {

                            System.Windows.Forms.Application.DoEvents();

                    // Row and column placement follow the same rules as prnDoc_PrintPage_Multi.
                    fPosiY  = classPageSetting.Position_T + classPageSetting.Preview_AddY + ( classPageSetting.LblHeight + classPageSetting.PosiSpace_TB ) * iLH;
                    fAddSpace = classPageSetting.Position_L;

                    if ( ( classPageSetting.LRPrintFlg == 0 && classPageSetting.Reversal == false && bPreViewFlg == false ) ||
                        ( classPageSetting.LRPrintFlg == 1 && classPageSetting.Reversal == true && bPreViewFlg == false ) || classPageSetting.LRPrintFlg == 0 && bPreViewFlg == true ) 
                    {

                        if ( classPageSetting.UseLabelSpace )
                        {
                            fSTmp = 0;
                            for ( int ii = 0; ii < iLW; ii++ )
                            {
                                fSTmp = fSTmp + clsTools.Parse_float( StrSpace[ classPageSetting.LblCnt_X - ii - 2 ] );
                            }
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + classPageSetting.LblWidth * iLW + fSTmp;
                        }
                        else
                        {
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + ( classPageSetting.LblWidth + fSTmp ) * iLW;
                        }

                    }
                    else
                    {

                        if ( classPageSetting.UseLabelSpace )
                        {
                            fSTmp = 0;
                            for ( int ii = classPageSetting.LblCnt_X - 2; ii >= iLW; ii-- )
                            {
                                fSTmp = fSTmp + clsTools.Parse_float( StrSpace[ ii ] );
                            }
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + classPageSetting.LblWidth * ( classPageSetting.LblCnt_X - iLW - 1 ) + fSTmp;
                        }
                        else
                        {
                            fPosiX = fAddSpace + classPageSetting.Preview_AddX + ( classPageSetting.LblWidth + classPageSetting.PosiSpace_LR ) * ( classPageSetting.LblCnt_X - iLW - 1 );
                        }
                    }

                    PointFB = new PointF( fPosiX + fStartAddX, fPosiY + fStartAddY );

                    // リンクデータを印刷用に整形

                    clsPartsListFunc.SetAllDate( classPartsList, true );

                    clsPartsListFunc.SetAllLinkData( classPartsList, classPageSetting, true );

                    clsPartsListFunc.SetAllCalcChkdejit_Text( classPartsList, true );

                    clsPartsListFunc.AddTextToImageParts( classPartsList );

                    // A false return cancels the whole print and sets the shared stop flag.
                    bool chkVal = clsPartsListFunc.PrintAllParts( classPartsList, classPageSetting, PointFB, bPreViewFlg );
                    if ( !chkVal )
                    {
                        e.Cancel = true;
                        bPrintStopFlg = true;
                        return;
                    }

                    clsPartsListFunc.AutoDelImageParts( classPartsList );

                    if ( !bPreViewFlg )
                    {

                        // 書き込み

                        string sPrintData = "";

                        // The barcode text only acts as a switch here: when a check runs, logging
                        // is left to the verification code in PrintData.
                        if ( classPageSetting.BarRead )
                        {
                            sPrintData = clsPartsListFunc.GetReadChkData( classPartsList, 
                                                                          classPageSetting, 
                                                                          1, iPrintPageCnt );
                        }
                        else
                        {
                            sPrintData = "";
                        }

                        if ( sPrintData == "" )
                        {

                            bool bLogWrite = false;

                            // On the first label of page 1, one summary entry covers the whole
                            // run: iInputCnt × LblCnt_X labels in page mode, iInputCnt in label
                            // mode. It is skipped only when detail logging is on and numbering is
                            // used. With detail logging, every label without that summary gets its
                            // own entry of 1.
                            if ( clsOption.bUsePrintLog )
                            {
                                if ( sPrintData == "" && iNowPrintPage == 1 && iLabelNo == 0 || sPrintData != "" && DivisionPrintCnt == 0 )
                                {
                                    if ( clsOption.bUseLogDetail == false || 
                                        ( clsOption.bUseLogDetail && !clsPartsListFunc.ChkNumUse( classPartsList ) ) )
                                    {
                                        int     iCnt = 0;
                                        if ( iPrintType == 0 )
                                        {
                                            iCnt = iInputCnt * classPageSetting.LblCnt_X;
                                        }
                                        else
                                        {
                                            iCnt = iInputCnt;
                                        }

                                        clsPartsListFunc.WriteLogFile( classPartsList, classPageSetting, iCnt, "" );
                                        bLogWrite = true;
                                    }
                                }
                            }

                            if ( !bLogWrite && clsOption.bUsePrintLog && clsOption.bUseLogDetail )
                            {
                                clsPartsListFunc.WriteLogFile( classPartsList, classPageSetting, 1, "" );
                            }

                        }

                    }

                    if ( bPreViewFlg )
                    {

                        // Preview only: a dotted blue outline of the label in printer pixels,
                        // placed without the fStartAdd offsets.
                        Pen drawPen = new Pen( Color.Blue, 0.1f );
                        drawPen.DashStyle = DashStyle.Dot;

                        Point pPix = clsTools.GetChgDPIPix_P( new PointF( fPosiX, fPosiY ),
                                                              classPageSetting.PrinterDPI );

                        Size sPix = clsTools.GetChgDPIPix_S( new SizeF( classPageSetting.LblWidth, 
                                                                        classPageSetting.LblHeight ),
                                                             classPageSetting.PrinterDPI );


                        Rectangle rectP = new Rectangle(pPix,sPix);

                        classPageSetting.Printer_Win.WinPrinter.DrawRectangle( drawPen, rectP );

                    }

                    // Number of the label just drawn: LblCnt_X × LblCnt_Y × (page - 1) + position
                    // on the page. With 3 × 2, the third label on page 2 is 6 + 3 = 9. Numbering
                    // and database rows then move to that offset for the next label.
                    iLabelNo = classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y * ( iNowPrintPage - 1 ) + iCount;

                    iNowPrintLabelCnt = iLabelNo;


                    clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, iLabelNo );
                    clsPartsListFunc.ALLDatabaseUpdate( classPartsList, iLabelNo );


                    if ( !bPreViewFlg )
                    {

                        // Control text goes out after the last label of a page, or in label mode
                        // after the last requested label, and is skipped in preview.
                        if ( ( classPageSetting.LblCnt_Y - 1 == iLH && classPageSetting.LblCnt_X - 1 == iLW ) ||
                            ( iPrintType == 1 && iPrintLabelCnt == iLabelNo ) )
                        {
                            PrintSLCommand( iNowPrintPage );
                            PrintSFCutCommand( iNowPrintPage );
                        }

                    }

                    iCount = iCount + 1;
                    
                    // Label mode stops drawing at the requested label and leaves both loops.
                    if (iPrintType==1 && iPrintLabelCnt==iLabelNo)
                    {
                        bBreak = true;
                        break;
                    }

                }

                if ( bBreak )
                {
                    break;
                }

            }

            // The high-DPI bitmap is drawn into the preview page at page size, and its Graphics
            // and bitmap are released.
            if ( bmpPreview != null )
            {
                e.Graphics.PageUnit = GraphicsUnit.Pixel;
                e.Graphics.DrawImage( bmpPreview, 0, 0, e.PageBounds.Width, e.PageBounds.Height );
                classPageSetting.Printer_Win.WinPrinter.Dispose();
                bmpPreview.Dispose();
            }

            // With iPrintPageCnt 3, pages 1 and 2 ask for more and page 3 ends the document. A
            // stop ends it at once.
            if ( iNowPrintPage < iPrintPageCnt && !bPrintStopFlg )
            {
                e.HasMorePages    = true;
            }
            else
            {
                e.HasMorePages    = false;
            }

            // Progress is reported per page only when the job is neither split nor
            // barcode-checked, because those routes report per job in PrintData.
            if ( !classPageSetting.Printer_Win.SLJobDivision && bCallType && !classPageSetting.BarRead &&
                 !classPageSetting.Printer_Win.SLJobDivision )
            {
                PrintForm.PriCntUpdate( iNowPrintPage );
            }

            iNowPrintPage = iNowPrintPage + 1;

        }

        /// <summary>
        /// For drivers whose name contains "SL" or "SI", and only with FunctionUse on, writes each
        /// enabled printer setting as text drawn on the device context. Each setting uses a LOGFONT
        /// whose face name differs per setting, for example IS_ES_CTRL for speed and IS_CT_CTRL for
        /// batch cut. Called from prnDoc_PrintPage after a page's last label.
        /// </summary>
        private void PrintSLCommand( int iNowPage)
        {

            // An empty driver name is looked up once and stored in the page setting, so later
            // calls skip the lookup.
            if ( classPageSetting.Printer_Win.DriverName == "" )
            {
                clsRetPrinterData ri = clsPrinter_Win.GetPrinterInf( classPageSetting.PrinterName );
                classPageSetting.Printer_Win.DriverName = ri.DriverName;
            }

            if ( classPageSetting.Printer_Win.FunctionUse )
            {

                if ( classPageSetting.Printer_Win.DriverName.IndexOf( "SL" ) > -1 || 
                     classPageSetting.Printer_Win.DriverName.IndexOf( "SI" ) > -1 )
                {

                    // The Graphics HDC is taken for the GDI calls and released at the end; the
                    // Graphics must not be used in between.
                    IntPtr hdc = classPageSetting.Printer_Win.WinPrinter.GetHdc();
                    cls_WinAPI.LOGFONT fontF      = new cls_WinAPI.LOGFONT();
                    IntPtr fhPrev      = IntPtr.Zero;
                    // Every piece of control text is drawn at 50,50.
                    int nX             = 50;

                    if ( classPageSetting.Printer_Win.SLSpeedChk )
                    {
                        fontF.lfFaceName = "IS_ES_CTRL";
                        // Each block selects a new font, draws, selects the previous font back and
                        // deletes the font it created.
                        fhPrev           = cls_WinAPI.SelectObject( hdc, cls_WinAPI.CreateFontIndirect( fontF ) );
                        cls_WinAPI.TextOut( hdc, nX, nX, classPageSetting.Printer_Win.SLSpeed.ToString(), classPageSetting.Printer_Win.SLSpeed.ToString().Length );
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.SLDensityChk )
                    {
                        fontF.lfFaceName = "IS_ED_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject( hdc, cls_WinAPI.CreateFontIndirect( fontF ) );
                        cls_WinAPI.TextOut( hdc, nX, nX, classPageSetting.Printer_Win.SLDensity.ToString(), classPageSetting.Printer_Win.SLDensity.ToString().Length );
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.SLPeelPosiChk )
                    {
                        fontF.lfFaceName = "IS_PP_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject( hdc, cls_WinAPI.CreateFontIndirect( fontF ) );
                        cls_WinAPI.TextOut( hdc, nX, nX, classPageSetting.Printer_Win.SLPeelPosi.ToString(), classPageSetting.Printer_Win.SLPeelPosi.ToString().Length );
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.SLPitchChk )
                    {
                        fontF.lfFaceName = "IS_LP_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject( hdc, cls_WinAPI.CreateFontIndirect( fontF ) );
                        cls_WinAPI.TextOut( hdc, nX, nX, classPageSetting.Printer_Win.SLPitch.ToString(), classPageSetting.Printer_Win.SLPitch.ToString().Length );
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.SLBatchCutChk )
                    {
                        fontF.lfFaceName = "IS_CT_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject( hdc, cls_WinAPI.CreateFontIndirect( fontF ) );

                        // Without job division the batch cut count itself is sent. With job
                        // division, "1" is sent on every SLBatchCut-th job and on the last:
                        // SLBatchCut 3 over 7 jobs cuts after jobs 3, 6 and 7. SLBatchCut must be
                        // non-zero here.
                        if ( classPageSetting.Printer_Win.SLJobDivision == false )
                        {
                            cls_WinAPI.TextOut( hdc, nX, nX, classPageSetting.Printer_Win.SLBatchCut.ToString(), classPageSetting.Printer_Win.SLBatchCut.ToString().Length );
                        }
                        else
                        {
                            if ( ( DivisionPrintCnt + 1 ) % classPageSetting.Printer_Win.SLBatchCut == 0 || DivisionPrintCntALL == DivisionPrintCnt + 1 )
                            {
                                cls_WinAPI.TextOut(hdc, nX, nX, "1", 1 );
                            }
                        }
                        cls_WinAPI.DeleteObject( cls_WinAPI.SelectObject( hdc, fhPrev ) );
                    }

                    string s;

                    // SI drivers with paper and ink type set get the label ribbon value and a
                    // 1-based division.
                    if ( classPageSetting.Printer_Win.SIPaperInkType && classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1)
                    {

                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));

                        s = clsPrinter_Com_I.AddComChr( "lr" ) + classPageSetting.Printer_Win.SILabelRibbon.ToString() + "\r\n";
                        cls_WinAPI.TextOut( hdc, nX, nX, s, s.Length );

                        s = clsPrinter_Com_I.AddComChr( "dv" ) + ( classPageSetting.Printer_Win.SIDivision + 1 ).ToString() + "\r\n";
                        cls_WinAPI.TextOut( hdc, nX, nX, s, s.Length );

                        cls_WinAPI.DeleteObject( cls_WinAPI.SelectObject( hdc, fhPrev ) );
                    }

                    // SL drivers with division on get a 1-based division.
                    if ( classPageSetting.Printer_Win.SLDivisionChk && classPageSetting.Printer_Win.DriverName.IndexOf( "SL" ) > -1 )
                    {

                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));

                        s = clsPrinter_Com_I.AddComChr( "dv" ) + ( classPageSetting.Printer_Win.SLDivision + 1 ).ToString() + "\r\n";
                        cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length );

                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.UseSIMirror )
                    {

                        s = clsPrinter_Com_I.AddComChr( "PM1" ) + "\r\n";
                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                        cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length);
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));

                    }

                    if ( classPageSetting.Printer_Win.SICutPosiChk )
                    {
                        s = clsTools.TextToCtrl( "@<ESC>A@<ESC>pc" + classPageSetting.Printer_Win.SICutPosi.ToString() + "@<ESC>Z" );
                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                        cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length);
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.SITOffPosiChk )
                    {
                        s = clsTools.TextToCtrl( "@<ESC>A@<ESC>pt" + classPageSetting.Printer_Win.SITOffPosi.ToString() + "@<ESC>Z" );
                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                        cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length);
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.UseSITOffTimeChk )
                    {
                        s = clsTools.TextToCtrl( clsPrinter_Com_I.AddComChr( "tt" ) + classPageSetting.Printer_Win.SITOffTime.ToString() );
                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                        cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length);
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.UseSILabelNoChk )
                    {
                        s = clsTools.TextToCtrl( "@<ESC>A" + clsPrinter_Com_I.AddComChr( "ln" ) + classPageSetting.Printer_Win.SILabelNo.ToString() + "@<ESC>Z" );
                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                        cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length);
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.UseSIInterval )
                    {
                        // The interval is sent multiplied by 10, so 5 becomes "50".
                        s = clsTools.TextToCtrl( clsPrinter_Com_I.AddComChr( "tp" ) + ( classPageSetting.Printer_Win.SIInterval * 10 ).ToString() );
                        fontF.lfFaceName = "IS_CTRL";
                        fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                        cls_WinAPI.TextOut( hdc, nX, nX, s, s.Length );
                        cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                    }

                    if ( classPageSetting.Printer_Win.SLLastCut )
                    {

                        // The last cut goes on the final page, or on every page while
                        // iPrintPageCnt is 0.
                        if ( iPrintPageCnt == iNowPage || iPrintPageCnt == 0 )
                        {
                            s = clsTools.TextToCtrl( "@<ESC>A@<ESC>NC@<ESC>Z" );
                            fontF.lfFaceName = "IS_CTRL";
                            fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                            cls_WinAPI.TextOut(hdc, nX, nX, s, s.Length);
                            cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));
                        }
                    }

                    // Releases the HDC taken above, so the Graphics can draw the next page.
                    classPageSetting.Printer_Win.WinPrinter.ReleaseHdc(hdc);

                }

            }

        }

        /// <summary>
        /// Writes the layout to printer memory. RCL data is wrapped in "@&lt;FS&gt;" …
        /// "@&lt;EM&gt;" and sent with progress. Teltavik data is written to Teltavik.txt and sent, and
        /// the bar is then set to full.
        /// </summary>
        public void RegMemCard( ProgressBar pgBar )
        {

            string sMake;
            string sSavePath;

            clsPartsListFunc.SetAllPrintDataDefault( classPartsList );

            if ( classPageSetting.PrinterType == enPrinterType.RCL )
            {

                classPageSetting.Printer_Com_Rcl.CommandText = "";
                // MemCardFlg 1 makes the header and footer the registration variant: on the
                // Com_Ishida side, YS with the memory file name, no optional settings and no Q
                // quantity.
                classPageSetting.Printer_Com_Rcl.MemCardFlg  = 1;
                // The quantity built into the command is iInputCnt.
                MakeCommandText( classPageSetting.PrinterType, iInputCnt );

                // RCL registration data is framed by <FS> and <EM> and sent with progress on
                // pgBar.
                sMake = clsTools.TextToCtrl( "@<FS>" ) + "\r\n" +
                        classPageSetting.Printer_Com_Rcl.CommandText + "\r\n" +
                        clsTools.TextToCtrl( "@<EM>" );

                classPageSetting.SendCommand.SendText_Bar( sMake, pgBar );

            }
            else
            {

                sSavePath  = clsOption.sSavePath + "Teltavik.txt";

                clsPrinter_Com_I Printer_Com_Teltavik = classPageSetting.Printer_Com_Ishida;

                Printer_Com_Teltavik.CommandText   = "";
                Printer_Com_Teltavik.MemCardFlg    = 1;
                MakeCommandText( classPageSetting.PrinterType, iInputCnt );
                Printer_Com_Teltavik.MakeIshidaComFile( sSavePath );

                classPageSetting.SendCommand.SendTextFile( sSavePath );

                // Other printers have no send progress here, so the bar is set to full after the
                // send.
                pgBar.Value = pgBar.Maximum;
                System.Windows.Forms.Application.DoEvents();
                
            }

        }

        /// <summary>
        /// Writes the command for the current layout to sSavePath instead of sending it.
        /// iMakeCommandFlg 0 saves a print command, with memory recall when UseMemCard is set; any
        /// other value saves a registration (MemCardFlg 1). RCL output is written with the system
        /// default encoding, and only when non-empty. Com_Ishida output goes through
        /// MakeIshidaComFile.
        /// </summary>
        public void SaveComFile(string sSavePath, int iMakeCommandFlg)
        {

            string sComData = "";

            iNowPrintPage     = 1;
            iNowPrintLabelCnt = 1;

            // The quantity starts as the requested count, and the multi-across branch recomputes
            // it.
            iPrintPageCnt        = iInputCnt;

            clsPartsListFunc.SetAllPrintDataDefault( classPartsList );

            if ( classPageSetting.PrinterType == enPrinterType.RCL )
            {

                int iCntPri = 0;

                classPageSetting.Printer_Com_Rcl.CommandText_Func = "";
                if ( classPageSetting.Printer_Com_Rcl.Func_SendFunc )
                {
                    classPageSetting.Printer_Com_Rcl.MakeFuncCommand( true );
                }

                classPageSetting.Printer_Com_Rcl.CommandText = "";

                if ( iMakeCommandFlg == 0 )
                {
                    if ( classPageSetting.Printer_Com_Rcl.UseMemCard )
                    {
                        classPageSetting.Printer_Com_Rcl.MemCardFlg = 2;
                    }
                    else
                    {
                        classPageSetting.Printer_Com_Rcl.MemCardFlg = 0;
                    }
                }
                else
                {
                    classPageSetting.Printer_Com_Rcl.MemCardFlg = 1;
                }


                // Memory recall: "*" with the file name, logo and value data, then "!" with the
                // quantity.
                if ( classPageSetting.Printer_Com_Rcl.MemCardFlg == 2 )
                {

                    classPageSetting.Printer_Com_Rcl.CommandText = "";
                    classPageSetting.Printer_Com_Rcl.CommandText += "*" + classPageSetting.Printer_Com_Rcl.MemFileName + "\r\n";

                    bool ChkFlg = clsPartsListFunc.ChkAllMemRogo7( classPartsList );
                    if ( ChkFlg )
                    {
                        classPageSetting.Printer_Com_Rcl.SetAllMemRogo( classPartsList, iInputCnt );
                    }

                    classPageSetting.Printer_Com_Rcl.SetAllMemVal( classPartsList );

                    classPageSetting.Printer_Com_Rcl.CommandText += "!" + iInputCnt.ToString() + "\r\n";

                }
                else
                {

                    classPageSetting.Printer_Com_Rcl.NowNumMode = clsPartsListFunc.ChkSoftNumUse( classPartsList );

                    // Copies across a row are built only for modes other than 0 and 2 with more
                    // than one column. Otherwise MakeCommandText lays out the row itself.
                    if ( classPageSetting.Printer_Com_Rcl.NowNumMode == 0 ||
                        classPageSetting.Printer_Com_Rcl.NowNumMode == 2 ||
                        classPageSetting.LblCnt_X == 1 )
                    {
                        MakeCommandText( classPageSetting.PrinterType, iPrintPageCnt );
                    }
                    else
                    {

                        iCntPri = 0;

                        ArrayList PartsL;
                        ArrayList PartsLCopy;

                        PartsLCopy = clsPartsListFunc.AllPartsCopy( classPartsList );

                        if ( iPrintType == 0 )
                        {
                            iPrintPageCnt  = iInputCnt;
                            iCntPri   = classPageSetting.LblCnt_X;
                        }
                        else
                        {
                            // Rows and columns follow the same rule as PrintData's first
                            // multi-across pass: full rows, at least one, and a short row when the
                            // count is under LblCnt_X.
                            iPrintPageCnt  = iInputCnt / classPageSetting.LblCnt_X;
                            if ( iPrintPageCnt < 1 )
                            {
                                iPrintPageCnt = 1;
                            }

                            if ( iInputCnt >= classPageSetting.LblCnt_X )
                            {
                                iCntPri = classPageSetting.LblCnt_X;
                            }
                            else
                            {
                                iCntPri = iInputCnt;
                            }

                        }

                        for( int i = 1; iCntPri > i; i++ )
                        {

                            PartsL     = clsPartsListFunc.AllPartsCopy( PartsLCopy );

                            clsPartsListFunc.SetAllTatyouNo( PartsL, i );
                            clsPartsListFunc.SetAllNumPrintData_Update( PartsL, i );

                            clsPartsListFunc.SetAllPrintDataDefault( PartsL );
                            clsPartsListFunc.SetAllNumAddTatyouNo( PartsL, classPageSetting.LblCnt_X, i );
                            clsPartsListFunc.SetAllPrintPointTatyou( PartsL, classPageSetting, i, fStartAddX, fStartAddY );
                            clsPartsListFunc.SetAddTatyouPartsList( ref classPartsList, PartsL );

                        }

                        // The numbering step is set only when more than one column is used.
                        if ( iCntPri > 1 )
                        {
                            clsPartsListFunc.SetAllNumAddTatyouNo( classPartsList, iCntPri, 0 );
                        }

                        clsPartsListFunc.SetAllPrintPointTatyou( classPartsList, classPageSetting, 0, fStartAddX, fStartAddY );

                        MakeCommandText( classPageSetting.PrinterType, iPrintPageCnt );

                        // Copies are removed after the text is built, so classPartsList keeps its
                        // original parts.
                        clsPartsListFunc.DelTatyouParts( classPartsList );

                        if ( iCntPri > 1 )
                        {
                            clsPartsListFunc.SetAllNumTatyouToDef( classPartsList );
                        }

                    }

                }

                // A registration is framed by <FS> and <EM>, with any function commands before the
                // frame.
                if ( classPageSetting.Printer_Com_Rcl.MemCardFlg == 1 )
                {
                    sComData = classPageSetting.Printer_Com_Rcl.CommandText_Func +
                                clsTools.TextToCtrl( "@<FS>" ) + "\r\n" +
                                classPageSetting.Printer_Com_Rcl.CommandText +
                                clsTools.TextToCtrl( "@<EM>" );

                }
                else
                {
                    sComData = classPageSetting.Printer_Com_Rcl.CommandText_Func +  classPageSetting.Printer_Com_Rcl.CommandText;
                }

                // Both buffers are cleared, so the next build starts empty.
                classPageSetting.Printer_Com_Rcl.CommandText = "";
                classPageSetting.Printer_Com_Rcl.CommandText_Func = "";

                if ( sComData != "" )
                {
                    File.WriteAllText( sSavePath, sComData, Encoding.Default );
                }

            }
            else if ( classPageSetting.PrinterType == enPrinterType.Com_Ishida )
            {

                clsPrinter_Com_I Printer_Com_Teltavik = classPageSetting.Printer_Com_Ishida;

                if ( iMakeCommandFlg == 0 )
                {
                    Printer_Com_Teltavik.MakeCommandFlg = true;
                    if ( Printer_Com_Teltavik.UseMemCard )
                    {
                        Printer_Com_Teltavik.MemCardFlg     = 2;
                    }
                    else
                    {
                        Printer_Com_Teltavik.MemCardFlg     = 0;
                    }
                }
                else
                {
                    Printer_Com_Teltavik.MemCardFlg = 1;
                    Printer_Com_Teltavik.MakeCommandFlg = false;
                }

                // The whole quantity goes into one command.
                MakeCommandText( classPageSetting.PrinterType, iPrintPageCnt );
                Printer_Com_Teltavik.MakeIshidaComFile( sSavePath );
                Printer_Com_Teltavik.CommandText = "";

            }
        }

        /// <summary>
        /// Builds one command body in the printer type's CommandText: the header, then one block
        /// per column in mode 2 or a single block otherwise, then the footer with quantity iPriCnt.
        /// Each block formats dates, link data and check digits and emits the parts at the column
        /// origin, or only values for a Com_Ishida memory recall. It then writes the log, and in
        /// mode 2 moves numbering and database data on to the next label.
        /// </summary>
        private void MakeCommandText( enPrinterType PrinterType, int iPriCnt )
        {

            PointF        PointFB;

            int iCnt_Label = 0;
            int iLabelNo = 0;

            float fPosiX = 0;
            float fPosiY = 0;

            float fSTmp  = classPageSetting.PosiSpace_LR;

            string[] StrSpace;
            string sSpace  = classPageSetting.LabelSpace;

            StrSpace = sSpace.Split( ',' );

            float fAddSpace  = 0;

            int NowNumMode = 0;

            // RCL takes the mode the caller stored. Com_Ishida derives it from the parts and the
            // column count.
            if ( PrinterType == enPrinterType.RCL )
            {
                NowNumMode = classPageSetting.Printer_Com_Rcl.NowNumMode;
            }
            else if ( PrinterType == enPrinterType.Com_Ishida )
            {
               bool ChkFlg    = clsPartsListFunc.ChkNumUse( classPartsList );
               bool ChkFlg2  = clsPartsListFunc.ChkDatabaseUse( classPartsList );
               // For Teltavik, varying data or more than one label across always means per-column
               // blocks.
               if ( ChkFlg || ChkFlg2 || classPageSetting.LblCnt_X > 1 )
               {
                   NowNumMode = 2;
               }
               else
               {
                   NowNumMode = 0;
               }
            }

            if ( NowNumMode == 2 )
            {
                iCnt_Label = classPageSetting.LblCnt_X;
            }
            else
            {
                iCnt_Label = 1;
            }

            MakeCommandHeader( PrinterType, iPriCnt );

            for( int iCnt = 0; iCnt < iCnt_Label; iCnt++ )
            {
                // Positions are computed only in mode 2 or for a single column. The other RCL
                // modes send at 0,0, because their callers already placed the column copies with
                // SetAllPrintPointTatyou.
                if ( NowNumMode == 2 || classPageSetting.LblCnt_X == 1 )
                {

                    if ( classPageSetting.LblCnt_X > 1 )
                    {

                        // LRPrintFlg 0 places column n from the left. With Reversal the LabelSpace
                        // entries are read from the start, without it from the end. For 3 across
                        // with entries a, b: column 2 adds both either way, and column 1 adds a
                        // with reversal and b without.
                        if ( classPageSetting.LRPrintFlg == 0 )
                        {

                            if ( classPageSetting.UseLabelSpace )
                            {
                                fSTmp = 0;
                                if ( classPageSetting.Reversal )
                                {
                                    for( int ii = 0; ii < iCnt; ii++ )
                                    {
                                        fSTmp  = fSTmp + clsTools.Parse_float( StrSpace[ ii ] );
                                    }
                                }
                                else
                                {
                                    for( int ii = 0; ii < iCnt; ii++ )
                                    {
                                        fSTmp  = fSTmp + clsTools.Parse_float( StrSpace[ classPageSetting.LblCnt_X - ii - 2 ] );
                                    }
                                }

                                fPosiX = classPageSetting.Position_L + classPageSetting.LblWidth * iCnt + fSTmp;

                            }
                            else
                            {
                                fPosiX = classPageSetting.Position_L + ( classPageSetting.LblWidth + fSTmp ) * iCnt;
                            }

                        }
                        else
                        {

                            // Other LRPrintFlg values mirror: column n goes to slot LblCnt_X - n -
                            // 1 and adds the gaps of the slots to its left.
                            if ( classPageSetting.UseLabelSpace )
                            {
                                fSTmp = 0;
                                if ( classPageSetting.Reversal )
                                {
                                    for( int ii = 0; ii < classPageSetting.LblCnt_X - iCnt - 1; ii++ )
                                    {
                                        fSTmp = fSTmp + clsTools.Parse_float( StrSpace[ ii ] );
                                    }
                                }
                                else
                                {
                                    for( int ii = 0; ii < classPageSetting.LblCnt_X - iCnt - 1; ii++ )
                                    {
                                        fSTmp = fSTmp + clsTools.Parse_float( StrSpace[ classPageSetting.LblCnt_X - ii - 2 ] );
                                    }
                                }

                                fPosiX = classPageSetting.Position_L + classPageSetting.LblWidth * ( classPageSetting.LblCnt_X - iCnt - 1 ) + fSTmp;

                            }
                            else
                            {
                                fPosiX = classPageSetting.Position_L + ( classPageSetting.LblWidth + classPageSetting.PosiSpace_LR ) * ( classPageSetting.LblCnt_X - iCnt - 1 );
                            }

                        }

                    }
                    else
                    {
                        fPosiX = classPageSetting.Position_L;
                    }

                    // Y is always Position_T plus the start offset; preview offsets do not apply
                    // to command output.
                    PointFB = new PointF( fPosiX + fStartAddX , classPageSetting.Position_T + fStartAddY );

                }
                else
                {
                    PointFB = new PointF( 0, 0 );
                }

                clsPartsListFunc.SetAllDate( classPartsList, true );

                clsPartsListFunc.SetAllLinkData( classPartsList, classPageSetting, true );

                clsPartsListFunc.SetAllCalcChkdejit_Text( classPartsList, true );

                // ChkAllNum10Chg runs only on the first page of a run.
                if ( iNowPrintPage == 1 )
                {
                    clsPartsListFunc.ChkAllNum10Chg( classPartsList );
                }

                clsPartsListFunc.AddTextToImageParts( classPartsList );

                // A Com_Ishida memory recall sends only the values; otherwise the parts are
                // emitted as full layout commands.
                if ( PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.MemCardFlg == 2 )
                {
                    clsPartsListFunc.GetMemValCommand( classPartsList, classPageSetting.Printer_Com_Ishida );
                }
                else
                {
                    clsPartsListFunc.PrintAllParts( classPartsList, classPageSetting, PointFB, bPreViewFlg );
                }

                clsPartsListFunc.AutoDelImageParts( classPartsList );

                if ( !classPageSetting.BarRead )
                {

                    bool bLogWrite = false;

                    if ( clsOption.bUsePrintLog )
                    {

                        // The summary log entry covers the run on the first block of page 1, using
                        // the same count rule as the Windows handler. RCL in mode 1 also takes the
                        // summary when detail logging is on.
                        if ( iNowPrintPage == 1 && iLabelNo == 0 )
                        {


                            if ( !clsOption.bUseLogDetail ||
                               ( clsOption.bUseLogDetail && !clsPartsListFunc.ChkNumUse( classPartsList ) || 
                                 ( PrinterType == enPrinterType.RCL && classPageSetting.Printer_Com_Rcl.NowNumMode == 1 ) ) )
                            {
                                int     iLogCnt = 0;
                                if ( iPrintType == 0 )
                                {
                                    iLogCnt = iInputCnt * classPageSetting.LblCnt_X;
                                }
                                else
                                {
                                    iLogCnt = iInputCnt;
                                }

                                clsPartsListFunc.WriteLogFile( classPartsList, classPageSetting, iLogCnt, "" );
                                bLogWrite = true;
                            }

                        }


                    }

                    if ( !bLogWrite && clsOption.bUsePrintLog && clsOption.bUseLogDetail )
                    {
                        clsPartsListFunc.WriteLogFile( classPartsList, classPageSetting, 1, "" );
                    }

                }

                // In mode 2, numbering moves to the next label: 2 across, page 3, column 0 gives 2
                // × 2 + 1 = 5.
                if ( NowNumMode == 2 )
                {
                    iLabelNo = classPageSetting.LblCnt_X * ( iNowPrintPage - 1 ) + ( iCnt + 1 );

                    iNowPrintLabelCnt = iLabelNo;

                    clsPartsListFunc.SetAllNumbering_PrintData( classPartsList, iLabelNo );
                    clsPartsListFunc.ALLDatabaseUpdate( classPartsList, iLabelNo );

                }

                // Label mode stops the column loop at the requested label, so a short last row
                // emits fewer blocks.
                if ( iPrintType == 1 && iPrintLabelCnt == iLabelNo )
                {
                    break;
                }
            }

            MakeCommandFooter( PrinterType, iPriCnt );

        }

        /// <summary>
        /// Builds the printer header. For Teltavik this is media size, mirror and reversal, and the
        /// optional SL/SI settings. For RCL it is the layout header and the cutter and verify
        /// commands for the model. The total width across includes either the even gap or the
        /// LabelSpace list.
        /// </summary>
        private void MakeCommandHeader( enPrinterType PrinterType, int iPriCnt )
        {

            // Gap total across a row: PosiSpace_LR × (LblCnt_X - 1), or the sum of the first
            // LblCnt_X - 1 LabelSpace entries when that list is in use. Three across with gap 20
            // gives 40.
            float fSLabH   = classPageSetting.PosiSpace_LR * ( classPageSetting.LblCnt_X - 1 );
            string[] StrSpace;

            float fSLab;
            float fTmp;

            int iL;
            int iW;

            float fPosiX;

            string sCommand;

            if ( classPageSetting.UseLabelSpace )
            {
                string sSpace  = classPageSetting.LabelSpace;
                StrSpace = sSpace.Split( ',' );

                fSLabH = 0;
                for ( int i = 0; i < classPageSetting.LblCnt_X - 1; i++ )
                {
                    fSLabH = fSLabH + clsTools.Parse_float( StrSpace[ i ] );
                }
            }

            if ( PrinterType == enPrinterType.Com_Ishida )
            {

                classPageSetting.Printer_Com_Ishida.CommandText = clsPrinter_Com_I.AddComChr( "A" ) + "\r\n";

                if ( classPageSetting.Printer_Com_Ishida.MemCardFlg == 1 )
                {
                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "YS" ) + "," + classPageSetting.Printer_Com_Ishida.MemFileName.ToString();
                }
                else if ( classPageSetting.Printer_Com_Ishida.MemCardFlg == 2 )
                {
                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "YR" ) + "," + classPageSetting.Printer_Com_Ishida.MemFileName.ToString();
                }

                // Total media width is LblCnt_X labels plus the gaps: 2 across of width 400 with
                // gap 20 gives 820 before conversion to printer pixels.
                fSLab = ( classPageSetting.LblWidth * classPageSetting.LblCnt_X ) + fSLabH;
                // A memory recall omits the size, the EM2 line and reversal.
                if ( classPageSetting.Printer_Com_Ishida.MemCardFlg != 2 )
                {
                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "AX" ) + clsTools.GetChgDPIPix_I( fSLab, classPageSetting.PrinterDPI ) + "," + clsTools.GetChgDPIPix_I( classPageSetting.LblHeight, classPageSetting.PrinterDPI ) + "\r\n";
                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "EM2" ) + "\r\n";
                }

                if ( classPageSetting.Reversal && classPageSetting.Printer_Com_Ishida.MemCardFlg != 2 )
                {
                    //J／B 反転指定

                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "PD1" ) + "\r\n";

                }

                if ( classPageSetting.Printer_Win.UseSIMirror )
                {

                    //J／B ミラー指定

                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "PM1" ) + "\r\n";

                }

                // A registration (MemCardFlg 1) omits every optional printer setting and the CT
                // line.
                if ( classPageSetting.Printer_Com_Ishida.MemCardFlg != 1 )
                {

                    if ( classPageSetting.Printer_Win.UseSILabelNoChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "ln" ) + classPageSetting.Printer_Win.SILabelNo.ToString() + "\r\n";
                    }

                    if ( classPageSetting.Printer_Win.UseSITOffTimeChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "tt" ) + classPageSetting.Printer_Win.SITOffTime.ToString() + "\r\n";
                    }

                    if ( classPageSetting.Printer_Win.SLPitchChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "lp" ) + classPageSetting.Printer_Win.SLPitch.ToString() + "\r\n";
                    }

                    if ( classPageSetting.Printer_Win.SLSpeedChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "CS" ) + classPageSetting.Printer_Win.SLSpeed.ToString() + "\r\n";
                    }
                    if ( classPageSetting.Printer_Win.SLDensityChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "ed" ) + classPageSetting.Printer_Win.SLDensity.ToString() + "\r\n";
                    }

                    if ( classPageSetting.Printer_Win.SLPeelPosiChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "pp" ) + classPageSetting.Printer_Win.SLPeelPosi.ToString() + "\r\n";
                    }


                    if ( classPageSetting.Printer_Win.SICutPosiChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "pc" ) + classPageSetting.Printer_Win.SICutPosi.ToString() + "\r\n";
                    }

                    if ( classPageSetting.Printer_Win.SITOffPosiChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "pt" ) + classPageSetting.Printer_Win.SITOffPosi.ToString() + "\r\n";
                    }

                    // IshidaPriType 0 takes the SL division option; any other type takes the SI
                    // paper and ribbon pair.
                    if ( (int)classPageSetting.Printer_Com_Ishida.IshidaPriType == 0 )
                    {
                        if ( classPageSetting.Printer_Win.SLDivisionChk )
                        {
                            classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "dv" ) + ( classPageSetting.Printer_Win.SLDivision + 1 ).ToString() + "\r\n";
                        }
                    }
                    else
                    {
                        if ( classPageSetting.Printer_Win.SIPaperInkType )
                        {
                            classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "lr" ) + classPageSetting.Printer_Win.SILabelRibbon.ToString() + "\r\n";
                            classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "dv" ) + ( classPageSetting.Printer_Win.SIDivision + 1 ).ToString() + "\r\n";
                        }
                    }

                    // CT is always sent outside registrations: the batch count when enabled,
                    // otherwise 0.
                    if ( classPageSetting.Printer_Win.SLBatchCutChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "CT" ) + classPageSetting.Printer_Win.SLBatchCut.ToString() + "\r\n";
                    }
                    else
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "CT" ) + "0\r\n" ;
                    }

                    if ( classPageSetting.Printer_Win.UseSISundouChk )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "xv2," ) + classPageSetting.Printer_Win.SISundou + "\r\n";
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "pw5000" ) + "\r\n" ;
                    }

                    if ( classPageSetting.Printer_Win.UseSIInterval )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "tp" ) + ( classPageSetting.Printer_Win.SIInterval * 10 ).ToString() + "\r\n";
                    }

                }
                // A blank line closes the header.
                classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + "\r\n";
            }
            else if ( PrinterType == enPrinterType.RCL )
            {

                // The RCL left position comes from GetPriLeftPos with the gap total. The height
                // value is GetChgDPIPix_I at 100, less one.
                fPosiX = clsPrinter_Com_Rcl.GetPriLeftPos( classPageSetting, fSLabH );
                int iLbl_PostY = clsTools.GetChgDPIPix_I( classPageSetting.LblHeight, 100 ) - 1;

                // With UseMemCard the layout is named by MemFileName with quantity 1. Otherwise it
                // uses the fixed name with quantity iPriCnt.
                if ( classPageSetting.Printer_Com_Rcl.UseMemCard )
                {
                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "~^\"" + classPageSetting.Printer_Com_Rcl.MemFileName + "\";1;0;" + iLbl_PostY + ";" + fPosiX + ";\r\n";
                }
                else
                {
                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "~^\"TORVEVEX\";" + iPriCnt.ToString() + ";0;" + iLbl_PostY + ";" + fPosiX + ";\r\n";
                }

                classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "SPB;\r\n";

                if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R && classPageSetting.Printer_Com_Rcl.BarHalf )
                {
                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "HALF;\r\n";
                }

                // The pitch goes out through GetChgDPIPix_I at 1000.
                fTmp = clsTools.GetChgDPIPix_I( classPageSetting.LblPitch, 1000 );
                classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "UTOF;" + fTmp.ToString() + ";\r\n";

                bool ChkFlg = clsPartsListFunc.ChkNumUse( classPartsList );
                if ( ChkFlg )
                {

                    // EMON is added for numbering on the listed models unless ChkRogoNumRev
                    // returns 2. DURA_SR and DURA_SR_RSS also need NumWhiteBox 1.
                    int iChkRn = clsPartsListFunc.ChkRogoNumRev( classPartsList );

                    if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS ||
                        classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320 || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300 ||
                        classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310 )
                    {
                        if ( iChkRn != 2 )
                        {
                            classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "EMON;\r\n";
                        }
                    }
                    else
                    {
                        if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS )
                        {
                            if ( classPageSetting.Printer_Com_Rcl.NumWhiteBox == 1 )
                            {
                                if ( iChkRn != 2 )
                                {
                                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "EMON;\r\n";
                                }
                            }
                        }
                    }

                }

                // FLIP;0 is sent only when Reversal is off.
                if ( classPageSetting.Reversal == false )
                {
                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "FLIP;0;\r\n";
                }

                if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS )
                {
                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "AQL;" + classPageSetting.Printer_Com_Rcl.AQL.ToString() + ";\r\n";
                }

                // NORP goes out when reprint is off, for every model except DURA_SG.
                if ( !classPageSetting.Printer_Com_Rcl.Reprint )
                {
                    if ( classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_SG )
                    {
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "NORP;\r\n";
                    }
                }

                if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS )
                {
                    // MultiVoid 4 sends nothing; other values go out 1-based.
                    if ( classPageSetting.Printer_Com_Rcl.MultiVoid != 4 )
                    {
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "NUMV;" + ( classPageSetting.Printer_Com_Rcl.MultiVoid + 1 ).ToString() + ";\r\n";
                    }
                }

                if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS )
                {
                    string vstr = "";
                    int vi = classPageSetting.Printer_Com_Rcl.KenPosi;
                    // KenPosi 0 to 7 maps to 8, 16, 24, 32, 40, 48, 64 and 80. Any other value
                    // leaves the suffix empty, so the VFYM line ends right after the mode, with no
                    // ';' and no line break.
                    switch (vi)
                    {
                    case 0:
                        vstr = ";8;\r\n";
                        break;
                    case 1:
                        vstr = ";16;\r\n";
                        break;
                    case 2:
                        vstr = ";24;\r\n";
                        break;
                    case 3:
                        vstr = ";32;\r\n";
                        break;
                    case 4:
                        vstr = ";40;\r\n";
                        break;
                    case 5:
                        vstr = ";48;\r\n";
                        break;
                    case 6:
                        vstr = ";64;\r\n";
                        break;
                    case 7:
                        vstr = ";80;\r\n";
                        break;
                    }
                    classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "VFYM;" + classPageSetting.Printer_Com_Rcl.KenshoMode.ToString() + vstr;

                }

                // Cutter 0 sends CTOF except on the three LP/LSP models. Cutter 1 to 3 send
                // per-model cut commands, and Cutter 2 adds the batch count through NUBC.
                if ( classPageSetting.Printer_Com_Rcl.Cutter == 0 )
                {
                    if ( classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_LP5320 && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_LSP5300 &&
                        classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_LSP5310 )
                    {
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTOF;\r\n";
                    }
                }
                else if ( classPageSetting.Printer_Com_Rcl.Cutter == 1 )
                {
                    if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_S )
                    {
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTF;\r\n";
                    }
                    else if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320 || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300 ||
                             classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310 )
                    {

                        if (classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320 )
                        {
                            classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "NUBC;1;\r\n";
                        }
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTON;\r\n";

                    }
                    else if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SG ||
                            classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS )
                    {

                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTON;\r\n";
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "NUBC;1;\r\n";

                    }
                }
                else if ( classPageSetting.Printer_Com_Rcl.Cutter == 2 )
                {
                    if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_S )
                    {
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTH;\r\n";
                    }
                    else
                    {
                        if (classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_LP5320 )
                        {
                            classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTON;\r\n";
                        }
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "NUBC;" + classPageSetting.Printer_Com_Rcl.BatchCut.ToString() + ";\r\n";
                    }
                }
                else if ( classPageSetting.Printer_Com_Rcl.Cutter == 3 )
                {
                    if ( classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_S )
                    {
                        classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "CTHF;\r\n";
                    }
                }

                // CommandText_Hed is a copy of the header with SPB; changed to RSPB;. It is taken
                // before the closing blank line.
                classPageSetting.Printer_Com_Rcl.CommandText_Hed = classPageSetting.Printer_Com_Rcl.CommandText.Replace( "SPB;" , "RSPB;" );
                classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "\r\n";

            }

        }

        /// <summary>
        /// Closes the command. For Com_Ishida it adds the quantity Q (left out for registrations)
        /// and Z, then SISundouTimes extra A/ef/Z blocks when that option is on. For RCL it adds
        /// the TRM; line.
        /// </summary>
        private void MakeCommandFooter( enPrinterType PrinterType, int iPriCnt )
        {
            if ( PrinterType == enPrinterType.Com_Ishida )
            {

                if ( classPageSetting.Printer_Com_Ishida.MemCardFlg != 1 )
                {
                    classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "Q" ) + iPriCnt.ToString() + "\r\n";
                }

                classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "Z" ) + "\r\n";

                if ( classPageSetting.Printer_Win.UseSISundouChk )
                {
                    for( int iCnt = 0; iCnt < classPageSetting.Printer_Win.SISundouTimes; iCnt++ )
                    {
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "A" );
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "ef" );
                        classPageSetting.Printer_Com_Ishida.CommandText = classPageSetting.Printer_Com_Ishida.CommandText + clsPrinter_Com_I.AddComChr( "Z" ) + "\r\n";
                    }
               }
           }
           else if (PrinterType == enPrinterType.RCL )
           {
               classPageSetting.Printer_Com_Rcl.CommandText = classPageSetting.Printer_Com_Rcl.CommandText + "TRM;\\\r\n";
           }

        }

        /// <summary>
        /// For drivers whose name contains "SF", with batch cut on and FunctionUse set, draws a cut
        /// tag at 0,0 in the TP Printer Ctrl font. The tag goes out on every SFBatchCut-th page
        /// and, with last cut, on the final page: SFBatchCut 4 over 10 pages cuts after pages 4, 8
        /// and 10. SFBatchCut must be non-zero.
        /// </summary>
        private void PrintSFCutCommand(int iNowPage)
        {

            if ( classPageSetting.Printer_Win.DriverName == "" )
            {
                clsRetPrinterData ri = clsPrinter_Win.GetPrinterInf( classPageSetting.PrinterName );
                classPageSetting.Printer_Win.DriverName = ri.DriverName;
            }

            if ( classPageSetting.Printer_Win.FunctionUse )
            {

                if ( classPageSetting.Printer_Win.DriverName.IndexOf( "SF" ) > -1 )
                {

                    if ( classPageSetting.Printer_Win.SFBatchCutChk )
                    {

                        if ( iNowPage % classPageSetting.Printer_Win.SFBatchCut == 0 || ( classPageSetting.Printer_Win.SFLastCut && iPrintPageCnt == iNowPage ) )
                        {

                            IntPtr hdc = classPageSetting.Printer_Win.WinPrinter.GetHdc();
                            cls_WinAPI.LOGFONT fontF      = new cls_WinAPI.LOGFONT();
                            IntPtr fhPrev      = IntPtr.Zero;

                            string s = "<cut here=on/>";

                            // SFPrintNoCut swaps in the longer tag that carries the cut printing
                            // attribute.
                            if ( classPageSetting.Printer_Win.SFPrintNoCut )
                            {
                                s = "<printer_control><cut here=\"on\" cut printing=\"off\"/></printer_control>";
                            }

                            fontF.lfFaceName = "TP Printer Ctrl";
                            fhPrev           = cls_WinAPI.SelectObject(hdc, cls_WinAPI.CreateFontIndirect(fontF));
                            cls_WinAPI.TextOut(hdc, 0, 0, s, s.Length);
                            cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(hdc, fhPrev));

                            // The HDC is released so the handler can go on drawing with the
                            // Graphics.
                            classPageSetting.Printer_Win.WinPrinter.ReleaseHdc(hdc);

                        }
                    }

                }
            }
        }

        #endregion

    }


}
