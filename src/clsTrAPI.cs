/*
 * Runs a hidden, minimized window that registers with a status-monitor DLL for one named printer,
 * sends raw TRIC command packets to that printer through the Windows spooler, and decodes the
 * printer's replies from WM_COPYDATA messages. The constructor passes this window's handle to the
 * DLL and keeps the returned monitor ID, which the senders embed in their job-ID block and
 * ReleaseTric hands back. SFStatusChk, SetAppMode and SendSFApCommand each follow the same steps:
 * open the printer, write a series of marshalled structs and Int32 arrays into one RAW document,
 * then end the document and close the printer. Replies arrive later, and WndProc copies them into
 * the public fields. The senders clear bGetStatus before writing, and WndProc sets it when a
 * status or answer message is decoded, so the flag can be polled as a reply signal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Resources;
using Microsoft.Win32;
using AxQRmakerProLib;

namespace New_Studio
{
    /// <summary>
    /// Derives from Form only to get a window handle and a message loop, so the monitor DLL has a
    /// target for WM_COPYDATA notifications; the form itself shows no controls.
    /// </summary>
    class clsTrAPI:Form
    {
        #region 構造体宣言

        /// <summary>
        /// 印字中かしていないかの判定に使用
        /// </summary>
        /// <remarks></remarks>
        private const Int64 TRIC_STATUS_SIGUNATURE = 0x43495254;

        /// <summary>
        /// Values of tagTR_StsData.dwDataType in a WM_COPYDATA payload; WndProc switches on them to
        /// decide how to read the bytes that follow the 16-byte header.
        /// </summary>
        private const int TRSM_DT_NONE = 0;          //!< なし
        private const int TRSM_DT_STARTDOC = 1;          //!< 印刷開始(SPOOL終了)
        private const int TRSM_DT_ENDDOC = 2;          //!< 印刷終了
        private const int TRSM_DT_PRINTED = 3;          //!< 1枚印刷した
        private const int TRSM_DT_ANSDATA = 4;          //!< 応答を返したい # need TRICHead
        private const int TRSM_DT_PRNSTATUS = 5;

        // SETDEVICE コマンドタイプ
        private const int TRIC_DI_TYPE_HWND = 0;
        /// <summary>
        /// Written into TRIC_DI_HEADER.type to say which device setting the data block after the
        /// header carries.
        /// </summary>
        private const int TRIC_DI_TYPE_OPTION = 1;
        private const int TRIC_DI_TYPE_TIMEOUT = 2;
        private const int TRIC_DI_TYPE_CYCLE_GET_ST = 3;
        private const int TRIC_DI_TYPE_JOB_ID = 4;
        private const int TRIC_DI_TYPE_MBOX = 5;
        private const int TRIC_DI_TYPE_COMPUTERNAME = 6;
        private const int TRIC_DI_TYPE_SESSION = 7;
        /// <summary>
        /// Written into TRIC_DI_HEADER.size as the byte count of the data block that follows. The
        /// senders match them: TIMEOUT 24 is six Int32 values, CYCLE_GET_ST 4 is one, JOB_ID 8 is
        /// two, MBOX 4 is one.
        /// </summary>
        private const int TRIC_DI_SIZE_HWND = 4;
        private const int TRIC_DI_SIZE_OPTION = 2;
        private const UInt16 TRIC_DI_SIZE_TIMEOUT = 24;
        private const UInt16 TRIC_DI_SIZE_CYCLE_GET_ST = 4;
        private const UInt16 TRIC_DI_SIZE_JOB_ID = 8;
        private const UInt16 TRIC_DI_SIZE_MBOX = 4;
        private const int TRIC_DI_SIZE_SESSION = 4;

        private const int ADJ_HD2PL = 6;

        /// <summary>
        /// TRIC_HDR_SND is the first Int16 of every outgoing packet, and the TRIC_CMD_ values form
        /// the second; WndProc compares reply commands against the same TRIC_CMD_ values.
        /// </summary>
        private const Int16 TRIC_HDR_SND = 21551;
        private const Int16 TRIC_CMD_DI = 18756;
        private const Int16 TRIC_CMD_ES = 21317;
        private const Int16 TRIC_CMD_PI = 18768;
        private const Int16 TRIC_CMD_AI = 18753;
        private const Int16 TRIC_CMD_SA = 16723;
        private const Int16 TRIC_CMD_EC = 17221;
        private const Int16 TRIC_CMD_CB = 16963;
        private const Int16 TRIC_CMD_GS = 21319;
        private const Int16 TRIC_CMD_VR = 21078;

        /// <summary>
        /// Page-setting payload. A struct with no layout attribute is marshalled sequentially, so
        /// this takes 8 bytes (three Int16 and two bytes) in field order; reordering fields changes
        /// the bytes the printer reads.
        /// </summary>
        private struct TRIC_PAGE
        {
            public Int16 sensor_type;
            public Int16 measured_length;
            public Int16 lead_cnt;
            public byte vtl;
            public byte vth;
        }

        /// <summary>
        /// Action payload, marshalled as 20 bytes in declaration order. Fields the senders never
        /// assign (sep_length, cut_method, vfy_method, vfy_position, option_usage) go out as zero.
        /// </summary>
        private struct TRIC_ACTION
        {
            public Int16 page_offset;
            public Int16 print_method;
            public byte print_speed;
            public byte feed_speed;
            public Int16 print_density;
            public Int16 sep_length;
            public Int16 ondemand_time;
            public Int16 cut_method;
            public Int16 vfy_method;
            public Int16 vfy_position;
            public Int16 option_usage;
        }


        // 基本的なコマンドフォーマットは、現在以下のとおり        //
        //															//
        // +--------+--------+------~~~------+----------+---------+ //
        // | header | Command| data[Datasize] | Checksum |   end   | //
        // +--------+--------+------~~~------+----------+---------+ //
        //                  | <------- Packet ------->|             //
        //																//

        private struct TRIC_PI
        {
            //  ページコマンド
            public Int16 header;
            /// <summary>
            /// Marshalled as header, command, then the 8-byte page, 12 bytes in total.
            /// </summary>
            public Int16 command;
            public TRIC_PAGE page;
        };

        private struct TRIC_AI
        {
            //アクションコマンド
            public Int16 header;
            /// <summary>
            /// Marshalled as header, command, then the 20-byte action, 24 bytes in total.
            /// </summary>
            public Int16 command;
            public TRIC_ACTION action;
        }

        /// <summary>
        /// Common prefix of an answer message: two Int32 IDs, then header and command. WndProc
        /// reads this first to learn the command, then re-reads the same address as the matching
        /// *_ANS struct, which repeats the prefix.
        /// </summary>
        private struct TRIC_ANS_HEADER
        {
            //ステータス要求応答
            public Int32 smonid;
            public Int32 docid;
            public Int16 header;
            public Int16 command;
        }

        /// <summary>
        /// Page answer. The private ID fields keep the offsets aligned with TRIC_ANS_HEADER, so
        /// page begins 12 bytes into the answer.
        /// </summary>
        private struct TRIC_CB_ANS
        {
            //ステータス要求応答 ページ取得
            Int32 smonid;
            Int32 docid;
            public Int16 header;
            public Int16 command;
            public TRIC_PAGE page;
        }

        /// <summary>
        /// Page request; only header and command are sent, 4 bytes.
        /// </summary>
        private struct TRIC_CB_REQ
        {
            //ステータス要求要求 ページ取得
            public Int16 header;
            public Int16 command;
        }

        /// <summary>
        /// 8-byte SETDEVICE header. In the stream it is always followed by a data block whose
        /// length equals size.
        /// </summary>
        private struct TRIC_DI_HEADER
        {
            public Int16 header;
            public Int16 command;
            public UInt16 size;
            public UInt16 type;
        }

        /// <summary>
        /// End-of-print command. SetAppMode sends it with option, mode and more all zero.
        /// </summary>
        private struct TRIC_EC
        {
            //印刷終了
            public Int16 header;
            public Int16 command;
            public UInt16 option;
            public UInt16 mode;
            public UInt16 more;
        }

        /// <summary>
        /// Status answer. WndProc turns error into iSFRet; print_completed is not read.
        /// </summary>
        private struct TRIC_ES_ANS
        {
            // ステータス要求応答
            public Int32 smonid;
            public Int32 docid;
            public Int16 header;
            public Int16 command;
            public Int16 error;
            public Int16 print_completed;
        }

        /// <summary>
        /// Status request of 4 bytes; a TRIC_CMD_ES answer to it is decoded in WndProc.
        /// </summary>
        private struct TRIC_ES_REQ
        {
            // ステータス要求
            public Int16 dwHeader;
            public Int16 dwCommand;
        }

        /// <summary>
        /// Service answer. The service block starts 12 bytes in, after the prefix shared with
        /// TRIC_ANS_HEADER.
        /// </summary>
        private struct TRIC_GS_ANS
        {
            //ステータス要求応答 サービス取得
            Int32 smonid;
            Int32 docid;
            public Int16 header;
            public Int16 command;
            public TRIC_SERVICE service;
        }

        private struct TRIC_GS_REQ
        {
            //ステータス要求要求 サービス取得
            public Int16 header;
            public Int16 command;
        }

        /// <summary>
        /// Setting command carrying one id/value pair after the header.
        /// </summary>
        private struct TRIC_SA
        {
            //設定コマンド
            public Int16 header;
            public Int16 command;
            public Int16 id;
            public Int16 value;
        }

        /// <summary>
        /// Service counters of four Int32 values; WndProc takes only feed_length.
        /// </summary>
        private struct TRIC_SERVICE
        {
            public Int32 pwon_time;
            public Int32 feed_length;
            public Int32 print_lines;
            public Int32 num_of_cut;
        }

        /// <summary>
        /// Version answer; ver is copied to iRetVer.
        /// </summary>
        private struct TRIC_VR_ANS
        {
            //ステータス要求応答 バージョン取得
            Int32 smonid;
            Int32 docid;
            public Int16 header;
            public Int16 command;
            public Int16 ver;
        }

        private struct TRIC_VR_REQ
        {
            //ステータス要求要求 バージョン取得
            public Int16 header;
            public Int16 command;
        }

        /// <summary>
        /// Registers hWnd to receive status messages for the printer and returns a monitor ID
        /// through ruiSmonID; the short result is stored in iSFFncRet.
        /// </summary>
        [DllImport("HBSM32.dll")]
        private static extern short Tric_RequestStatusNotify(
                    string sPrinterName,
                    IntPtr hWnd,
                    ref UInt32 ruiSmonID);
        /// <summary>
        /// Unregisters the monitor ID obtained from Tric_RequestStatusNotify.
        /// </summary>
        [DllImport("HBSM32.dll")]
        private static extern void Tric_ReleaseStatusNotify(
                    UInt32 uiSmonID);
        /// <summary>
        /// Sets the document ID the DLL associates with the printer; the constructor passes 1.
        /// </summary>
        [DllImport("HBSM32.dll")]
        private static extern void Tric_WriteDocID(
                    string sPrinterName,
                    UInt32 uiDocID);

        #region ユーザ構造体定義
        /// <summary>
        /// 16-byte header at the start of every WM_COPYDATA payload from the DLL. The type-specific
        /// data begins right after it, which is why WndProc adds Marshal.SizeOf of this struct to
        /// lpData.
        /// </summary>
        struct tagTR_StsData
        {
            public int dwSmonID;
            public int dwDocID;
            public int dwDataType;
            public int dwDataSize;
        }

        /// <summary>
        /// Result of the DLL registration in the constructor, -10 if that call threw; WndProc
        /// resets it to 0 when a document starts.
        /// </summary>
        public int iSFFncRet = 0;
        /// <summary>
        /// Status code set by WndProc. 1 means printing or started (also used for error 71 and a
        /// zero job value), 0 means finished or no error, and a negative value encodes an error as
        /// -(code + 100), so error 12 becomes -112.
        /// </summary>
        public int iSFRet = 0;

        /// <summary>
        /// Pages reported printed since the last start-document message.
        /// </summary>
        public int iSFPriCnt = 0;
        /// <summary>
        /// Set on end-document and cleared on start-document, both by WndProc.
        /// </summary>
        public bool bPrintEnd;
        /// <summary>
        /// Cleared by each sender before it writes and set by WndProc when a status or answer reply
        /// is decoded.
        /// </summary>
        public bool bGetStatus;
        /// <summary>
        /// The iRet fields hold the last decoded answer values: thresholds and measured length from
        /// a CB answer, feed length from GS, and version from VR.
        /// </summary>
        public int iRetVtl;
        public int iRetVth;
        public int iRetlblPitch;
        public int iRetFeedLength;
        public int iRetVer;

        /// <summary>
        /// Managed copy of the WM_COPYDATA descriptor that LParam points to; dwData carries the
        /// signature and lpData the payload.
        /// </summary>
        private struct COPYDATASTRUCT
        {
            public int dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// A class is used so the LPStruct marshalling passes a pointer to the struct; strings are
        /// marshalled as ANSI to match StartDocPrinterA. pOutputFile is left null by every caller.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class DOC_INFO_1
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDataType;
        }
        #endregion

        #region 参照するWindowsAPI
        /// <summary>
        /// Bound to the ANSI entry point so the DOC_INFO_1 strings match the LPStr marshalling.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartDocPrinter(
                    IntPtr hPrinter,
                    Int32 level,
                    [In, MarshalAs(UnmanagedType.LPStruct)] DOC_INFO_1 di);
        /// <summary>
        /// Appends dwCount bytes from pBytes to the open document; each call in this class writes
        /// one struct or one Int32 array.
        /// </summary>
        [DllImport("winspool.drv", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter(
                    IntPtr hPrinter,
                    IntPtr pBytes,
                    Int32 dwCount,
                    out Int32 dwWritten);
        /// <summary>
        /// Closes the document opened with StartDocPrinter so the spooler can send it on.
        /// </summary>
        [DllImport("winspool.drv")]
        private static extern bool EndDocPrinter(
                    IntPtr hPrinter);
        #endregion

        // ユーザI/F変数
        private UInt32 iSMonID;
        /// <summary>
        /// Printer name given to the constructor; every sender opens the printer by this name.
        /// </summary>
        private string sSFPrinterName = "";
        /// <summary>
        /// Stays null unless a component is assigned, which Dispose checks before disposing it.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// InitializeComponent runs first so the form is configured before its handle is requested.
        /// The printer name is stored even when registration throws.
        /// </summary>
        public clsTrAPI(string sPrinterName)
        {
            InitializeComponent();

            //--------------------------------
            // TRIC API 初期化
            //--------------------------------
            try
            {
                // Reading this.Handle creates the window handle if it does not exist yet, so the
                // DLL always gets a real window for its messages; iSMonID is filled through the
                // ref argument.
                iSFFncRet = Tric_RequestStatusNotify(sPrinterName, this.Handle, ref iSMonID);
                Tric_WriteDocID(sPrinterName, 1);
            }
            catch
            {
                // Any exception, such as the DLL failing to load, is reported as -10, which sets
                // it apart from the DLL's own return codes.
                iSFFncRet = -10;
            }

            sSFPrinterName = sPrinterName;
        }

        /// <summary>
        /// SF解放
        /// </summary>
        public void ReleaseTric()
        {
            // Uses the ID saved by the constructor; if registration threw, iSMonID is still its
            // default 0.
            Tric_ReleaseStatusNotify(iSMonID);
        }

        /// <summary>
        /// SFステータスを受け取る
        /// </summary>
        /// <param name="m"></param>
        /// <remarks></remarks>
        protected override void WndProc(ref Message m)
        {
            // Handles status traffic from the monitor DLL. Only WM_COPYDATA messages whose dwData
            // equals the signature are decoded, and every message, handled or not, is still passed
            // to base.WndProc.
            int JobID = 0;
            int slpData = 0;
            COPYDATASTRUCT Data;
            tagTR_StsData StsData;
            TRIC_ANS_HEADER head;
            TRIC_ES_ANS es;
            TRIC_CB_ANS cb;
            TRIC_GS_ANS gs;
            TRIC_VR_ANS vr;

            switch (m.Msg) {
            // 0x4A is WM_COPYDATA. The sender's data is valid only during this call, so the
            // structs are copied out with PtrToStructure before use.
            case 0x4A:
                // WM_COPYDATA
                //m.WParamのハンドルを無視して、状態テータスの受取専用のウインドウハンドルに転送
                //処理が中断されないことを保証
                System.Console.WriteLine("SFよりステータス受信");
                Data = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                // Messages without the signature are ignored here and only reach the default
                // processing.
                if (Data.dwData == TRIC_STATUS_SIGUNATURE) {
                    StsData = (tagTR_StsData)Marshal.PtrToStructure(Data.lpData, typeof(tagTR_StsData));
                    switch (StsData.dwDataType) {
                        case TRSM_DT_PRNSTATUS://5
                            //ステータス取得
                            //ありえない
                            slpData = (int)Data.lpData + Marshal.SizeOf(StsData);
                            // A nonzero 16-bit value becomes a negative code, so 5 yields -105;
                            // zero yields 1.
                            JobID = Marshal.ReadInt16((System.IntPtr)slpData);
                            if (JobID != 0) {
                                iSFRet = (JobID + 100) * -1;
                            } else {
                                iSFRet = 1;
                            }
                            bGetStatus = true;
                            break;

                        case TRSM_DT_ANSDATA://4
                            // Answer payloads begin with TRIC_ANS_HEADER, and its command selects
                            // the struct to re-read from the same address.
                            slpData = (int)Data.lpData + Marshal.SizeOf(StsData);
                            head = (TRIC_ANS_HEADER)Marshal.PtrToStructure((System.IntPtr)slpData, typeof(TRIC_ANS_HEADER));
                            //応答
                            switch (head.command) {
                                // SETDEVICE answers are accepted without changing any field.
                                case TRIC_CMD_DI:
                                    //印字を実行させるためのコマンドとして以下が必須
                                    //『WORD TRIC_SETDEVICE( DWORD dwSMonID, int iType, DWORD dwDocumentID, void * lpvpData);』
                                    break;
                                case TRIC_CMD_ES://ステータス要求コマンド
                                    es = (TRIC_ES_ANS)Marshal.PtrToStructure((System.IntPtr)slpData, typeof(TRIC_ES_ANS));
                                    // Error 71 maps to 1 instead of a negative code; any other
                                    // nonzero error, such as 3, maps to -103, and 0 maps to 0.
                                    if (es.error == 71) {//71 = PRTERR_CONSUMABLES_RUN_OUT
                                        iSFRet = 1;
                                    } else if (es.error != 0) {
                                        iSFRet = (es.error + 100) * -1;
                                    } else {
                                        iSFRet = 0;
                                    }
                                    bGetStatus = true;
                                    break;
                                case TRIC_CMD_CB://ステータス要求コマンド
                                    // Byte thresholds and the Int16 length are widened into the
                                    // public int fields.
                                    cb = (TRIC_CB_ANS)Marshal.PtrToStructure((System.IntPtr)slpData, typeof(TRIC_CB_ANS));
                                    iRetVtl = cb.page.vtl;
                                    iRetVth = cb.page.vth;
                                    iRetlblPitch = cb.page.measured_length;
                                    bGetStatus = true;
                                    break;
                                case TRIC_CMD_GS://ステータス要求コマンド
                                    // Only the feed length is taken from the service counters.
                                    gs = (TRIC_GS_ANS)Marshal.PtrToStructure((System.IntPtr)slpData, typeof(TRIC_GS_ANS));
                                    iRetFeedLength = gs.service.feed_length;
                                    bGetStatus = true;
                                    break;
                                case TRIC_CMD_VR://バージョン要求コマンド
                                    vr = (TRIC_VR_ANS)Marshal.PtrToStructure((System.IntPtr)slpData, typeof(TRIC_VR_ANS));
                                    iRetVer = vr.ver;
                                    bGetStatus = true;
                                    break;
                                default:
                                    break;
                            }
                            break;

                        // NONE is handled the same as STARTDOC: the page count and return codes
                        // are reset and iSFRet is set to 1 for a job in progress.
                        case TRSM_DT_STARTDOC:
                        case TRSM_DT_NONE:
                            //印刷開始
                            bPrintEnd = false;
                            iSFPriCnt = 0;
                            iSFFncRet = 0;
                            iSFRet = 1;
                            System.Console.WriteLine("印刷開始");
                            break;

                        // Counted once per printed message, so a three-page job leaves iSFPriCnt
                        // at 3.
                        case TRSM_DT_PRINTED:
                            //印刷データ送出完了
                            iSFPriCnt += 1;
                            iSFRet = 1;
                            System.Console.WriteLine("枚数: " + iSFPriCnt);
                            break;

                        // Sets bPrintEnd and iSFRet 0, leaving the page count as it was for
                        // reading after the job.
                        case TRSM_DT_ENDDOC:
                            //印刷終了
                            bPrintEnd = true;
                            iSFRet = 0;
                            System.Console.WriteLine("印刷終了");
                            break;
                    }
                }
                break;
            }
            // Runs for every message, including decoded WM_COPYDATA, so default form processing is
            // never skipped.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <remarks></remarks>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if ((disposing)) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// <remarks></remarks>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            //
            //  [FORM]
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(217, 26);//クライアント領域のサイズ (ピクセル単位)
            this.ControlBox = false;//制御メニューボックスの表示/非表示を示す値
            this.Name = "clsTrAPI";
            this.ShowInTaskbar = false;//Windowsのタスクバーにボタンを表示する値
            this.SizeGripStyle = SizeGripStyle.Hide;//ﾘｻｲｽﾞｼﾞｯﾊﾟｺﾝﾄﾛｰﾙ表示
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;

            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// ステータス要求
        /// </summary>
        /// <remarks></remarks>
        public void SFStatusChk()
        {
            // Sends a status request. One RAW document holds four SETDEVICE blocks (timeout,
            // status cycle, job ID, mbox), each an 8-byte header followed by its data block, and
            // then an ES request. The answer comes later through WndProc as a TRIC_CMD_ES reply.
            int iRestwr = 0;
            int iLength = 0;
            int iSize = 0;
            var Pd = new cls_WinAPI.PRINTER_DEFAULTS();
            // The same access mask is used by all three senders.
            Pd.DesiredAccess = 983052;
            IntPtr hPrinter;
            int iRet_Open = cls_WinAPI.OpenPrinter(sSFPrinterName, out hPrinter, ref Pd);

            // OpenPrinter returns nonzero on success; on failure nothing is written and bGetStatus
            // keeps its previous value.
            if (iRet_Open != 0) {
                //プリンタファイルオープン成功
                //ステータスフラグ初期化
                bGetStatus = false;

                //------------------------
                //印刷開始
                //------------------------
                var di = new DOC_INFO_1();
                di.pDocName = "tric";
                di.pDataType = "RAW";

                // RAW data type, so the written bytes reach the printer as they are, without
                // driver rendering.
                StartDocPrinter(hPrinter, 1, di);

                //************************
                // TRIC_DI_HEADER
                //************************
                var di_stc = new TRIC_DI_HEADER();
                // The literal is the value of TRIC_HDR_SND.
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_TIMEOUT;//
                di_stc.type = TRIC_DI_TYPE_TIMEOUT;//2

                // The header is 8 bytes. This buffer is reused for all four SETDEVICE headers
                // because they share one struct size, and each StructureToPtr overwrites it.
                iSize = Marshal.SizeOf(di_stc);
                IntPtr ptr = Marshal.AllocHGlobal(iSize);
                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                // タイムアウト値
                int[] di_time = new int[] {
                    0,      // 60秒ON一時時間設定
                    0,      // reserved
                    100000, // スタートドキュメント対する応答は、0.1秒以内に行う。（0は、応答を待つを示す。100000は、０．１秒を示す）
                    0,      // 印刷終了｛原因 ステータス要求、印刷データ受信中エラー｝
                    50000,  // 1ページの印刷処理の完了を、特定に時間内に行う。（0は、印刷処理終了を待つを示す。50000は、０．５分を示す）
                    1000    // リザーブ
                };
                // Six Int32 values give 24 bytes, which matches TRIC_DI_SIZE_TIMEOUT in the header
                // just written.
                iLength = di_time.Length * sizeof(Int32);
                IntPtr b32 = Marshal.AllocHGlobal(iLength);

                Marshal.Copy(di_time, 0, b32, di_time.Length);

                WritePrinter(hPrinter, b32, iLength, out iRestwr);

                //************************
                // TRIC_DI_HEADER
                //************************
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                // One Int32 data block, 4 bytes.
                di_stc.size = TRIC_DI_SIZE_CYCLE_GET_ST;//
                di_stc.type = TRIC_DI_TYPE_CYCLE_GET_ST;//3

                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                int[] iOption = new int[] { 0x00000001 };

                iLength = iOption.Length * sizeof(Int32);
                IntPtr b32_2 = Marshal.AllocHGlobal(iLength);
                Marshal.Copy(iOption, 0, b32_2, iOption.Length);
                WritePrinter(hPrinter, b32_2, iLength, out iRestwr);

                //************************
                // TRIC_DI_HEADER
                //************************
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_JOB_ID;//
                di_stc.type = TRIC_DI_TYPE_JOB_ID;//4

                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                // Two Int32 values, 8 bytes as TRIC_DI_SIZE_JOB_ID declares; the UInt32 monitor ID
                // is cast to int, which keeps its bits in the default unchecked context.
                int[] di_jid = new int[] { (int)iSMonID, 0 };

                iLength = di_jid.Length * sizeof(Int32);
                IntPtr b32_3 = Marshal.AllocHGlobal(iLength);
                Marshal.Copy(di_jid, 0, b32_3, di_jid.Length);
                WritePrinter(hPrinter, b32_3, iLength, out iRestwr);

                //************************
                // TRIC_DI_HEADER
                //************************
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_MBOX;//
                di_stc.type = TRIC_DI_TYPE_MBOX;//5

                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                // One Int32 of zero, matching TRIC_DI_SIZE_MBOX.
                int[] mbox = new int[] { 0x00000000 };

                iLength = mbox.Length * sizeof(Int32);
                IntPtr b32_4 = Marshal.AllocHGlobal(iLength);
                Marshal.Copy(mbox, 0, b32_4, mbox.Length);
                WritePrinter(hPrinter, b32_4, iLength, out iRestwr);

                //************************
                // TRIC_ES_REQ
                //************************
                TRIC_ES_REQ es;
                // The request carries only header and command, so it marshals to 4 bytes.
                es = new TRIC_ES_REQ();

                //スタートコード
                es.dwHeader = TRIC_HDR_SND;

                //コマンド
                es.dwCommand = TRIC_CMD_ES;

                iLength = Marshal.SizeOf(es);
                IntPtr b32_5 = Marshal.AllocHGlobal(iLength);
                Marshal.StructureToPtr(es, b32_5, false);
                WritePrinter(hPrinter, b32_5, iLength, out iRestwr);

                // Ending the document releases the whole sequence to the spooler; closing the
                // handle completes this request.
                EndDocPrinter(hPrinter);
                cls_WinAPI.ClosePrinter(hPrinter);
            }
        }

        /// <summary>
        ///  SFアプリモード
        ///  </summary>
        public void SetAppMode(clsPageSetting PageSetting)
        {
            // Sends settings without a status request. One RAW document holds a page command, an
            // action command and an end-of-print command, with no SETDEVICE blocks before them.
            int iRestwr = 0;
            int iLength = 0;
            var Pd = new cls_WinAPI.PRINTER_DEFAULTS();
            Pd.DesiredAccess = 983052;
            IntPtr hPrinter;
            int iRet_Open = cls_WinAPI.OpenPrinter(sSFPrinterName, out hPrinter, ref Pd);

            if (iRet_Open != 0) {
                // プリンターファイルオープン成功

                // ステータスフラグ初期化
                bGetStatus = false;

                // 印刷開始
                // SF or 印刷開始

                var di = new DOC_INFO_1();
                di.pDocName = "tric";
                di.pDataType = "RAW";

                StartDocPrinter(hPrinter, 1, di);

                //************************
                // ページ設定
                //************************
                TRIC_PI pi = new TRIC_PI();

                // vtl and vth come from the settings in this method, so the page command carries
                // the sensor thresholds.
                pi.page = new TRIC_PAGE();

                // 0 : DoubleGap センサー
                // 1 : GapMark センサー
                // 2 : BlackMark センサー
                // 種 類
                Int16 geType = 0;

                // 0 : ワイド対応
                // 256 : 通常モード
                // 320 : レーザーマーカ対応モード
                // 384 : ノーマル専用モード
                // ハンソ
                Int16 iHansoua = 0;

                // Sensor setting 0, 1, 2 maps to 0, 2, 1, and any other value leaves 0. The result
                // is ORed with the mode value below; the mode values have their low bits clear, so
                // the OR equals a sum, and sensor 1 with mode 2 gives 2 | 256 = 258.
                if (PageSetting.Printer_Win.SFPSensorType == 0)
                {
                    geType = 0;
                }
                if (PageSetting.Printer_Win.SFPSensorType == 1)
                {
                    geType = 2;
                }
                if (PageSetting.Printer_Win.SFPSensorType == 2)
                {
                    geType = 1;
                }

                // Mode setting 0, 1, 2 maps to 384, 320, 256; any other value leaves 0.
                if (PageSetting.Printer_Win.SFPHansoMode == 0)
                {
                    iHansoua = 384;
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 1)
                {
                    iHansoua = 320;
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 2)
                {
                    iHansoua = 256;
                }

                // ページ設定
                pi.page.sensor_type = (Int16)(geType | iHansoua);

                // ラベル送りの長さ
                pi.page.measured_length = (Int16)clsTools.GetChgDPIPix_f(PageSetting.LblPitch, PageSetting.PrinterDPI);

                // ラベルの長さ
                pi.page.lead_cnt = (Int16)clsTools.GetChgDPIPix_f(PageSetting.LblHeight, PageSetting.PrinterDPI);

                // 発光素子分割数
                // 各領域のセンサーしきい値を設定
                pi.page.vtl = (byte)PageSetting.Printer_Win.SFvtl;
                // The byte casts keep only the low 8 bits of each threshold.
                pi.page.vth = (byte)PageSetting.Printer_Win.SFvth;

                // ヘッダー構成
                pi.header = TRIC_HDR_SND;
                // Header and command go first in the marshalled 12 bytes.
                pi.command = TRIC_CMD_PI;

                iLength = Marshal.SizeOf(pi);
                IntPtr d1 = Marshal.AllocHGlobal(iLength);
                Marshal.StructureToPtr(pi, d1, false);

                WritePrinter(hPrinter, d1, iLength, out iRestwr);


                //************************
                // アクションコマンド
                //************************
                TRIC_AI ai;
                ai = new TRIC_AI();
                // SFSpeed 1, 2, 3 become 0, 4, 8 for both print and feed speed, and ondemand_time
                // is SFTOffTime times 1000, so 2 gives 2000.
                ai.action = new TRIC_ACTION();

                // ページオフセット
                // (送り長さ-ラベルの長さ)/2
                if (PageSetting.Printer_Win.SFPHansoMode == 2) // センターシール
                {
                    // Only in mode 2 is the label centered in its pitch; a pitch of 600 pixels and
                    // a height of 500 give an offset of 50. Integer division drops a half pixel.
                    ai.action.page_offset = (Int16)((pi.page.measured_length - pi.page.lead_cnt) / 2);
                }
                else
                {
                    // センターシールモードではない
                    ai.action.page_offset = 0;
                }

                // 印刷速度
                // HD印刷speed (1,2,3)　×4（HD値）
                ai.action.print_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);

                // 送り速度
                // HD印刷speed (1,2,3)　×4（HD値）
                ai.action.feed_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);

                // 印刷濃度
                ai.action.print_density = (Int16)PageSetting.Printer_Win.SFEnergy;

                // オンデマンド時間設定
                ai.action.ondemand_time = (Int16)(PageSetting.Printer_Win.SFTOffTime * 1000);

                // 印刷方法
                // サーマルモード以外
                // HD印刷MODEが1（鏡文モード）
                if (PageSetting.Printer_Win.SFZaishitsu == 3)
                {
                    // SFZaishitsu 3 selects print_method 1 here, and every other value selects 0.
                    ai.action.print_method = 1;//鏡文
                }
                else
                {
                    ai.action.print_method = 0;//正常
                }

                // ヘッダー構成
                ai.header = TRIC_HDR_SND;
                ai.command = TRIC_CMD_AI;

                // The action command marshals to 24 bytes.
                iLength = Marshal.SizeOf(ai);
                IntPtr d2 = Marshal.AllocHGlobal(iLength);
                Marshal.StructureToPtr(ai, d2, false);

                WritePrinter(hPrinter, d2, iLength, out iRestwr);


                //************************
                // 印刷終了コマンド
                //************************
                TRIC_EC ec;
                // All three fields are zero; the field comments give more 0 as the end of one
                // job's printing.
                ec = new TRIC_EC();

                // TRIC_OPT_NOCUTLAST = 0
                ec.option = 0x0000;

                // 0｜用紙ジャム
                // 1｜用紙切れ（ロールだけ)
                // 2｜フィードエラー
                // 3｜インシデント
                // 4｜多重給紙
                // 5｜リカバリ
                ec.mode = 0x0000;

                // 1｜続いて印刷する
                // 0｜１ジョブ分の印刷終了
                ec.more = 0x0000;

                // ヘッダー構成
                ec.header = TRIC_HDR_SND;
                // Header and command make up the first 4 of this command's 10 bytes.
                ec.command = TRIC_CMD_EC;

                iLength = Marshal.SizeOf(ec);
                IntPtr d3 = Marshal.AllocHGlobal(iLength);
                Marshal.StructureToPtr(ec, d3, false);

                WritePrinter(hPrinter, d3, iLength, out iRestwr);

                // The three commands are released to the printer together when the document ends.
                EndDocPrinter(hPrinter);
                cls_WinAPI.ClosePrinter(hPrinter);
            }
        }

        /// <summary>
        /// Writes the same SETDEVICE blocks as SFStatusChk, then a page and an action command, then
        /// one request chosen by iCmdFlg: 0 for page values (CB), 1 for service counters (GS), 2
        /// for the version (VR), and no request for any other value. WndProc fills iRetVtl, iRetVth
        /// and iRetlblPitch, iRetFeedLength, or iRetVer from the reply.
        /// </summary>
        public void SendSFApCommand(clsPageSetting PageSetting, int iCmdFlg)
        {
            int iRestwr = 0;
            int iLength = 0;
            int iSize = 0;
            var Pd = new cls_WinAPI.PRINTER_DEFAULTS();
            Pd.DesiredAccess = 983052;
            IntPtr hPrinter;
            int iRet_Open = cls_WinAPI.OpenPrinter(sSFPrinterName, out hPrinter, ref Pd);

            if (iRet_Open != 0) {
                //プリンタファイルオープン成功
                //ステータスフラグ初期化
                bGetStatus = false;

                //------------------------
                //印刷開始
                //------------------------
                var di = new DOC_INFO_1();
                di.pDocName = "tric";
                di.pDataType = "RAW";

                // Opens one RAW document for the whole sequence, so the setup blocks, commands and
                // request are sent together.
                StartDocPrinter(hPrinter, 1, di);

                //************************
                // TRIC_DI_HEADER
                //************************
                var di_stc = new TRIC_DI_HEADER();
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_TIMEOUT;//
                di_stc.type = TRIC_DI_TYPE_TIMEOUT;//2

                // The 8-byte header buffer is reused for all four SETDEVICE headers below.
                iSize = Marshal.SizeOf(di_stc);
                IntPtr ptr = Marshal.AllocHGlobal(iSize);
                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                // タイムアウト値
                int[] di_time = new int[] {
                    0,      // 60秒ON一時時間設定
                    0,      // reserved
                    100000, // スタートドキュメント対する応答は、0.1秒以内に行う。（0は、応答を待つを示す。100000は、０．１秒を示す）
                    0,      // 印刷終了｛原因 ステータス要求、印刷データ受信中エラー｝
                    50000,  // 1ページの印刷処理の完了を、特定に時間内に行う。（0は、印刷処理終了を待つを示す。50000は、０．５分を示す）
                    1000    // リザーブ
                };
                // 24 bytes, as the TIMEOUT header declares.
                iLength = di_time.Length * sizeof(Int32);
                IntPtr b32 = Marshal.AllocHGlobal(iLength);

                Marshal.Copy(di_time, 0, b32, di_time.Length);

                WritePrinter(hPrinter, b32, iLength, out iRestwr);

                //************************
                // TRIC_DI_HEADER
                //************************
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_CYCLE_GET_ST;//
                di_stc.type = TRIC_DI_TYPE_CYCLE_GET_ST;//3

                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                int[] iOption = new int[] { 0x00000001 };

                iLength = iOption.Length * sizeof(Int32);
                IntPtr b32_2 = Marshal.AllocHGlobal(iLength);
                Marshal.Copy(iOption, 0, b32_2, iOption.Length);
                WritePrinter(hPrinter, b32_2, iLength, out iRestwr);

                //************************
                // TRIC_DI_HEADER
                //************************
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_JOB_ID;//
                di_stc.type = TRIC_DI_TYPE_JOB_ID;//4

                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                // The monitor ID from the constructor goes first, then 0, 8 bytes in total.
                int[] di_jid = new int[] { (int)iSMonID, 0 };

                iLength = di_jid.Length * sizeof(Int32);
                IntPtr b32_3 = Marshal.AllocHGlobal(iLength);
                Marshal.Copy(di_jid, 0, b32_3, di_jid.Length);
                WritePrinter(hPrinter, b32_3, iLength, out iRestwr);

                //************************
                // TRIC_DI_HEADER
                //************************
                di_stc.header = 21551;//TRIC_HDR_SND
                di_stc.command = TRIC_CMD_DI;
                di_stc.size = TRIC_DI_SIZE_MBOX;//
                di_stc.type = TRIC_DI_TYPE_MBOX;//5

                Marshal.StructureToPtr(di_stc, ptr, false);

                WritePrinter(hPrinter, ptr, iSize, out iRestwr);

                int[] mbox = new int[] { 0x00000000 };

                iLength = mbox.Length * sizeof(Int32);
                IntPtr b32_4 = Marshal.AllocHGlobal(iLength);
                Marshal.Copy(mbox, 0, b32_4, mbox.Length);
                WritePrinter(hPrinter, b32_4, iLength, out iRestwr);

                //************************
                // ページ設定
                //************************
                TRIC_PI pi = new TRIC_PI();

                // vtl and vth are not assigned in this method and go out as zero.
                pi.page = new TRIC_PAGE();

                // 0 : DoubleGap センサー
                // 1 : GapMark センサー
                // 2 : BlackMark センサー
                // 種 類
                Int16 geType = 0;

                // 0 : ワイド対応
                // 256 : 通常モード
                // 320 : レーザーマーカ対応モード
                // 384 : ノーマル専用モード
                // ハンソ
                Int16 iHansoua = 0;

                // The same mapping as SetAppMode: sensor 0, 1, 2 becomes 0, 2, 1, and other values
                // give 0.
                if (PageSetting.Printer_Win.SFPSensorType == 0)
                {
                    geType = 0;
                }
                if (PageSetting.Printer_Win.SFPSensorType == 1)
                {
                    geType = 2;
                }
                if (PageSetting.Printer_Win.SFPSensorType == 2)
                {
                    geType = 1;
                }

                // Mode 0, 1, 2 becomes 384, 320, 256, and other values give 0.
                if (PageSetting.Printer_Win.SFPHansoMode == 0)
                {
                    iHansoua = 384;
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 1)
                {
                    iHansoua = 320;
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 2)
                {
                    iHansoua = 256;
                }

                // ページ設定
                pi.page.sensor_type = (Int16)(geType | iHansoua);

                // ラベル送りの長さ
                pi.page.measured_length = (Int16)clsTools.GetChgDPIPix_f(PageSetting.LblPitch, PageSetting.PrinterDPI);

                // ラベルの長さ
                pi.page.lead_cnt = (Int16)clsTools.GetChgDPIPix_f(PageSetting.LblHeight, PageSetting.PrinterDPI);

                // ヘッダー構成
                pi.header = TRIC_HDR_SND;
                pi.command = TRIC_CMD_PI;

                iLength = Marshal.SizeOf(pi);
                IntPtr d1 = Marshal.AllocHGlobal(iLength);
                Marshal.StructureToPtr(pi, d1, false);

                WritePrinter(hPrinter, d1, iLength, out iRestwr);


                //************************
                // アクションコマンド
                //************************
                TRIC_AI ai;
                ai = new TRIC_AI();
                ai.action = new TRIC_ACTION();

                // ページオフセット
                if (PageSetting.Printer_Win.SFPHansoMode == 2) // センターシール
                {
                    // Centering offset of (pitch - height) / 2 in mode 2; a pitch of 400 and a
                    // height of 300 give 50.
                    ai.action.page_offset = (Int16)((pi.page.measured_length - pi.page.lead_cnt) / 2);
                }
                else //センターシールモードではない
                {
                    ai.action.page_offset = (Int16)0;
                }

                // 印刷速度
                ai.action.print_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);

                // 送り速度
                ai.action.feed_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);

                // 印刷濃度
                ai.action.print_density = (Int16)PageSetting.Printer_Win.SFEnergy;

                // オンデマンド時間設定
                if (PageSetting.Printer_Win.SFUseTOff == true)
                {
                    // Applied only when SFUseTOff is true, so 1 second gives 1000; otherwise 0 is
                    // sent.
                    ai.action.ondemand_time = (Int16)(PageSetting.Printer_Win.SFTOffTime * 1000);
                }
                else
                {
                    // 時間設定無効
                    ai.action.ondemand_time = 0;
                }

                // 印刷方法
                if (PageSetting.Printer_Win.SFZaishitsu == 3)
                {
                    // This method sends 0x0080 for SFZaishitsu 3 and 0 for every other value.
                    ai.action.print_method = 0x0080;//鏡文
                }
                else
                {
                    ai.action.print_method = 0x0000;//正常
                }

                // ヘッダー構成
                ai.header = TRIC_HDR_SND;
                ai.command = TRIC_CMD_AI;

                iLength = Marshal.SizeOf(ai);
                IntPtr d2 = Marshal.AllocHGlobal(iLength);
                Marshal.StructureToPtr(ai, d2, false);

                WritePrinter(hPrinter, d2, iLength, out iRestwr);

                //************************
                // 共通コマンド
                //************************
                if (iCmdFlg == 0)
                {
                    // 設定もステータスも要求しないのでステータス取得で要求し、戻してもらう
                    TRIC_CB_REQ cb;
                    // Page-value request; its answer sets iRetVtl, iRetVth and iRetlblPitch in
                    // WndProc.
                    cb = new TRIC_CB_REQ();

                    cb.header = TRIC_HDR_SND;
                    cb.command = TRIC_CMD_CB;

                    iLength = Marshal.SizeOf(cb);
                    IntPtr d5 = Marshal.AllocHGlobal(iLength);
                    Marshal.StructureToPtr(cb, d5, false);

                    WritePrinter(hPrinter, d5, iLength, out iRestwr);
                }
                else if (iCmdFlg == 1)
                {
                    // Service request; its answer sets iRetFeedLength.
                    TRIC_GS_REQ gs;
                    gs = new TRIC_GS_REQ();

                    gs.header = TRIC_HDR_SND;
                    gs.command = TRIC_CMD_GS;

                    iLength = Marshal.SizeOf(gs);
                    IntPtr d6 = Marshal.AllocHGlobal(iLength);
                    Marshal.StructureToPtr(gs, d6, false);

                    WritePrinter(hPrinter, d6, iLength, out iRestwr);
                }
                else if (iCmdFlg == 2)
                {
                    //バージョン情報
                    TRIC_VR_REQ vr;
                    // Version request; its answer sets iRetVer.
                    vr = new TRIC_VR_REQ();

                    vr.header = TRIC_HDR_SND;
                    vr.command = TRIC_CMD_VR;

                    iLength = Marshal.SizeOf(vr);
                    IntPtr d7 = Marshal.AllocHGlobal(iLength);
                    Marshal.StructureToPtr(vr, d7, false);

                    WritePrinter(hPrinter, d7, iLength, out iRestwr);
                }

                // Ending the document sends the setup, commands and the chosen request together,
                // and the printer handle is closed right after.
                EndDocPrinter(hPrinter);
                cls_WinAPI.ClosePrinter(hPrinter);
            }

        }
    }
}
