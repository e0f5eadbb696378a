/*
 * Sends command structures to a label printer through the Windows spooler and collects the
 * printer's answers through a window handle. The constructor registers the handle of a hidden form
 * with the monitor DLL for one printer. Each public sender then opens that printer, starts a RAW
 * document and writes packed structs with WritePrinter in place of print data. Replies arrive
 * later as window message 74, and WndProc unpacks them into the public fields. A sender clears
 * bGetStatus and WndProc sets it again when a matching answer arrives, so a caller polling it
 * needs the message loop to keep running. The order is: construct with the printer name, call
 * SFStatusChk, SetAppMode or SendSFApCommand, then call ReleaseTric before the instance is
 * dropped.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace New_Studio
{
    /// <summary>
    /// Minimized form with no control box that is hidden from the taskbar; it exists so that a
    /// native window handle can receive status messages, and it has to stay undisposed while
    /// answers are awaited.
    /// </summary>
    class clsTrAPI2:Form
    {
        #region 構造体・定数定義

        //************ 構造体 ***********************
        private struct COPYDATASTRUCT
        {
            /// <summary>
            /// Compared with TRIC_STATUS_SIGUNATURE so that only status data from the monitor is
            /// decoded; any other message 74 passes through untouched.
            /// </summary>
            public int dwData;
            public int cbData;
            /// <summary>
            /// Points at a tagTR_StsData header, which is followed directly by the type-specific
            /// payload that WndProc reads 16 bytes further on.
            /// </summary>
            public IntPtr lpData;
        }

        // TRIC_STATUS用定数
        private const long TRIC_STATUS_SIGUNATURE = 1128878676L;	// 'TRIC'

        // TRIC_STATUSTYPE用定数(WParam)
        private const Int32 TRSM_DT_NONE = 0;			// none... デバイスの状態変化なし
        private const Int32 TRSM_DT_STARTDOC = 1;		// StartDoc 印刷開始が入力された 
        private const Int32 TRSM_DT_ENDDOC = 2;			// EndDoc 印刷終了が入力された 
        private const Int32 TRSM_DT_PRINTED = 3;		// Printed 終了が入力され、全ての印刷データの印刷を完了した 
        private const Int32 TRSM_DT_ANSDATA = 4;		// データ解析し、TRIC処理に通知した 
        private const Int32 TRSM_DT_PRNSTATUS = 5;		// GetPrinterで取得した値 

    
        // Tric_WriteInfoData用定数
        private const int TRIC_DI_TYPE_HWND = 0;		// ドライバモニタウインドウハンドル通知 
        private const int TRIC_DI_TYPE_OPTION = 1;		// オプション通知 
        private const int TRIC_DI_TYPE_TIMEOUT = 2;		// タイムアウト通知 
        private const int TRIC_DI_TYPE_CYCLE_GET_ST = 3;	// ステータス定期通知間隔時間

        private const int TRIC_DI_TYPE_JOB_ID = 4;		// ジョブ番号通知 
        private const int TRIC_DI_TYPE_MBOX = 5;		// メールボックス番号通知 
        private const int TRIC_DI_TYPE_COMPUTERNAME = 6;	// コンピュータ名送信 
        private const int TRIC_DI_TYPE_SESSION = 7;		// セッション通知 

        /// <summary>
        /// Byte counts written into TRIC_DI_HEADER.size; each one must equal the length of the data
        /// block written right after that header.
        /// </summary>
        private const int TRIC_DI_SIZE_HWND = 4;		// ドライバモニタウインドウハンドル 
        private const int TRIC_DI_SIZE_OPTION = 2;		// オプション 
        /// <summary>
        /// 24 bytes, matching the six Int32 timeout values (6 × 4) that the senders write after
        /// this header.
        /// </summary>
        private const ushort TRIC_DI_SIZE_TIMEOUT = (2 * 3 * 4);	// タイムアウト 
        /// <summary>
        /// 4 bytes: one Int32, which the senders write as 1.
        /// </summary>
        private const ushort TRIC_DI_SIZE_CYCLE_GET_ST = 4;		// ステータス定期通知間隔時間 

        /// <summary>
        /// 8 bytes: two Int32 values, the monitor ID followed by zero.
        /// </summary>
        private const ushort TRIC_DI_SIZE_JOB_ID = (4 * 2);	// ジョブ番号
        /// <summary>
        /// 4 bytes: one Int32, which the senders write as zero.
        /// </summary>
        private const ushort TRIC_DI_SIZE_MBOX = 4;		// メールボックス番号 
        private const int TRIC_DI_SIZE_SESSION = 4;		// セッション通知 

        // Tric_WriteXDocID用定数 
        private const int ADJ_HD2PL = 6;	// HW2PL調整値 

        //******** API用定数 ***************
        // 印刷データ送信定数
        private const short TRIC_HDR_SND = ('/' | ('T' << 8));	 // 送信識別子 
        /// <summary>
        /// Each code packs two ASCII characters into a short with the first character in the low
        /// byte, so on little-endian Windows the two bytes go out in reading order, for example 'D'
        /// then 'I'.
        /// </summary>
        private const short TRIC_CMD_DI = ('D' | ('I' << 8));	 // デバイス情報要求コマンド
        private const short TRIC_CMD_ES = ('E' | ('S' << 8));    // ドライバ送受信エラー状態取得要求コマンド
        private const short TRIC_CMD_PI = ('P' | ('I' << 8));    // 印刷情報指示要求コマンド
        private const short TRIC_CMD_AI = ('A' | ('I' << 8));    // 印刷動作指示要求コマンド
        private const short TRIC_CMD_SA = ('S' | ('A' << 8));    // 動作指示要求コマンド
        private const short TRIC_CMD_EC = ('E' | ('C' << 8));    // 連続動作止め要求コマンド
        // 他社API用
        private const short TRIC_CMD_CB = ('C' | ('B' << 8));    // キャリブレーションコマンド
        private const short TRIC_CMD_GS = ('G' | ('S' << 8));    // ｻｰﾋﾞｽ情報送信要求コマンド
        private const short TRIC_CMD_VR = ('V' | ('R' << 8));    // ﾊﾞｰｼﾞｮﾝ送信要求コマンド


        //*** printer.hにて宣言されているもの****
        // ドキュメント情報を参照する構造体
        [StructLayout(LayoutKind.Sequential)]
        private class DOC_INFO_1 {
            /// <summary>
            /// Marshalled as ANSI strings to match StartDocPrinterA; no sender here sets
            /// pOutputFile, so it stays null.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public String pDocName;
            [MarshalAs(UnmanagedType.LPStr)]
            public String pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public String pDataType;
        }

        //************ 構造体 ***********************
        //Status構造体

        struct tagTR_StsData
        {
            /// <summary>
            /// The whole struct is a 16-byte header at the start of every status payload; WndProc
            /// adds exactly Marshal.SizeOf of this struct to lpData to reach the data behind it.
            /// </summary>
            public Int32 dwSmonID;    	// Smonモニタ用キーの確認       
            public Int32 dwDocID;		// 印刷データの連番
            /// <summary>
            /// Holds one of the TRSM_DT_* values and selects the branch taken in WndProc.
            /// </summary>
            public Int32 dwDataType;	// 受信データの種類 */
            public Int32 dwDataSize;	// 受信データのサイズ

        };

        //共通ヘッダー
        private struct TRIC_ANS_HEADER
        {
            /// <summary>
            /// Common 12-byte prefix of every answer. TRIC_ES_ANS, TRIC_CB_ANS, TRIC_GS_ANS and
            /// TRIC_VR_ANS start with the same four fields, so WndProc reads this prefix first to
            /// get the command and then rereads the same address as the full answer.
            /// </summary>
            public int smonid;		// SmonID
            public int docid;		// DocID
            public short header;	// 送受信識別子
            public short command;	// コマンド 
        };

        //デバイス情報要求ヘッダー
        private struct TRIC_DI_HEADER
        {
            /// <summary>
            /// 8-byte header sent before each device-info data block; size gives the byte count of
            /// the block and type says which TRIC_DI_TYPE_* it carries.
            /// </summary>
            public short header;	// 送受信識別子
            public short command;	// コマンド 
            public ushort size;	    // データサイズ
            public ushort type;	    // データ種類
        };

         //動作指示要求(印刷動作指示要求)
        private struct TRIC_ACTION
        {
            /// <summary>
            /// Field order and widths form the 20-byte wire layout of the action block; reordering
            /// or retyping a field moves every field after it.
            /// </summary>
            public Int16 page_offset;	    // ページオフセット(ドット)
            public Int16 print_method;	    // 印刷方法 
            public byte print_speed;	    // 印刷スピード(x 1 inch/sec)
            public byte feed_speed;	        // 用紙送りスピード(x 1 inch/sec) 
            public Int16 print_density;	    // 印刷エネルギー
            /// <summary>
            /// sep_length, cut_method, vfy_method, vfy_position and option_usage are never assigned
            /// by either sender, so they go out as zero from new TRIC_ACTION().
            /// </summary>
            public Int16 sep_length;	    // 切り取り間属長(ドット)
            public Int16 ondemand_time;	    // デマンド生成時間(msec) 
            public Int16 cut_method;	    // カットオプション 
            public Int16 vfy_method;	    // ベリファイ方式 
            public Int16 vfy_position;	    // ベリファイ送り位置 
            public Int16 option_usage;	    // オプション要素 
        };
        //ページ情報
        private struct TRIC_PAGE
        {
            /// <summary>
            /// Built as a sensor-width code in the low bits ORed with a print-width code such as
            /// 0x0180; the senders combine them with a bitwise OR.
            /// </summary>
            public Int16 sensor_type;	// センサ種類・印字幅
            public Int16 measured_length;	// 計測値における用紙長(ドット) 
            public Int16 lead_cnt;	        // 1ページラベルの場合の実ラベル長(ドット)
            /// <summary>
            /// SetAppMode sets both thresholds from the settings, while SendSFApCommand leaves them
            /// at zero; a calibration answer reports them back through iRetVtl and iRetVth.
            /// </summary>
            public byte vtl;	// センサしきい値(L) 
            public byte vth;	// センサしきい値(H) 
        };

        //印刷情報指示
        private struct TRIC_PI
        {
            /// <summary>
            /// 12 bytes on the wire: header and command, followed by the 8-byte page block.
            /// </summary>
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド 
            public TRIC_PAGE page;		// ページ情報 
        };

        //ドライバ送受信エラー状態取得要求     
        private struct TRIC_ES_REQ
        {
            /// <summary>
            /// Header and command only, 4 bytes in total; the reply comes back as TRIC_ES_ANS
            /// through the ANSDATA branch of WndProc.
            /// </summary>
            public Int16 dwHeader;	// 送受信識別子
            public Int16 dwCommand;	// コマンド 
        };
        //ドライバ送受信エラー状態取得応答
        private struct TRIC_ES_ANS
        {
            public Int32 smonid;		// SmonID
            public Int32 docid;		// DocID
            public Int16 header;		// 送受信識別子
            public Int16 command;	// コマンド 
            public Int16 error;		// エラー状態
            public Int16 print_completed; 	// 印刷完了情報
        };

        //印刷動作指示 要求
        private struct TRIC_AI
        {
            /// <summary>
            /// 24 bytes on the wire: 4 bytes of header and command followed by the 20-byte action
            /// block.
            /// </summary>
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド 
            public TRIC_ACTION action;	// 動作指示要求(印刷動作指示要求)

        };

        //連続動作止め指示 要求
        private struct TRIC_EC
        {
            /// <summary>
            /// SetAppMode sends option, mode and more all as zero; the struct is 10 bytes on the
            /// wire.
            /// </summary>
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド 
            public ushort option;	// オプション(定義なし)
            public ushort mode;	// 終了モード 
            public ushort more;	// ファイルの続き 
        };

        #region 他社API構造体
        //  サービス情報
        private struct TRIC_SERVICE
        {
            /// <summary>
            /// WndProc copies only feed_length out of this block, into iRetFeedLength.
            /// </summary>
            public Int32 pwon_time;	// 電源ｵﾝ通算時間
            public Int32 feed_length;	// 累計ﾌｨｰﾄﾞ距離
            public Int32 print_lines;	// 印字累計ﾄﾞﾂﾄ
            public Int32 num_of_cut;	// ｶｯﾀｰ使用回数    
        };

        // キャリブレーション指示要求
        private struct TRIC_CB_REQ
        {
            /// <summary>
            /// Same 4-byte header-and-command shape as the other request structs; the reply is read
            /// as TRIC_CB_ANS.
            /// </summary>
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド        
        };


        // キャリブレーション指示応答
        private struct TRIC_CB_ANS
        {
            /// <summary>
            /// These fields are private but still marshalled, so they keep header and command at
            /// the same offsets as in TRIC_ANS_HEADER.
            /// </summary>
            private int smonid;		// SmonID
            private int docid;		// DocID
            public Int16 header;		// 送受信識別子
            public Int16 command;	// コマンド 
            public TRIC_PAGE page;		// ページ情報
        };

        // サービス情報要求
        private struct TRIC_GS_REQ
        {
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド        
        };

        // サービス情報応答
        private struct TRIC_GS_ANS
        {
            /// <summary>
            /// Private but still marshalled, as in TRIC_CB_ANS, which keeps the service block after
            /// the 12-byte prefix.
            /// </summary>
            private int smonid;		// SmonID
            private int docid;		// DocID
            public Int16 header;		// 送受信識別子
            public Int16 command;	// コマンド 
            public TRIC_SERVICE service;	// サービス情報
        };


        // ファームウェアバージョン要求
        private struct TRIC_VR_REQ
        {
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド        
        };


        // ファームウェアバージョン応答
        private struct TRIC_VR_ANS {
            /// <summary>
            /// Private but still marshalled, which keeps ver at offset 12, right after the common
            /// prefix.
            /// </summary>
            private int smonid;		// SmonID
            private int docid;		// DocID
            public Int16 header;		// 送受信識別子
            public Int16 command;	// コマンド 
            public Int16 ver;   	// ファームウェアバージョン３セグメント(左からイ・ニ・サ)
        };



        /// <summary>
        /// Carries one id/value pair after the header and command, 8 bytes in total.
        /// </summary>
        private struct TRIC_SA
        {
            public Int16 header;	// 送受信識別子
            public Int16 command;	// コマンド 
            public Int16 id;		// 動作指示要素の種類（ID)
            public Int16 value;	// 動作指示値("value"内値)
        };

        #endregion

        #endregion

        #region DLL宣言
        //------ Hvsmonlib.DLL
        // ドライバモニターDLL
        // プリンタのステータスを監視するウイドウハンドルを登録する
        // ハンドルにステータス情報(REPLY_TYPE_XXX)をメッセージで送られてくる
        // REPLY_TYPE_STSTUS: 印刷データ消去通知
        // REPLY_TYPE_ANSWER: 印刷データ送信(印刷状態定期通知間隔を送信)
        // REPLY_TYPE_STATUS: プリンタ状態通知(テスト印字、フィード時のみ通知)
        [DllImport("Hvsmonlib.dll")]
        private static extern Int16 Tric_RequestStatusNotify(String sPrinterName, IntPtr hWnd, ref uint ruiSmonID);

        // ドライバモニタDLL termentation 
        [DllImport("Hvsmonlib.dll")]
        private static extern void Tric_ReleaseStatusNotify(uint uiSmonID);

        //ドキュメント番号を書き込む。
        [DllImport("Hvsmonlib.dll")]
        private static extern void Tric_WriteDocID(String sPrinterName, UInt32 uiDocID);
        #endregion

        #region API宣言

        //各API

        // 印刷ジョブを生成する
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool StartDocPrinter(
            IntPtr hPrinter,                    // プリンタ オブジェクトのハンドル 
            Int32 level,                        // ドキュメントにかんして提供される情報 
                                                //	1 または 2 が必要
            [In, MarshalAs(UnmanagedType.LPStruct)]
            DOC_INFO_1 di);                     // データのタイプと出力先などの情報

        //プリントジョブを完了して生成する
        [DllImport("winspool.drv", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter(
            IntPtr hPrinter,                   // プリンタ オブジェクトのハンドル 
            IntPtr pBytes,                     // 書き込むデータに対して格納されたバッファへのポインタ データはプリンタのページ記述言語とフォーマットされる 
            Int32 dwCount,                     // 書き込むバイト数 
            out Int32 dwWritten                // バッファから印刷ジョブへ書き込まれたバイト数へのポインタ 
                                               // dwCount 以下であれば書き込みエラー
            );

        //プリントジョブを完了して生成する
        [DllImport("winspool.drv")]
        private static extern bool EndDocPrinter(
            IntPtr hPrinter					// プリンタ オブジェクトのハンドル 
            );

        #endregion

        #region プロパティ
        //******************************
        //  プロパティ
        //******************************
        public int iSFFncRet;    // リターンコード
        /// <summary>
        /// Last result written by WndProc. It is 1 for a printed page, a zero printer status, error
        /// 71 or STARTDOC. It is 0 for ENDDOC or a zero ES error. A non-zero printer status or ES
        /// error code gives -(code + 100).
        /// </summary>
        public int iSFRet;    // リターンコード
        /// <summary>
        /// WndProc adds one for each PRINTED message and resets it to zero on NONE or STARTDOC.
        /// </summary>
        public int iSFPriCnt; // 印刷カウント、リバース終了で0クリア
        /// <summary>
        /// Set true on ENDDOC and false on NONE or STARTDOC.
        /// </summary>
        public bool bPrintEnd;  // 印刷終了(リバースを含めた全ての印刷が終了)
        /// <summary>
        /// Each sender clears it after OpenPrinter succeeds; WndProc sets it on a printer-status
        /// message or on an ES, CB, GS or VR answer.
        /// </summary>
        public bool bGetStatus; // ステータス取得完了
        /// <summary>
        /// Taken from the vtl byte of a CB answer's page block.
        /// </summary>
        public int iRetVtl;     // センサースレッショルドＬ値
        /// <summary>
        /// Taken from the vth byte of a CB answer's page block.
        /// </summary>
        public int iRetVth;     // センサースレッショルドH値
        /// <summary>
        /// Taken from measured_length, in dots, of a CB answer.
        /// </summary>
        public int iRetlblPitch;// 計測値における用紙長
        /// <summary>
        /// Taken from service.feed_length of a GS answer.
        /// </summary>
        public int iRetFeedLength;// 累計フィード距離
        /// <summary>
        /// Taken from the 16-bit ver of a VR answer.
        /// </summary>
        public int iRetVer;     // ファームウエアバージョン
        #endregion

        #region 変数定義

        private System.ComponentModel.Container components;
        /// <summary>
        /// Saved by the constructor and reopened by each sender with OpenPrinter, so every command
        /// goes to the printer that was registered for notification.
        /// </summary>
        private string sSFPrinterName = "";
        /// <summary>
        /// Filled by Tric_RequestStatusNotify. It is sent as the first Int32 of the job-ID block
        /// and passed back to Tric_ReleaseStatusNotify.
        /// </summary>
        private uint iSMonID;

        #endregion

        public clsTrAPI2(string sPrinterName)
        {
            //
            // Windows フォーム デザイナのサポートに必要です。
            //
            InitializeComponent();
            
            // Reading this.Handle creates the native window if it does not exist yet, so the DLL
            // is given the same handle whose messages WndProc handles.
            try
            {
                // The Int16 result is widened into iSFFncRet; Tric_WriteDocID then passes document
                // number 1 for the same printer.
                iSFFncRet = Tric_RequestStatusNotify(sPrinterName, this.Handle, ref iSMonID);
                // ドキュメント番号を書き込む。
                Tric_WriteDocID(sPrinterName, 1);
            }
            catch
            {

                // Any exception from either DLL call, for example when Hvsmonlib.dll cannot be
                // loaded, leaves this code as the result. iSMonID then keeps the value it had
                // before the call, which is zero for a new object.
                iSFFncRet = -10;
            }



            // Set after the try block, so the name is kept even when registration threw and the
            // senders can still open the printer.
            sSFPrinterName = sPrinterName;
        }
        //***** Tric終了通知関数
        public void ReleaseTric()
        {
            // Ends the registration made in the constructor by passing back its ID; Dispose does
            // not call it, so the owner calls it explicitly.
            Tric_ReleaseStatusNotify(iSMonID);
        }


        //********** ステータスメッセージ受信部
        protected override void WndProc(ref Message m)
        {
            int iRet1;
            int iRet2;

            iRet1 = 0;
            iRet2 = 0;

            int iMesNo;
            // Only message number 74 is decoded; every other message, and any message 74 without
            // the signature, goes straight on to base.WndProc at the end.
            iMesNo = m.Msg;

            //プリンタドライバからのメッセージ
            if (iMesNo == 74)
            {
                Console.WriteLine("SFよりステータス受信");

                // The COPYDATASTRUCT is copied out of LParam before any of its fields are used.
                COPYDATASTRUCT copyData = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                // The int dwData is widened to long for the comparison with the long signature
                // constant.
                if (copyData.dwData == TRIC_STATUS_SIGUNATURE)
                {

                    // Copies the 16-byte status header; its dwDataType picks the branch below.
                    tagTR_StsData trTagTR_StsData = (tagTR_StsData)Marshal.PtrToStructure(copyData.lpData, typeof(tagTR_StsData));

                    // All six TRSM_DT_* values have a case; any other type leaves every public
                    // field as it was.
                    switch (trTagTR_StsData.dwDataType)
                    {
                        // 印刷データを受信するとPage単位でメッセージが飛んでくる
                        case TRSM_DT_PRINTED:

                            // Every printed-page notice reports success and counts one more page.
                            iSFRet = 1;
                            iSFPriCnt ++;

                            break;

                        //プリンターステータス
                        case TRSM_DT_PRNSTATUS:
                            // Payload address = lpData + 16, the size of tagTR_StsData; for
                            // example, lpData 0x1000 gives 0x1010.
                            iRet1 = ((IntPtr)copyData.lpData).ToInt32() + Marshal.SizeOf((object)trTagTR_StsData);

                            // The first Int16 of the payload is the printer status code.
                            iRet2 = Marshal.ReadInt16((IntPtr)(iRet1));
                            if (iRet2 != 0)
                            {
                                // A non-zero status becomes a negative code offset by 100; for
                                // example, status 3 gives -103.
                                iSFRet = (iRet2 +100) * -1;
                            }
                            else
                            {
                                iSFRet = 1;
                            }
                            // Set after both outcomes, so a waiting caller resumes whether the
                            // status was good or bad.
                            bGetStatus = true;
                            break;

                        //印刷終了通知
                        case TRSM_DT_ANSDATA:

                            // Same payload offset as above: the answer starts right after the
                            // 16-byte status header.
                            iRet1 = ((IntPtr)copyData.lpData).ToInt32() + Marshal.SizeOf((object)trTagTR_StsData);

                            // Only the 12-byte common prefix is read at first, to learn which
                            // command this answer belongs to.
                            TRIC_ANS_HEADER ansData = (TRIC_ANS_HEADER)Marshal.PtrToStructure((IntPtr)(iRet1), typeof(TRIC_ANS_HEADER));

                            // Command values not listed here are ignored and do not set
                            // bGetStatus.
                            switch (ansData.command)
                            {
                                //定義されていない
                                case 21318:
                                    // This command value is accepted without changing any field.
                                    break;

                                //ドライバ送受信エラー状態取得応答
                                case TRIC_CMD_ES:
                                    // The full answer is reread from the same address, which works
                                    // because TRIC_ES_ANS begins with the fields of
                                    // TRIC_ANS_HEADER.
                                    TRIC_ES_ANS esAnsData = (TRIC_ES_ANS)Marshal.PtrToStructure((IntPtr)(iRet1), typeof(TRIC_ES_ANS));

                                    // Error 71 is treated as success and maps to 1; other non-zero
                                    // errors map to -(error + 100), for example 5 gives -105, and
                                    // zero maps to 0.
                                    if (esAnsData.error == 71)
                                    {
                                        iSFRet = 1;
                                    }
                                    else if(esAnsData.error != 0)
                                    {
                                        iSFRet = (esAnsData.error + 100) * -1;
                                    }
                                    else
                                    {
                                        iSFRet = 0;
                                    }
                                    bGetStatus = true;

                                    break;

                                case TRIC_CMD_CB:
                                    // The calibration answer's page block returns the sensor
                                    // thresholds and the measured label length.
                                    TRIC_CB_ANS cBAnsData = (TRIC_CB_ANS)Marshal.PtrToStructure((IntPtr)(iRet1), typeof(TRIC_CB_ANS));
                                    iRetVtl = cBAnsData.page.vtl;
                                    iRetVth = cBAnsData.page.vth;
                                    // measured_length, in dots, is stored as iRetlblPitch.
                                    iRetlblPitch = cBAnsData.page.measured_length;

                                    bGetStatus = true;

                                    break;
                                case TRIC_CMD_GS:
                                    // Only feed_length of the service block is kept.
                                    TRIC_GS_ANS gsAnsData = (TRIC_GS_ANS)Marshal.PtrToStructure((IntPtr)(iRet1), typeof(TRIC_GS_ANS));

                                    iRetFeedLength = gsAnsData.service.feed_length;

                                    bGetStatus = true;

                                    break;

                                case TRIC_CMD_VR:
                                    // ver is copied as is into iRetVer.
                                    TRIC_VR_ANS vrAnsData = (TRIC_VR_ANS)Marshal.PtrToStructure((IntPtr)(iRet1), typeof(TRIC_VR_ANS));

                                    iRetVer = vrAnsData.ver;

                                    bGetStatus = true;

                                    break;

                            }

                            break;

                        //定義されていない
                        case TRSM_DT_NONE:
                        case TRSM_DT_STARTDOC:
                            // NONE and STARTDOC share this reset: the end flag, the page count and
                            // the function result are cleared, and success is reported.
                            bPrintEnd = false;
                            iSFPriCnt = 0;
                            iSFFncRet = 0;
                            iSFRet = 1;

                            break;

                        //定義されていない 
                        case TRSM_DT_ENDDOC:
                        //印刷リバース終了
                            bPrintEnd = true;
                            // At the end of a job iSFRet goes to 0, while iSFPriCnt keeps the
                            // count reached.
                            iSFRet = 0;
                            break;
                    }


                }


            }

            // Always forwarded, including for handled messages, so the form keeps its default
            // message handling.
            base.WndProc(ref m);
        }

        //********** 使用中のリソースをすべてクリーンアップします。
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only; the monitor registration is ended separately by
            // ReleaseTric.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows フォーム デザイナで生成されたコード
        //********* デザイナー サポートに必要なメソッドです。
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // clsTrAPI
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(217, 26);
            this.ControlBox = false;
            this.Name = "clsTrAPI";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);

        }

        //********************************
        // ステータス取得(締切後)
        //********************************
        #endregion

        public void SFStatusChk() 
        {
            // Sends the four device-info blocks and then an error-state (ES) request as one RAW
            // job. The answer comes back later through WndProc, which sets iSFRet and bGetStatus,
            // so this method itself returns nothing.
            int iRet = 0;
            int copydatasize = 0;
            int iDataSize = 0;

            cls_WinAPI.PRINTER_DEFAULTS pDefaults = new cls_WinAPI.PRINTER_DEFAULTS();

            // The same access mask is used in all three senders. OpenPrinter returns non-zero on
            // success; on failure nothing is sent and bGetStatus keeps its old value.
            pDefaults.DesiredAccess = 983052;
            IntPtr OpenPrtInf;
            Int32 iRes;
            IntPtr ph_datatop;

            //プリンタハンドル取得
            iRes = cls_WinAPI.OpenPrinter(sSFPrinterName, out OpenPrtInf, ref pDefaults);

            if (iRes != 0)
            {
                // ステータス取得初期状態
                bGetStatus = false;

                //印刷開始
                DOC_INFO_1 DataType;

                // The RAW data type asks the spooler to pass the bytes written below to the
                // printer without conversion.
                DataType = new DOC_INFO_1();

                DataType.pDocName = "tric";
                DataType.pDataType = "RAW";
                // Every WritePrinter call below belongs to this one document, which EndDocPrinter
                // closes.
                StartDocPrinter(
                    OpenPrtInf,         //プリンタハンドル
                    1,                  //情報レベル
                    DataType
                    );


                //デバイス情報要求
                TRIC_DI_HEADER tricDiHeader;
                IntPtr ph;

                // The header is allocated once and overwritten for each block type; it holds only
                // plain values, so StructureToPtr with false has nothing old to free.
                tricDiHeader = new TRIC_DI_HEADER();
                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_TIMEOUT;
                tricDiHeader.type = TRIC_DI_TYPE_TIMEOUT;

                // iDataSize is 8: four 2-byte fields with sequential layout.
                iDataSize = Marshal.SizeOf(tricDiHeader);

                ph = Marshal.AllocHGlobal(iDataSize);

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                // Each device-info block is a header write followed by a separate data write of
                // exactly header.size bytes.
                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                // Six Int32 timeout values (24 bytes) to match TRIC_DI_SIZE_TIMEOUT. The ADJ_HD2PL
                // terms are multiplied by zero, so the values sent are 0, 0, 100000, 0, 50000 and
                // 1000.
                int[] array = new int[6] { (0 * ADJ_HD2PL), (0 * ADJ_HD2PL), (100 * 1000), (0 * ADJ_HD2PL), (50 * 1000), 1 * 1000 };

                // Byte count is Length × 4 per Int32; for example, 6 × 4 = 24.
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);

                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                // Cycle block: one Int32 with the value 1, 4 bytes.
                tricDiHeader.size = TRIC_DI_SIZE_CYCLE_GET_ST;
                tricDiHeader.type = TRIC_DI_TYPE_CYCLE_GET_ST;

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                // The previous data buffer is freed before the next one is allocated, so only one
                // data block is held at a time.
                Marshal.FreeHGlobal(ph_datatop);
                array = new int[] { 1 };
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);

                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_JOB_ID;
                tricDiHeader.type = TRIC_DI_TYPE_JOB_ID;

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                Marshal.FreeHGlobal(ph_datatop);
                // The monitor ID from the constructor plus a zero make the 8-byte job-ID block;
                // the uint is cast to int for Marshal.Copy.
                array = new int[] { (int)iSMonID, 0 };
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);


                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_MBOX;
                tricDiHeader.type = TRIC_DI_TYPE_MBOX;

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                Marshal.FreeHGlobal(ph_datatop);
                // Mailbox block: a single Int32 zero.
                array = new int[] { 0 };
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);




                // Both the last data buffer and the shared header buffer are released here,
                // because the ES request uses a buffer of its own.
                Marshal.FreeHGlobal(ph_datatop);
                Marshal.FreeHGlobal(ph);

                //ドライバ送受信エラー状態取得要求
                TRIC_ES_REQ tric_ES_REQ;
                // The ES request is only a header and a command, 4 bytes; its answer is handled by
                // the ES branch of WndProc.
                tric_ES_REQ = new TRIC_ES_REQ();
                tric_ES_REQ.dwHeader = TRIC_HDR_SND;
                tric_ES_REQ.dwCommand = TRIC_CMD_ES;

                copydatasize = Marshal.SizeOf(tric_ES_REQ);
                ph_datatop = Marshal.AllocHGlobal(copydatasize);

                Marshal.StructureToPtr(tric_ES_REQ, ph_datatop, false);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);
                Marshal.FreeHGlobal(ph_datatop);

                //　印刷終了(逆転なしの場合は通常終了)
                EndDocPrinter(OpenPrtInf);

                //プリンタハンドルを閉じる
                cls_WinAPI.ClosePrinter(OpenPrtInf);

            }
        }

        public void SetAppMode(clsPageSetting PageSetting)
        {
            // Sends print-information (PI), print-action (AI) and end (EC) commands built from
            // PageSetting in one RAW job, without the device-info blocks or a status request.
            int iRet = 0;
            int copydatasize = 0;

            cls_WinAPI.PRINTER_DEFAULTS pDefaults = new cls_WinAPI.PRINTER_DEFAULTS();

            // Same access mask and same OpenPrinter success check as in SFStatusChk.
            pDefaults.DesiredAccess = 983052;
            IntPtr OpenPrtInf;
            Int32 iRes;

            //プリンタハンドル取得
            iRes = cls_WinAPI.OpenPrinter(sSFPrinterName, out OpenPrtInf, ref pDefaults);

            if (iRes != 0)
            {
                // ステータス取得初期状態
                bGetStatus = false;

                //印刷開始
                DOC_INFO_1 DataType;

                DataType = new DOC_INFO_1();

                DataType.pDocName = "tric";
                DataType.pDataType = "RAW";
                StartDocPrinter(
                    OpenPrtInf,         //プリンタハンドル
                    1,                  //情報レベル
                    DataType
                    );

                //印刷情報指示
                TRIC_PI stTricPi;
                IntPtr ph_datatop_PI;
                stTricPi = new TRIC_PI();

                //ページ情報
                stTricPi.page = new TRIC_PAGE();

                // Both codes start at zero, so a sensor type or transport mode outside 0–2 leaves
                // that part of sensor_type zero.
                short iSensorWidth = 0;
                short iSensorType = 0;

                if (PageSetting.Printer_Win.SFPSensorType == 0)
                {
                    iSensorWidth = (short)0;    //透過22mm
                }
                if (PageSetting.Printer_Win.SFPSensorType == 1)
                {
                    iSensorWidth = (short)2;    //透過12mm
                }
                if (PageSetting.Printer_Win.SFPSensorType == 2)
                {
                    iSensorWidth = (short)1;    //透過5mm
                }

                if (PageSetting.Printer_Win.SFPHansoMode == 0)
                {
                    iSensorType = (short)0x0180;    //印字幅4inch
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 1)
                {
                    iSensorType = (short)0x0140;    //印字幅5inch
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 2)
                {
                    iSensorType = (short)0x0100;    //印字幅6inch
                }

                // Combines the two codes; for example, SFPSensorType 1 (code 2) and SFPHansoMode 1
                // (0x0140) give 0x0142.
                stTricPi.page.sensor_type = (short)(iSensorWidth | iSensorType);
                // Label pitch and height are passed with PrinterDPI through
                // clsTools.GetChgDPIPix_f, and each result is cast to short for its dot field.
                stTricPi.page.measured_length = (short)(clsTools.GetChgDPIPix_f(PageSetting.LblPitch, PageSetting.PrinterDPI));
                stTricPi.page.lead_cnt = (short)(clsTools.GetChgDPIPix_f(PageSetting.LblHeight, PageSetting.PrinterDPI));
                // Threshold settings are cast to byte for the two one-byte fields of the page
                // block.
                stTricPi.page.vtl = (byte)PageSetting.Printer_Win.SFvtl;
                stTricPi.page.vth = (byte)PageSetting.Printer_Win.SFvth;

                stTricPi.header = TRIC_HDR_SND;
                stTricPi.command = TRIC_CMD_PI;

                // PI is 12 bytes: 4 for header and command, 8 for the page block.
                copydatasize = Marshal.SizeOf(stTricPi);
                ph_datatop_PI = Marshal.AllocHGlobal(copydatasize);

                Marshal.StructureToPtr(stTricPi, ph_datatop_PI, false);

                WritePrinter(OpenPrtInf, ph_datatop_PI, copydatasize, out iRet);

                TRIC_AI stTricAi;
                stTricAi = new TRIC_AI();

                stTricAi.action = new TRIC_ACTION();

                if (PageSetting.Printer_Win.SFPHansoMode == 2)
                {
                    // Only transport mode 2 offsets the page, by half the difference between pitch
                    // and label length; for example, 800 − 600 dots gives 100, and integer
                    // division drops an odd dot.
                    stTricAi.action.page_offset = (short)((stTricPi.page.measured_length - stTricPi.page.lead_cnt) / 2);
                }
                else
                {
                    stTricAi.action.page_offset = 0;
                }
                //インチからSLPでの設定値変更(1,1,5,2→0,0,4,4)
                stTricAi.action.print_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);
                //インチからSLPでの設定値変更(1,1,5,2→0,0,4,4)
                stTricAi.action.feed_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);
                // The energy setting is sent unscaled as the print density.
                stTricAi.action.print_density = (short)PageSetting.Printer_Win.SFEnergy;

                // Off time × 1000 goes into the msec field, for example 2 gives 2000; here it is
                // sent whether or not SFUseTOff is set, unlike in SendSFApCommand.
                stTricAi.action.ondemand_time = (short)(PageSetting.Printer_Win.SFTOffTime * 1000);

                if (PageSetting.Printer_Win.SFZaishitsu == 3)  //キャリブレーション時
                {
                    // Material setting 3 gives print_method 1 here, while SendSFApCommand uses 128
                    // for the same setting.
                    stTricAi.action.print_method = (short)(1);
                }
                else
                {
                    stTricAi.action.print_method = (short)(0);
                }

                stTricAi.header = TRIC_HDR_SND;
                stTricAi.command = TRIC_CMD_AI;

                // AI is 24 bytes: 4 for header and command, 20 for the action block.
                copydatasize = Marshal.SizeOf(stTricAi);
                IntPtr ph_datatop_AI = Marshal.AllocHGlobal(copydatasize);

                Marshal.StructureToPtr(stTricAi, ph_datatop_AI, false);

                WritePrinter(OpenPrtInf, ph_datatop_AI, copydatasize, out iRet);

                TRIC_EC stTricEc;
                stTricEc = new TRIC_EC();
                // EC goes out with option, mode and more all zero, 10 bytes in total.
                stTricEc.option = (ushort)0;
                stTricEc.mode = (ushort)0;
                stTricEc.more = (ushort)0;

                stTricEc.header = TRIC_HDR_SND;
                stTricEc.command = TRIC_CMD_EC;

                copydatasize = Marshal.SizeOf(stTricEc);
                IntPtr ph_datatop_EC = Marshal.AllocHGlobal(copydatasize);

                Marshal.StructureToPtr(stTricEc, ph_datatop_EC, false);

                WritePrinter(OpenPrtInf, ph_datatop_EC, copydatasize, out iRet);
                // All three buffers are freed only after the last write; then the job is ended and
                // the printer handle closed.
                Marshal.FreeHGlobal(ph_datatop_PI);
                Marshal.FreeHGlobal(ph_datatop_AI);
                Marshal.FreeHGlobal(ph_datatop_EC);


                //　印刷終了(逆転なしの場合は通常終了)
                EndDocPrinter(OpenPrtInf);

                //プリンタハンドルを閉じる
                cls_WinAPI.ClosePrinter(OpenPrtInf);

            }
        }


        //********************************
        // 印刷指示＆各種コマンド発行
        // iCmdFlg : 0 = 通常印刷(１ページ前のキャリブレーション)
        //           1 = 通常印刷＋サービス情報送信要求コマンド
        //           2 = 印刷設定＋ファームウェアバージョン送信要求コマンド
        //********************************
        public void SendSFApCommand(clsPageSetting PageSetting, int iCmdFlg)
        {
            // Sends the same device-info blocks as SFStatusChk and the PI and AI commands of
            // SetAppMode, then adds one request chosen by iCmdFlg. The answer to that request
            // later fills iRetVtl, iRetVth and iRetlblPitch, or iRetFeedLength, or iRetVer through
            // WndProc.
            int iRet;
            int copydatasize = 0;
            int iDataSize;

            cls_WinAPI.PRINTER_DEFAULTS pDefaults = new cls_WinAPI.PRINTER_DEFAULTS();

            pDefaults.DesiredAccess = 983052;
            IntPtr OpenPrtInf;
            Int32 iRes;
            IntPtr ph_datatop;

            //プリンタハンドル取得
            iRes = cls_WinAPI.OpenPrinter(sSFPrinterName, out OpenPrtInf, ref pDefaults);

            // On OpenPrinter failure nothing is sent and bGetStatus keeps its old value.
            if (iRes != 0)
            {
                // ステータス取得初期状態
                bGetStatus = false;

                //印刷開始
                DOC_INFO_1 DataType;

                DataType = new DOC_INFO_1();

                DataType.pDocName = "tric";
                DataType.pDataType = "RAW";
                StartDocPrinter(
                    OpenPrtInf,         //プリンタハンドル
                    1,                  //情報レベル
                    DataType
                    );


                //デバイス情報要求
                TRIC_DI_HEADER tricDiHeader;
                IntPtr ph;

                tricDiHeader = new TRIC_DI_HEADER();
                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_TIMEOUT;
                tricDiHeader.type = TRIC_DI_TYPE_TIMEOUT;

                // iDataSize is 8, the marshalled size of TRIC_DI_HEADER.
                iDataSize = Marshal.SizeOf(tricDiHeader);

                ph = Marshal.AllocHGlobal(iDataSize);

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                // Same six timeout values as in SFStatusChk: 0, 0, 100000, 0, 50000 and 1000.
                int[] array = new int[6] { (0 * ADJ_HD2PL), (0 * ADJ_HD2PL), (100 * 1000), (0 * ADJ_HD2PL), (50 * 1000), 1 * 1000 };

                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);

                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_CYCLE_GET_ST;
                tricDiHeader.type = TRIC_DI_TYPE_CYCLE_GET_ST;

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                Marshal.FreeHGlobal(ph_datatop);
                array = new int[] { 1 };
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);

                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_JOB_ID;
                tricDiHeader.type = TRIC_DI_TYPE_JOB_ID;

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                Marshal.FreeHGlobal(ph_datatop);
                // The monitor ID and a zero fill the 8-byte job-ID block.
                array = new int[] { (int)iSMonID, 0 };
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);

                tricDiHeader.header = TRIC_HDR_SND;
                tricDiHeader.command = TRIC_CMD_DI;
                tricDiHeader.size = TRIC_DI_SIZE_MBOX;
                tricDiHeader.type = TRIC_DI_TYPE_MBOX;

                Marshal.StructureToPtr(tricDiHeader, ph, false);

                WritePrinter(OpenPrtInf, ph, iDataSize, out iRet);

                Marshal.FreeHGlobal(ph_datatop);
                array = new int[] { 0 };
                copydatasize = array.Length * 4;
                ph_datatop = Marshal.AllocHGlobal(copydatasize);
                Marshal.Copy(array, 0, ph_datatop, array.Length);

                // This mailbox data buffer stays allocated until after the AI write and is freed
                // along with the other buffers further down.
                WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);

                //印刷情報指示
                TRIC_PI stTricPi;
                IntPtr ph_datatop_PI;
                stTricPi = new TRIC_PI();

                //ページ情報
                stTricPi.page = new TRIC_PAGE();

                // Sensor and width codes map exactly as in SetAppMode; values outside 0–2 leave
                // zero.
                short iSensorWidth = 0;
                short iSensorType = 0;

                if (PageSetting.Printer_Win.SFPSensorType == 0)
                {
                    iSensorWidth = (short)0;    //透過22mm
                }
                if (PageSetting.Printer_Win.SFPSensorType == 1)
                {
                    iSensorWidth = (short)2;    //透過12mm
                }
                if (PageSetting.Printer_Win.SFPSensorType == 2)
                {
                    iSensorWidth = (short)1;    //透過5mm
                }

                if (PageSetting.Printer_Win.SFPHansoMode == 0)
                {
                    iSensorType = (short)0x0180;    //印字幅4inch
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 1)
                {
                    iSensorType = (short)0x0140;    //印字幅5inch
                }
                if (PageSetting.Printer_Win.SFPHansoMode == 2)
                {
                    iSensorType = (short)0x0100;    //印字幅6inch
                }

                // For example, SFPSensorType 2 (code 1) and SFPHansoMode 2 (0x0100) give 0x0101.
                stTricPi.page.sensor_type = (short)(iSensorWidth | iSensorType);
                stTricPi.page.measured_length = (short)(clsTools.GetChgDPIPix_f(PageSetting.LblPitch, PageSetting.PrinterDPI));
                // vtl and vth are not assigned here, so they go out as zero from new TRIC_PAGE().
                stTricPi.page.lead_cnt = (short)(clsTools.GetChgDPIPix_f(PageSetting.LblHeight, PageSetting.PrinterDPI));

                stTricPi.header = TRIC_HDR_SND;
                stTricPi.command = TRIC_CMD_PI;

                copydatasize = Marshal.SizeOf(stTricPi);
                ph_datatop_PI = Marshal.AllocHGlobal(copydatasize);

                Marshal.StructureToPtr(stTricPi, ph_datatop_PI, false);

                WritePrinter(OpenPrtInf, ph_datatop_PI, copydatasize, out iRet);

                TRIC_AI stTricAi;
                stTricAi = new TRIC_AI();

                stTricAi.action = new TRIC_ACTION();

                if (PageSetting.Printer_Win.SFPHansoMode == 2)
                {
                    // Same half-gap offset as in SetAppMode, applied only in transport mode 2.
                    stTricAi.action.page_offset = (short)((stTricPi.page.measured_length - stTricPi.page.lead_cnt) / 2);
                }
                else
                {
                    stTricAi.action.page_offset = 0;
                }
                //インチからSLPでの設定値変更(1,1,5,2→0,0,4,4)
                stTricAi.action.print_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);
                //インチからSLPでの設定値変更(1,1,5,2→0,0,4,4)
                stTricAi.action.feed_speed = (byte)((PageSetting.Printer_Win.SFSpeed - 1) * 4);
                stTricAi.action.print_density = (short)PageSetting.Printer_Win.SFEnergy;

                // The off time is sent only when SFUseTOff is true; otherwise ondemand_time is 0.
                if (PageSetting.Printer_Win.SFUseTOff == true)
                {
                    stTricAi.action.ondemand_time = (short)(PageSetting.Printer_Win.SFTOffTime * 1000);
                }
                else
                {
                    stTricAi.action.ondemand_time = (short)(0);
                }

                if (PageSetting.Printer_Win.SFZaishitsu == 3)  //キャリブレーション時
                {
                    // Material setting 3 gives print_method 128; every other setting gives 0.
                    stTricAi.action.print_method = (short)(128);
                }
                else
                {
                    stTricAi.action.print_method = (short)(0);
                }

                stTricAi.header = TRIC_HDR_SND;
                stTricAi.command = TRIC_CMD_AI;

                copydatasize = Marshal.SizeOf(stTricAi);
                IntPtr ph_datatop_AI = Marshal.AllocHGlobal(copydatasize);

                Marshal.StructureToPtr(stTricAi, ph_datatop_AI, false);

                WritePrinter(OpenPrtInf, ph_datatop_AI, copydatasize, out iRet);
                // Every buffer used so far is released before the final request, which allocates
                // and frees its own.
                Marshal.FreeHGlobal(ph_datatop);
                Marshal.FreeHGlobal(ph);
                Marshal.FreeHGlobal(ph_datatop_PI);
                Marshal.FreeHGlobal(ph_datatop_AI);

                // 0 sends CB, 1 sends GS and 2 sends VR; any other value adds no extra request, so
                // no answer of those kinds follows.
                switch (iCmdFlg)
                {
                    //キャリブレーション指示要求
                    case 0:
                        TRIC_CB_REQ tric_CB_REQ;
                        // The CB answer fills iRetVtl, iRetVth and iRetlblPitch in WndProc.
                        tric_CB_REQ = new TRIC_CB_REQ();
                        tric_CB_REQ.header = TRIC_HDR_SND;
                        tric_CB_REQ.command = TRIC_CMD_CB;

                        copydatasize = Marshal.SizeOf(tric_CB_REQ);
                        ph_datatop = Marshal.AllocHGlobal(copydatasize);

                        Marshal.StructureToPtr(tric_CB_REQ, ph_datatop, false);

                        WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);
                        Marshal.FreeHGlobal(ph_datatop);

                        break;

                    case 1:
                        //　サービス情報要求
                        TRIC_GS_REQ tric_GS_REQ;
                        // The GS answer fills iRetFeedLength in WndProc.
                        tric_GS_REQ = new TRIC_GS_REQ();
                        tric_GS_REQ.header = TRIC_HDR_SND;
                        tric_GS_REQ.command = TRIC_CMD_GS;

                        copydatasize = Marshal.SizeOf(tric_GS_REQ);
                        ph_datatop = Marshal.AllocHGlobal(copydatasize);

                        Marshal.StructureToPtr(tric_GS_REQ, ph_datatop, false);

                        WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);
                        Marshal.FreeHGlobal(ph_datatop);

                        break;

                    case 2:
                        //　ファームウェアバージョン送信要求
                        TRIC_VR_REQ tric_VR_REQ;
                        // The VR answer fills iRetVer in WndProc.
                        tric_VR_REQ = new TRIC_VR_REQ();
                        tric_VR_REQ.header = TRIC_HDR_SND;
                        tric_VR_REQ.command = TRIC_CMD_VR;

                        copydatasize = Marshal.SizeOf(tric_VR_REQ);
                        ph_datatop = Marshal.AllocHGlobal(copydatasize);

                        Marshal.StructureToPtr(tric_VR_REQ, ph_datatop, false);

                        WritePrinter(OpenPrtInf, ph_datatop, copydatasize, out iRet);
                        Marshal.FreeHGlobal(ph_datatop);

                        break;
                }


                //　印刷終了(逆転なしの場合は通常終了)
                EndDocPrinter(OpenPrtInf);

                //プリンタハンドルを閉じる
                cls_WinAPI.ClosePrinter(OpenPrtInf);

            }
        }
    }
}
