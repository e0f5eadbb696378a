/*
 * Reads and writes the program's XML data: per-language message lists, an embedded QR version
 * table, the Setting.xml options kept in static clsOption fields, and label format files holding
 * admin, page, printer and part settings. Format loading enters through StudioFileLoad or
 * StudioFileLoad_Visible. It detects Deflate compression, then runs AdminiLoad, the password
 * check, PageSettingLoad, printer reconciliation, and PartsBaseLoad plus a type loader for each
 * PartsData element. StudioFileSave writes the same sections through mirror-image Save helpers,
 * and SokuteiSave patches two printer values in place. Every reader goes through ReadXmlFile,
 * whose empty-string result for missing tags drives the != "" guards that let older files keep
 * current values.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using System.Drawing.Drawing2D;

namespace New_Studio
{
    //2009/01/27 ADD>>>
    //
    // Ｃｌａｓｓ名 ： ｃｌｓＦｉｌｅ
    // 
    // 機　能　等   ： ファイル入出力
    //
    // 入力値　等   ： 以下メソッド参照
    // 
    // 出力値　等   ： 以下メソッド参照
    // 
    // 更  新  日   ： 2009/01/27
    //
    //2009/01/27 ADD<<<
    class clsFile
    {
        #region 言語ファイル読み込み
        //2009/01/27 ADD>>>
        //
        // メソッド名 ： LoadLangFile
        // 
        // 機　能　等   ： 言語ファイル読み込み
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： string,言語ファイル
        // 
        // 更  新  日   ： 2009/01/27
        //
        //2009/01/27 ADD<<<
        public static ArrayList LoadLangFile(enLangCode LangCode, string sLoadWord)
        {
            // Picks the language file under clsOption.sInstallPath. Japanese and English have
            // their own files, and every other enLangCode value falls through to the Chinese file.
            // The caller always gets a list, never null. The list is empty when the file is
            // missing, the root element is wrong, the section is absent, or any exception occurs,
            // so callers must treat Count == 0 as failure.
            string sFileName = "";
            XmlNodeList oNodeList;
            XmlElement oElement;
            string sBuff = "";

            ArrayList sList = new ArrayList();      //文字格納用

            if (LangCode == enLangCode.Japanese)
            {
                sFileName = clsOption.sInstallPath + "Language\\Japanese.xml";
            }
            else if (LangCode == enLangCode.English)
            {
                sFileName = clsOption.sInstallPath + "Language\\English.xml";
            }
            else
            {
                sFileName = clsOption.sInstallPath + "Language\\Chinese.xml";
            }

            //ファイル存在チェック
            if (File.Exists(sFileName) == false)
            {
                //NG
                sList.Clear();
                return sList;
            }

            try
            {
                //XML文定義
                XmlDocument oXmlDoc = new XmlDocument();
                // A null resolver stops Load from fetching any external DTD or entity that the
                // language document refers to, so only the named file itself is read.
                oXmlDoc.XmlResolver = null;
                oXmlDoc.Load(sFileName);

                //ルートエレメント取得
                XmlElement oXmlElem = oXmlDoc.DocumentElement;

                //各データ取得
                if (oXmlElem.Name != "StudioLanguageFile")
                {
                    //NG
                    sList.Clear();
                    // A document whose root is not StudioLanguageFile is rejected with the same
                    // empty result as a missing file, and no message box is shown.
                    return sList;
                }

                // The section is found by tag name anywhere below the root, and the first match is
                // used. If no element carries sLoadWord, the cast yields null and the ChildNodes
                // access below throws, which lands in the catch that shows the exception and
                // returns an empty list.
                oNodeList = oXmlElem.GetElementsByTagName(sLoadWord);
                oElement = (XmlElement)oNodeList[0];

                // The loop bound is the section's child count, and ReadXmlFile is asked for Msg1,
                // Msg2 and so on up to that count, so list index k holds Msg(k+1). Example:
                // children Msg1, Msg2, Msg3 give indices 0 to 2. If the children are only Msg1 and
                // Msg3, the count is 2, so Msg1 and an empty Msg2 are read and Msg3 is never
                // reached. Numbering must therefore run from 1 with no gaps.
                for (var i = 1; i < oElement.ChildNodes.Count + 1; i++)
                {
                    sBuff = ReadXmlFile(oElement, "Msg" + i);
                    sList.Add(sBuff);
                }
            }
            catch (Exception ex)
            {
                // Any parse or lookup failure is reported with the full exception text and then
                // turned into the same empty-list result, so a caller cannot tell a malformed file
                // from a missing one.
                MessageBox.Show(ex.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //NG
                sList.Clear();
                return sList;
            }

            return sList;
        }
        #endregion

        #region QRﾊﾞｰｼﾞｮﾝﾌｧｲﾙ読み込み
        //2009/02/27 ADD>>>
        //
        // メソッド名 ： GetQRCellCnt
        // 
        // 機　能　等   ： QRバージョンファイルから指定バージョンの
        //                 指定条件のセル数を取得する
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,指定条件の大きさ
        // 
        // 更  新  日   ： 2009/02/27
        //
        //2009/02/27 ADD<<<
        public static int GetQRCellCnt_Ver(enCodeType CodeType, int iVersion, int iInput2DType, int iQRErrLevel)
        {
            //QRﾊﾞｰｼﾞｮﾝﾌｧｲﾙ読み込み(ﾊﾞｰｼﾞｮﾝ指定あり)
            return GetQRVersion_Def(CodeType, iVersion, iInput2DType, iQRErrLevel, 1);
        }

        //2009/02/27 ADD>>>
        //
        // メソッド名 ： GetQRCellCnt
        // 
        // 機　能　等   ： QRバージョンファイルから指定条件の
        //                 バージョンを取得する
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,指定条件の大きさ
        // 
        // 更  新  日   ： 2009/02/27
        //
        //2009/02/27 ADD<<<
        public static int GetQRVersion(enCodeType CodeType, int iVersion, int iInput2DType, int iQRErrLevel)
        {
            //QRﾊﾞｰｼﾞｮﾝﾌｧｲﾙ読み込み(ﾊﾞｰｼﾞｮﾝ指定なし)
            return GetQRVersion_Def(CodeType, iVersion, iInput2DType, iQRErrLevel, 0);
        }

        #endregion

        #region QRﾊﾞｰｼﾞｮﾝファイル読み込み
        //呼び出し元関数
        //GetQRCellCnt_Ver(QRﾊﾞｰｼﾞｮﾝファイル読み込み)
        //GetQRVersion(QRﾊﾞｰｼﾞｮﾝファイル読み込み)

        //2009/02/27 ADD>>>
        //
        // メソッド名 ： GetQRCellCnt
        // 
        // 機　能　等   ： QRバージョンファイルから指定バージョンの
        //                 指定条件のセル数を取得する
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,指定条件の大きさ
        // 
        // 更  新  日   ： 2009/02/27
        //
        //2009/02/27 ADD<<<
        private static int GetQRVersion_Def(enCodeType CodeType, int iVersion, int iInput2DType, int iQRErrLevel, int iGetFlg)
        {
            // Shared body of GetQRCellCnt_Ver, which passes iGetFlg 1, and GetQRVersion, which
            // passes 0. The table comes from the assembly's embedded resource, not from disk, so
            // no install path is involved. The chosen section's Ver<n> text is split on commas.
            // Flag 0 then splits field iInput2DType on spaces and returns entry iQRErrLevel as an
            // int; flag 1 returns the last comma field. Any failure shows the exception and
            // returns 0, which callers cannot tell apart from a stored 0.
            XmlNodeList oNodeList;
            XmlElement oElement;
            string sData = "";
            string[] aData_L;
            string[] aData_R;
            int iRet = 0;

            //1.QRﾊﾞｰｼﾞｮﾝファイルの読み込み
            //埋込みリソースから読み込む
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            //ストリーム取得
            Stream stream = myAssembly.GetManifestResourceStream("New_Studio.QRVer.xml");

            try
            {
                //XML文定義
                XmlDocument oXmlDoc = new XmlDocument();
                oXmlDoc.Load(stream);

                //ルートエレメント取得
                XmlElement oXmlElem = oXmlDoc.DocumentElement;

                //各データ取得
                if (CodeType == enCodeType.QRType1)
                {
                    // CodeType picks the section: QRType1 reads Model1, QRType2 reads Model2, and
                    // every other code type reads Micro. A missing section leaves oElement null,
                    // so ReadXmlFile below throws and the result is 0.
                    oNodeList = oXmlElem.GetElementsByTagName("Model1");
                    oElement = (XmlElement)oNodeList[0];
                }
                else if (CodeType == enCodeType.QRType2)
                {
                    oNodeList = oXmlElem.GetElementsByTagName("Model2");
                    oElement = (XmlElement)oNodeList[0];
                }
                else
                {
                    oNodeList = oXmlElem.GetElementsByTagName("Micro");
                    oElement = (XmlElement)oNodeList[0];
                }

                // Version n maps to element Ver<n>; for example, iVersion 5 reads Ver5. A missing
                // element gives an empty string, which splits into a single empty field.
                sData = ReadXmlFile(oElement, "Ver" + iVersion);

                //カンマ区切りでの分解
                aData_L = sData.Split(',');

                // Worked example with an invented row "10 20 30 40,11 22 33 44,7". Flag 0 with
                // iInput2DType 1 and iQRErrLevel 2 takes the field "11 22 33 44", then its third
                // entry "33", and returns 33. Flag 1 returns 7 from the last field. An index past
                // the end of either split throws and yields 0.
                if (iGetFlg == 0)
                {
                    //入力タイプに該当するスペース区切りでの分解
                    aData_R = aData_L[iInput2DType].Split(' ');

                    //返却値設定
                    iRet = clsTools.Parse_int(aData_R[iQRErrLevel]);
                }
                else
                {
                    //バージョンの分
                    sData = aData_L[aData_L.Length - 1];

                    //返却値設定
                    iRet = clsTools.Parse_int(sData);
                }
            }
            catch (Exception ex)
            {
                // Failure is shown with the full exception text and reported as 0, the same value
                // a valid table entry of zero would give.
                MessageBox.Show(ex.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //NG
                return 0;
            }

            return iRet;
        }
        #endregion

        #region 設定ファイル読み込み
        //2009/01/27 ADD>>>
        //
        // メソッド名 ： SettingFileLoad
        // 
        // 機　能　等   ： 設定ファイル読み込み
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,0:正常終了  0以外:異常終了
        // 
        // 更  新  日   ： 2009/02/23
        //
        //2009/02/23 ADD<<<
        public static int SettingFileLoad()
        {
            // Loads user options from Setting.xml in the clsTools.GetSettingPath folder into the
            // static clsOption fields. Returns 0 on success, and -1 both when the file is missing
            // and when parsing throws. In the missing case the language still comes from the
            // registry and the log path default is filled in, so the program can run on built-in
            // values. Fields assigned before an exception keep their new values.
            string sTmp = "";
            string sSettingPath = clsTools.GetSettingPath();
            string sFileName = sSettingPath + "Setting.xml";

            //ファイル存在チェック
            if (File.Exists(sFileName) == false)
            {
                //NG：古いﾊﾞｰｼﾞｮﾝの設定の場合は、レジストリ読込
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN");
                // CreateSubKey opens the per-user key, or creates it if it is absent, so a first
                // run never fails here. A missing LangCode value falls back to "0", which is then
                // parsed and cast to enLangCode.
                clsOption.LangCode = (enLangCode)clsTools.Parse_int(regKey.GetValue("LangCode", "0").ToString());
                regKey.Close();

                //ﾛｸﾞ保存ﾊﾟｽが""の場合は、デフォルトをセットしておく
                if (clsOption.sPrintLogPass == "")
                {
                    // The default log path is clsOption.sSavePath followed by log.txt, so the
                    // result depends on sSavePath already being set when this runs. The same
                    // default is applied after a successful read.
                    clsOption.sPrintLogPass = clsOption.sSavePath + "log.txt";
                }

                // Here -1 means only that the file is missing, yet callers receive the same code
                // as for the parse failure in the catch below.
                return -1;
            }

            try
            {
                //XML文定義
                XmlDocument oXmlDoc = new XmlDocument();
                oXmlDoc.XmlResolver = null;
                oXmlDoc.Load(sFileName);

                //ルートエレメント取得
                XmlElement oXmlElem = oXmlDoc.DocumentElement;

                //(1)Setting情報読み込み

                //2009/03/19 MOD レジストリに言語設定をのこしておく
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN");
                // Even when Setting.xml exists, the language is read from the registry, not from
                // the file's LangCode element. SettingFileSave writes the value to both places, so
                // the two normally agree.
                clsOption.LangCode = (enLangCode)clsTools.Parse_int(regKey.GetValue("LangCode", "0").ToString());
                regKey.Close();

                // Unguarded reads like this one pass "" to the parser when an element is missing.
                // The field then receives whatever clsTools.Parse_int gives for an empty string,
                // rather than keeping its current value.
                clsOption.UnitCode = (enUnitCode)clsTools.Parse_int(ReadXmlFile(oXmlElem, "UnitCode"));    //単位(ｍｍ・ｉｎｃｈ)

                // Display type and label color are stored as integers and cast straight to their
                // enums, with no range check on the stored number.
                clsOption.DispType = (enDispType)clsTools.Parse_int(ReadXmlFile(oXmlElem, "DispType"));    //初期表示
                clsOption.ColorType = (enColorType)clsTools.Parse_int(ReadXmlFile(oXmlElem, "ColorType"));    //ラベル色
                // The no-print color is stored as a signed ARGB integer and rebuilt with
                // Color.FromArgb, the inverse of the ToArgb call in SettingFileSave.
                clsOption.NoPrintColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oXmlElem, "NoPrintColor"))); //印刷対象外色

                //2011/03/24 ADD PLﾎﾞﾀﾝ 等対象外
                sTmp = ReadXmlFile(oXmlElem, "NoDispProBtnSrSw");
                // Guarded pattern: the element is read once to test for content and read again to
                // parse it. When the element is missing or empty, bNoDispProBtnSrSw keeps the
                // value it had before this call, which lets older settings files without the tag
                // load with defaults.
                if (sTmp != "")
                {
                    clsOption.bNoDispProBtnSrSw = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "NoDispProBtnSrSw"));
                }

                //2011/09/08 プレビュー倍率
                sTmp = ReadXmlFile(oXmlElem, "UsePreviewMag");
                // Same guard for the preview flag and the magnification: each keeps its current
                // value unless its element has text.
                if (sTmp != "")
                {
                    clsOption.bUsePreviewMag = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UsePreviewMag"));
                }
                sTmp = ReadXmlFile(oXmlElem, "PreviewMag");
                if (sTmp != "")
                {
                    clsOption.iPreviewMag = clsTools.Parse_int(ReadXmlFile(oXmlElem, "PreviewMag"));
                }

                //2011/05/17 透明画像にした場合の線を消す
                sTmp = ReadXmlFile(oXmlElem, "DelPartsLine");
                if (sTmp != "")
                {
                    clsOption.bDelPartsLine = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "DelPartsLine"));
                }

                //2011/09/08　黄色エリア表示
                sTmp = ReadXmlFile(oXmlElem, "GrayArea");
                // The gray area value is parsed as a float and replaced only when the element is
                // present and non-empty.
                if (sTmp != "")
                {
                    clsOption.fGrayArea = clsTools.Parse_float(ReadXmlFile(oXmlElem, "GrayArea"));
                }

                // The print start offsets are kept as the raw strings from the file, with no
                // parsing. An absent element yields an empty string rather than the previous
                // value.
                clsOption.sPrintStartX = ReadXmlFile(oXmlElem, "PrintStartX");
                clsOption.sPrintStartY = ReadXmlFile(oXmlElem, "PrintStartY");
                // Label size, pitch, speed, density, peel position and the app-control flag below
                // are all unguarded. A file lacking any of them overwrites that field with the
                // parse result of an empty string.
                clsOption.fLblHeight = clsTools.Parse_float(ReadXmlFile(oXmlElem, "LabelHeight"));
                clsOption.fLblWidth = clsTools.Parse_float(ReadXmlFile(oXmlElem, "LabelWidth"));
                clsOption.iSLPitch = clsTools.Parse_int(ReadXmlFile(oXmlElem, "SLPitch"));
                clsOption.iSLSpeed = clsTools.Parse_int(ReadXmlFile(oXmlElem, "SLSpeed"));
                clsOption.iSLDensity = clsTools.Parse_int(ReadXmlFile(oXmlElem, "SLDensity"));
                clsOption.iSLPeelPosi = clsTools.Parse_int(ReadXmlFile(oXmlElem, "SLPeelPosi"));
                // SFAppCtrlMode is a global default here; PageSettingLoad reads a separate
                // per-format value of the same name into Printer_Win.
                clsOption.bSFAppCtrlMode = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "SFAppCtrlMode"));

                // SelectPriType is cast straight from the stored int, so an out-of-range number
                // becomes an enum value with no named member instead of an error.
                clsOption.SelectPriType = (enSelectPriType)clsTools.Parse_int(ReadXmlFile(oXmlElem, "SelectPriType")); //プリンタ選択種類
                // The selected printer name is kept as stored text, and an empty element clears
                // it.
                clsOption.sSelectPriName = ReadXmlFile(oXmlElem, "SelectPriName");    //プリンタ選択情報

                // Grid settings are unguarded. The spacing is a float and the color another signed
                // ARGB integer.
                clsOption.bUseGrid = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UseGrid"));          //グリッド線を表示する
                clsOption.bMovePartsGrid = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "MovePartsGrid"));     //グリッド線に合わせて部品を移動する
                clsOption.fGridSpace = clsTools.Parse_float(ReadXmlFile(oXmlElem, "GridSpace"));     //グリッド線の間隔(ｍｍ)
                clsOption.cGridColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oXmlElem, "GridColor")));    //グリッド線の色

                //2009/04/06 更新 データテーブルタイプをビット管理に変更(変数は同一)
                sTmp = ReadXmlFile(oXmlElem, "DataTableType2");
                // DataTableType2 stores the bit value directly. Only when it is absent does the
                // older DataTableType field apply: 0 becomes 15 (binary 1111, all four low bits
                // set) and any other value becomes 8 (binary 1000, top bit only). SettingFileSave
                // always writes DataTableType2, so files it produces never take this fallback.
                if (sTmp != "")
                {
                    clsOption.DataTableType = clsTools.Parse_int(ReadXmlFile(oXmlElem, "DataTableType2"));
                }
                else
                {
                    //ビット管理無しの場合
                    int iTmp = clsTools.Parse_int(ReadXmlFile(oXmlElem, "DataTableType"));
                    if (iTmp == 0)
                    {
                        clsOption.DataTableType = 15; //入力と記憶
                    }
                    else
                    {
                        clsOption.DataTableType = 8;  //入力のみ
                    }
                }

                //2011/05/10 ﾌｫﾝﾄﾀｲﾌﾟ変更
                clsOption.RtwReadType = (short)clsTools.Parse_int(ReadXmlFile(oXmlElem, "RtwReadType"));
                clsOption.RtwChgDotFontType = (short)clsTools.Parse_int(ReadXmlFile(oXmlElem, "RtwChgDotFontType"));
                clsOption.RtwChgGaijiFontType = (short)clsTools.Parse_int(ReadXmlFile(oXmlElem, "RtwChgGaijiFontType"));
                // Font replacement names overwrite the current ones only when the element has
                // text. Clearing a name in the file therefore leaves the in-memory name as it was.
                sTmp = ReadXmlFile(oXmlElem, "RtwChgDotFontName1");
                if (sTmp != "")
                {
                    clsOption.sRtwChgDotFontName1 = sTmp;
                }
                sTmp = ReadXmlFile(oXmlElem, "RtwChgDotFontName2");
                if (sTmp != "")
                {
                    clsOption.sRtwChgDotFontName2 = sTmp;
                }
                sTmp = ReadXmlFile(oXmlElem, "RtwChgGaijiFontName");
                if (sTmp != "")
                {
                    clsOption.sRtwChgGaijiFontName = sTmp;
                }

                //---2010/04/08 新規 0:COM 1:Comment
                if (ReadXmlFile(oXmlElem, "Func_ComComment") != "")
                {
                    // The three Func_ flags are guarded. The integer Func_ settings that follow
                    // are not, except Func_Supply.
                    clsOption.bFunc_ComComment = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "Func_ComComment"));
                }
                if (ReadXmlFile(oXmlElem, "Func_SendFunc") != "")
                {
                    clsOption.bFunc_SendFunc = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "Func_SendFunc"));
                }
                if (ReadXmlFile(oXmlElem, "Func_SEMode") != "")
                {
                    clsOption.bFunc_SEMode = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "Func_SEMode"));
                }
                // Integer printer function settings are read unguarded, so each missing element
                // becomes the parse result of an empty string.
                clsOption.iFunc_PriPosiUD = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriPosiUD"));
                clsOption.iFunc_PriPosiLR = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriPosiLR"));
                clsOption.iFunc_Sokutyo = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_Sokutyo"));
                clsOption.iFunc_PriMode = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriMode"));
                clsOption.iFunc_Kensho = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_Kensho"));
                clsOption.iFunc_Paper = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_Paper"));
                clsOption.iFunc_OnDemand = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_OnDemand"));
                clsOption.iFunc_HeadChk = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_HeadChk"));
                clsOption.iFunc_Jam = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_Jam"));
                clsOption.iFunc_Form = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_Form"));
                clsOption.iFunc_PriMethod = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriMethod"));
                //2012/02/17 供給変更
                if (ReadXmlFile(oXmlElem, "Func_Supply") != "")
                {
                    // Func_Supply is guarded, so settings files written before the element existed
                    // keep the in-memory value.
                    clsOption.iFunc_Supply = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_Supply"));
                }
                clsOption.iFunc_LabelSpeed = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_LabelSpeed"));
                clsOption.iFunc_OnDemandBack = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_OnDemandBack"));
                clsOption.iFunc_DelayTime = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_DelayTime"));

                //追加 LSP
                clsOption.iFunc_CutPosi_LSP = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_CutPosi_LSP"));
                //古いファイルとの互換
                //2011/03/03 ADD---
                clsOption.iFunc_PriSpeed_LSP = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriSpeed_LSP"));
                // The LSP and SG speed, density, sensor and position values are read without
                // guards, like the other function integers.
                clsOption.iFunc_HanSpeed_LSP = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_HanSpeed_LSP"));
                clsOption.iFunc_PriNoudo_LSP = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriNoudo_LSP"));
                clsOption.iFunc_CutSpeed_LSP = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_CutSpeed_LSP"));
                clsOption.iFunc_PriSpeed_SG = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PriSpeed_SG"));
                clsOption.iFunc_HanSpeed_SG = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_HanSpeed_SG"));
                clsOption.iFunc_PSensor_SG = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PSensor_SG"));
                clsOption.iFunc_PagePosi_SG = clsTools.Parse_int(ReadXmlFile(oXmlElem, "Func_PagePosi_SG"));

                //2009/03/25 ADD－印刷ﾛｸﾞ
                clsOption.bUsePrintLog = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UsePrintLog"));
                // An empty or missing log path is replaced by sSavePath plus log.txt, the same
                // default as in the missing-file branch above.
                clsOption.sPrintLogPass = ReadXmlFile(oXmlElem, "PrintLogPass");
                if (clsOption.sPrintLogPass == "")
                {
                    clsOption.sPrintLogPass = clsOption.sSavePath + "log.txt";
                }

                //フォーマット印刷ログ追加
                clsOption.bUsePrintLogFormat = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UsePrintLogFormat"));

                //2011/09/21 印刷履歴出力期間
                clsOption.bUsePrintLogKikan = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UsePrintLogKikan"));
                // Print log period settings: a flag and an integer count, both unguarded.
                clsOption.iPrintLogKikan = clsTools.Parse_int(ReadXmlFile(oXmlElem, "PrintLogKikan"));
                // The detailed-log flag is unguarded and is written unconditionally by
                // SettingFileSave.
                clsOption.bUseLogDetail = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UseLogDetail"));

                clsOption.bUseLogChk = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "UseLogChk"));
                // LogChkCnt is guarded, so its current value survives when the element is absent.
                // The other log check settings around it are not guarded.
                if (ReadXmlFile(oXmlElem, "LogChkCnt") != "")
                {
                    clsOption.iLogChkCnt = clsTools.Parse_int(ReadXmlFile(oXmlElem, "LogChkCnt"));
                }
                // The log check type is an integer and the two flags after it are booleans; all
                // three overwrite their fields even when absent.
                clsOption.iLogChkType = clsTools.Parse_int(ReadXmlFile(oXmlElem, "LogChkType"));
                clsOption.bLogChkNoPrint = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "LogChkNoPrint"));
                clsOption.bLogChkFile = clsTools.Parse_bool(ReadXmlFile(oXmlElem, "LogChkFile"));

                //2015/01/12 プリンター一覧追加とロゴ印字枚数追加
                if (ReadXmlFile(oXmlElem, "UseTECPrinter") != "")
                {
                    // The printer list string and its print count at the end are both guarded, so
                    // settings saved without them leave the in-memory values as they were.
                    clsOption.sUseTECPrinter = ReadXmlFile(oXmlElem, "UseTECPrinter");
                }

                if (ReadXmlFile(oXmlElem, "UseTECPriCnt") != "")
                {
                    clsOption.iUseTECPriCnt = clsTools.Parse_int(ReadXmlFile(oXmlElem, "UseTECPriCnt"));
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a malformed document, is shown with its full text and
                // returned as -1. Fields assigned before the failing read are not rolled back.
                MessageBox.Show(ex.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }


            // 0 is returned only after every element above has been processed without an
            // exception.
            return 0;
        }
        #endregion

        #region ﾌｧｲﾙ読込
        //2008/12/15 ADD>>>
        //
        // メソッド名 ： StudioFileLoad
        // 
        // 機　能　等   ： 【保存関数】
        //                 ＸＭＬファイルからデータを読み込みます
        //
        // 入力値　等   ： (PartsDataはPartsData格納クラスの配列 )
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2009/02/27
        //
        //2009/02/27 MOD<<<
        //プレビューフォーム用に関数を分ける
        public static int StudioFileLoad_Visible(string sFileName, ref ArrayList ClassPartsList, clsPageSetting ClassPage, clsAdmini classAdmini)
        {
            // ファイルを指定して読み込む
            return StudioFileLoad_Def(sFileName, ref ClassPartsList, ClassPage, classAdmini, 1);
        }

        /// <summary>
        /// Runs the same load with iFineLabelOLE 0, which additionally pre-renders every part image
        /// through MakeAllDataPartsImage at the page DPI. StudioFileLoad_Visible passes 1 and skips
        /// that step.
        /// </summary>
        public static int StudioFileLoad(string sFileName, ref ArrayList ClassPartsList, clsPageSetting ClassPage, clsAdmini classAdmini)
        {
            // ファイルを指定して読み込む
            return StudioFileLoad_Def(sFileName, ref ClassPartsList, ClassPage, classAdmini, 0);

        }

        //2009/02/27 MOD>>>
        // メソッド名 ： StudioFileLoad
        // 
        // 機　能　等   ： 【保存関数】
        //                 ＸＭＬファイルからデータを読み込みます
        //
        // 入力値　等   ： (PartsDataはPartsData格納クラスの配列 )
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2009/02/27
        //
        //2009/02/27 MOD<<<
        private static int StudioFileLoad_Def(string sFileName, ref ArrayList ClassPartsList, clsPageSetting ClassPage, clsAdmini classAdmini, int iFineLabelOLE)
        {
            //変数定義
            bool bRet = false;

            // Return codes: 0 success; -1 file missing; -2 for decompression failure, password
            // refusal or any other exception; -4 font check failure. ClassPartsList is replaced
            // only on success, but ClassPage, classAdmini and the static clsPartsListFunc fields
            // may already be changed when a later step fails. fFileVersion is the numeric Version
            // text and is used only by Parts2DCodeLoad.
            float fFileVersion = 0;

            XmlNodeList oNodeList;
            XmlElement oElement;
            XmlElement oRootElement;
            XmlElement oPartElement;

            enPartsType PartsType;

            // Parts are collected in this list so the caller's list stays untouched until every
            // check has passed.
            ArrayList ClassOutPartsList = new ArrayList();  //一時格納用

            // Built from the Version text, the file size and the last write time, then appended
            // after the parts as the final list element.
            string sPriFileData = "";   //TMP(プリンタファイルデータ作成用)

            // Captures the DPI stored in the file before printer reconciliation may change
            // ClassPage.PrinterDPI, so the two can be compared after the parts are loaded.
            int iPrinterDPI = 0;    //プリンタの解像度取得用(負荷チェック用)

            //XML文定義
            XmlDocument oXmlDoc = new XmlDocument();
            // With no resolver, Load ignores any external DTD or entity that the format document
            // references.
            oXmlDoc.XmlResolver = null;

            //ファイル存在チェック
            if (File.Exists(sFileName) == false)
            {
                //NG
                return -1;
            }

            try
            {
                /////////////////////////////////////////////////////////////////
                //XMLファイル内からファイルの種類を判別する６圧縮と通常の２種
                /////////////////////////////////////////////////////////////////
                StreamReader cSR = new StreamReader(sFileName);
                // Compression is detected from the second text line. StudioFileSave writes the
                // declaration and then the root start tag on its own line, so an uncompressed file
                // reads back exactly <LabelStudioFile> here. Anything else goes to the Deflate
                // branch: a null from a file with fewer than two lines, or a hand-edited file
                // indented differently. Data that is not compressed then fails there and returns
                // -2.
                string sBuff = cSR.ReadLine();      //<?xml version="1.0" ?>
                sBuff = cSR.ReadLine();             //<LabelStudioFile>
                cSR.Close();
                cSR.Dispose();

                //圧縮ファイルの場合
                if (sBuff != "<LabelStudioFile>")
                {
                    int iReadLength;
                    byte[] readBuff = new byte[1024];

                    //ファイルを解凍させる
                    try
                    {
                        // The file is opened read-only and inflated as a raw Deflate stream, the
                        // same form StudioFileSave produces when iComp is 1.
                        System.IO.FileStream st_R = new System.IO.FileStream(sFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        System.IO.Compression.DeflateStream c_Dec = new System.IO.Compression.DeflateStream(st_R, System.IO.Compression.CompressionMode.Decompress);

                        //解凍済みファイルを、メモリストリームとして書き出し、XMLでそのファイルを読む
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(); //解凍後のファイル書き出し用メモリストリーム

                        // Copies the inflated data into memory in chunks of up to 1024 bytes until
                        // Read returns 0. Each pass writes exactly the count Read reported, so a
                        // short final read of, say, 452 bytes is copied without leftover buffer
                        // contents.
                        while ((iReadLength = c_Dec.Read(readBuff, 0, readBuff.Length)) > 0)
                        {
                            ms.Write(readBuff, 0, iReadLength);
                        }

                        // The memory stream must be rewound before Load; otherwise the reader
                        // would start at the end and see no document at all.
                        ms.Seek(0, System.IO.SeekOrigin.Begin);
                        oXmlDoc.Load(ms);
                        st_R.Close();
                        c_Dec.Close();
                        ms.Close();

                        st_R.Dispose();
                        c_Dec.Dispose();
                        ms.Dispose();

                    }
                    catch
                    {
                        // Any failure while inflating or parsing the inflated XML gives a fixed
                        // message and -2, the same code as a rejected password.
                        MessageBox.Show(clsMessage.gMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return -2;
                    }
                }
                else
                {
                    // Uncompressed files are parsed directly from disk, with the resolver already
                    // disabled.
                    oXmlDoc.Load(sFileName);
                }



                //ルートエレメント取得
                oRootElement = oXmlDoc.DocumentElement;

                //管理部分読込
                AdminiLoad(oRootElement, classAdmini);

                //フォーマット作成パスワードチェック
                bRet = classAdmini.ChkFormatPass();
                // ChkFormatPass works on the password fields that AdminiLoad has just filled, so
                // the two calls must stay in this order. On refusal the method returns -2 before
                // any page or part data is applied to ClassPage.
                if (bRet == false)
                {
                    MessageBox.Show(clsMessage.gMessage[2], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -2;
                }

                //(1)Parts情報
                //バージョン読み込み

                oNodeList = oRootElement.GetElementsByTagName("Version");
                // The first Version element's text is parsed as a float after cutting off
                // everything from the β character; for example, "3.05β2" becomes "3.05" and then
                // 3.05f. A missing Version element makes oNodeList[0] null, and the resulting
                // throw is caught as -2.
                int index = oNodeList[0].FirstChild.Value.IndexOf("β");
                if (index > -1)
                {
                    fFileVersion = clsTools.Parse_float(clsTools.Left(oNodeList[0].FirstChild.Value, index));
                }
                else
                {
                    fFileVersion = clsTools.Parse_float(oNodeList[0].FirstChild.Value);
                }
                //フォーマットファイルVer フォーマット サイズ、更新日
                sPriFileData = "Label Studio .NET File," + oNodeList[0].FirstChild.Value;
                FileInfo fi = new FileInfo(sFileName);
                // File size in kilobytes with two decimals: a 2560-byte file gives 2.50 followed
                // by KB.
                string sFileSize = ((float)fi.Length / 1024).ToString("0.00") + "KB";
                DateTime dtLastModified = File.GetLastWriteTime(sFileName);//最終更新日
                // The summary ends up as four comma-joined parts: a fixed label, the Version text,
                // the size, and the last write time as yyyy/MM/dd HH:mm.
                sPriFileData = sPriFileData + "," + sFileSize + "," + dtLastModified.ToString("yyyy/MM/dd HH:mm");

                //PageSetting
                oNodeList = oRootElement.GetElementsByTagName("PageSetting");
                // PageSettingLoad fills ClassPage from the first PageSetting element. It also
                // records clsOption.sOldPrinter and refreshes Printer_Win when the selection is
                // DURAWin.
                PageSettingLoad((XmlElement)oNodeList[0], ClassPage);

                //●プリンタのチェック
                //SE用(ファイル読み込み時のプリンタチェック追加)
                //解像度
                iPrinterDPI = ClassPage.PrinterDPI;

                // Printer reconciliation runs only for the two Windows selection types; FormatOnly
                // and Command pages keep their stored printer. Every path below ends either with a
                // printer that exists on this machine or with FormatOnly and a fixed model name
                // and DPI.
                if (ClassPage.SelectPriType == enSelectPriType.DURAWin || ClassPage.SelectPriType == enSelectPriType.OtherWin)
                {
                    //Windows用
                    //2011/01/25 他社プリンターも対応 FormatOnlyをOtherWinに変更
                    bRet = clsPrinter_Win.PrinterChk(ClassPage.PrinterName);
                    // PrinterChk false means the stored printer name is not installed here. The
                    // user is warned and a replacement is chosen below.
                    if (bRet == false)
                    {
                        MessageBox.Show(clsMessage.gMessage[3] + ClassPage.PrinterName + clsMessage.gMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        //2010/09/02 導入時にPopulateObjectタイミングの問題でプリンタリストが作成できない場合があるので
                        //プリンタが複数入っていないときのみフォーマットのみに変更する
                        int iPriCnt = 0;
                        // The installed printer count is read inside its own try. Any exception
                        // leaves the count at 0 and so leads to the format-only fallback.
                        try
                        {
                            iPriCnt = PrinterSettings.InstalledPrinters.Count;
                        }
                        catch { }

                        // With no printers at all, the page switches to FormatOnly with a fixed
                        // model name and 600 DPI, so editing can continue without a device.
                        if (iPriCnt == 0)
                        {
                            ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                            //ﾗﾍﾞﾙ設定 SF-600
                            ClassPage.PrinterName = " SF-600";
                            // The DPI set with the fallback name is later compared with
                            // iPrinterDPI; a file stored at 400 DPI therefore differs by 200 here.
                            ClassPage.PrinterDPI = 600;
                        }
                        else
                        {
                            // Printers exist, but not the stored one. Three routes follow. A
                            // stored name containing the driver marker is searched for by model.
                            // Otherwise, in clsOption.iProMode 0, installed drivers are searched
                            // for the marker, and in any other mode the system default printer is
                            // used.
                            MessageBox.Show(clsMessage.gMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            //2010/11/29 追加 NITTOプリンタの場合、型式の大文字小文字でダメな場合がある。また、ラベル検索できない場合がある。
                            if (ClassPage.PrinterName.IndexOf("TORVEVEX") > -1)
                            {
                                //指定の型式の検索を行う
                                string sSetPri = clsPrinter_Win.SetTorvevexPrinter(ClassPage.PrinterName);
                                // No matching printer was found, so FormatOnly is set with a model
                                // name and DPI chosen by substring. Tests run in order: "SL"
                                // (400), "SI" (600), "SW-600" (600), "SW" (400), else 600. The
                                // "SW-600" test must come before "SW" because the shorter test
                                // also matches it. A name containing both "SL" and "SI" takes the
                                // first, 400.
                                if (sSetPri == "")
                                {
                                    //やはり見つからなかった場合はFormatのみにして固定値設定
                                    ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                                    if (ClassPage.PrinterName.IndexOf("SL") > -1)
                                    {
                                        //ﾗﾍﾞﾙ設定 SL-400
                                        ClassPage.PrinterName = " SL-400";
                                        // The fallback DPI set in each branch matters later,
                                        // because a difference from the stored DPI of more than 10
                                        // triggers the barcode rescaling prompt.
                                        ClassPage.PrinterDPI = 400;
                                    }
                                    else if (ClassPage.PrinterName.IndexOf("SI") > -1)
                                    {
                                        //ﾗﾍﾞﾙ設定 SI-600
                                        ClassPage.PrinterName = " SI-600";
                                        ClassPage.PrinterDPI = 600;
                                    }
                                    else if (ClassPage.PrinterName.IndexOf("SW-600") > -1)
                                    {
                                        //ﾗﾍﾞﾙ設定 SW-600
                                        ClassPage.PrinterName = " SW-600";
                                        ClassPage.PrinterDPI = 600;
                                    }
                                    else if (ClassPage.PrinterName.IndexOf("SW") > -1)
                                    {
                                        //ﾗﾍﾞﾙ設定 SW
                                        ClassPage.PrinterName = " SW";
                                        ClassPage.PrinterDPI = 400;
                                    }
                                    else
                                    {
                                        //ﾗﾍﾞﾙ設定 SF-600
                                        ClassPage.PrinterName = " SF-600";
                                        ClassPage.PrinterDPI = 600;
                                    }
                                }
                                else
                                {
                                    //探せたら、設定する。
                                    ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                    // A match from the model search replaces the stored name, the
                                    // selection becomes DURAWin, and SetPrinterInf reloads
                                    // Printer_Win for the new printer.
                                    ClassPage.PrinterName = sSetPri;

                                    clsPrinter_Win.SetPrinterInf(ClassPage);
                                }
                            }
                            else if (clsOption.iProMode == 0)
                            {
                                //2011/04/26 安定時は、NITTOを検索して無い場合はﾌｫｰﾏｯﾄのみにする
                                //DriverName を見て NITTOプリンタが検索でできない場合は、DURADriverを検索する
                                //まったく、NITTOﾌﾟﾘﾝﾀが無い場合だけフォーマットのみ
                                string sTmpDriverName = "";
                                // PrinterDriverChk first looks for any installed driver containing
                                // the marker. Only then are models searched in the order "SF",
                                // "SL", "SI", "SW", and the first hit supplies PrinterName through
                                // the ref argument. Without any such driver the page drops to the
                                // format-only fallback.
                                bRet = clsPrinter_Win.PrinterDriverChk("TORVEVEX", ref sTmpDriverName);
                                if (bRet == true)
                                {
                                    string sNtPriName = "";   //NITTOﾌﾟﾘﾝﾀ名
                                    ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                    //NTﾌﾟﾘﾝﾀ検索 SF SL SI SW
                                    if (clsPrinter_Win.PrinterDriverChk("SF", ref sNtPriName) == true)
                                    {
                                        // Because the else-if chain stops at the first success, a
                                        // machine with both SF and SL drivers always gets the SF
                                        // one.
                                        ClassPage.PrinterName = sNtPriName;
                                    }
                                    else if (clsPrinter_Win.PrinterDriverChk("SL", ref sNtPriName) == true)
                                    {
                                        ClassPage.PrinterName = sNtPriName;
                                    }
                                    else if (clsPrinter_Win.PrinterDriverChk("SI", ref sNtPriName) == true)
                                    {
                                        ClassPage.PrinterName = sNtPriName;
                                    }
                                    else if (clsPrinter_Win.PrinterDriverChk("SW", ref sNtPriName) == true)
                                    {
                                        ClassPage.PrinterName = sNtPriName;
                                    }

                                    // SetPrinterInf runs after the name change so that Printer_Win
                                    // describes the newly chosen printer rather than the one
                                    // stored in the file.
                                    clsPrinter_Win.SetPrinterInf(ClassPage);
                                }
                                else
                                {
                                    ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                                    //ﾗﾍﾞﾙ設定 SF-600
                                    ClassPage.PrinterName = " SF-600";
                                    ClassPage.PrinterDPI = 600;
                                }
                            }
                            else
                            {
                                //2011/04/26 ADD 実効時は 読み込み時に該当無しなら、デフォルトプリンターに 設定する
                                PrinterSettings cPS = new PrinterSettings();
                                // A fresh PrinterSettings reports the system default printer name.
                                // SetPrinterInf then loads its driver data, and the driver name
                                // decides between DURAWin and OtherWin.
                                ClassPage.PrinterName = cPS.PrinterName;

                                //2012/08/23 導入のプリンタがNITTOでない時　●ドライバー名を見て 安定/実効で切り替え設定
                                clsPrinter_Win.SetPrinterInf(ClassPage);

                                // Classification by driver name: a name containing the marker
                                // keeps DURAWin, and anything else becomes OtherWin, so later
                                // printing paths follow the driver actually in use.
                                if (ClassPage.Printer_Win.DriverName.IndexOf("TORVEVEX") > -1)
                                {
                                    ClassPage.SelectPriType = enSelectPriType.DURAWin;        //NITTOプリンタのまま設定
                                }
                                else
                                {
                                    ClassPage.SelectPriType = enSelectPriType.OtherWin;       //その他プリンタ
                                }
                            }
                        }
                    }
                    else
                    {

                        // The stored printer exists. GetPrinterInf reads its driver so that, in
                        // iProMode 0, a printer whose driver lacks the marker is treated as a
                        // mismatch and replaced through the same marker-and-model search as above.
                        clsRetPrinterData UseFunc = clsPrinter_Win.GetPrinterInf(ClassPage.PrinterName);
                        //フォーマット元がDURAで、導入のプリンタがNITTOでない場合
                        if (clsOption.iProMode == 0 && UseFunc.DriverName.IndexOf("TORVEVEX") == -1)
                        {
                            MessageBox.Show(clsMessage.gMessage[37] + ClassPage.PrinterName + clsMessage.gMessage[38], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            //フォーマットのプリンタ動作と異なるので、NITTOプリンターを探して無い場合はフォーマットのみ
                            string sTmpDriverName = "";
                            bRet = clsPrinter_Win.PrinterDriverChk("TORVEVEX", ref sTmpDriverName);
                            if (bRet == true)
                            {
                                string sNtPriName = "";   //NITTOﾌﾟﾘﾝﾀ名
                                ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                //NTﾌﾟﾘﾝﾀ検索 SF SL SI SW
                                if (clsPrinter_Win.PrinterDriverChk("SF", ref sNtPriName) == true)
                                {
                                    ClassPage.PrinterName = sNtPriName;
                                }
                                else if (clsPrinter_Win.PrinterDriverChk("SL", ref sNtPriName) == true)
                                {
                                    ClassPage.PrinterName = sNtPriName;
                                }
                                else if (clsPrinter_Win.PrinterDriverChk("SI", ref sNtPriName) == true)
                                {
                                    ClassPage.PrinterName = sNtPriName;
                                }
                                else if (clsPrinter_Win.PrinterDriverChk("SW", ref sNtPriName) == true)
                                {
                                    ClassPage.PrinterName = sNtPriName;
                                }
                                //プリンタ情報をセットしなおす(Printer_Winのみ)
                                clsPrinter_Win.SetPrinterInf(ClassPage);
                            }
                            else
                            {
                                // No marker driver is installed, so the format-only fallback is
                                // used, as in the branch with no printers at all.
                                ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                                //ﾗﾍﾞﾙ設定 SF-600
                                ClassPage.PrinterName = " SF-600";
                                ClassPage.PrinterDPI = 600;
                            }
                        }
                        else
                        {
                            //プリンタ情報をセットしなおす(Printer_Winのみ) リストを書き換える必要がある
                            clsPrinter_Win.SetPrinterInf(ClassPage);

                            // In any other case the stored printer is kept. SetPrinterInf
                            // refreshes Printer_Win first, so DriverName reflects this machine's
                            // driver before it decides between DURAWin and OtherWin.
                            if (ClassPage.Printer_Win.DriverName.IndexOf("TORVEVEX") > -1)
                            {
                                ClassPage.SelectPriType = enSelectPriType.DURAWin;        //NITTOプリンタのまま設定
                            }
                            else
                            {
                                ClassPage.SelectPriType = enSelectPriType.OtherWin;       //その他プリンタ
                            }
                        }
                    }
                    //SFかどうかを取る
                    if (ClassPage.Printer_Win.DriverName.IndexOf("SF") > -1 || ClassPage.Printer_Win.DriverName.IndexOf("SL") > -1 ||
                        ClassPage.Printer_Win.DriverName.IndexOf("SI") > -1)
                    {
                        // After reconciliation, FunctionUse is recomputed from the driver name and
                        // overrides what PageSettingLoad read. A driver name containing "SF", "SL"
                        // or "SI" anywhere turns it on; any other name turns it off.
                        ClassPage.Printer_Win.FunctionUse = true;
                    }
                    else
                    {
                        ClassPage.Printer_Win.FunctionUse = false;
                    }

                    //用紙検索
                    if (ClassPage.SelectPriType != enSelectPriType.FormatOnly)
                    {
                        // Paper is checked only for a real printer. If the stored paper number is
                        // not offered, the user sees two warnings, and the printer's default paper
                        // name and number from GetPrinterInf replace the stored pair.
                        bRet = clsPrinter_Win.PaperChk(ClassPage.PrinterName, ClassPage.Printer_Win.PaperNo);
                        if (bRet == false)
                        {
                            MessageBox.Show(clsMessage.gMessage[6] + ClassPage.Printer_Win.PaperName + clsMessage.gMessage[7], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            //用紙情報を初期化して設定する
                            MessageBox.Show(clsMessage.gMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsRetPrinterData UseFunc = clsPrinter_Win.GetPrinterInf(ClassPage.PrinterName);
                            ClassPage.Printer_Win.PaperName = UseFunc.DefPaperName;
                            ClassPage.Printer_Win.PaperNo = UseFunc.DefPaperNo;
                        }
                    }

                }

                //2011/09/08 ﾌｧｲﾙ読み込み時、選択した部品の文字列を変更するので、強制読込する(高速化修正前は 文字列をそのまま渡していた)
                clsPartsListFunc.NowPageSetting = ClassPage;
                // NowPageSetting and NowAdmini are set before the part loop because the part
                // loaders read them. PartsImageLoad, for instance, takes NowPageSetting.PrinterDPI
                // when an image has no stored DPI.
                clsPartsListFunc.NowAdmini = classAdmini;

                //2012/08/02 描画エンジンの選択対応
                if (ClassPage.PrinterType == enPrinterType.Windows)
                {
                    // For Windows printer types, the shared device context in
                    // clsPartsListFunc.hPrinterDC is replaced on every load. An existing handle is
                    // freed with DeleteDC, then CreateDC with the WINSPOOL driver opens one for
                    // the current PrinterName. Other printer types leave the previous handle in
                    // place.
                    if (clsPartsListFunc.hPrinterDC != IntPtr.Zero)
                    {
                        //ﾘｿｰｽ解放
                        cls_WinAPI.DeleteDC(clsPartsListFunc.hPrinterDC);
                    }
                    //ﾌﾟﾘﾝﾀの描画領域(HDC)作成
                    //2012/08/23 実効DURAでもDC取得し直す(フォーマットのドライババージョンにより、描画ズレがあるため)
                    clsPartsListFunc.hPrinterDC = cls_WinAPI.CreateDC("WINSPOOL", ClassPage.PrinterName, "", IntPtr.Zero);
                }

                //Parts
                //2009/01/16 ADD---
                oNodeList = oRootElement.GetElementsByTagName("PartsData");

                // Each PartsData element anywhere under the root becomes one part, in document
                // order, which is also the order StudioFileSave wrote them in. A PartsType value
                // that matches no case is skipped without a message.
                for (var i = 0; i < oNodeList.Count; i++)
                {
                    oElement = (XmlElement)oNodeList[i];

                    //タイプを確認(Baseで確認)
                    oPartElement = oElement.GetElementsByTagName("PartsBase")[0] as XmlElement;

                    // The type is read from the PartsBase child before any object is created. A
                    // PartsData without a PartsBase makes this read throw, which ends the load
                    // with -2.
                    PartsType = (enPartsType)clsTools.Parse_int(ReadXmlFile(oPartElement, "PartsType"));

                    switch (PartsType)
                    {
                        //テキスト
                        case enPartsType.Text:
                            // Each case creates the concrete class, lets PartsBaseLoad fill the
                            // common fields, then calls the type loader, which reads its own child
                            // element of the same PartsData.
                            clsParts_Text Parts_Text = new clsParts_Text();
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_Text);

                            //テキスト固有情報
                            PartsTextLoad(oElement, Parts_Text);

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_Text);
                            break;

                        //バーコード
                        case enPartsType.Barcode:
                            clsParts_Barcode Parts_Barcode = new clsParts_Barcode();
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_Barcode);

                            //バーコード固有情報
                            PartsBarcodeLoad(oElement, Parts_Barcode);

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_Barcode);
                            break;

                        //2次元ｺｰﾄﾞ
                        case enPartsType.D2Code:
                            // 2D codes also receive the file's numeric version, which
                            // Parts2DCodeLoad uses to reset QRVersion for old files.
                            clsParts_2DCode Parts_2DCode = new clsParts_2DCode();
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_2DCode);

                            //2次元ｺｰﾄﾞ固有情報取得
                            Parts2DCodeLoad(oElement, Parts_2DCode, fFileVersion);

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_2DCode);
                            break;

                        //画像 ADD 2009/04/01
                        case enPartsType.Image:
                            // Image parts are added even when PartsImageLoad hits an error,
                            // because that loader catches its own exceptions and always returns 0.
                            clsParts_Image Parts_Image = new clsParts_Image();
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_Image);

                            //イメージファイル固有情報取得
                            PartsImageLoad(oElement, Parts_Image);

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_Image);
                            break;

                        //ﾘﾝｸ ADD 2009/05/09
                        case enPartsType.Link:
                            clsParts_Link Parts_Link = new clsParts_Link();
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_Link);

                            //リンクファイル固有情報取得
                            PartsLinkLoad(oElement, Parts_Link);

                            //EAN128事前読込
                            if (Parts_Link.EanAssistUse == true)
                            {
                                // When the EAN assist is on, the input length check is derived
                                // from EanLength, minus one if a check digit is appended. For
                                // example, EanLength 14 with EanChkDejit gives DataInputLen 13,
                                // and without it 14. This overwrites the value PartsBaseLoad read.
                                int iEanDigit = 0;
                                if (Parts_Link.EanChkDejit == true)
                                {
                                    iEanDigit = 1; //チェックデジットが入るのなら1桁増えるので抜く
                                }
                                Parts_Link.DataInputLen = Parts_Link.EanLength - iEanDigit; //リンクのチェック値に挿入

                                //固定長ﾘﾝｸは、テキストも固定長にしておく
                                if (Parts_Link.EanKahenFlg == false)
                                {
                                    // A fixed-length EAN link (EanKahenFlg false) also forces the
                                    // fixed-length input check; a variable one leaves ChkLenFix as
                                    // loaded.
                                    Parts_Link.ChkLenFix = true;
                                }
                            }

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_Link);
                            break;

                        //ｺﾞｰﾙ
                        case enPartsType.Line:
                        case enPartsType.Box:
                        case enPartsType.Circle:
                            // Line, Box and Circle share clsParts_Box. PartsType is set here and
                            // again by PartsBaseLoad, and PartsBoxLoad receives it so that the
                            // line-only fields are read only for lines.
                            clsParts_Box Parts_Box = new clsParts_Box();
                            Parts_Box.PartsType = PartsType;
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_Box);

                            //ゴール情報取得
                            PartsBoxLoad(oElement, Parts_Box, PartsType);

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_Box);
                            break;

                        //2009/06/03 ADD グループ
                        case enPartsType.Group:
                            // Groups keep only base data; no group-specific element is read or
                            // written.
                            clsParts_Group Parts_Group = new clsParts_Group();
                            //基礎情報
                            PartsBaseLoad(oElement, Parts_Group);

                            //ゴールのみだったので、情報読込しなくてOKにした。

                            //プラスしていく
                            ClassOutPartsList.Add(Parts_Group);
                            break;

                    }
                }
                // After the loop, the check below compares the reconciled DPI with the file's. If
                // they differ by more than 10 (600 against 400, but not 600 against 603) and
                // SearchBarcode finds a barcode-synced part, the user is asked to confirm. OK
                // calls ChgBarDPi to rescale from the old DPI to the new; Cancel keeps the stored
                // sizes.
                oNodeList = null;

                //2011/10/07 違うﾌﾟﾘﾝﾀ解像度で開いた場合は、変換せずﾊﾞｰｺｰﾄﾞ同期部品が あれば、警告を出しておく。
                //解像度が違うならバーコードと同期されているかチェック
                if (Math.Abs(ClassPage.PrinterDPI - iPrinterDPI) > 10)
                {
                    //同期ｺﾝﾄﾛｰﾙがあるか判定
                    if (clsPartsListFunc.SearchBarcode(ClassOutPartsList) == true)
                    {
                        //警告出力
                        if (MessageBox.Show(clsMessage.gMessage[51], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            //解像度比較してコントロール倍率調整(バーコード 他)
                            //2012/07/27 同期時でも倍率が2倍 or 1/2倍以外の場合は、変換しない
                            clsPartsListFunc.ChgBarDPi(ClassOutPartsList, iPrinterDPI, ClassPage.PrinterDPI);
                        }
                    }
                }

                //2009/03/28 フォント存在チェック
                bRet = clsPartsListFunc.FontAllChk(ClassOutPartsList, ClassPage);

                //2012/08/02 リソースの表示先 or 認識先 がダメな場合は、そのままなので、ここで認識失敗で返す
                if (bRet == false)
                {
                    // FontAllChk false ends the load with message 42 and -4. ClassPage and the
                    // shared static settings already hold the new file's values at this point.
                    MessageBox.Show(clsMessage.gMessage[42], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -4;
                }

                //2009/01/19 MOD（処理高速化）Parts情報読込だけにする
                clsPartsListFunc.SetAllDate(ClassOutPartsList, false);   //ﾎﾞｯｸｽ読込です。Set_All_Dateは別の場所に移動
                                                                         //日付処理とﾘﾝｸ情報は別途処理

                //2011/09/08 フォーマット読込時に Visibilityの設定をしていないので追加
                //ビジビリティの設定
                clsPartsListFunc.SetAllDispDataDefault(ClassOutPartsList);

                //(2)Resourceﾃﾞｰﾀｱﾝﾊﾟｯｸ
                //ﾘｿｰｽの読込はPreviewで読み込む

                //2009/03/09 SE以外の場合は、時間が掛かるので、ここでﾌﾟﾚﾋﾞｭｰ用画像を作成しておく
                clsPartsListFunc.SetAllLinkData(ClassOutPartsList, ClassPage, false);   //ﾘﾝｸ情報

                //SE以外の場合は イメージも作成しておく
                if (iFineLabelOLE == 0)
                {
                    // Only the non-preview path (iFineLabelOLE 0) renders part images now. Before
                    // this point, SetAllDate, SetAllDispDataDefault and SetAllLinkData have
                    // prepared part data, visibility defaults and link data, in that order, for
                    // both paths.
                    clsPartsListFunc.MakeAllDataPartsImage(ClassOutPartsList, ClassPage.PrinterDPI);
                }

                //登録(グローバル変数へ)
                ClassPartsList = null;
                // The ref argument is replaced with the new list, not filled in place, so any
                // other reference to the caller's old list still sees the old contents.
                ClassPartsList = ClassOutPartsList;
                // The summary string goes last, so the list holds the parts followed by one
                // string. Code that walks the list as parts must stop before the final element.
                ClassPartsList.Add(sPriFileData);

                //後始末
                oXmlDoc = null;
                oRootElement = null;
            }
            catch (Exception ex)
            {
                // Anything unexpected, such as a missing PageSetting or a malformed part, shows
                // the exception text and returns -2.
                MessageBox.Show(ex.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }

            // Reached only after every part is loaded, all checks have passed and the caller's
            // list has been replaced.
            return 0;
        }
        #endregion

        #region ｱﾄﾞﾐﾆ読込
        //2009/01/09-------------
        //2008/12/15 ADD>>>
        //
        // メソッド名 ： AdminiLoad
        // 
        // 機　能　等   ： 管理部分読込
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,0:正常終了
        // 
        // 更  新  日   ： 20008/12/15
        //
        //2008/12/15 ADD<<<
        private static int AdminiLoad(XmlElement xml_E, clsAdmini ClassAdmini)
        {
            // Copies the Admini section's protection flags, passwords and output options into
            // ClassAdmini. With no Admini element nothing changes and 0 is still returned, so the
            // later password check runs against whatever ClassAdmini already held. Only the first
            // Admini element below xml_E is used.
            XmlNodeList oNodeList;        // XmlNodeList
            XmlElement oElement;        // XmlElement

            oNodeList = xml_E.GetElementsByTagName("Admini");

            if (oNodeList.Count > 0)
            {
                //要素を取得
                oElement = (XmlElement)oNodeList[0];

                //アドミニデータ取得
                ClassAdmini.CtrlProtect = clsTools.Parse_bool(ReadXmlFile(oElement, "CtrlProtect"));
                // The protection flags are parsed from the True/False text that AdminiSave wrote.
                ClassAdmini.NoPrintProtect = clsTools.Parse_bool(ReadXmlFile(oElement, "NoPrintProtect"));
                // Passwords below are taken as stored text with no transformation; ChkFormatPass
                // in the caller works on these values.
                ClassAdmini.FormatProtect = clsTools.Parse_bool(ReadXmlFile(oElement, "FormatProtect"));
                ClassAdmini.CtrlProtectPass = ReadXmlFile(oElement, "CtrlProtectPass");
                ClassAdmini.NoPrintProtectPass = ReadXmlFile(oElement, "NoPrintProtectPass");
                ClassAdmini.FormatProtectPass = ReadXmlFile(oElement, "FormatProtectPass");

                //非表示部品を保存時に外すかどうか
                ClassAdmini.NumUpdateSave2 = clsTools.Parse_int(ReadXmlFile(oElement, "NumUpdateSave2"));   //非表示部品を保存時に外すかどうか

                // AdminiSave also writes a NumUpdateSave element fixed to True, which this loader
                // does not read; only NumUpdateSave2 is restored.
                ClassAdmini.WeekStart = clsTools.Parse_int(ReadXmlFile(oElement, "WeekStart"));
                ClassAdmini.PrintRtm = clsTools.Parse_bool(ReadXmlFile(oElement, "PrintRtm"));         //部品個別印刷情報を保存するかどうか
                ClassAdmini.PrintStudio = clsTools.Parse_bool(ReadXmlFile(oElement, "PrintStudio"));   //印刷エンジンのON/OFF
                ClassAdmini.UseMod34 = clsTools.Parse_bool(ReadXmlFile(oElement, "UseMod34"));         //印刷時、mod34処理を行うかどうか
                // The integer and flag options here are unguarded, so an older file without them
                // overwrites each field with the parse result of an empty string.
                ClassAdmini.BarDpiChg = clsTools.Parse_int(ReadXmlFile(oElement, "BarDpiChg"));        //解像度を変えたとき、バーコード倍率を変換するか
                ClassAdmini.ComSiPrint = clsTools.Parse_bool(ReadXmlFile(oElement, "ComSiPrint"));         //印刷時、COM部の処理をSSIP処理で行うかどうか

                //テキスト読み込み機能追加
                ClassAdmini.UseTextToImage = clsTools.Parse_bool(ReadXmlFile(oElement, "UseTextToImage"));     //テキスト読込を毎回 作成するか
                // Path strings are kept verbatim, and an absent element yields an empty path.
                ClassAdmini.TextToImagePath = ReadXmlFile(oElement, "TextToImagePath");       //ﾃﾝﾎﾟﾗﾘﾌｧｲﾙの出力先
                ClassAdmini.UseDBFile = clsTools.Parse_bool(ReadXmlFile(oElement, "UseDBFile"));                 //DBﾌｧｲﾙで実効印刷を行うか
                ClassAdmini.DBFilePath = ReadXmlFile(oElement, "DBFilePath");           //DBﾌｧｲﾙﾊﾟｽ
                ClassAdmini.DBCsvHeader = clsTools.Parse_bool(ReadXmlFile(oElement, "DBCsvHeader"));              //CSVﾌｧｲﾙの場合、ﾍｯﾀﾞｰあり？(DB接続の場合は常に無し)
                ClassAdmini.DBCsvKugiri = clsTools.Parse_int(ReadXmlFile(oElement, "DBCsvKugiri"));               //CSVﾌｧｲﾙの区切り 0:コンマ 1:タブ
            }

            // Always returns 0; problems inside surface as exceptions in StudioFileLoad_Def.
            return 0;
        }
        #endregion

        #region ﾍﾟｰｼﾞ読込
        //2008/12/15 ADD>>>
        //
        // メソッド名 ： PageSettingLoad
        // 
        // 機　能　等   ： ページ設定読み込み
        //
        // 入力値　等   ： ページ用クラス、XmlElement
        // 
        // 出力値　等   ： 0:正常終了
        // 
        // 更  新  日   ： 2008/12/15
        //
        //2008/12/15 ADD<<<
        private static int PageSettingLoad(XmlElement xml_E, clsPageSetting ClassPage)
        {
            // Fills ClassPage from a PageSetting element in four stages: the Page child, the
            // Printer child with fields chosen by PrinterType, the optional reader and send
            // blocks, and the SLPitchChk cleanup. Almost every read is guarded by a non-empty
            // test, so elements missing from older files keep the values ClassPage already has.
            // Always returns 0; a missing Page or Printer child throws to the caller. Element
            // order does not matter because every value is found by tag name.
            XmlNodeList oNodeList;        // XmlNodeList
            XmlElement oElement;        // XmlElement
            int i = 0;

            oNodeList = xml_E.GetElementsByTagName("Page");
            // Only the first Page element is used. If none exists, oElement is null and the first
            // ReadXmlFile call throws.
            oElement = (XmlElement)oNodeList[0];

            //2012/07/17 無かったときのために読み込み有無をﾁｪｯｸ
            if (ReadXmlFile(oElement, "SelectPriType") != "")
            {
                // SelectPriType and PrinterType are read first because the Printer switch and the
                // cleanup at the end branch on them.
                ClassPage.SelectPriType = (enSelectPriType)clsTools.Parse_int(ReadXmlFile(oElement, "SelectPriType")); //プリンタ種類
            }
            if (ReadXmlFile(oElement, "PrinterType") != "")
            {
                ClassPage.PrinterType = (enPrinterType)clsTools.Parse_int(ReadXmlFile(oElement, "PrinterType"));
            }
            if (ReadXmlFile(oElement, "PrinterName") != "")
            {
                ClassPage.PrinterName = ReadXmlFile(oElement, "PrinterName");
            }
            //2009/06/01 ADD
            if (ReadXmlFile(oElement, "PrinterDPI") != "")
            {
                // The stored DPI read here is what StudioFileLoad_Def captures in iPrinterDPI
                // before reconciliation.
                ClassPage.PrinterDPI = clsTools.Parse_int(ReadXmlFile(oElement, "PrinterDPI"));
            }
            if (ReadXmlFile(oElement, "PortName") != "")
            {
                ClassPage.PortName = ReadXmlFile(oElement, "PortName");
            }
            if (ReadXmlFile(oElement, "DispMag") != "")
            {
                ClassPage.DispMag = clsTools.Parse_int(ReadXmlFile(oElement, "DispMag"));
            }
            if (ReadXmlFile(oElement, "LblWidth") != "")
            {
                // Label and paper sizes are floats; counts and selections are ints; each is
                // replaced only when its element has text.
                ClassPage.LblWidth = clsTools.Parse_float(ReadXmlFile(oElement, "LblWidth"));
            }
            if (ReadXmlFile(oElement, "LblHeight") != "")
            {
                ClassPage.LblHeight = clsTools.Parse_float(ReadXmlFile(oElement, "LblHeight"));
            }
            if (ReadXmlFile(oElement, "LblPitch") != "")
            {
                ClassPage.LblPitch = clsTools.Parse_float(ReadXmlFile(oElement, "LblPitch")); //2009/05/25 追加
            }

            // Label counts across and down are ints; each keeps its old value when absent.
            if (ReadXmlFile(oElement, "LblCnt_X") != "")
            {
                ClassPage.LblCnt_X = clsTools.Parse_int(ReadXmlFile(oElement, "LblCnt_X"));
            }
            if (ReadXmlFile(oElement, "LblCnt_Y") != "")
            {
                ClassPage.LblCnt_Y = clsTools.Parse_int(ReadXmlFile(oElement, "LblCnt_Y"));
            }
            // The user paper flag and its width and height travel together but are guarded
            // separately.
            if (ReadXmlFile(oElement, "UseUserPaper") != "")
            {
                ClassPage.UseUserPaper = clsTools.Parse_bool(ReadXmlFile(oElement, "UseUserPaper"));
            }
            if (ReadXmlFile(oElement, "UserPaperWidth") != "")
            {
                ClassPage.UserPaperWidth = clsTools.Parse_float(ReadXmlFile(oElement, "UserPaperWidth"));
            }
            if (ReadXmlFile(oElement, "UserPaperHeight") != "")
            {
                ClassPage.UserPaperHeight = clsTools.Parse_float(ReadXmlFile(oElement, "UserPaperHeight"));
            }
            if (ReadXmlFile(oElement, "LabelSizeType") != "")
            {
                ClassPage.LabelSizeType = clsTools.Parse_int(ReadXmlFile(oElement, "LabelSizeType"));
            }
            if (ReadXmlFile(oElement, "Position_T") != "")
            {
                ClassPage.Position_T = clsTools.Parse_float(ReadXmlFile(oElement, "Position_T"));
            }
            if (ReadXmlFile(oElement, "Position_L") != "")
            {
                ClassPage.Position_L = clsTools.Parse_float(ReadXmlFile(oElement, "Position_L"));
            }
            if (ReadXmlFile(oElement, "PosiSpace_TB") != "")
            {
                ClassPage.PosiSpace_TB = clsTools.Parse_float(ReadXmlFile(oElement, "PosiSpace_TB"));
            }
            if (ReadXmlFile(oElement, "PosiSpace_LR") != "")
            {
                ClassPage.PosiSpace_LR = clsTools.Parse_float(ReadXmlFile(oElement, "PosiSpace_LR"));
            }
            if (ReadXmlFile(oElement, "Orientation") != "")
            {
                // Orientation is kept as a plain int, with no enum cast.
                ClassPage.Orientation = clsTools.Parse_int(ReadXmlFile(oElement, "Orientation"));
            }
            if (ReadXmlFile(oElement, "Reversal") != "")
            {
                ClassPage.Reversal = clsTools.Parse_bool(ReadXmlFile(oElement, "Reversal"));
            }
            if (ReadXmlFile(oElement, "PrintSelect") != "")
            {
                ClassPage.PrintSelect = clsTools.Parse_int(ReadXmlFile(oElement, "PrintSelect"));
            }
            if (ReadXmlFile(oElement, "UseLabelSpace") != "")
            {
                ClassPage.UseLabelSpace = clsTools.Parse_bool(ReadXmlFile(oElement, "UseLabelSpace"));
            }
            // LabelSpace is read without a guard, so a file lacking it sets an empty string.
            ClassPage.LabelSpace = ReadXmlFile(oElement, "LabelSpace");

            //2012/07/20 Se以外にも対応
            if (ReadXmlFile(oElement, "UseSRLogoSize") != "")
            {
                ClassPage.UseSRLogoSize = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSRLogoSize"));
            }

            // FileHistory is also unguarded. PageSettingSave prepends an entry and writes it back
            // on each save.
            ClassPage.FileHistory = ReadXmlFile(oElement, "FileHistory");

            //プリンタ
            oNodeList = xml_E.GetElementsByTagName("Printer");
            // The first Printer element below PageSetting supplies all printer fields, including
            // the nested BarReadSetting blocks read later.
            oElement = (XmlElement)oNodeList[0];

            //RCL用--------------------------------------------
            //2012/07/17 無かったときのために読み込み有無をﾁｪｯｸ
            if (ReadXmlFile(oElement, "RclPriType") != "")
            {
                // RclPriType and FunctionUse are read for every printer type, because
                // PageSettingSave writes them for every type.
                ClassPage.Printer_Com_Rcl.RclPriType = (enRclPriType)clsTools.Parse_int(ReadXmlFile(oElement, "RclPriType"));
            }
            if (ReadXmlFile(oElement, "FunctionUse") != "")
            {
                ClassPage.Printer_Win.FunctionUse = clsTools.Parse_bool(ReadXmlFile(oElement, "FunctionUse"));
            }

            // The type-specific block depends on the PrinterType just read; a type with no case
            // reads nothing here.
            switch (ClassPage.PrinterType)
            {
                case enPrinterType.Windows:
                    if (ReadXmlFile(oElement, "PaperNo") != "")
                    {
                        // PaperNo and PaperName form a pair. StudioFileLoad_Def later checks
                        // PaperNo against the printer and replaces both if the paper is not
                        // offered.
                        ClassPage.Printer_Win.PaperNo = clsTools.Parse_int(ReadXmlFile(oElement, "PaperNo"));
                    }
                    if (ReadXmlFile(oElement, "PaperName") != "")
                    {
                        ClassPage.Printer_Win.PaperName = ReadXmlFile(oElement, "PaperName");
                    }
                    if (ReadXmlFile(oElement, "OfflineChk") != "")
                    {
                        ClassPage.Printer_Win.OfflineChk = clsTools.Parse_bool(ReadXmlFile(oElement, "OfflineChk"));
                    }
                    if (ReadXmlFile(oElement, "JobChk") != "")
                    {
                        ClassPage.Printer_Win.JobChk = clsTools.Parse_bool(ReadXmlFile(oElement, "JobChk"));
                    }
                    if (ReadXmlFile(oElement, "JobChkCnt") != "")
                    {
                        // The job check count is an int, used together with the JobChk flag above.
                        ClassPage.Printer_Win.JobChkCnt = clsTools.Parse_int(ReadXmlFile(oElement, "JobChkCnt"));
                    }
                    //2011/03/03 VL-640へ変更 SL→SFへ変更
                    string sTmp = ReadXmlFile(oElement, "FunctionUse_SL");
                    if (sTmp != "")
                    {
                        ClassPage.Printer_Win.FunctionUse = clsTools.Parse_bool(sTmp);
                    }
                    else
                    {
                        ClassPage.Printer_Win.FunctionUse = clsTools.Parse_bool(ReadXmlFile(oElement, "FunctionUse"));
                    }

                    if (ReadXmlFile(oElement, "PriEndChk") != "")
                    {
                        ClassPage.Printer_Win.PriEndChk = clsTools.Parse_bool(ReadXmlFile(oElement, "PriEndChk"));
                    }
                    if (ReadXmlFile(oElement, "CopyPrint") != "")
                    {
                        ClassPage.Printer_Win.CopyPrint = clsTools.Parse_bool(ReadXmlFile(oElement, "CopyPrint"));
                    }

                    // The SF status, pause, cut, sensor, speed and energy settings below are each
                    // guarded. SFTOffTime and SFHakuri are floats; the rest are ints or flags.
                    if (ReadXmlFile(oElement, "SFUseStatusChk") != "")
                    {
                        ClassPage.Printer_Win.SFUseStatusChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SFUseStatusChk"));
                    }
                    //2012/08/02 SF発光・付与停止・その他
                    if (ReadXmlFile(oElement, "SFUseSendPause") != "")
                    {
                        ClassPage.Printer_Win.SFUseSendPause = clsTools.Parse_bool(ReadXmlFile(oElement, "SFUseSendPause"));
                    }
                    if (ReadXmlFile(oElement, "SFPrintNoCut") != "")
                    {
                        ClassPage.Printer_Win.SFPrintNoCut = clsTools.Parse_bool(ReadXmlFile(oElement, "SFPrintNoCut"));
                    }
                    if (ReadXmlFile(oElement, "SFAppCtrlMode") != "")
                    {
                        ClassPage.Printer_Win.SFAppCtrlMode = clsTools.Parse_bool(ReadXmlFile(oElement, "SFAppCtrlMode"));
                    }
                    if (ReadXmlFile(oElement, "SFPSensorType") != "")
                    {
                        ClassPage.Printer_Win.SFPSensorType = clsTools.Parse_int(ReadXmlFile(oElement, "SFPSensorType"));
                    }
                    if (ReadXmlFile(oElement, "SFPHansoMode") != "")
                    {
                        ClassPage.Printer_Win.SFPHansoMode = clsTools.Parse_int(ReadXmlFile(oElement, "SFPHansoMode"));
                    }
                    if (ReadXmlFile(oElement, "SFZaishitsu") != "")
                    {
                        ClassPage.Printer_Win.SFZaishitsu = clsTools.Parse_int(ReadXmlFile(oElement, "SFZaishitsu"));
                    }
                    if (ReadXmlFile(oElement, "SFSpeed") != "")
                    {
                        ClassPage.Printer_Win.SFSpeed = clsTools.Parse_int(ReadXmlFile(oElement, "SFSpeed"));
                    }
                    if (ReadXmlFile(oElement, "SFEnergy") != "")
                    {
                        ClassPage.Printer_Win.SFEnergy = clsTools.Parse_int(ReadXmlFile(oElement, "SFEnergy"));
                    }
                    if (ReadXmlFile(oElement, "SFUseTOff") != "")
                    {
                        ClassPage.Printer_Win.SFUseTOff = clsTools.Parse_bool(ReadXmlFile(oElement, "SFUseTOff"));
                    }
                    if (ReadXmlFile(oElement, "SFTOffTime") != "")
                    {
                        // The top-off time is parsed as a float here; the SI top-off time further
                        // down is an int.
                        ClassPage.Printer_Win.SFTOffTime = clsTools.Parse_float(ReadXmlFile(oElement, "SFTOffTime"));
                    }
                    if (ReadXmlFile(oElement, "SFHakuri") != "")
                    {
                        ClassPage.Printer_Win.SFHakuri = clsTools.Parse_float(ReadXmlFile(oElement, "SFHakuri"));
                    }
                    // SFvth and SFvtl are also the two values SokuteiSave rewrites in place inside
                    // an existing file.
                    if (ReadXmlFile(oElement, "SFvth") != "")
                    {
                        ClassPage.Printer_Win.SFvth = clsTools.Parse_int(ReadXmlFile(oElement, "SFvth"));
                    }
                    if (ReadXmlFile(oElement, "SFvtl") != "")
                    {
                        ClassPage.Printer_Win.SFvtl = clsTools.Parse_int(ReadXmlFile(oElement, "SFvtl"));
                    }

                    break;
                // RCL printers restore their command settings from the same Printer element, each
                // one guarded. The branch ends by forcing Printer_Win.FunctionUse to true whatever
                // was stored.
                case enPrinterType.RCL:
                    //プリンタタイプはRCL用 2012/07/17 無かったときのために読み込み有無をﾁｪｯｸ
                    if (ReadXmlFile(oElement, "Reprint") != "")
                    {
                        // RCL flags are parsed from True/False text and the numeric options from
                        // ints, mirroring the RCL case in PageSettingSave.
                        ClassPage.Printer_Com_Rcl.Reprint = clsTools.Parse_bool(ReadXmlFile(oElement, "Reprint"));
                    }
                    if (ReadXmlFile(oElement, "PauseOff") != "")
                    {
                        ClassPage.Printer_Com_Rcl.PauseOff = clsTools.Parse_bool(ReadXmlFile(oElement, "PauseOff"));
                    }
                    if (ReadXmlFile(oElement, "RevNum") != "")
                    {
                        ClassPage.Printer_Com_Rcl.RevNum = clsTools.Parse_bool(ReadXmlFile(oElement, "RevNum"));
                    }
                    if (ReadXmlFile(oElement, "BarHalf") != "")
                    {
                        ClassPage.Printer_Com_Rcl.BarHalf = clsTools.Parse_bool(ReadXmlFile(oElement, "BarHalf"));
                    }
                    if (ReadXmlFile(oElement, "UseAllCtrl") != "")
                    {
                        ClassPage.Printer_Com_Rcl.UseAllCtrl = clsTools.Parse_bool(ReadXmlFile(oElement, "UseAllCtrl"));
                    }
                    //2010/09/30 追加
                    if (ReadXmlFile(oElement, "UseSoftCounter") != "")
                    {
                        ClassPage.Printer_Com_Rcl.UseSoftCounter = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSoftCounter"));
                    }
                    if (ReadXmlFile(oElement, "Cutter") != "")
                    {
                        // Cutter, logo command and the other RCL numbers below are kept as plain
                        // ints with no enum cast.
                        ClassPage.Printer_Com_Rcl.Cutter = clsTools.Parse_int(ReadXmlFile(oElement, "Cutter"));
                    }
                    if (ReadXmlFile(oElement, "RogoCommand") != "")
                    {
                        ClassPage.Printer_Com_Rcl.RogoCommand = clsTools.Parse_int(ReadXmlFile(oElement, "RogoCommand"));
                    }
                    if (ReadXmlFile(oElement, "NumWhiteBox") != "")
                    {
                        ClassPage.Printer_Com_Rcl.NumWhiteBox = clsTools.Parse_int(ReadXmlFile(oElement, "NumWhiteBox"));
                    }
                    if (ReadXmlFile(oElement, "AQL") != "")
                    {
                        ClassPage.Printer_Com_Rcl.AQL = clsTools.Parse_int(ReadXmlFile(oElement, "AQL"));
                    }
                    if (ReadXmlFile(oElement, "KenPosi") != "")
                    {
                        ClassPage.Printer_Com_Rcl.KenPosi = clsTools.Parse_int(ReadXmlFile(oElement, "KenPosi"));
                    }
                    if (ReadXmlFile(oElement, "KenshoMode") != "")
                    {
                        ClassPage.Printer_Com_Rcl.KenshoMode = clsTools.Parse_int(ReadXmlFile(oElement, "KenshoMode"));
                    }
                    if (ReadXmlFile(oElement, "MultiVoid") != "")
                    {
                        ClassPage.Printer_Com_Rcl.MultiVoid = clsTools.Parse_int(ReadXmlFile(oElement, "MultiVoid"));
                    }
                    if (ReadXmlFile(oElement, "UseMemCard") != "")
                    {
                        ClassPage.Printer_Com_Rcl.UseMemCard = clsTools.Parse_bool(ReadXmlFile(oElement, "UseMemCard"));
                    }
                    if (ReadXmlFile(oElement, "MemFileName") != "")
                    {
                        // MemFileName stays a string for RCL, while the Com_Ishida branch parses
                        // the same tag as an integer.
                        ClassPage.Printer_Com_Rcl.MemFileName = ReadXmlFile(oElement, "MemFileName");
                    }
                    if (ReadXmlFile(oElement, "Func_SendFunc") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_SendFunc = clsTools.Parse_bool(ReadXmlFile(oElement, "Func_SendFunc"));
                    }
                    if (ReadXmlFile(oElement, "Func_SEMode") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_SEMode = clsTools.Parse_bool(ReadXmlFile(oElement, "Func_SEMode"));
                    }
                    if (ReadXmlFile(oElement, "Func_PriPosiUD") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriPosiUD = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriPosiUD"));
                    }
                    if (ReadXmlFile(oElement, "Func_PriPosiLR") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriPosiLR = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriPosiLR"));
                    }
                    if (ReadXmlFile(oElement, "Func_Sokutyo") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_Sokutyo = clsTools.Parse_int(ReadXmlFile(oElement, "Func_Sokutyo"));
                    }
                    if (ReadXmlFile(oElement, "Func_PriMode") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriMode = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriMode"));
                    }
                    if (ReadXmlFile(oElement, "Func_Kensho") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_Kensho = clsTools.Parse_int(ReadXmlFile(oElement, "Func_Kensho"));
                    }
                    if (ReadXmlFile(oElement, "Func_Paper") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_Paper = clsTools.Parse_int(ReadXmlFile(oElement, "Func_Paper"));
                    }
                    if (ReadXmlFile(oElement, "Func_OnDemand") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_OnDemand = clsTools.Parse_int(ReadXmlFile(oElement, "Func_OnDemand"));
                    }
                    if (ReadXmlFile(oElement, "Func_HeadChk") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_HeadChk = clsTools.Parse_int(ReadXmlFile(oElement, "Func_HeadChk"));
                    }
                    if (ReadXmlFile(oElement, "Func_Jam") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_Jam = clsTools.Parse_int(ReadXmlFile(oElement, "Func_Jam"));
                    }
                    if (ReadXmlFile(oElement, "Func_Form") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_Form = clsTools.Parse_int(ReadXmlFile(oElement, "Func_Form"));
                    }
                    if (ReadXmlFile(oElement, "Func_PriMethod") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriMethod = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriMethod"));
                    }
                    if (ReadXmlFile(oElement, "Func_Supply") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_Supply = clsTools.Parse_int(ReadXmlFile(oElement, "Func_Supply"));
                    }
                    if (ReadXmlFile(oElement, "Func_LabelSpeed") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_LabelSpeed = clsTools.Parse_int(ReadXmlFile(oElement, "Func_LabelSpeed"));
                    }
                    if (ReadXmlFile(oElement, "Func_OnDemandBack") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_OnDemandBack = clsTools.Parse_int(ReadXmlFile(oElement, "Func_OnDemandBack"));
                    }
                    if (ReadXmlFile(oElement, "Func_DelayTime") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_DelayTime = clsTools.Parse_int(ReadXmlFile(oElement, "Func_DelayTime"));
                    }

                    //追加 LSP
                    if (ReadXmlFile(oElement, "Func_CutPosi_LSP") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_CutPosi_LSP = clsTools.Parse_int(ReadXmlFile(oElement, "Func_CutPosi_LSP"));
                    }
                    //古いファイルとの互換
                    //2011/03/03 ADD---
                    if (ReadXmlFile(oElement, "Func_PriSpeed_LSP") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriSpeed_LSP = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriSpeed_LSP"));
                    }
                    if (ReadXmlFile(oElement, "Func_HanSpeed_LSP") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_HanSpeed_LSP = clsTools.Parse_int(ReadXmlFile(oElement, "Func_HanSpeed_LSP"));
                    }
                    if (ReadXmlFile(oElement, "Func_PriNoudo_LSP") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriNoudo_LSP = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriNoudo_LSP"));
                    }
                    if (ReadXmlFile(oElement, "Func_CutSpeed_LSP") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_CutSpeed_LSP = clsTools.Parse_int(ReadXmlFile(oElement, "Func_CutSpeed_LSP"));
                    }
                    if (ReadXmlFile(oElement, "Func_PriSpeed_SG") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PriSpeed_SG = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PriSpeed_SG"));
                    }
                    if (ReadXmlFile(oElement, "Func_HanSpeed_SG") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_HanSpeed_SG = clsTools.Parse_int(ReadXmlFile(oElement, "Func_HanSpeed_SG"));
                    }
                    if (ReadXmlFile(oElement, "Func_PSensor_SG") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PSensor_SG = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PSensor_SG"));
                    }
                    if (ReadXmlFile(oElement, "Func_PagePosi_SG") != "")
                    {
                        ClassPage.Printer_Com_Rcl.Func_PagePosi_SG = clsTools.Parse_int(ReadXmlFile(oElement, "Func_PagePosi_SG"));
                    }
                    //2012/10/10 使用機能はWindows同等にしておく
                    ClassPage.Printer_Win.FunctionUse = true;

                    break;
                // Com_Ishida reads only its printer type and memory card settings.
                case enPrinterType.Com_Ishida:
                    //石田プリンタタイプ 2012/07/17 無かったときのために読み込み有無をﾁｪｯｸ
                    if (ReadXmlFile(oElement, "IshidaPriType") != "")
                    {
                        ClassPage.Printer_Com_Ishida.IshidaPriType = (enIshidaPriType)clsTools.Parse_int(ReadXmlFile(oElement, "IshidaPriType"));
                    }
                    if (ReadXmlFile(oElement, "UseMemCard") != "")
                    {
                        ClassPage.Printer_Com_Ishida.UseMemCard = clsTools.Parse_bool(ReadXmlFile(oElement, "UseMemCard"));
                    }
                    if (ReadXmlFile(oElement, "MemFileName") != "")
                    {
                        // MemFileName is parsed to an int for this type, which matches
                        // PageSettingSave writing the Ishida value through ToString.
                        ClassPage.Printer_Com_Ishida.MemFileName = clsTools.Parse_int(ReadXmlFile(oElement, "MemFileName"));
                    }
                    //------------------
                    break;
                // Other printer types read no type-specific values.
                default:
                    break;
            }

            // The SL, SI and SF settings from here on are read for every printer type, because
            // PageSettingSave writes them outside the switch.
            if (ReadXmlFile(oElement, "SLPitchChk") != "")
            {
                // SLPitchChk read here may be cleared again at the end of this method, depending
                // on the printer selection and name.
                ClassPage.Printer_Win.SLPitchChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLPitchChk"));    //SLラベルピッチ変更有無
            }
            if (ReadXmlFile(oElement, "SLPitch") != "")
            {
                ClassPage.Printer_Win.SLPitch = clsTools.Parse_int(ReadXmlFile(oElement, "SLPitch"));          //SLラベルピッチ
            }
            if (ReadXmlFile(oElement, "SLSpeedChk") != "")
            {
                ClassPage.Printer_Win.SLSpeedChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLSpeedChk"));    //SL速度変更有無
            }
            if (ReadXmlFile(oElement, "SLSpeed") != "")
            {
                ClassPage.Printer_Win.SLSpeed = clsTools.Parse_int(ReadXmlFile(oElement, "SLSpeed"));          //SL速度
            }
            if (ReadXmlFile(oElement, "SLDensityChk") != "")
            {
                ClassPage.Printer_Win.SLDensityChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLDensityChk"));    //SL印字濃度変更有無
            }
            if (ReadXmlFile(oElement, "SLDensity") != "")
            {
                ClassPage.Printer_Win.SLDensity = clsTools.Parse_int(ReadXmlFile(oElement, "SLDensity"));          //SL印字濃度
            }
            if (ReadXmlFile(oElement, "SLPeelPosiChk") != "")
            {
                ClassPage.Printer_Win.SLPeelPosiChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLPeelPosiChk"));    //SLPeel位置変更有無
            }
            if (ReadXmlFile(oElement, "SLPeelPosi") != "")
            {
                ClassPage.Printer_Win.SLPeelPosi = clsTools.Parse_int(ReadXmlFile(oElement, "SLPeelPosi"));          //SLPeel位置
            }
            if (ReadXmlFile(oElement, "SLJobDivision") != "")
            {
                // The label buffer choice is stored as a boolean flag.
                ClassPage.Printer_Win.SLJobDivision = clsTools.Parse_bool(ReadXmlFile(oElement, "SLJobDivision"));  //SLﾗﾍﾞﾙﾊﾞｯﾌｧ 1:有り 0:なし
            }
            if (ReadXmlFile(oElement, "SLUseStatusChk") != "")
            {
                ClassPage.Printer_Win.SLUseStatusChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLUseStatusChk"));  //SLステータスの使用 true
            }
            if (ReadXmlFile(oElement, "SLBatchCutChk") != "")
            {
                ClassPage.Printer_Win.SLBatchCutChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLBatchCutChk"));  //SLﾊﾞｯﾁｶｯﾄ有無 true
            }
            if (ReadXmlFile(oElement, "SLBatchCut") != "")
            {
                // Batch cut counts are ints, separate for SL and SF, each paired with its own
                // enable flag and last-cut flag.
                ClassPage.Printer_Win.SLBatchCut = clsTools.Parse_int(ReadXmlFile(oElement, "SLBatchCut"));  //SLﾊﾞｯﾁｶｯﾄ時の枚数
            }
            if (ReadXmlFile(oElement, "SLLastCut") != "")
            {
                ClassPage.Printer_Win.SLLastCut = clsTools.Parse_bool(ReadXmlFile(oElement, "SLLastCut"));  //SLﾊﾞｯﾁｶｯﾄ有のとき最終ｶｯﾄ有無 true
            }
            if (ReadXmlFile(oElement, "SFBatchCutChk") != "")
            {
                ClassPage.Printer_Win.SFBatchCutChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SFBatchCutChk"));  //SFﾊﾞｯﾁｶｯﾄ有無 true
            }
            if (ReadXmlFile(oElement, "SFBatchCut") != "")
            {
                ClassPage.Printer_Win.SFBatchCut = clsTools.Parse_int(ReadXmlFile(oElement, "SFBatchCut"));  //SFﾊﾞｯﾁｶｯﾄ時の枚数
            }
            if (ReadXmlFile(oElement, "SFLastCut") != "")
            {
                ClassPage.Printer_Win.SFLastCut = clsTools.Parse_bool(ReadXmlFile(oElement, "SFLastCut"));  //SFﾊﾞｯﾁｶｯﾄ有のとき最終ｶｯﾄ有無 true
            }

            if (ReadXmlFile(oElement, "SLDivisionChk") != "")
            {
                ClassPage.Printer_Win.SLDivisionChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLDivisionChk"));    //SL分割発行変更有無
            }
            if (ReadXmlFile(oElement, "SLDivision") != "")
            {
                ClassPage.Printer_Win.SLDivision = clsTools.Parse_int(ReadXmlFile(oElement, "SLDivision"));          //SL分割発行数
            }
            if (ReadXmlFile(oElement, "SICutPosiChk") != "")
            {
                ClassPage.Printer_Win.SICutPosiChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SICutPosiChk"));    //SICUT位置変更有無
            }
            if (ReadXmlFile(oElement, "SICutPosi") != "")
            {
                ClassPage.Printer_Win.SICutPosi = clsTools.Parse_int(ReadXmlFile(oElement, "SICutPosi"));          //SI CUT位置
            }
            if (ReadXmlFile(oElement, "SITOffPosiChk") != "")
            {
                ClassPage.Printer_Win.SITOffPosiChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SITOffPosiChk"));    //SI TOP OFF位置変更有無
            }
            if (ReadXmlFile(oElement, "SITOffPosi") != "")
            {
                ClassPage.Printer_Win.SITOffPosi = clsTools.Parse_int(ReadXmlFile(oElement, "SITOffPosi"));          //SI TOP OFF位置
            }
            if (ReadXmlFile(oElement, "SIPaperInkType") != "")
            {
                ClassPage.Printer_Win.SIPaperInkType = clsTools.Parse_bool(ReadXmlFile(oElement, "SIPaperInkType"));  //SI 連続ペーパーインクタイプ 0:Ａタイプ 1:Ｔタイプ(特殊)
            }
            if (ReadXmlFile(oElement, "SIPaperInk") != "")
            {
                ClassPage.Printer_Win.SIPaperInk = clsTools.Parse_int(ReadXmlFile(oElement, "SIPaperInk"));          //SI 連続ペーパーインク濃度
            }
            if (ReadXmlFile(oElement, "SILabelRibbon") != "")
            {
                ClassPage.Printer_Win.SILabelRibbon = clsTools.Parse_int(ReadXmlFile(oElement, "SILabelRibbon"));          //SI ラベル用リボン
            }
            if (ReadXmlFile(oElement, "SIDivision") != "")
            {
                // The SI distribution mode is stored as an int.
                ClassPage.Printer_Win.SIDivision = clsTools.Parse_int(ReadXmlFile(oElement, "SIDivision"));          //SI 分配設定 0:枚送り 1:幅送り
            }

            //追加 2009/02/05
            if (ReadXmlFile(oElement, "SLSIPauseCancel") != "")
            {
                ClassPage.Printer_Win.SLSIPauseCancel = clsTools.Parse_bool(ReadXmlFile(oElement, "SLSIPauseCancel"));  //SL,SI 一時停止取消
            }
            if (ReadXmlFile(oElement, "SLUseHakuriChk") != "")
            {
                ClassPage.Printer_Win.SLUseHakuriChk = clsTools.Parse_bool(ReadXmlFile(oElement, "SLUseHakuriChk"));  //SL 剥離ｷｰ有無
            }

            //2009/11/06 
            if (ReadXmlFile(oElement, "UseSISundouChk") != "")
            {
                // Inching settings come as a flag plus interval and repeat count, each guarded
                // separately.
                ClassPage.Printer_Win.UseSISundouChk = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSISundouChk"));  //寸動設定 有無
            }
            if (ReadXmlFile(oElement, "SISundou") != "")
            {
                ClassPage.Printer_Win.SISundou = clsTools.Parse_int(ReadXmlFile(oElement, "SISundou"));  //寸動設定 間隔
            }
            if (ReadXmlFile(oElement, "SISundouTimes") != "")
            {
                ClassPage.Printer_Win.SISundouTimes = clsTools.Parse_int(ReadXmlFile(oElement, "SISundouTimes"));  //寸動設定 回数
            }
            if (ReadXmlFile(oElement, "UseSITOffTimeChk") != "")
            {
                ClassPage.Printer_Win.UseSITOffTimeChk = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSITOffTimeChk"));  //TOFF間隔 有無
            }
            if (ReadXmlFile(oElement, "SITOffTime") != "")
            {
                ClassPage.Printer_Win.SITOffTime = clsTools.Parse_int(ReadXmlFile(oElement, "SITOffTime"));  //TOFF間隔移動時間
            }
            if (ReadXmlFile(oElement, "UseSILabelNoChk") != "")
            {
                ClassPage.Printer_Win.UseSILabelNoChk = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSILabelNoChk"));  //ラベルNo 有無
            }
            if (ReadXmlFile(oElement, "SILabelNo") != "")
            {
                ClassPage.Printer_Win.SILabelNo = clsTools.Parse_int(ReadXmlFile(oElement, "SILabelNo"));  //ラベルNo
            }
            if (ReadXmlFile(oElement, "UseSIMirror") != "")
            {
                ClassPage.Printer_Win.UseSIMirror = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSIMirror"));  //ミラー印刷
            }
            if (ReadXmlFile(oElement, "UseSIInterval") != "")
            {
                ClassPage.Printer_Win.UseSIInterval = clsTools.Parse_bool(ReadXmlFile(oElement, "UseSIInterval"));  //インターバル設定 有無
            }
            if (ReadXmlFile(oElement, "SIInterval") != "")
            {
                ClassPage.Printer_Win.SIInterval = clsTools.Parse_int(ReadXmlFile(oElement, "SIInterval"));  //インターバル値 
            }




            //--------------------------------------------
            if (ReadXmlFile(oElement, "BarRead") != "")
            {
                // Bar code reader settings follow, all guarded. String fields such as
                // BarReadTrigger and BarReadMulti are kept as text.
                ClassPage.BarRead = clsTools.Parse_bool(ReadXmlFile(oElement, "BarRead"));   //バーコードリーダ有無
            }
            if (ReadXmlFile(oElement, "BarReadPortNo") != "")
            {
                // The reader port number is an int; the empty-read count and wait times after it
                // are ints too.
                ClassPage.BarReadPortNo = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadPortNo"));   //バーコードリーダポート番号
            }
            if (ReadXmlFile(oElement, "BarReadVoidCnt") != "")
            {
                ClassPage.BarReadVoidCnt = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadVoidCnt"));   //バーコードリーダ空読取り回数
            }
            if (ReadXmlFile(oElement, "BarReadWaitTime") != "")
            {
                ClassPage.BarReadWaitTime = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadWaitTime"));   //バーコードリーダ空読取り時間
            }
            if (ReadXmlFile(oElement, "BarReadWaitTime_First") != "")
            {
                ClassPage.BarReadWaitTime_First = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadWaitTime_First"));   //バーコードリーダ初回空読取り時間
            }
            //2010/06/11 ADD
            if (ReadXmlFile(oElement, "BarReaderType") != "")
            {
                ClassPage.BarReaderType = clsTools.Parse_int(ReadXmlFile(oElement, "BarReaderType"));   //バーコードリーダ 種類
            }

            // 2010/07/26---
            if (ReadXmlFile(oElement, "BarReadTrigger") != "")
            {
                ClassPage.BarReadTrigger = ReadXmlFile(oElement, "BarReadTrigger");     // トリガー
            }
            if (ReadXmlFile(oElement, "BarReadCodeType") != "")
            {
                ClassPage.BarReadCodeType = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadCodeType"));     // コードタイプ
            }
            if (ReadXmlFile(oElement, "BarReadTimeOut") != "")
            {
                ClassPage.BarReadTimeOut = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadTimeOut"));     // タイマアウト
            }
            if (ReadXmlFile(oElement, "BarReadUseMulti") != "")
            {
                // The three multi-trigger flags are independent; the second and third exist only
                // in newer files and keep their values otherwise.
                ClassPage.BarReadUseMulti = clsTools.Parse_bool(ReadXmlFile(oElement, "BarReadUseMulti"));     // マルチトリガー1
            }

            // 2011/03/17 マルチトリガー2 追加
            if (ReadXmlFile(oElement, "BarReadUseMulti2") != "")
            {
                ClassPage.BarReadUseMulti2 = clsTools.Parse_bool(ReadXmlFile(oElement, "BarReadUseMulti2"));     // マルチトリガー2
            }

            // 2011/09/09 マルチトリガー3 追加
            if (ReadXmlFile(oElement, "BarReadUseMulti3") != "")
            {
                ClassPage.BarReadUseMulti3 = clsTools.Parse_bool(ReadXmlFile(oElement, "BarReadUseMulti3"));     // マルチトリガー3
            }

            if (ReadXmlFile(oElement, "BarReadMulti") != "")
            {
                ClassPage.BarReadMulti = ReadXmlFile(oElement, "BarReadMulti");     // マルチトリガー文字
            }
            // These page-level BarReadArea values share tag names with the nested BarReadSetting
            // blocks. They are found correctly because PageSettingSave writes them before those
            // blocks, and ReadXmlFile takes the first match in document order.
            if (ReadXmlFile(oElement, "BarReadArea_L") != "")
            {
                ClassPage.BarReadArea_L = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_L"));     // バーコード読取り位置 Left
            }
            if (ReadXmlFile(oElement, "BarReadArea_T") != "")
            {
                ClassPage.BarReadArea_T = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_T"));     // バーコード読取り位置 Top
            }
            if (ReadXmlFile(oElement, "BarReadArea_R") != "")
            {
                ClassPage.BarReadArea_R = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_R"));     // バーコード読取り位置 Right
            }
            if (ReadXmlFile(oElement, "BarReadArea_B") != "")
            {
                ClassPage.BarReadArea_B = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_B"));     // バーコード読取り位置 Bottom
            }
            if (ReadXmlFile(oElement, "UseBarMultiRead") != "")
            {
                // UseBarMultiRead, read here, decides below whether the per-reader blocks are read
                // at all.
                ClassPage.UseBarMultiRead = clsTools.Parse_bool(ReadXmlFile(oElement, "UseBarMultiRead"));  //他のバーコードリーダを使用するか
            }
            if (ReadXmlFile(oElement, "BarMultiReadCnt") != "")
            {
                // The stored reader count is restored but does not drive the loop below, which
                // follows the MultiReaderSetting collection.
                ClassPage.BarMultiReadCnt = clsTools.Parse_int(ReadXmlFile(oElement, "BarMultiReadCnt"));   //リーダ個数
            }
            if (ReadXmlFile(oElement, "BarReadITFKeta") != "")
            {
                ClassPage.BarReadITFKeta = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadITFKeta"));      //読み取り桁数指定
            }



            // Runs only when UseBarMultiRead is set. The number of blocks read is the size of
            // ClassPage.MultiReaderSetting, not the count in the file, and entry i maps to
            // BarReadSetting<i>, counting from 0. The file needs a block for each entry, since a
            // missing one gives a null element and the next read throws to the caller.
            if (ClassPage.UseBarMultiRead == true)
            {
                i = 0;
                foreach (clsBarReadSetting BarReadSetting in ClassPage.MultiReaderSetting)
                {
                    oNodeList = xml_E.GetElementsByTagName("BarReadSetting" + i);
                    oElement = (XmlElement)oNodeList[0];

                    if (ReadXmlFile(oElement, "BarReadArea_L") != "")
                    {
                        BarReadSetting.BarReadArea_L = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_L"));
                    }
                    if (ReadXmlFile(oElement, "BarReadArea_T") != "")
                    {
                        BarReadSetting.BarReadArea_T = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_T"));
                    }
                    if (ReadXmlFile(oElement, "BarReadArea_R") != "")
                    {
                        BarReadSetting.BarReadArea_R = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_R"));
                    }
                    if (ReadXmlFile(oElement, "BarReadArea_B") != "")
                    {
                        BarReadSetting.BarReadArea_B = clsTools.Parse_int(ReadXmlFile(oElement, "BarReadArea_B"));
                    }

                    //ﾘｰﾀﾞ番号加算
                    i++;
                }
            }


            //送信コマンド部分読込
            oNodeList = xml_E.GetElementsByTagName("SendSetting");
            // SendSetting is optional. Without it, the send settings, the list entries and the
            // printer type copy below are all left unchanged.
            oElement = (XmlElement)oNodeList[0];

            //2012/07/17 無かったときのために読み込み有無をﾁｪｯｸ
            if (oElement != null)
            {
                // Inside the section the fields are not guarded, so a missing child element sets
                // its field from an empty string.
                ClassPage.SendCommand.SendType = clsTools.Parse_int(ReadXmlFile(oElement, "SendType"));    //送信先種類
                ClassPage.SendCommand.PortNo = clsTools.Parse_int(ReadXmlFile(oElement, "PortNo"));      //COMポート番号
                ClassPage.SendCommand.Baudorate = clsTools.Parse_int(ReadXmlFile(oElement, "Baudorate"));    //Baudレート
                ClassPage.SendCommand.Handshake = clsTools.Parse_int(ReadXmlFile(oElement, "Handshake"));    //ハンドシェイキング
                ClassPage.SendCommand.DataBits = clsTools.Parse_int(ReadXmlFile(oElement, "DataBits"));     //データビット
                ClassPage.SendCommand.StopBits = clsTools.Parse_int(ReadXmlFile(oElement, "StopBits"));     //ストップビット
                ClassPage.SendCommand.Parity = clsTools.Parse_int(ReadXmlFile(oElement, "Parity"));       //パリティ
                // The IP address is kept as text; an empty element clears it.
                ClassPage.SendCommand.IPAdress = ReadXmlFile(oElement, "IPAdress");

                //リスト部
                i = 0;
                // List entries follow the same rule as the reader blocks:
                // ClassPage.SendSettingsList decides how many are read, and entry i reads
                // SendSettingList<i>, which must exist.
                foreach (clsSendCommand SendCommand in ClassPage.SendSettingsList)
                {
                    oNodeList = xml_E.GetElementsByTagName("SendSettingList" + i);
                    oElement = (XmlElement)oNodeList[0];

                    SendCommand.SendType = clsTools.Parse_int(ReadXmlFile(oElement, "SendType"));    //送信先種類
                    SendCommand.PortNo = clsTools.Parse_int(ReadXmlFile(oElement, "PortNo"));      //COMポート番号
                    SendCommand.Baudorate = clsTools.Parse_int(ReadXmlFile(oElement, "Baudorate"));    //Baudレート
                    SendCommand.Handshake = clsTools.Parse_int(ReadXmlFile(oElement, "Handshake"));    //ハンドシェイキング
                    SendCommand.DataBits = clsTools.Parse_int(ReadXmlFile(oElement, "DataBits"));     //データビット
                    SendCommand.StopBits = clsTools.Parse_int(ReadXmlFile(oElement, "StopBits"));     //ストップビット
                    SendCommand.Parity = clsTools.Parse_int(ReadXmlFile(oElement, "Parity"));       //パリティ
                    SendCommand.IPAdress = ReadXmlFile(oElement, "IPAdress");

                    //ﾘｽﾄ番号を進める
                    i++;
                }

                //送信のプリンタタイプセット
                ClassPage.SendCommand.PrinterType = ClassPage.PrinterType;
                // The page's printer type and both sub-types are copied into SendCommand after its
                // fields are read, so they always match the page rather than anything stored in
                // the section.
                ClassPage.SendCommand.RclPriType = ClassPage.Printer_Com_Rcl.RclPriType;
                ClassPage.SendCommand.IshidaPriType = ClassPage.Printer_Com_Ishida.IshidaPriType;

            }

            //再発行送信コマンド部分読込
            oNodeList = xml_E.GetElementsByTagName("SendSetting_Reader");
            // The reissue send target is optional in the same way and has no list and no address
            // field.
            oElement = (XmlElement)oNodeList[0];

            //2012/07/17 無かったときのために読み込み有無をﾁｪｯｸ
            if (oElement != null)
            {
                ClassPage.SendCommand_Reader.SendType = clsTools.Parse_int(ReadXmlFile(oElement, "SendType"));    //送信先種類
                ClassPage.SendCommand_Reader.PortNo = clsTools.Parse_int(ReadXmlFile(oElement, "PortNo"));      //COMポート番号
                ClassPage.SendCommand_Reader.Baudorate = clsTools.Parse_int(ReadXmlFile(oElement, "Baudorate"));    //Baudレート
                ClassPage.SendCommand_Reader.Handshake = clsTools.Parse_int(ReadXmlFile(oElement, "Handshake"));    //ハンドシェイキング
                ClassPage.SendCommand_Reader.DataBits = clsTools.Parse_int(ReadXmlFile(oElement, "DataBits"));     //データビット
                ClassPage.SendCommand_Reader.StopBits = clsTools.Parse_int(ReadXmlFile(oElement, "StopBits"));     //ストップビット
                ClassPage.SendCommand_Reader.Parity = clsTools.Parse_int(ReadXmlFile(oElement, "Parity"));       //パリティ
            }


            //Windows用の場合は、DURA用かNITTO用か選別する
            //プリンタドライバのセット
            if (ClassPage.SelectPriType == enSelectPriType.DURAWin)
            {
                //NITTO用に切り替えを行う
                clsPrinter_Win.SetPrinterInf(ClassPage);

                //PrinterName 型式が SL,SI以外ならSLPitchChkの項目は使用しないので、falseにしておく
                //DULLをクリアしておかないと、切り替え時に問題があるので
                if (ClassPage.Printer_Win.DriverName.IndexOf("SL") == -1 && ClassPage.Printer_Win.DriverName.IndexOf("SI") == -1)
                {
                    // For DURAWin, SetPrinterInf has just refreshed Printer_Win so the driver name
                    // can be tested. SLPitchChk is cleared unless that driver name contains "SL"
                    // or "SI".
                    ClassPage.Printer_Win.SLPitchChk = false;
                }
            }
            else if (ClassPage.SelectPriType == enSelectPriType.FormatOnly || ClassPage.SelectPriType == enSelectPriType.Command)
            {
                //PrinterName 型式が SL,SI以外ならSLPitchChkの項目は使用しないので、falseにしておく
                //DULLをクリアしておかないと、切り替え時に問題があるので
                if (ClassPage.PrinterName.IndexOf("SL") == -1 && ClassPage.PrinterName.IndexOf("SI") == -1)
                {
                    // FormatOnly and Command pages have no driver data to consult, so the printer
                    // name itself is tested for "SL" or "SI".
                    ClassPage.Printer_Win.SLPitchChk = false;
                }
            }
            else
            {
                // Every other selection, including OtherWin, always clears SLPitchChk.
                ClassPage.Printer_Win.SLPitchChk = false;
            }

            //2011/12/13 前回正常開始したプリンタを記憶しておく
            clsOption.sOldPrinter = ClassPage.PrinterName;

            // sOldPrinter has just been set to the name as loaded from the file.
            // StudioFileLoad_Def may still replace PrinterName during reconciliation afterwards.
            return 0;
        }
        #endregion

        #region ﾊﾟｰﾂ共通情報読込
        //2008/12/15 ADD>>>
        //
        // メソッド名 ： PartsBaseLoad
        // 
        // 機　能　等   ： Partsベース情報読込
        //
        // 入力値　等   ： クラス、XmlElement
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：エラーコード
        // 
        // 更  新  日   ： 2008/12/15
        //
        //2008/12/15 ADD<<<
        private static int PartsBaseLoad(XmlElement xml_E, clsParts_Base ClassParts_Base)
        {
            // Fills the common part fields from the first PartsBase element inside one PartsData.
            // Most fields are read unconditionally. Four groups depend on values read first:
            // DataChk gates the input-check fields, InputType Database the database fields,
            // Numbering the NumData list, and InputType Link or Date the link or date data.
            // PartsBaseSave omits the same elements under the same conditions. Always returns 0.
            XmlNodeList oNodeList;

            //最初に振り分ける
            oNodeList = xml_E.GetElementsByTagName("PartsBase");
            XmlElement oElement = (XmlElement)oNodeList[0];
            ClassParts_Base.PartsType = (enPartsType)clsTools.Parse_int(ReadXmlFile(oElement, "PartsType"));

            //ベース情報
            ClassParts_Base.PartsName = ReadXmlFile(oElement, "PartsName");
            XmlElement oPointElement;

            //ｽﾀｰﾄﾎﾟｲﾝﾄ生成
            float fStartX, fStartY;
            // Position and size are stored as separate X/Y and width/height floats and rebuilt
            // here into PointF and SizeF.
            fStartX = clsTools.Parse_float(ReadXmlFile(oElement, "PartsStartX"));
            fStartY = clsTools.Parse_float(ReadXmlFile(oElement, "PartsStartY"));
            ClassParts_Base.PartsPoint = new PointF(fStartX, fStartY);

            float fWidth, fHeight;
            fWidth = clsTools.Parse_float(ReadXmlFile(oElement, "PartsWidth"));
            fHeight = clsTools.Parse_float(ReadXmlFile(oElement, "PartsHeight"));
            ClassParts_Base.PartsSize = new SizeF(fWidth, fHeight);

            ClassParts_Base.PartsComment = ReadXmlFile(oElement, "PartsComment");       //Partsコメント

            // Flags are parsed with clsTools.Parse_bool from the True/False text that
            // PartsBaseSave wrote with bool.ToString.
            ClassParts_Base.DataChg = clsTools.Parse_bool(ReadXmlFile(oElement, "DataChg"));         //Parts情報変更有無
            ClassParts_Base.NoPrint = clsTools.Parse_bool(ReadXmlFile(oElement, "NoPrint"));         //Parts印刷可否
            ClassParts_Base.Protect = clsTools.Parse_bool(ReadXmlFile(oElement, "Protect"));         //Parts制御保護
            ClassParts_Base.Rotation = clsTools.Parse_int(ReadXmlFile(oElement, "Rotation"));         //Parts回転量
            // InputType, read here, later selects the database, link and date blocks.
            ClassParts_Base.InputType = (enInputType)clsTools.Parse_int(ReadXmlFile(oElement, "InputType"));   //Parts入力情報
            // Data strings are kept verbatim. StudioFileSave puts xml:space="preserve" on each
            // PartsData, so a value made only of spaces reads back as spaces instead of empty.
            ClassParts_Base.DefaultData = ReadXmlFile(oElement, "DefaultData");    //Parts初期値
            ClassParts_Base.DispData = ReadXmlFile(oElement, "DispData");       //Parts表示データ
            ClassParts_Base.PrintData = ReadXmlFile(oElement, "PrintData");      //Parts印字データ
            ClassParts_Base.ListData = ReadXmlFile(oElement, "ListData");       //Parts印刷履歴データ
            ClassParts_Base.ListComment = ReadXmlFile(oElement, "ListComment");    //Parts印刷履歴コメント
            ClassParts_Base.ListSelectNo = clsTools.Parse_int(ReadXmlFile(oElement, "ListSelectNo"));   //履歴部品の場合の、現在何点目を選択しているか？

            ClassParts_Base.Numbering = clsTools.Parse_bool(ReadXmlFile(oElement, "Numbering"));        //Parts採番有無読込
            ClassParts_Base.LinkDelTextUse = clsTools.Parse_bool(ReadXmlFile(oElement, "LinkDelTextUse"));    //Parts リンク置換えテキスト有無
            ClassParts_Base.LinkDelText_K = clsTools.Parse_bool(ReadXmlFile(oElement, "LinkDelText_K"));     // Parts ｶﾅを消去
            ClassParts_Base.LinkDelText_H = clsTools.Parse_bool(ReadXmlFile(oElement, "LinkDelText_H"));     // Parts 英数を消去
            ClassParts_Base.LinkDelText_S = clsTools.Parse_bool(ReadXmlFile(oElement, "LinkDelText_S"));     // Parts 記号を消去
            ClassParts_Base.LinkSrc = clsTools.Parse_bool(ReadXmlFile(oElement, "LinkSrc"));        //Parts ﾘﾝｸ連番保存
            ClassParts_Base.UseLinkName = clsTools.Parse_bool(ReadXmlFile(oElement, "UseLinkName"));    //Parts 他の部品から付与
            ClassParts_Base.LinkName = ReadXmlFile(oElement, "LinkName");           //Parts リンク名

            ClassParts_Base.ChkdejitUse = clsTools.Parse_bool(ReadXmlFile(oElement, "ChkdejitUse"));    //Parts ﾁｪｯｸﾃﾞｼﾞｯﾄ付加有無
            ClassParts_Base.ChkdejitType = (enChkdejitType)clsTools.Parse_int(ReadXmlFile(oElement, "ChkdejitType"));    //Parts ﾁｪｯｸﾃﾞｼﾞｯﾄ区分

            ClassParts_Base.PrintScreenPri = clsTools.Parse_int(ReadXmlFile(oElement, "PrintScreenPri"));     //Parts 優先度

            //MemCard連携
            ClassParts_Base.MemCardDivFile = ReadXmlFile(oElement, "MemCardDivFile");
            ClassParts_Base.MemCardDivLen = ReadXmlFile(oElement, "MemCardDivLen");

            //2012/08/24 部品個別にﾊﾞｰｺｰﾄﾞ読込を使用するか
            ClassParts_Base.UseBarReadChk = clsTools.Parse_bool(ReadXmlFile(oElement, "UseBarReadChk"));


            //2011/09/21 印刷履歴の詳細 部品別の設定
            ClassParts_Base.UseLogSave = clsTools.Parse_bool(ReadXmlFile(oElement, "UseLogSave"));
            ClassParts_Base.UseLogChk = clsTools.Parse_bool(ReadXmlFile(oElement, "UseLogChk"));

            ClassParts_Base.DispPrint = clsTools.Parse_bool(ReadXmlFile(oElement, "DispPrint"));     //Parts 印字するかどうか
            ClassParts_Base.EnabledPrint = clsTools.Parse_bool(ReadXmlFile(oElement, "EnabledPrint"));     //Parts 強制非表示状態か

            ClassParts_Base.ChgAscii = clsTools.Parse_bool(ReadXmlFile(oElement, "ChgAscii"));     //Parts 記号を半角に変更
            ClassParts_Base.ChgAsciiInNull = clsTools.Parse_bool(ReadXmlFile(oElement, "ChgAsciiInNull"));     //Parts 記号を半角に変更しない
            // PointKijun selects the reference point mode, and KijunPoint holds its coordinates,
            // rebuilt from two floats.
            ClassParts_Base.PointKijun = clsTools.Parse_int(ReadXmlFile(oElement, "PointKijun"));     //Parts 基準点指定
            float fKijunX, fKijunY;
            fKijunX = clsTools.Parse_float(ReadXmlFile(oElement, "KijunPointX"));
            fKijunY = clsTools.Parse_float(ReadXmlFile(oElement, "KijunPointY"));
            ClassParts_Base.KijunPoint = new PointF(fKijunX, fKijunY);                              //ﾎﾟｲﾝﾄ基準座標

            ClassParts_Base.GroupNo = clsTools.Parse_int(ReadXmlFile(oElement, "GroupNo"));         //Parts ｸﾞﾙｰﾌﾟ番号
            ClassParts_Base.MemValNo = clsTools.Parse_int(ReadXmlFile(oElement, "MemValNo"));         //Parts ﾒﾓﾘ番号

            // DataChk is read before the block it gates, so the input-check fields keep the new
            // part's initial values when it is false.
            ClassParts_Base.DataChk = clsTools.Parse_bool(ReadXmlFile(oElement, "DataChk"));         //Parts 入力規制使用有無
            //入力値制御情報(無しは省く)
            if (ClassParts_Base.DataChk == true)
            {
                ClassParts_Base.DataLenChkUse = clsTools.Parse_bool(ReadXmlFile(oElement, "DataLenChkUse"));    //Parts 桁数ﾁｪｯｸ情報
                ClassParts_Base.DataInputLen = clsTools.Parse_int(ReadXmlFile(oElement, "DataInputLen"));      //Parts 文字桁数

                ClassParts_Base.ChkLenFix = clsTools.Parse_bool(ReadXmlFile(oElement, "ChkLenFix"));        //Parts 桁数固定か

                ClassParts_Base.InputChk_Num = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_Num"));      //数字
                ClassParts_Base.InputChk_AlphaL = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_AlphaL")); //ｱﾙﾌｧﾍﾞｯﾄ（大文字）
                ClassParts_Base.InputChk_AlphaS = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_AlphaS")); //ｱﾙﾌｧﾍﾞｯﾄ（小文字）
                ClassParts_Base.InputChk_Space = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_Space"));  //スペース
                ClassParts_Base.InputChk_Kigou = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_Kigou"));  //記号
                ClassParts_Base.InputChk_Other = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_Other"));  //その他
                ClassParts_Base.InputChk_Zenkaku = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_Zenkaku"));    //全角を使わない
                ClassParts_Base.InputChk_Err = clsTools.Parse_bool(ReadXmlFile(oElement, "InputChk_Err"));   //桁数異常チェック
                ClassParts_Base.InputChktext = ReadXmlFile(oElement, "InputChktext");       //ﾁｪｯｸ可能文字列
                //その他 ADD 2009/03/10
                ClassParts_Base.UseInsertText = clsTools.Parse_bool(ReadXmlFile(oElement, "UseInsertText"));   //差し込みﾃｷｽﾄ指定
                ClassParts_Base.InsertText = ReadXmlFile(oElement, "InsertText");       //差し込み文字列
                ClassParts_Base.InsertTextSelect = clsTools.Parse_int(ReadXmlFile(oElement, "InsertTextSelect"));   //差し込み位置
            }

            //データベース追加 2009/04/01--------------------
            if (ClassParts_Base.InputType == enInputType.Database)
            {
                // Database fields are present only for InputType Database; for any other input
                // type they stay at the part's initial values.
                ClassParts_Base.DatabasePath = ReadXmlFile(oElement, "DatabasePath");       //File名
                ClassParts_Base.DatabaseType = clsTools.Parse_int(ReadXmlFile(oElement, "DatabaseType"));       //0ー6 のDBパスで判別
                ClassParts_Base.DatabaseTable = ReadXmlFile(oElement, "DatabaseTable");       //指定テーブル名
                ClassParts_Base.DatabaseField = ReadXmlFile(oElement, "DatabaseField");       //指定フィールド

                ClassParts_Base.DatabaseNext = clsTools.Parse_bool(ReadXmlFile(oElement, "DatabaseNext"));       //Parts 順方向
                ClassParts_Base.DatabaseRev = clsTools.Parse_bool(ReadXmlFile(oElement, "DatabaseRev"));        //Parts 逆方向

                //trueで2行目以降から取り込む
                ClassParts_Base.DatabaseChk = clsTools.Parse_bool(ReadXmlFile(oElement, "DatabaseChk"));        //Parts ヘッダチェック

                ClassParts_Base.DatabaseNowLine = clsTools.Parse_int(ReadXmlFile(oElement, "DatabaseNowLine"));     //Parts 現状何行目をトレース中か
                ClassParts_Base.DatabaseCsvHeader = clsTools.Parse_bool(ReadXmlFile(oElement, "DatabaseCsvHeader"));    //Parts CSVのﾍｯﾀﾞｰありなし

                ClassParts_Base.UseDBScript = clsTools.Parse_bool(ReadXmlFile(oElement, "UseDBScript"));    //Parts スクリプト使用有無
                ClassParts_Base.DBScriptStr = ReadXmlFile(oElement, "DBScriptStr");       //Parts スクリプトを記憶するためのもの

                ClassParts_Base.DBCsvKugiri = clsTools.Parse_int(ReadXmlFile(oElement, "DBCsvKugiri"));       //Parts CSVﾌｧｲﾙ読み込みの場合、区切りの種類 0:コンマ 1:タブ
            }


            //採番あり
            if (ClassParts_Base.Numbering == true)
            {
                //ﾙｰﾌﾟ True:ﾙｰﾌﾟさせる
                ClassParts_Base.NumLoop = clsTools.Parse_bool(ReadXmlFile(oElement, "NumLoop"));         //Parts 採番ループ指示

                //連番保存（メモリカードの連番保存も含む） True:連番保存する
                ClassParts_Base.SeqSave = clsTools.Parse_bool(ReadXmlFile(oElement, "SeqSave"));         //Parts 連番保存
                #region 採番情報読み込み
                XmlNodeList oIndexIteList;      //採番情報リスト
                // NumData elements are collected from every depth under PartsBase, in document
                // order. Each becomes one clsNumbering appended to NumList in that order; the list
                // is appended to, not cleared first.
                oIndexIteList = oElement.GetElementsByTagName("NumData");

                for (int j = 0; j < oIndexIteList.Count; j++)
                {
                    //クラス生成
                    clsNumbering Parts_Numbering = new clsNumbering();

                    oPointElement = (XmlElement)oIndexIteList[j];

                    // In each numbering entry, MaxNum, ResetNum, SkipChar and CustumStr stay
                    // strings, and the rest are parsed to ints or flags.
                    Parts_Numbering.NumPattern = (enNumPtn)clsTools.Parse_int(ReadXmlFile(oPointElement, "NumPattern"));  //採番パターン
                    Parts_Numbering.AddVal = clsTools.Parse_int(ReadXmlFile(oPointElement, "AddVal"));       //加算値
                    Parts_Numbering.Identical = clsTools.Parse_int(ReadXmlFile(oPointElement, "Identical"));    //繰り返し個数
                    Parts_Numbering.StartFig = clsTools.Parse_int(ReadXmlFile(oPointElement, "StartFig"));     //開始値
                    Parts_Numbering.Length = clsTools.Parse_int(ReadXmlFile(oPointElement, "Length"));      //桁数
                    Parts_Numbering.Input10 = clsTools.Parse_bool(ReadXmlFile(oPointElement, "Input10"));     //十進数で入力
                    Parts_Numbering.ZeroChgSpace = clsTools.Parse_bool(ReadXmlFile(oPointElement, "ZeroChgSpace"));  //ｿﾞｰﾛ前詰め 
                    Parts_Numbering.RStartFig = clsTools.Parse_bool(ReadXmlFile(oPointElement, "RStartFig"));   //右から開始
                    Parts_Numbering.MaxNum = ReadXmlFile(oPointElement, "MaxNum");      //最大値
                    Parts_Numbering.ResetNum = ReadXmlFile(oPointElement, "ResetNum");    //ﾘｾｯﾄ値
                    Parts_Numbering.SkipChar = ReadXmlFile(oPointElement, "SkipChar");    //読み飛ばし文字
                    Parts_Numbering.CustumStr = ReadXmlFile(oPointElement, "CustumStr");    //カスタム文字
                    Parts_Numbering.ProMode = clsTools.Parse_bool(ReadXmlFile(oPointElement, "ProMode"));     //NITTO本社カスタム読み飛ばし式モード

                    Parts_Numbering.MaxResetChk = clsTools.Parse_bool(ReadXmlFile(oPointElement, "MaxResetChk"));  //Parts 最大値到達時ﾘｾｯﾄする

                    //2011/03/29 追加
                    Parts_Numbering.NumResetY = clsTools.Parse_bool(ReadXmlFile(oPointElement, "NumResetY"));  //年でリセット
                    Parts_Numbering.NumResetM = clsTools.Parse_bool(ReadXmlFile(oPointElement, "NumResetM"));  //月でリセット
                    Parts_Numbering.NumResetW = clsTools.Parse_bool(ReadXmlFile(oPointElement, "NumResetW"));  //週でリセット
                    Parts_Numbering.NumResetD = clsTools.Parse_bool(ReadXmlFile(oPointElement, "NumResetD"));  //日でリセット
                    // ResetDate is stored as text; no date parsing happens at load.
                    Parts_Numbering.ResetDate = ReadXmlFile(oPointElement, "ResetDate");  //最終リセット日 yyyy/MM/dd

                    //プラスしていく
                    ClassParts_Base.NumList.Add(Parts_Numbering);
                }

                #endregion
            }
            //リンク読込
            if (ClassParts_Base.InputType == enInputType.Link)
            {
                #region リンク情報読込

                XmlNodeList oIndexIteList;      //リンク情報リスト
                // Each LinkData element becomes one clsLink appended to LinkList, in document
                // order.
                oIndexIteList = oElement.GetElementsByTagName("LinkData");

                for (int j = 0; j < oIndexIteList.Count; j++)
                {
                    //クラス生成
                    clsLink Parts_Link = new clsLink();

                    oPointElement = (XmlElement)oIndexIteList[j];

                    Parts_Link.SelectName = ReadXmlFile(oPointElement, "SelectName");     //項目名
                    Parts_Link.LinkRange = clsTools.Parse_bool(ReadXmlFile(oPointElement, "LinkRange"));     //範囲指定
                    Parts_Link.StartFig = clsTools.Parse_int(ReadXmlFile(oPointElement, "StartFig"));      //開始値
                    Parts_Link.Length = clsTools.Parse_int(ReadXmlFile(oPointElement, "Length"));        //桁数
                    Parts_Link.UseCd = clsTools.Parse_bool(ReadXmlFile(oPointElement, "UseCd"));        //CD
                    Parts_Link.ChkDjCopy = clsTools.Parse_int(ReadXmlFile(oPointElement, "ChkDjCopy"));    //類品識別
                    Parts_Link.StartStopCopy = clsTools.Parse_bool(ReadXmlFile(oPointElement, "StartStopCopy")); //連番保存
                    Parts_Link.Chg10Sys = clsTools.Parse_bool(ReadXmlFile(oPointElement, "Chg10Sys"));      //10桁化
                    Parts_Link.ProMode = clsTools.Parse_bool(ReadXmlFile(oPointElement, "ProMode"));       //NITTO本社カスタム識別
                    Parts_Link.ChgCtrlText = clsTools.Parse_bool(ReadXmlFile(oPointElement, "ChgCtrlText"));  //制御文字を認識できるように変更する
                    Parts_Link.NoChgAscii = clsTools.Parse_bool(ReadXmlFile(oPointElement, "NoChgAscii"));   //記号を半角に変更しない


                    //プラスしていく
                    ClassParts_Base.LinkList.Add(Parts_Link);
                }

                #endregion
            }
            //日付
            if (ClassParts_Base.InputType == enInputType.Date)
            {
                ClassParts_Base.DateTable_M = ReadXmlFile(oElement, "DateTable_M");     //Parts 月テーブル
                ClassParts_Base.DateTable_D = ReadXmlFile(oElement, "DateTable_D");     //Parts 日テーブル
                //2012/10/10 二重読込入っているので入れておく
                if (ReadXmlFile(oElement, "DateTable_DAY") != "")
                {
                    ClassParts_Base.DateTable_DAY = ReadXmlFile(oElement, "DateTable_DAY");     //Parts 曜日テーブル
                }
                #region 日付情報読込
                XmlNodeList oPointElementList;
                // Each DateData becomes one clsDate with its type and format text, appended in
                // document order.
                oPointElementList = oElement.GetElementsByTagName("DateData");

                for (int j = 0; j < oPointElementList.Count; j++)
                {
                    //クラス生成
                    clsDate Parts_Base_Date = new clsDate();

                    oPointElement = (XmlElement)oPointElementList[j];

                    Parts_Base_Date.DateType = (enDateType)clsTools.Parse_int(ReadXmlFile(oPointElement, "DateType"));     //種類
                    Parts_Base_Date.DateText = ReadXmlFile(oPointElement, "DateText");      //書式

                    //プラスしていく
                    ClassParts_Base.DateList.Add(Parts_Base_Date);
                }
                #endregion
            }

            // Always returns 0; a missing PartsBase throws to StudioFileLoad_Def instead.
            return 0;
        }
        #endregion

        #region ﾊﾟｰﾂ固有情報読込
        //2008/12/20 ADD>>>
        //
        // メソッド名 ： PartsTextLoad
        // 
        // 機　能　等   ： Parts固有情報読込
        //
        // 入力値　等   ： クラス、XmlElement
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2008/12/20
        //
        //2008/12/20 ADD<<<
        private static int PartsTextLoad(XmlElement xml_E, clsParts_Text ClassParts_Text)
        {
            // Reads the PartsText element of one PartsData into a text part. Every field is
            // unguarded, so an older file lacking a tag gets the parse result of an empty string.
            // Two font size tags have names that differ from their properties; PartsTextSave
            // writes the same tag names, and the two methods must stay in step.
            XmlNodeList oNodeList;

            oNodeList = xml_E.GetElementsByTagName("PartsText");
            XmlElement oElement = (XmlElement)oNodeList[0];

            ClassParts_Text.FontName = ReadXmlFile(oElement, "FontName");   //フォント名
            ClassParts_Text.FontSize = clsTools.Parse_float(ReadXmlFile(oElement, "FontSize"));   //フォントサイズ
            ClassParts_Text.FontBold = clsTools.Parse_bool(ReadXmlFile(oElement, "FontBold"));    //太字
            ClassParts_Text.FontItalic = clsTools.Parse_bool(ReadXmlFile(oElement, "FontItalic"));  //斜体
            ClassParts_Text.FontULine = clsTools.Parse_bool(ReadXmlFile(oElement, "FontULine"));   //下線
            // Font color is a signed ARGB integer; opaque black, for instance, is stored as
            // -16777216, and Color.FromArgb restores it.
            ClassParts_Text.FontColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oElement, "FontColor"))); //フォントカラー
            ClassParts_Text.FontVertical = clsTools.Parse_bool(ReadXmlFile(oElement, "FontVertical")); //縦書き

            ClassParts_Text.UseFontSize_X = clsTools.Parse_bool(ReadXmlFile(oElement, "UseFontSize_X"));  //個別サイズ指定
            ClassParts_Text.FontSize_X = clsTools.Parse_float(ReadXmlFile(oElement, "FontSize_X"));  //フォントサイズ_X

            ClassParts_Text.FontSpace = clsTools.Parse_float(ReadXmlFile(oElement, "FontSpace"));   //文字間隔
            ClassParts_Text.LineSpace = clsTools.Parse_float(ReadXmlFile(oElement, "LineSpace"));   //行間隔

            ClassParts_Text.FontAlign = (enFontAlign)clsTools.Parse_int(ReadXmlFile(oElement, "FontAlign"));     //文字寄せ

            ClassParts_Text.DetailMode = clsTools.Parse_bool(ReadXmlFile(oElement, "DetailMode"));   //詳細設定可否

            ClassParts_Text.NittoFontSize_X = clsTools.Parse_int(ReadXmlFile(oElement, "TorvevexFontSize_X"));   //NITTOフォントサイズ_X
            ClassParts_Text.NittoFontSize_Y = clsTools.Parse_int(ReadXmlFile(oElement, "TorvevexFontSize_Y"));   //NITTOフォントサイズ_Y

            ClassParts_Text.FontType = (enFontType)clsTools.Parse_int(ReadXmlFile(oElement, "FontType"));   //フォントタイプ

            ClassParts_Text.HanToZen = clsTools.Parse_bool(ReadXmlFile(oElement, "HanToZen"));   //半角を全角に変換する
            // RCL and Ishida font types are cast from ints with no range check.
            ClassParts_Text.RclFontType = (enRclFontType)clsTools.Parse_int(ReadXmlFile(oElement, "RclFontType"));   //RCLタイプ
            ClassParts_Text.RclCountry = (enRclCountry)clsTools.Parse_int(ReadXmlFile(oElement, "RclCountry"));   //RCL地域コード

            ClassParts_Text.RclFontMag_X = clsTools.Parse_int(ReadXmlFile(oElement, "RclFontMag_X"));  //RCLフォント倍率_X
            ClassParts_Text.RclFontMag_Y = clsTools.Parse_int(ReadXmlFile(oElement, "RclFontMag_Y"));  //RCLフォント倍率_Y

            //追加---
            ClassParts_Text.UseRclDejit = clsTools.Parse_bool(ReadXmlFile(oElement, "UseRclDejit"));
            ClassParts_Text.RclDejitType = (enRclDejit)clsTools.Parse_int(ReadXmlFile(oElement, "RclDejitType"));
            ClassParts_Text.UseRtmTrueMode = clsTools.Parse_bool(ReadXmlFile(oElement, "UseRtmTrueMode"));
            ClassParts_Text.UseMemTrue = clsTools.Parse_bool(ReadXmlFile(oElement, "UseMemTrue"));
            ClassParts_Text.MemImageName = ReadXmlFile(oElement, "MemImageName");

            ClassParts_Text.AutoSize = clsTools.Parse_bool(ReadXmlFile(oElement, "AutoSize"));  //2010/06/01 デフォルトtrue

            ClassParts_Text.AutoCr = clsTools.Parse_bool(ReadXmlFile(oElement, "AutoCr"));  //制御文字のｶﾝﾏ自動変換

            ClassParts_Text.IshidaFontType = (enIshidaFontType)clsTools.Parse_int(ReadXmlFile(oElement, "IshidaFontType"));   //石田フォントタイプ
            ClassParts_Text.IshidaFontMag_X = clsTools.Parse_int(ReadXmlFile(oElement, "IshidaFontMag_X"));  //石田フォント倍率_X
            ClassParts_Text.IshidaFontMag_Y = clsTools.Parse_int(ReadXmlFile(oElement, "IshidaFontMag_Y"));  //石田フォント倍率_Y


            //2010/12/24 追加
            ClassParts_Text.UseTextToImage = clsTools.Parse_bool(ReadXmlFile(oElement, "UseTextToImage"));  //毎回作成

            // ImageSize holds the width and height of the image already made from the text,
            // rebuilt from two floats.
            float fSizeWidth, fSizeHeight;
            fSizeWidth = clsTools.Parse_float(ReadXmlFile(oElement, "ImageSizeWidth"));
            fSizeHeight = clsTools.Parse_float(ReadXmlFile(oElement, "ImageSizeHeight"));
            ClassParts_Text.ImageSize = new SizeF(fSizeWidth, fSizeHeight);                              //作成済みｻｲｽﾞ情報

            return 0;
        }

        private static int PartsBarcodeLoad(XmlElement xml_E, clsParts_Barcode ClassParts_Barcode)
        {
            // Reads the PartsBarcode element into a barcode part, with every field unguarded.
            // Element order differs from PartsBarcodeSave, which does not matter because each
            // value is looked up by tag name.
            XmlNodeList oNodeList;

            oNodeList = xml_E.GetElementsByTagName("PartsBarcode");
            XmlElement oElement = (XmlElement)oNodeList[0];

            ClassParts_Barcode.BarcodeType = (enBarcodeType)clsTools.Parse_int(ReadXmlFile(oElement, "BarcodeType"));  //バーコード種類 ADD 2009/02/11
            ClassParts_Barcode.BarNarrow = clsTools.Parse_int(ReadXmlFile(oElement, "BarNarrow"));       //バーコード基本径
            ClassParts_Barcode.BarWidth = clsTools.Parse_int(ReadXmlFile(oElement, "BarWidth"));        //NITTOｻｲｽﾞ指定
            ClassParts_Barcode.BarWRatio = clsTools.Parse_float(ReadXmlFile(oElement, "BarWRatio"));      //バーコード太線比
            ClassParts_Barcode.BarHeight = clsTools.Parse_float(ReadXmlFile(oElement, "BarHeight"));      //バーコード高さ
            ClassParts_Barcode.BarGap = clsTools.Parse_int(ReadXmlFile(oElement, "BarGap"));         //バーコードギャップ

            ClassParts_Barcode.UseCheckDigit_Bar = clsTools.Parse_bool(ReadXmlFile(oElement, "UseCheckDigit_Bar"));  //ﾁｪｯｸﾃﾞｼﾞｯﾄの自動計算有無
            //特殊なｺｰﾄﾞ用
            ClassParts_Barcode.StartCode = ReadXmlFile(oElement, "StartCode");     //スタートコード
            ClassParts_Barcode.StopCode = ReadXmlFile(oElement, "StopCode");      //ストップコード
            ClassParts_Barcode.Bearer = clsTools.Parse_bool(ReadXmlFile(oElement, "Bearer"));    //ベアラーバーの有無

            ClassParts_Barcode.StartCode128 = (enStartCode128)clsTools.Parse_int(ReadXmlFile(oElement, "StartCode128"));    //128の時 コード指定

            // The bar color comes back from its signed ARGB integer through Color.FromArgb.
            ClassParts_Barcode.BarColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oElement, "BarColor")));       //バーコード色

            ClassParts_Barcode.RSSComposite = clsTools.Parse_bool(ReadXmlFile(oElement, "RSSComposite"));//RSS用 2D併読
            ClassParts_Barcode.RSS_Width = clsTools.Parse_int(ReadXmlFile(oElement, "RSS_Width"));  //TOPはCODE128バーコードの幅
            ClassParts_Barcode.RSS_Sep_H = clsTools.Parse_int(ReadXmlFile(oElement, "RSS_Sep_H"));  //RSS用 トレナーパターン高さ(自動は-1)
            ClassParts_Barcode.RSS_Com_H = clsTools.Parse_int(ReadXmlFile(oElement, "RSS_Com_H"));  //RSS用 CODE部の高さ(自動は-1)
            ClassParts_Barcode.RSS_Segment = clsTools.Parse_int(ReadXmlFile(oElement, "RSS_Segment"));//RSS用 サブコントロールの連結数(2,4,6,8,10)
            ClassParts_Barcode.ComPrintType = clsTools.Parse_int(ReadXmlFile(oElement, "ComPrintType"));//印刷方法
            ClassParts_Barcode.UseHum = clsTools.Parse_bool(ReadXmlFile(oElement, "UseHum"));    //HUM表示有無
            ClassParts_Barcode.FontName = ReadXmlFile(oElement, "FontName");          //フォント名
            ClassParts_Barcode.UseFontSize_X = clsTools.Parse_bool(ReadXmlFile(oElement, "UseFontSize_X"));  //フォント個別ｻｲｽﾞ指定
            ClassParts_Barcode.HumTopPosition = clsTools.Parse_bool(ReadXmlFile(oElement, "HumTopPosition"));  //フォント位置上部
            ClassParts_Barcode.CheckDigitDsp = clsTools.Parse_bool(ReadXmlFile(oElement, "CheckDigitDsp"));  //ﾁｪｯｸﾃﾞｼﾞｯﾄ表示指示
            ClassParts_Barcode.StartStopDsp = clsTools.Parse_bool(ReadXmlFile(oElement, "StartStopDsp"));   //スタート・ストップ表示指示

            ClassParts_Barcode.FontSize = clsTools.Parse_float(ReadXmlFile(oElement, "FontSize"));      //フォントサイズ
            ClassParts_Barcode.FontSize_X = clsTools.Parse_float(ReadXmlFile(oElement, "FontSize_X"));    //フォントサイズ_X

            ClassParts_Barcode.UseCodeCDejit = clsTools.Parse_bool(ReadXmlFile(oElement, "UseCodeCDejit")); //特殊CODEデジット制御
            ClassParts_Barcode.CodeCDejit = clsTools.Parse_int(ReadXmlFile(oElement, "CodeCDejit"));   //特殊CODEデジット数


            return 0;
        }

        private static int Parts2DCodeLoad(XmlElement xml_E, clsParts_2DCode ClassParts_2DCode, float fFileVersion)
        {
            // Reads the Parts2DCode element. The common fields come first, then one of three
            // blocks chosen by CodeType: the three QR types, the two Data Matrix shapes, or
            // everything else as PDF values. Parts2DcodeSave uses the same split, so only the
            // matching block exists in the file.
            XmlNodeList oNodeList;

            oNodeList = xml_E.GetElementsByTagName("Parts2DCode");

            XmlElement oElement = (XmlElement)oNodeList[0];

            ClassParts_2DCode.CodeType = (enCodeType)clsTools.Parse_int(ReadXmlFile(oElement, "CodeType"));          //種類
            ClassParts_2DCode.Input2DType = (enInput2DType)clsTools.Parse_int(ReadXmlFile(oElement, "Input2DType"));      //入力規制
            ClassParts_2DCode.CellSize = clsTools.Parse_int(ReadXmlFile(oElement, "CellSize"));                 //ｾﾙｻｲｽﾞ
            ClassParts_2DCode.CodeColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oElement, "CodeColor")));      //色
            ClassParts_2DCode.QwZone = clsTools.Parse_bool(ReadXmlFile(oElement, "QwZone"));                   //クワイエットゾーン
            ClassParts_2DCode.ComPrintType = clsTools.Parse_int(ReadXmlFile(oElement, "ComPrintType"));             //印刷方向

            if (ClassParts_2DCode.CodeType == enCodeType.QRType1 || ClassParts_2DCode.CodeType == enCodeType.QRType2 ||
                ClassParts_2DCode.CodeType == enCodeType.QRMicro)
            {
                ClassParts_2DCode.QRErrLevel = (enQRErrLevel)clsTools.Parse_int(ReadXmlFile(oElement, "QRErrLevel"));     //QRｺｰﾄﾞエラー補正レベル
                // QRErrLevel is cast to its enum and QRVersion is read as stored, before the
                // version check below.
                ClassParts_2DCode.QRVersion = clsTools.Parse_int(ReadXmlFile(oElement, "QRVersion"));              //ﾊﾞｰｼﾞｮﾝ設定
                //ﾊﾞｰｼﾞｮﾝ追加の為、3.01以下は Verを指定しない様にする
                if (fFileVersion <= (float)3.01)
                {
                    // Files whose numeric Version is 3.01 or lower get QRVersion 0; for example,
                    // version 3.01 is reset while 3.02 keeps its stored value.
                    ClassParts_2DCode.QRVersion = 0;
                }
            }
            else if (ClassParts_2DCode.CodeType == enCodeType.DMatrix_Square || ClassParts_2DCode.CodeType == enCodeType.DMatrix_Rect)
            {
                // The Data Matrix size mode, function mode, size number and column and row counts
                // are read only for the two Data Matrix types.
                ClassParts_2DCode.DMSizeMode = clsTools.Parse_int(ReadXmlFile(oElement, "DMSizeMode"));         //DMｺｰﾄﾞｻｲｽﾞﾓｰﾄﾞ
                ClassParts_2DCode.DMFuncMode = clsTools.Parse_bool(ReadXmlFile(oElement, "DMFuncMode"));         //ﾌｧﾝｸｼｮﾝﾓｰﾄﾞ
                ClassParts_2DCode.DMDataSizeNo = clsTools.Parse_int(ReadXmlFile(oElement, "DMDataSizeNo"));       //DMﾃﾞｰﾀｻｲｽﾞ番号

                ClassParts_2DCode.DMColCnt = clsTools.Parse_int(ReadXmlFile(oElement, "DMColCnt"));             //指定のｺｰﾄﾞの列部数
                ClassParts_2DCode.DMRowCnt = clsTools.Parse_int(ReadXmlFile(oElement, "DMRowCnt"));             //指定のｺｰﾄﾞの行部数
            }
            else
            {
                // Every code type not handled above falls into the PDF branch and reads width,
                // height, size selection, error level and column and row counts.
                ClassParts_2DCode.PDFWidth = clsTools.Parse_int(ReadXmlFile(oElement, "PDFWidth"));             //PDFｺｰﾄﾞ幅
                ClassParts_2DCode.PDFHeight = clsTools.Parse_int(ReadXmlFile(oElement, "PDFHeight"));            //PDFｺｰﾄﾞ高さ
                ClassParts_2DCode.PDFSizeSel = clsTools.Parse_int(ReadXmlFile(oElement, "PDFSizeSel"));            //PDFｻｲｽﾞ 0:振り分け 1:強制
                ClassParts_2DCode.PDFErrLevel = clsTools.Parse_int(ReadXmlFile(oElement, "PDFErrLevel"));          //PDFｺｰﾄﾞﾚﾍﾞﾙ

                ClassParts_2DCode.PDFColCnt = clsTools.Parse_int(ReadXmlFile(oElement, "PDFColCnt"));              //PDFｺｰﾄﾞ固有
                ClassParts_2DCode.PDFRowCnt = clsTools.Parse_int(ReadXmlFile(oElement, "PDFRowCnt"));              //PDFｺｰﾄﾞ固有
            }

            return 0;
        }

        private static int PartsImageLoad(XmlElement xml_E, clsParts_Image ClassParts_Image)
        {
            // Reads image metadata and the Base64 image data, then builds the bitmap. Everything
            // sits inside a try: any failure, such as invalid Base64 or unreadable image data, is
            // shown and still returns 0, and the caller adds the part with whatever was assigned
            // before the failure.
            try
            {
                XmlNodeList oNodeList;

                oNodeList = xml_E.GetElementsByTagName("PartsImage");
                XmlElement oElement = (XmlElement)oNodeList[0];

                ClassParts_Image.FilePath = ReadXmlFile(oElement, "FilePath");
                ClassParts_Image.ImageDpi = clsTools.Parse_int(ReadXmlFile(oElement, "ImageDpi"));      //イメージDPI(元画像のDPI)

                //2009/04/08 ImageDpiが 0の場合→0.0.1.0のﾌｨﾙでの保存
                //その場合は現在のプリンタの解像度になるので、取得する必要がある。
                //そのままだと、2重で読み込んでしまい画像が2倍になってしまう！
                if (ClassParts_Image.ImageDpi == 0)
                {
                    // ImageDpi 0 means the file stored no DPI, so the current page DPI from
                    // clsPartsListFunc.NowPageSetting is used. This relies on StudioFileLoad_Def
                    // having set NowPageSetting before the part loop.
                    ClassParts_Image.ImageDpi = clsPartsListFunc.NowPageSetting.PrinterDPI;
                }

                ClassParts_Image.ImageLength = clsTools.Parse_int(ReadXmlFile(oElement, "ImageLength"));// イメージの容量
                ClassParts_Image.Transparent = clsTools.Parse_bool(ReadXmlFile(oElement, "Transparent"));// 透明色にするかどうか

                //2011/09/21 メモリカード連携
                ClassParts_Image.UseMemImage = clsTools.Parse_bool(ReadXmlFile(oElement, "UseMemImage"));
                ClassParts_Image.MemImageName = ReadXmlFile(oElement, "MemImageName");

                //2012/10/17 ADD
                ClassParts_Image.GetImageType = clsTools.Parse_int(ReadXmlFile(oElement, "GetImageType"));

                ClassParts_Image.OfficeCopy = clsTools.Parse_bool(ReadXmlFile(oElement, "OfficeCopy"));

                // The image bytes arrive as one Base64 text node written by PartsImageSave's
                // WriteBase64. An absent element gives an empty string, which decodes to zero
                // bytes and makes the Bitmap constructor throw into the catch.
                string sReadImageStr = ReadXmlFile(oElement, "ImageFile");// Base64 文字列情報

                // イメージファイルを復元する
                ClassParts_Image.ImageData = System.Convert.FromBase64String(sReadImageStr);
                // The memory stream is left open, because a Bitmap built from a stream needs that
                // stream for its whole lifetime.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(ClassParts_Image.ImageData);
                ClassParts_Image.PartsImage = new Bitmap((Stream)ms);

                //透明の時透明色にする
                if (ClassParts_Image.Transparent == true)
                {
                    // MakeTransparent(Color.White) turns every pure white pixel transparent;
                    // near-white pixels stay opaque.
                    ClassParts_Image.PartsImage.MakeTransparent(Color.White);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }

        private static int PartsLinkLoad(XmlElement xml_E, clsParts_Link ClassParts_Link)
        {
            // Reads the EAN assist settings of a link part from PartsLink. StudioFileLoad_Def then
            // derives DataInputLen and ChkLenFix from them. EanAI and EanInputType stay as text.
            XmlNodeList oNodeList;

            oNodeList = xml_E.GetElementsByTagName("PartsLink");

            XmlElement oElement = (XmlElement)oNodeList[0];

            //EAN128補助機能
            ClassParts_Link.EanAssistUse = clsTools.Parse_bool(ReadXmlFile(oElement, "EanAssistUse"));
            ClassParts_Link.EanAI = ReadXmlFile(oElement, "EanAI");
            ClassParts_Link.EanInputType = ReadXmlFile(oElement, "EanInputType");
            ClassParts_Link.EanKahenFlg = clsTools.Parse_bool(ReadXmlFile(oElement, "EanKahenFlg"));
            ClassParts_Link.EanChkDejit = clsTools.Parse_bool(ReadXmlFile(oElement, "EanChkDejit"));
            ClassParts_Link.EanLength = clsTools.Parse_int(ReadXmlFile(oElement, "EanLength"));

            return 0;
        }
        private static int PartsBoxLoad(XmlElement xml_E, clsParts_Box ClassParts_Box, enPartsType userPartsType)
        {
            // Reads the PartsBox element shared by lines, boxes and circles. BoxAlignment and
            // LineStyle are cast from stored ints to the GDI+ PenAlignment and DashStyle enums.
            // Line type and end caps are read only for lines, matching PartsBoxSave.
            XmlNodeList oNodeList;

            oNodeList = xml_E.GetElementsByTagName("PartsBox");

            XmlElement oElement = (XmlElement)oNodeList[0];

            ClassParts_Box.LineUnit = (enLineUnit)clsTools.Parse_int(ReadXmlFile(oElement, "LineUnit"));    //単位(ドット・ｍｍ)
            ClassParts_Box.DrawWidth = clsTools.Parse_float(ReadXmlFile(oElement, "DrawWidth"));            //線の太さ
            ClassParts_Box.DrawMode = (enDrawMode)clsTools.Parse_int(ReadXmlFile(oElement, "DrawMode"));    //描画
            ClassParts_Box.LineColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oElement, "LineColor"))); //線の色
            ClassParts_Box.BackColor = Color.FromArgb(clsTools.Parse_int(ReadXmlFile(oElement, "BackColor"))); //塗りつぶしの色
            ClassParts_Box.Round = clsTools.Parse_bool(ReadXmlFile(oElement, "Round"));                     //角丸
            ClassParts_Box.RLength = clsTools.Parse_float(ReadXmlFile(oElement, "RLength"));                //角丸の値(ｍｍ)
            ClassParts_Box.BoxAlignment = (PenAlignment)clsTools.Parse_int(ReadXmlFile(oElement, "BoxAlignment")); //線配置
            ClassParts_Box.LineStyle = (DashStyle)clsTools.Parse_int(ReadXmlFile(oElement, "LineStyle"));  //線タイプ

            //ｺﾞｰﾙと違う部分(ライン)のみ
            if (userPartsType == enPartsType.Line)
            {
                ClassParts_Box.LineType = (enLineType)clsTools.Parse_int(ReadXmlFile(oElement, "LineType"));//線種類
                ClassParts_Box.StartCap = (enLineCap)clsTools.Parse_int(ReadXmlFile(oElement, "StartCap")); //始点の形状
                ClassParts_Box.EndCap = (enLineCap)clsTools.Parse_int(ReadXmlFile(oElement, "EndCap"));     //終点の形状
            }

            return 0;
        }

        #endregion

        #region ﾌｧｲﾙ読込共通部
        //2008/12/20 ADD>>>
        //
        // メソッド名 ： ReadXmlFile
        // 
        // 機　能　等   ： 【保存関数】
        //                 ＸＭＬファイルからデータを読み込みます
        //
        // 入力値　等   ： XmlElement xml_E     Parts情報データ
        //                  string SelectData    選択データ
        // 
        // 出力値　等   ： string,取得データ
        // 
        // 更  新  日   ： 2009/02/11 MOD stringを返すので、呼び出しの型も修正
        //
        //2008/12/20 ADD<<<
        public static string ReadXmlFile(XmlElement xml_E, string SelectData)
        {
            // Central lookup for every loader. It returns the value of the first child node of the
            // first element named SelectData anywhere below xml_E, in document order. It returns
            // "" when no such element exists or the element has no children, as with <PaperName/>.
            // If the first child is an element rather than text, its Value is null, and null is
            // returned. A null xml_E throws, which is how missing sections reach the callers'
            // catch blocks.
            string sRet = "";

            XmlNodeList oNodeList;

            oNodeList = xml_E.GetElementsByTagName(SelectData);

            if (oNodeList.Count > 0)
            {
                //存在はする場合
                if (oNodeList[0].HasChildNodes == true)
                {
                    //中身が記録されている場合は、データを返す
                    //元のXMLなら問題ないが、追加したタグは中身が無いので、これで判別
                    sRet = oNodeList[0].FirstChild.Value;
                }
            }

            return sRet;
        }

        #endregion

        #region 設定ファイル保存
        //2009/05/22 ADD>>>
        //
        // メソッド名 ： SettingFileSave
        // 
        // 機　能　等   ： 設定ファイル保存
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,0:正常終了  -1:異常終了
        // 
        // 更  新  日   ： 2009/05/22
        //
        //2009/05/22 ADD<<<
        public static int SettingFileSave()
        {
            // Writes every clsOption setting to Setting.xml in the settings folder, replacing any
            // existing file, and mirrors the language code into the registry. Element names match
            // the reads in SettingFileLoad. Everything written here is read back, except LangCode,
            // which the loader takes from the registry. Returns 0, or -1 after a message if
            // anything throws.
            int iTmp = 0;
            string sSettingPath = clsTools.GetSettingPath();
            string sFileName = sSettingPath + "Setting.xml";

            try
            {
                //XmlTextWriterの引数は、(ファイル名、文字エンコーディング)
                XmlTextWriter oXW = new XmlTextWriter(sFileName, Encoding.UTF8);

                //フォーマットを見やすいように改行入りのスタイルに設定
                oXW.Formatting = Formatting.Indented;

                //XML宣言を書き込む
                oXW.WriteStartDocument(true);

                //文章の構成を書き込む
                oXW.WriteStartElement("Setting");

                //Settingの情報読み込み
                iTmp = (int)clsOption.LangCode;
                // Enums are written as their integer values so that SettingFileLoad can cast them
                // straight back.
                oXW.WriteElementString("LangCode", iTmp.ToString());
                //2009/03/19 MOD レジストリに言語設定をのこしておく
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN");
                // The same language code goes to the per-user registry value that SettingFileLoad
                // actually reads, on both of its paths.
                regKey.SetValue("LangCode", iTmp.ToString());
                regKey.Close();

                iTmp = (int)clsOption.UnitCode;
                oXW.WriteElementString("UnitCode", iTmp.ToString());

                iTmp = (int)clsOption.DispType;
                oXW.WriteElementString("DispType", iTmp.ToString());
                iTmp = (int)clsOption.ColorType;
                oXW.WriteElementString("ColorType", iTmp.ToString());
                // Colors are saved as signed ARGB integers, the form Color.FromArgb takes on load.
                oXW.WriteElementString("NoPrintColor", clsOption.NoPrintColor.ToArgb().ToString()); //印刷対象外の色

                // Flags are written with bool.ToString, giving True or False, which the loader
                // parses with clsTools.Parse_bool.
                oXW.WriteElementString("NoDispProBtnSrSw", clsOption.bNoDispProBtnSrSw.ToString());

                //2011/09/08 プレビュー倍率
                oXW.WriteElementString("UsePreviewMag", clsOption.bUsePreviewMag.ToString());
                oXW.WriteElementString("PreviewMag", clsOption.iPreviewMag.ToString());

                //2011/05/17 透明画像にした場合の線を消す
                oXW.WriteElementString("DelPartsLine", clsOption.bDelPartsLine.ToString());

                //2011/09/08 黄色エリア表示
                oXW.WriteElementString("GrayArea", clsOption.fGrayArea.ToString());

                // The print start strings are written exactly as held, so an empty value produces
                // an empty element that the loader reads back as empty.
                oXW.WriteElementString("PrintStartX", clsOption.sPrintStartX);
                oXW.WriteElementString("PrintStartY", clsOption.sPrintStartY);

                oXW.WriteElementString("LabelHeight", clsOption.fLblHeight.ToString());  //イメージの高さ
                oXW.WriteElementString("LabelWidth", clsOption.fLblWidth.ToString());   //イメージの幅
                oXW.WriteElementString("SLPitch", clsOption.iSLPitch.ToString());     //ラベルピッチ
                oXW.WriteElementString("SLSpeed", clsOption.iSLSpeed.ToString());     //速度
                oXW.WriteElementString("SLDensity", clsOption.iSLDensity.ToString());   //印字濃度
                oXW.WriteElementString("SLPeelPosi", clsOption.iSLPeelPosi.ToString());  //Peel位置
                oXW.WriteElementString("SFAppCtrlMode", clsOption.bSFAppCtrlMode.ToString());//SF時、アプリ通知 True:有効

                iTmp = (int)clsOption.SelectPriType;
                oXW.WriteElementString("SelectPriType", iTmp.ToString()); //プリンタ選択種類
                oXW.WriteElementString("SelectPriName", clsOption.sSelectPriName);  //プリンタ選択情報

                oXW.WriteElementString("UseGrid", clsOption.bUseGrid.ToString()); //グリッド線を表示する
                oXW.WriteElementString("MovePartsGrid", clsOption.bMovePartsGrid.ToString());    //グリッド線に合わせて部品を移動する
                oXW.WriteElementString("GridSpace", clsOption.fGridSpace.ToString());    //グリッド線の間隔(ｍｍ)
                oXW.WriteElementString("GridColor", clsOption.cGridColor.ToArgb().ToString());  //グリッド線の色

                // Only the bit-based DataTableType2 is written, so the legacy conversion in
                // SettingFileLoad never applies to files saved here.
                oXW.WriteElementString("DataTableType2", clsOption.DataTableType.ToString());

                //2011/05/10 ADD
                oXW.WriteElementString("RtwReadType", clsOption.RtwReadType.ToString());
                oXW.WriteElementString("RtwChgDotFontType", clsOption.RtwChgDotFontType.ToString());
                oXW.WriteElementString("RtwChgGaijiFontType", clsOption.RtwChgGaijiFontType.ToString());
                oXW.WriteElementString("RtwChgDotFontName1", clsOption.sRtwChgDotFontName1);
                oXW.WriteElementString("RtwChgDotFontName2", clsOption.sRtwChgDotFontName2);
                oXW.WriteElementString("RtwChgGaijiFontName", clsOption.sRtwChgGaijiFontName);
                //---2010/04/08 新規 0:COM 1:Comment
                oXW.WriteElementString("Func_ComComment", clsOption.bFunc_ComComment.ToString());
                oXW.WriteElementString("Func_SendFunc", clsOption.bFunc_SendFunc.ToString());
                oXW.WriteElementString("Func_SEMode", clsOption.bFunc_SEMode.ToString());
                oXW.WriteElementString("Func_PriPosiUD", clsOption.iFunc_PriPosiUD.ToString());
                oXW.WriteElementString("Func_PriPosiLR", clsOption.iFunc_PriPosiLR.ToString());
                oXW.WriteElementString("Func_Sokutyo", clsOption.iFunc_Sokutyo.ToString());
                oXW.WriteElementString("Func_PriMode", clsOption.iFunc_PriMode.ToString());
                oXW.WriteElementString("Func_Kensho", clsOption.iFunc_Kensho.ToString());
                oXW.WriteElementString("Func_Paper", clsOption.iFunc_Paper.ToString());
                oXW.WriteElementString("Func_OnDemand", clsOption.iFunc_OnDemand.ToString());
                oXW.WriteElementString("Func_HeadChk", clsOption.iFunc_HeadChk.ToString());
                oXW.WriteElementString("Func_Jam", clsOption.iFunc_Jam.ToString());
                oXW.WriteElementString("Func_Form", clsOption.iFunc_Form.ToString());
                oXW.WriteElementString("Func_PriMethod", clsOption.iFunc_PriMethod.ToString());
                oXW.WriteElementString("Func_Supply", clsOption.iFunc_Supply.ToString());
                oXW.WriteElementString("Func_LabelSpeed", clsOption.iFunc_LabelSpeed.ToString());
                oXW.WriteElementString("Func_OnDemandBack", clsOption.iFunc_OnDemandBack.ToString());
                oXW.WriteElementString("Func_DelayTime", clsOption.iFunc_DelayTime.ToString());
                //追加
                oXW.WriteElementString("Func_CutPosi_LSP", clsOption.iFunc_CutPosi_LSP.ToString());

                //古いファイルとの互換
                oXW.WriteElementString("Func_PriSpeed_LSP", clsOption.iFunc_PriSpeed_LSP.ToString());
                oXW.WriteElementString("Func_HanSpeed_LSP", clsOption.iFunc_HanSpeed_LSP.ToString());
                oXW.WriteElementString("Func_PriNoudo_LSP", clsOption.iFunc_PriNoudo_LSP.ToString());
                oXW.WriteElementString("Func_CutSpeed_LSP", clsOption.iFunc_CutSpeed_LSP.ToString());
                oXW.WriteElementString("Func_PriSpeed_SG", clsOption.iFunc_PriSpeed_SG.ToString());
                oXW.WriteElementString("Func_HanSpeed_SG", clsOption.iFunc_HanSpeed_SG.ToString());
                oXW.WriteElementString("Func_PSensor_SG", clsOption.iFunc_PSensor_SG.ToString());
                oXW.WriteElementString("Func_PagePosi_SG", clsOption.iFunc_PagePosi_SG.ToString());

                //2009/03/25 ADD－印刷ﾛｸﾞ
                oXW.WriteElementString("UsePrintLog", clsOption.bUsePrintLog.ToString());
                // An empty log path is written as an empty element, and the loader then
                // substitutes its default.
                oXW.WriteElementString("PrintLogPass", clsOption.sPrintLogPass);

                //フォーマット印刷ログ追加
                oXW.WriteElementString("UsePrintLogFormat", clsOption.bUsePrintLogFormat.ToString());

                //2011/09/21 印刷履歴出力期間
                oXW.WriteElementString("UsePrintLogKikan", clsOption.bUsePrintLogKikan.ToString());
                oXW.WriteElementString("PrintLogKikan", clsOption.iPrintLogKikan.ToString());
                //2011/10/08 詳細ﾛｸﾞ
                oXW.WriteElementString("UseLogDetail", clsOption.bUseLogDetail.ToString());

                //2011/10/21 ﾛｸﾞﾁｪｯｸ
                oXW.WriteElementString("UseLogChk", clsOption.bUseLogChk.ToString());
                oXW.WriteElementString("LogChkCnt", clsOption.iLogChkCnt.ToString());
                oXW.WriteElementString("LogChkType", clsOption.iLogChkType.ToString());
                oXW.WriteElementString("LogChkNoPrint", clsOption.bLogChkNoPrint.ToString());
                oXW.WriteElementString("LogChkFile", clsOption.bLogChkFile.ToString());

                //2015/01/12 プリンター一覧追加とロゴ印字枚数追加
                oXW.WriteElementString("UseTECPrinter", clsOption.sUseTECPrinter);
                oXW.WriteElementString("UseTECPriCnt", clsOption.iUseTECPriCnt.ToString());

                // Closing the Setting element and ending the document before Close lets the writer
                // flush a complete, well-formed file.
                oXW.WriteEndElement();
                oXW.WriteEndDocument();

                //出力する
                oXW.Close();

            }
            catch
            {
                // Any failure, such as a read-only settings folder, shows two fixed messages and
                // returns -1; the registry value may already have been updated by then.
                MessageBox.Show(clsMessage.gMessage[65] + "\r\n" + clsMessage.gMessage[66], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

            return 0;
        }

        #endregion

        #region ﾌｧｲﾙ保存
        //2008/12/21 ADD>>>
        //
        // メソッド名 ： StudioFileSave
        // 
        // 機　能　等   ： フォーマット保存
        //
        // 入力値　等   ： 保存ファイル名、部品リスト、ページ情報、アドミニ情報、圧縮非圧縮
        // 
        // 出力値　等   ： int,0:正常終了  -1:異常終了
        // 
        // 更  新  日   ： 2008/12/21
        //
        //2008/12/21 ADD<<<
        //
        public static int StudioFileSave(string sFileName, ArrayList ClassPartsList, clsPageSetting ClassPage, clsAdmini classAdmini,
            int iComp)
        {
            // Serialises admin data, the program version, page settings and every part into a
            // memory stream, then writes it to sFileName either raw or, when iComp is 1,
            // Deflate-compressed. Indented output puts the root start tag alone on the second
            // line, which is what StudioFileLoad_Def and SokuteiSave test to tell the two forms
            // apart. Returns 0, or -1 after showing the exception.
            string sVer = "";

            //メモリストリームでファイルを作成
            System.IO.MemoryStream ms;
            XmlTextWriter oXW;

            byte[] messageData;

            try
            {
                ms = new System.IO.MemoryStream();
                // UTF-8 output goes into memory first, so the target file is not touched until the
                // whole document has been built.
                oXW = new XmlTextWriter(ms, Encoding.UTF8);

                //フォーマットを見やすいように改行入りのスタイルに設定
                oXW.Formatting = Formatting.Indented;

                //XML宣言を書き込む
                oXW.WriteStartDocument(true);

                //文章の構成を書き込む
                oXW.WriteStartElement("LabelStudioFile");

                //アドミニ情報
                AdminiSave(oXW, classAdmini);

                //ソフトのバージョン情報
                sVer = clsTools.GetTitle(0);
                // The Version element holds clsTools.GetTitle(0); StudioFileLoad_Def turns it into
                // the numeric file version by cutting at β.
                oXW.WriteElementString("Version", sVer);

                //Page設定情報
                PageSettingSave(oXW, ClassPage);

                //TempDataりすと情報を保存していく
                foreach (clsParts_Base oBase in ClassPartsList)
                {
                    // One PartsData per list element, in list order, which becomes the load order;
                    // every entry must be a clsParts_Base, since the foreach casts each one. The
                    // xml:space preserve attribute makes the loading XmlDocument keep text made
                    // only of spaces, such as a value of " ", which it would otherwise drop and
                    // read back as empty.
                    oXW.WriteStartElement("PartsData");
                    //【対策】半角スペース問題対策-----------
                    oXW.WriteAttributeString("xml", "space", null, "preserve");
                    //--------------------------------------

                    PartsBaseSave(oXW, oBase);
                    // After the common PartsBase block, the part type decides the extra element.
                    // Group and any other type write nothing more, matching the loader.
                    switch (oBase.PartsType)
                    {
                        case enPartsType.Text:
                            PartsTextSave(oXW, (clsParts_Text)oBase);
                            break;

                        case enPartsType.Barcode:
                            PartsBarcodeSave(oXW, (clsParts_Barcode)oBase);
                            break;

                        case enPartsType.D2Code:
                            Parts2DcodeSave(oXW, (clsParts_2DCode)oBase);
                            break;

                        case enPartsType.Image:
                            PartsImageSave(oXW, (clsParts_Image)oBase);
                            break;

                        case enPartsType.Link:
                            PartsLinkSave(oXW, (clsParts_Link)oBase);
                            break;

                        //ゴール
                        case enPartsType.Line:
                        case enPartsType.Box:
                        case enPartsType.Circle:
                            PartsBoxSave(oXW, (clsParts_Box)oBase, oBase.PartsType);
                            break;
                    }
                    // Ends this part's PartsData, so each part's base and type elements stay
                    // grouped for the loader's per-element lookups.
                    oXW.WriteEndElement();
                }

                // Closes the root LabelStudioFile element and finishes the document before the
                // writer is closed.
                oXW.WriteEndElement();
                oXW.WriteEndDocument();

                //出力する
                oXW.Close();

                // Closing the writer flushed it and closed the memory stream, but
                // MemoryStream.ToArray still returns the contents after close, so the bytes taken
                // below are complete.
                if (iComp == 1)
                {
                    // 圧縮して書き出す
                    messageData = ms.ToArray();
                    // FileMode.Create creates the target or truncates an existing one.
                    System.IO.FileStream c_FileOut = new System.IO.FileStream(sFileName, System.IO.FileMode.Create);
                    System.IO.Compression.DeflateStream c_DecompressedStream = new System.IO.Compression.DeflateStream(c_FileOut, System.IO.Compression.CompressionMode.Compress);
                    // The nested usings dispose the Deflate stream before the file stream, so the
                    // final compressed block reaches the file before it is closed.
                    using (c_FileOut)
                    {
                        using (c_DecompressedStream)
                        {
                            c_DecompressedStream.Write(messageData, 0, messageData.Length);
                        }
                    }

                }
                else
                {
                    // そのまま書き出す
                    messageData = ms.ToArray();
                    // Uncompressed output writes the UTF-8 bytes unchanged, so the second line is
                    // the bare root tag that the loader checks for.
                    System.IO.FileStream c_FileOut = new System.IO.FileStream(sFileName, System.IO.FileMode.Create);
                    using (c_FileOut)
                    {
                        c_FileOut.Write(messageData, 0, messageData.Length);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is shown with its full text and reported as -1.
                MessageBox.Show(ex.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

            return 0;
        }
        #endregion

        #region 測定ファイル保存
        //2009/01/24 ADD>>>
        //
        // メソッド名 ： SokuteiSave
        // 
        // 機　能　等   ： 【保存関数】
        //                 測定ファイル保存のみ
        //
        // 入力値　等   ： 
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2009/01/24
        //
        //2009/01/24 ADD<<<
        public static int SokuteiSave(string sFileName, clsPageSetting ClassPage)
        {
            // Rewrites only SFvth and SFvtl in an existing format file, taking the values from
            // ClassPage.Printer_Win and keeping the file compressed or uncompressed as found.
            // Return codes: 0 saved, -1 missing file, -2 wrong extension, -3 inflate or parse
            // failure, -4 any later failure. Nothing else in the document is changed.
            XmlNodeList oNodeList;
            XmlElement oElement;
            XmlElement oPartsElement;

            XmlDocument oXmlDoc = new XmlDocument();
            oXmlDoc.XmlResolver = null;

            int iTmp = 0;   //0:圧縮 1:非圧縮

            //xmlファイルの解析
            if (File.Exists(sFileName) == false)
            {
                //NG
                return -1;
            }

            //Studio用以外はNG
            if (clsTools.Right(sFileName, 4).ToLower() != "lsdn")
            {
                // The extension check compares the last four characters, lowercased, with lsdn:
                // report.LSDN passes, while report.lsd fails.
                return -2;
            }

            try
            {
                /////////////////////////////////////////////////////////////////
                //XMLファイル内からファイルの種類を判別する６圧縮と通常の２種
                /////////////////////////////////////////////////////////////////
                StreamReader cSR = new StreamReader(sFileName);
                // The same second-line test as in StudioFileLoad_Def decides whether the file is
                // Deflate-compressed.
                string sBuff = cSR.ReadLine();      //<?xml version="1.0" ?>
                sBuff = cSR.ReadLine();             //<LabelStudioFile>
                cSR.Close();
                cSR.Dispose();

                //圧縮ファイルの場合
                if (sBuff != "<LabelStudioFile>")
                {
                    //2010/10/29 顧客要望
                    //解凍後の内容を確認して、速度測定と判断できたら圧縮して保存する

                    iTmp = 0;
                    int iReadLength;
                    byte[] readBuff = new byte[1024];

                    //ファイルを解凍させる
                    try
                    {
                        System.IO.FileStream st_R = new System.IO.FileStream(sFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        System.IO.Compression.DeflateStream c_Dec = new System.IO.Compression.DeflateStream(st_R, System.IO.Compression.CompressionMode.Decompress);

                        //解凍済みファイルを、メモリストリームとして書き出し、XMLでそのファイルを読む
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(); //解凍後のファイル書き出し用メモリストリーム

                        // Inflates the file in chunks of up to 1024 bytes into memory, then
                        // rewinds so the document loads from the start.
                        while ((iReadLength = c_Dec.Read(readBuff, 0, readBuff.Length)) > 0)
                        {
                            ms.Write(readBuff, 0, iReadLength);
                        }

                        ms.Seek(0, System.IO.SeekOrigin.Begin);
                        oXmlDoc.Load(ms);
                        st_R.Close();
                        c_Dec.Close();
                        ms.Close();

                        st_R.Dispose();
                        c_Dec.Dispose();
                        ms.Dispose();
                    }
                    catch
                    {
                        // Unlike the loader, a failure here returns -3 silently, with no message.
                        return -3;
                    }

                }
                else
                {
                    // iTmp 1 records that the file was plain XML, so it is written back without
                    // compression.
                    iTmp = 1;
                    oXmlDoc.Load(sFileName);
                }

                //ルートエレメント取得
                XmlElement oXmlElem = oXmlDoc.DocumentElement;

                // Navigates to the first Printer element inside the first PageSetting; a file
                // without them throws and returns -4.
                oNodeList = oXmlElem.GetElementsByTagName("PageSetting");
                oElement = (XmlElement)oNodeList[0];
                oNodeList = oElement.GetElementsByTagName("Printer");
                oPartsElement = (XmlElement)oNodeList[0];

                //2011/03/03 SE-90F互換仕様に変更
                XmlNodeList oNodeListTest;

                //2012/03/14 VL-640へ変更
                oNodeListTest = oPartsElement.GetElementsByTagName("SFvth");

                // An SFvth element that already has content gets its first child replaced by the
                // new value; otherwise a new SFvth element is appended at the end of Printer.
                if (oNodeListTest.Count > 0 && oNodeListTest[0].HasChildNodes == true)
                {
                    //既存タグの変更
                    XmlElement oTestElement = (XmlElement)oNodeListTest[0];
                    oTestElement.RemoveChild(oTestElement.FirstChild);
                    oTestElement.AppendChild(oXmlDoc.CreateTextNode(ClassPage.Printer_Win.SFvth.ToString()));
                }
                else
                {
                    //新規に作成
                    XmlElement oTestElement = oXmlDoc.CreateElement("SFvth");
                    oTestElement.AppendChild(oXmlDoc.CreateTextNode(ClassPage.Printer_Win.SFvth.ToString()));
                    oPartsElement.AppendChild(oTestElement);
                }

                //2012/03/14 VL-640へ変更
                oNodeListTest = oPartsElement.GetElementsByTagName("SFvtl");

                // The same replace-or-append step, applied to SFvtl.
                if (oNodeListTest.Count > 0 && oNodeListTest[0].HasChildNodes == true)
                {
                    //既存タグの変更
                    XmlElement oTestElement = (XmlElement)oNodeListTest[0];
                    oTestElement.RemoveChild(oTestElement.FirstChild);
                    oTestElement.AppendChild(oXmlDoc.CreateTextNode(ClassPage.Printer_Win.SFvtl.ToString()));
                }
                else
                {
                    //新規に作成
                    XmlElement oTestElement = oXmlDoc.CreateElement("SFvtl");
                    oTestElement.AppendChild(oXmlDoc.CreateTextNode(ClassPage.Printer_Win.SFvtl.ToString()));
                    oPartsElement.AppendChild(oTestElement);
                }

                //圧縮して保存
                if (iTmp == 0)
                {
                    byte[] messageData;     // for compression

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    // The edited document is saved to memory and then Deflate-compressed back into
                    // the same path.
                    oXmlDoc.Save(ms);

                    messageData = ms.ToArray();
                    System.IO.FileStream c_FileOut = new System.IO.FileStream(sFileName, System.IO.FileMode.Create);
                    System.IO.Compression.DeflateStream c_DecompressedStream = new System.IO.Compression.DeflateStream(c_FileOut, System.IO.Compression.CompressionMode.Compress);
                    // Disposing the Deflate stream first flushes it into the file stream before
                    // that stream is closed.
                    using (c_FileOut)
                    {
                        using (c_DecompressedStream)
                        {
                            c_DecompressedStream.Write(messageData, 0, messageData.Length);
                        }
                    }
                }
                else
                {
                    // Plain files are saved straight back to the same path.
                    oXmlDoc.Save(sFileName);
                }
            }
            catch
            {
                // Any later exception, for example a locked file, gives -4 with no message.
                return -4;
            }

            return 0;
        }

        #endregion

        #region ﾍﾟｰｼﾞ保存
        //2008/12/21 ADD>>>
        //
        // メソッド名 ： PageSettingSave
        // 
        // 機　能　等   ： ページ設定保存
        //
        // 入力値　等   ： XmlTextWriter、ページ情報
        // 
        // 出力値　等   ： int,0:正常終了
        // 
        // 更  新  日   ： 2008/12/21
        //
        //2008/12/21 ADD<<<
        private static int PageSettingSave(XmlTextWriter writer, clsPageSetting ClassPage)
        {
            // Writes the PageSetting element: a Page child; a Printer child holding type-specific
            // and common printer values plus optional BarReadSetting blocks; then SendSetting, one
            // SendSettingList block per list entry, and SendSetting_Reader. PageSettingLoad reads
            // the same names. It also changes ClassPage.FileHistory before writing it, a side
            // effect on the page object.
            int iTmp = 0;
            string sTmp = "";
            string[] sList;

            //文章の構成を書き込む
            writer.WriteStartElement("PageSetting");

            writer.WriteStartElement("Page");
            iTmp = (int)ClassPage.SelectPriType;
            // Enums are written as ints; PageSettingLoad casts them back.
            writer.WriteElementString("SelectPriType", iTmp.ToString());
            iTmp = (int)ClassPage.PrinterType;
            writer.WriteElementString("PrinterType", iTmp.ToString());
            writer.WriteElementString("PrinterName", ClassPage.PrinterName);
            //2009/06/01 ADD
            writer.WriteElementString("PrinterDPI", ClassPage.PrinterDPI.ToString());
            writer.WriteElementString("PortName", ClassPage.PortName);
            writer.WriteElementString("DispMag", ClassPage.DispMag.ToString());
            writer.WriteElementString("LblWidth", ClassPage.LblWidth.ToString());
            writer.WriteElementString("LblHeight", ClassPage.LblHeight.ToString());
            writer.WriteElementString("LblPitch", ClassPage.LblPitch.ToString());   //＜＜＜追加 2009/04/13
            writer.WriteElementString("LblCnt_X", ClassPage.LblCnt_X.ToString());
            writer.WriteElementString("LblCnt_Y", ClassPage.LblCnt_Y.ToString());
            writer.WriteElementString("LblCnt_Y", ClassPage.LblCnt_Y.ToString());
            writer.WriteElementString("UseUserPaper", ClassPage.UseUserPaper.ToString());
            writer.WriteElementString("UserPaperWidth", ClassPage.UserPaperWidth.ToString());
            writer.WriteElementString("UserPaperHeight", ClassPage.UserPaperHeight.ToString());
            writer.WriteElementString("LabelSizeType", ClassPage.LabelSizeType.ToString());
            writer.WriteElementString("Position_T", ClassPage.Position_T.ToString());
            writer.WriteElementString("Position_L", ClassPage.Position_L.ToString());
            writer.WriteElementString("PosiSpace_TB", ClassPage.PosiSpace_TB.ToString());
            writer.WriteElementString("PosiSpace_LR", ClassPage.PosiSpace_LR.ToString());
            writer.WriteElementString("Orientation", ClassPage.Orientation.ToString());
            writer.WriteElementString("Reversal", ClassPage.Reversal.ToString());
            writer.WriteElementString("PrintSelect", ClassPage.PrintSelect.ToString());
            writer.WriteElementString("UseLabelSpace", ClassPage.UseLabelSpace.ToString());

            //2012/07/20 Se以外にも対応
            writer.WriteElementString("LabelSpace", ClassPage.LabelSpace.ToString());
            writer.WriteElementString("UseSRLogoSize", ClassPage.UseSRLogoSize.ToString());

            // A history entry is the machine name and the current time, formatted as yyyy/MM/dd ,
            // HH:mm. It is prepended to the old history with a carriage return as the separator.
            sTmp = System.Environment.MachineName + " , " + System.DateTime.Now.ToString("yyyy/MM/dd , HH:mm");
            ClassPage.FileHistory = sTmp + "\r" + ClassPage.FileHistory;
            sList = ClassPage.FileHistory.Split('\r');
            // Entries are capped at 50. Each entry ends with a carriage return, so n entries split
            // into n+1 pieces. With 50 stored entries, the new one makes 51 entries and 52 pieces,
            // more than 51, so only the newest 50 are rebuilt, each followed by a carriage return.
            // With 49 stored entries, the 51 pieces are kept unchanged.
            if (sList.Length > 51)
            {
                ClassPage.FileHistory = "";
                for (var i = 0; i < 50; i++)
                {
                    ClassPage.FileHistory = ClassPage.FileHistory + sList[i] + "\r";
                }
            }
            // The updated history is written and also left in ClassPage.FileHistory.
            writer.WriteElementString("FileHistory", ClassPage.FileHistory);
            writer.WriteEndElement();

            //プリンタ
            writer.WriteStartElement("Printer");

            //RCL用--------------------------------------------
            //プリンタタイプはRCL用
            iTmp = (int)ClassPage.Printer_Com_Rcl.RclPriType;
            // RclPriType and FunctionUse are written for every printer type, matching the
            // unconditional reads at the top of the Printer block in PageSettingLoad.
            writer.WriteElementString("RclPriType", iTmp.ToString());
            writer.WriteElementString("FunctionUse", ClassPage.Printer_Win.FunctionUse.ToString());

            //プリンタタイプ別の情報を保存
            switch (ClassPage.PrinterType)
            {
                //Windowsタイプ
                case enPrinterType.Windows:
                    // Windows printers write their paper pair, job checks and SF device settings.
                    writer.WriteElementString("PaperNo", ClassPage.Printer_Win.PaperNo.ToString());
                    writer.WriteElementString("PaperName", ClassPage.Printer_Win.PaperName);
                    writer.WriteElementString("OfflineChk", ClassPage.Printer_Win.OfflineChk.ToString());
                    writer.WriteElementString("JobChk", ClassPage.Printer_Win.JobChk.ToString());
                    writer.WriteElementString("JobChkCnt", ClassPage.Printer_Win.JobChkCnt.ToString());
                    // FunctionUse_SL is always written empty, which makes PageSettingLoad fall
                    // back to the FunctionUse element written above.
                    writer.WriteElementString("FunctionUse_SL", "");  //2011/03/03 SF発光へ変更
                    // The SF batch cut values are written only in the Windows case, while
                    // PageSettingLoad reads them for every type. Other types simply lack these
                    // elements and keep their values on load.
                    writer.WriteElementString("SFBatchCutChk", ClassPage.Printer_Win.SFBatchCutChk.ToString());
                    writer.WriteElementString("SFBatchCut", ClassPage.Printer_Win.SFBatchCut.ToString());
                    writer.WriteElementString("SFLastCut", ClassPage.Printer_Win.SFLastCut.ToString());
                    writer.WriteElementString("PriEndChk", ClassPage.Printer_Win.PriEndChk.ToString());
                    writer.WriteElementString("CopyPrint", ClassPage.Printer_Win.CopyPrint.ToString());

                    //追加 20090131
                    writer.WriteElementString("SFUseStatusChk", ClassPage.Printer_Win.SFUseStatusChk.ToString());
                    writer.WriteElementString("SFUseSendPause", ClassPage.Printer_Win.SFUseSendPause.ToString());
                    writer.WriteElementString("SFPrintNoCut", ClassPage.Printer_Win.SFPrintNoCut.ToString());
                    writer.WriteElementString("SFAppCtrlMode", ClassPage.Printer_Win.SFAppCtrlMode.ToString());
                    writer.WriteElementString("SFPSensorType", ClassPage.Printer_Win.SFPSensorType.ToString());
                    writer.WriteElementString("SFPHansoMode", ClassPage.Printer_Win.SFPHansoMode.ToString());
                    writer.WriteElementString("SFZaishitsu", ClassPage.Printer_Win.SFZaishitsu.ToString());
                    writer.WriteElementString("SFSpeed", ClassPage.Printer_Win.SFSpeed.ToString());
                    writer.WriteElementString("SFEnergy", ClassPage.Printer_Win.SFEnergy.ToString());
                    writer.WriteElementString("SFUseTOff", ClassPage.Printer_Win.SFUseTOff.ToString());
                    writer.WriteElementString("SFTOffTime", ClassPage.Printer_Win.SFTOffTime.ToString());
                    writer.WriteElementString("SFHakuri", ClassPage.Printer_Win.SFHakuri.ToString());

                    //SE-900F用
                    writer.WriteElementString("SFvth", ClassPage.Printer_Win.SFvth.ToString());
                    // SFvth and SFvtl are also the values SokuteiSave later updates in place.
                    writer.WriteElementString("SFvtl", ClassPage.Printer_Win.SFvtl.ToString());
                    break;
                //RCLタイプ
                case enPrinterType.RCL:
                    // RCL printers write their command settings; MemFileName is written as a
                    // string here.
                    writer.WriteElementString("Reprint", ClassPage.Printer_Com_Rcl.Reprint.ToString());
                    writer.WriteElementString("PauseOff", ClassPage.Printer_Com_Rcl.PauseOff.ToString());
                    writer.WriteElementString("RevNum", ClassPage.Printer_Com_Rcl.RevNum.ToString());
                    writer.WriteElementString("BarHalf", ClassPage.Printer_Com_Rcl.BarHalf.ToString());
                    writer.WriteElementString("UseAllCtrl", ClassPage.Printer_Com_Rcl.UseAllCtrl.ToString());
                    writer.WriteElementString("UseSoftCounter", ClassPage.Printer_Com_Rcl.UseSoftCounter.ToString());
                    writer.WriteElementString("Cutter", ClassPage.Printer_Com_Rcl.Cutter.ToString());
                    writer.WriteElementString("RogoCommand", ClassPage.Printer_Com_Rcl.RogoCommand.ToString());
                    writer.WriteElementString("NumWhiteBox", ClassPage.Printer_Com_Rcl.NumWhiteBox.ToString());
                    writer.WriteElementString("AQL", ClassPage.Printer_Com_Rcl.AQL.ToString());
                    writer.WriteElementString("KenPosi", ClassPage.Printer_Com_Rcl.KenPosi.ToString());
                    writer.WriteElementString("KenshoMode", ClassPage.Printer_Com_Rcl.KenshoMode.ToString());
                    writer.WriteElementString("MultiVoid", ClassPage.Printer_Com_Rcl.MultiVoid.ToString());
                    writer.WriteElementString("UseMemCard", ClassPage.Printer_Com_Rcl.UseMemCard.ToString());
                    writer.WriteElementString("MemFileName", ClassPage.Printer_Com_Rcl.MemFileName);
                    writer.WriteElementString("Func_SendFunc", ClassPage.Printer_Com_Rcl.Func_SendFunc.ToString());
                    writer.WriteElementString("Func_SEMode", ClassPage.Printer_Com_Rcl.Func_SEMode.ToString());
                    writer.WriteElementString("Func_PriPosiUD", ClassPage.Printer_Com_Rcl.Func_PriPosiUD.ToString());
                    writer.WriteElementString("Func_PriPosiLR", ClassPage.Printer_Com_Rcl.Func_PriPosiLR.ToString());
                    writer.WriteElementString("Func_Sokutyo", ClassPage.Printer_Com_Rcl.Func_Sokutyo.ToString());
                    writer.WriteElementString("Func_PriMode", ClassPage.Printer_Com_Rcl.Func_PriMode.ToString());
                    writer.WriteElementString("Func_Kensho", ClassPage.Printer_Com_Rcl.Func_Kensho.ToString());
                    writer.WriteElementString("Func_Paper", ClassPage.Printer_Com_Rcl.Func_Paper.ToString());
                    writer.WriteElementString("Func_OnDemand", ClassPage.Printer_Com_Rcl.Func_OnDemand.ToString());
                    writer.WriteElementString("Func_HeadChk", ClassPage.Printer_Com_Rcl.Func_HeadChk.ToString());
                    writer.WriteElementString("Func_Jam", ClassPage.Printer_Com_Rcl.Func_Jam.ToString());
                    writer.WriteElementString("Func_Form", ClassPage.Printer_Com_Rcl.Func_Form.ToString());
                    writer.WriteElementString("Func_PriMethod", ClassPage.Printer_Com_Rcl.Func_PriMethod.ToString());
                    writer.WriteElementString("Func_Supply", ClassPage.Printer_Com_Rcl.Func_Supply.ToString());
                    writer.WriteElementString("Func_LabelSpeed", ClassPage.Printer_Com_Rcl.Func_LabelSpeed.ToString());
                    writer.WriteElementString("Func_OnDemandBack", ClassPage.Printer_Com_Rcl.Func_OnDemandBack.ToString());
                    writer.WriteElementString("Func_DelayTime", ClassPage.Printer_Com_Rcl.Func_DelayTime.ToString());

                    writer.WriteElementString("Func_CutPosi_LSP", ClassPage.Printer_Com_Rcl.Func_CutPosi_LSP.ToString());
                    //古いファイルとの互換
                    writer.WriteElementString("Func_PriSpeed_LSP", ClassPage.Printer_Com_Rcl.Func_PriSpeed_LSP.ToString());
                    writer.WriteElementString("Func_HanSpeed_LSP", ClassPage.Printer_Com_Rcl.Func_HanSpeed_LSP.ToString());
                    writer.WriteElementString("Func_PriNoudo_LSP", ClassPage.Printer_Com_Rcl.Func_PriNoudo_LSP.ToString());
                    writer.WriteElementString("Func_CutSpeed_LSP", ClassPage.Printer_Com_Rcl.Func_CutSpeed_LSP.ToString());
                    writer.WriteElementString("Func_PriSpeed_SG", ClassPage.Printer_Com_Rcl.Func_PriSpeed_SG.ToString());
                    writer.WriteElementString("Func_HanSpeed_SG", ClassPage.Printer_Com_Rcl.Func_HanSpeed_SG.ToString());
                    writer.WriteElementString("Func_PSensor_SG", ClassPage.Printer_Com_Rcl.Func_PSensor_SG.ToString());
                    writer.WriteElementString("Func_PagePosi_SG", ClassPage.Printer_Com_Rcl.Func_PagePosi_SG.ToString());
                    break;

                //石田タイプ
                case enPrinterType.Com_Ishida:
                    // Ishida printers write only their type and memory card values.
                    iTmp = (int)ClassPage.Printer_Com_Ishida.IshidaPriType;
                    writer.WriteElementString("IshidaPriType", iTmp.ToString());
                    writer.WriteElementString("UseMemCard", ClassPage.Printer_Com_Ishida.UseMemCard.ToString());
                    writer.WriteElementString("MemFileName", ClassPage.Printer_Com_Ishida.MemFileName.ToString());
                    break;
            }

            // The SL and SI settings from here on are written for every printer type, outside the
            // switch.
            writer.WriteElementString("SLPitchChk", ClassPage.Printer_Win.SLPitchChk.ToString());  //ラベルピッチ変更有無
            writer.WriteElementString("SLPitch", ClassPage.Printer_Win.SLPitch.ToString());        //ラベルピッチ
            writer.WriteElementString("SLSpeedChk", ClassPage.Printer_Win.SLSpeedChk.ToString());  //速度変更有無
            writer.WriteElementString("SLSpeed", ClassPage.Printer_Win.SLSpeed.ToString());        //速度
            writer.WriteElementString("SLDensityChk", ClassPage.Printer_Win.SLDensityChk.ToString());  //印字濃度変更有無
            writer.WriteElementString("SLDensity", ClassPage.Printer_Win.SLDensity.ToString());        //印字濃度
            writer.WriteElementString("SLPeelPosiChk", ClassPage.Printer_Win.SLPeelPosiChk.ToString());//Peel位置変更有無
            writer.WriteElementString("SLPeelPosi", ClassPage.Printer_Win.SLPeelPosi.ToString());      //Peel位置

            writer.WriteElementString("SLJobDivision", ClassPage.Printer_Win.SLJobDivision.ToString());//ラベルバッファ 0:無し 1:有り
            writer.WriteElementString("SLUseStatusChk", ClassPage.Printer_Win.SLUseStatusChk.ToString());//ステータスチェック
            writer.WriteElementString("SLBatchCutChk", ClassPage.Printer_Win.SLBatchCutChk.ToString());//ﾊﾞｯﾁｶｯﾄ有無
            writer.WriteElementString("SLBatchCut", ClassPage.Printer_Win.SLBatchCut.ToString());//ﾊﾞｯﾁｶｯﾄの時の枚数
            writer.WriteElementString("SLLastCut", ClassPage.Printer_Win.SLLastCut.ToString());//ﾊﾞｯﾁｶｯﾄの時の最終ﾊﾞｯﾁｶｯﾄ有無

            writer.WriteElementString("SLDivisionChk", ClassPage.Printer_Win.SLDivisionChk.ToString());  //SL分割発行変更有無
            writer.WriteElementString("SLDivision", ClassPage.Printer_Win.SLDivision.ToString());        //SL分割発行数

            writer.WriteElementString("SICutPosiChk", ClassPage.Printer_Win.SICutPosiChk.ToString());   //SI CUT位置変更有無
            writer.WriteElementString("SICutPosi", ClassPage.Printer_Win.SICutPosi.ToString());         //SI CUT位置
            writer.WriteElementString("SITOffPosiChk", ClassPage.Printer_Win.SITOffPosiChk.ToString()); //SI TOP OFF位置変更有無
            writer.WriteElementString("SITOffPosi", ClassPage.Printer_Win.SITOffPosi.ToString());       //SI TOP OFF位置

            writer.WriteElementString("SIPaperInkType", ClassPage.Printer_Win.SIPaperInkType.ToString()); //SI 連続ペーパーインクタイプ 0:Ａタイプ 1:Ｔタイプ(特殊)
            writer.WriteElementString("SIPaperInk", ClassPage.Printer_Win.SIPaperInk.ToString());       //SI 連続ペーパーインク濃度
            writer.WriteElementString("SILabelRibbon", ClassPage.Printer_Win.SILabelRibbon.ToString()); //SI ラベル用リボン
            writer.WriteElementString("SIDivision", ClassPage.Printer_Win.SIDivision.ToString());       //SI 分配設定 0:枚送り 1:幅送り

            writer.WriteElementString("SLSIPauseCancel", ClassPage.Printer_Win.SLSIPauseCancel.ToString());     //SL,SI 一時停止取消
            writer.WriteElementString("SLUseHakuriChk", ClassPage.Printer_Win.SLUseHakuriChk.ToString());       //SL 剥離ｷｰ有無

            writer.WriteElementString("UseSISundouChk", ClassPage.Printer_Win.UseSISundouChk.ToString()); //寸動設定 有無
            writer.WriteElementString("SISundou", ClassPage.Printer_Win.SISundou.ToString());           //寸動設定 間隔
            writer.WriteElementString("SISundouTimes", ClassPage.Printer_Win.SISundouTimes.ToString());     //寸動設定 回数

            writer.WriteElementString("UseSITOffTimeChk", ClassPage.Printer_Win.UseSITOffTimeChk.ToString());  //トップオフ	有無
            writer.WriteElementString("SITOffTime", ClassPage.Printer_Win.SITOffTime.ToString());           //トップオフ	間隔

            writer.WriteElementString("UseSILabelNoChk", ClassPage.Printer_Win.UseSILabelNoChk.ToString());     //ラベルNo. 有無
            writer.WriteElementString("SILabelNo", ClassPage.Printer_Win.SILabelNo.ToString());                 //ラベルNo.

            writer.WriteElementString("UseSIMirror", ClassPage.Printer_Win.UseSIMirror.ToString());             //ミラー印刷
            writer.WriteElementString("UseSIInterval", ClassPage.Printer_Win.UseSIInterval.ToString());         //インターバル設定 有無
            writer.WriteElementString("SIInterval", ClassPage.Printer_Win.SIInterval.ToString());               //インターバル値

            // Bar code reader settings. The page-level BarReadArea values are written before the
            // nested BarReadSetting blocks, which PageSettingLoad relies on when it takes the
            // first match by tag name.
            writer.WriteElementString("BarRead", ClassPage.BarRead.ToString());                                //バーコードリーダの接続
            writer.WriteElementString("BarReadPortNo", ClassPage.BarReadPortNo.ToString());                    //バーコードリーダポート番号
            writer.WriteElementString("BarReadVoidCnt", ClassPage.BarReadVoidCnt.ToString());                  //バーコード空読取り回数
            writer.WriteElementString("BarReadWaitTime", ClassPage.BarReadWaitTime.ToString());                  //バーコード空読取り時間
            writer.WriteElementString("BarReadWaitTime_First", ClassPage.BarReadWaitTime_First.ToString());      //バーコード初回空読取り時間
            writer.WriteElementString("BarReaderType", ClassPage.BarReaderType.ToString());                    //バーコードリーダ 種類

            // 2010/07/26---
            writer.WriteElementString("BarReadTrigger", ClassPage.BarReadTrigger);              //バーコードリーダ トリガー
            writer.WriteElementString("BarReadCodeType", ClassPage.BarReadCodeType.ToString());              //バーコードリーダ コードタイプ
            writer.WriteElementString("BarReadTimeOut", ClassPage.BarReadTimeOut.ToString());              //バーコードリーダ タイマアウト
            writer.WriteElementString("BarReadUseMulti", ClassPage.BarReadUseMulti.ToString());              //バーコードリーダ マルチトリガー

            //2011/03/17
            writer.WriteElementString("BarReadUseMulti2", ClassPage.BarReadUseMulti2.ToString());            //バーコードリーダ マルチトリガー2

            //2011/09/09
            writer.WriteElementString("BarReadUseMulti3", ClassPage.BarReadUseMulti3.ToString());              //バーコードリーダ マルチトリガー3

            writer.WriteElementString("BarReadMulti", ClassPage.BarReadMulti);              //バーコードリーダ マルチトリガー文字
            writer.WriteElementString("BarReadArea_L", ClassPage.BarReadArea_L.ToString());                    //バーコード読取り位置 Left
            writer.WriteElementString("BarReadArea_T", ClassPage.BarReadArea_T.ToString());                    //バーコード読取り位置 Top
            writer.WriteElementString("BarReadArea_R", ClassPage.BarReadArea_R.ToString());                    //バーコード読取り位置 Right
            writer.WriteElementString("BarReadArea_B", ClassPage.BarReadArea_B.ToString());                    //バーコード読取り位置 Bottom
            writer.WriteElementString("UseBarMultiRead", ClassPage.UseBarMultiRead.ToString());                //他のバーコードリーダを使用するか
            writer.WriteElementString("BarMultiReadCnt", ClassPage.BarMultiReadCnt.ToString());                //リーダ個数
            writer.WriteElementString("BarReadITFKeta", ClassPage.BarReadITFKeta.ToString());                  //読み取り桁数指定

            //マルチリーダーの情報
            if (ClassPage.UseBarMultiRead == true)
            {
                int i = 0;
                // Reader blocks are written only when UseBarMultiRead is set: one per
                // MultiReaderSetting entry, named BarReadSetting0, BarReadSetting1 and so on, in
                // collection order.
                foreach (clsBarReadSetting BarReadSetting in ClassPage.MultiReaderSetting)
                {
                    writer.WriteStartElement("BarReadSetting" + i);
                    writer.WriteElementString("BarReadArea_L", BarReadSetting.BarReadArea_L.ToString());    //バーコード読取り位置 Left
                    writer.WriteElementString("BarReadArea_T", BarReadSetting.BarReadArea_T.ToString());    //バーコード読取り位置 Top
                    writer.WriteElementString("BarReadArea_R", BarReadSetting.BarReadArea_R.ToString());    //バーコード読取り位置 Right
                    writer.WriteElementString("BarReadArea_B", BarReadSetting.BarReadArea_B.ToString());    //バーコード読取り位置 Bottom
                    writer.WriteEndElement();
                    i++;
                }
            }
            // Closes Printer, so the reader blocks sit inside it, where PageSettingLoad finds them
            // by searching below PageSetting.
            writer.WriteEndElement();

            //送信先部分
            writer.WriteStartElement("SendSetting");
            // The send target is always written, even when unused, so PageSettingLoad's null test
            // only matters for older files.
            writer.WriteElementString("SendType", ClassPage.SendCommand.SendType.ToString());
            writer.WriteElementString("PortNo", ClassPage.SendCommand.PortNo.ToString());
            writer.WriteElementString("Baudorate", ClassPage.SendCommand.Baudorate.ToString());
            writer.WriteElementString("Handshake", ClassPage.SendCommand.Handshake.ToString());
            writer.WriteElementString("DataBits", ClassPage.SendCommand.DataBits.ToString());
            writer.WriteElementString("StopBits", ClassPage.SendCommand.StopBits.ToString());
            writer.WriteElementString("Parity", ClassPage.SendCommand.Parity.ToString());
            writer.WriteElementString("IPAdress", ClassPage.SendCommand.IPAdress);
            writer.WriteEndElement();

            //リスト部
            int j = 0;

            // One SendSettingList<j> block is written per SendSettingsList entry, counting from 0;
            // an empty list writes none.
            foreach (clsSendCommand SendCommand in ClassPage.SendSettingsList)
            {
                writer.WriteStartElement("SendSettingList" + j);
                writer.WriteElementString("SendType", SendCommand.SendType.ToString());
                writer.WriteElementString("PortNo", SendCommand.PortNo.ToString());
                writer.WriteElementString("Baudorate", SendCommand.Baudorate.ToString());
                writer.WriteElementString("Handshake", SendCommand.Handshake.ToString());
                writer.WriteElementString("DataBits", SendCommand.DataBits.ToString());
                writer.WriteElementString("StopBits", SendCommand.StopBits.ToString());
                writer.WriteElementString("Parity", SendCommand.Parity.ToString());
                writer.WriteElementString("IPAdress", SendCommand.IPAdress);
                writer.WriteEndElement();
                j++;
            }

            //再発行コマンドの送信先も保存する
            writer.WriteStartElement("SendSetting_Reader");
            // The reissue target has no IP address field, unlike the send target above.
            writer.WriteElementString("SendType", ClassPage.SendCommand_Reader.SendType.ToString());
            writer.WriteElementString("PortNo", ClassPage.SendCommand_Reader.PortNo.ToString());
            writer.WriteElementString("Baudorate", ClassPage.SendCommand_Reader.Baudorate.ToString());
            writer.WriteElementString("Handshake", ClassPage.SendCommand_Reader.Handshake.ToString());
            writer.WriteElementString("DataBits", ClassPage.SendCommand_Reader.DataBits.ToString());
            writer.WriteElementString("StopBits", ClassPage.SendCommand_Reader.StopBits.ToString());
            writer.WriteElementString("Parity", ClassPage.SendCommand_Reader.Parity.ToString());
            writer.WriteEndElement();

            // Closes PageSetting, which contains every block written by this method.
            writer.WriteEndElement();

            return 0;
        }
        #endregion

        #region ｱﾄﾞﾐﾆ保存
        //2008/12/21 ADD>>>
        //
        // メソッド名 ： AdminiSave
        // 
        // 機　能　等   ： アドミニ情報の保存
        //
        // 入力値　等   ： XmlTextWriter、アドミニ情報
        // 
        // 出力値　等   ： int,0:正常終了
        // 
        // 更  新  日   ： 2008/12/21
        //
        //2008/12/21 ADD<<<
        private static int AdminiSave(XmlTextWriter writer, clsAdmini ClassAdmini)
        {
            //アドミニ
            writer.WriteStartElement("Admini");
            // Writes the Admini block read back by AdminiLoad, including the three protection
            // flags and their passwords exactly as held in memory.
            writer.WriteElementString("CtrlProtect", ClassAdmini.CtrlProtect.ToString());
            writer.WriteElementString("NoPrintProtect", ClassAdmini.NoPrintProtect.ToString());
            writer.WriteElementString("FormatProtect", ClassAdmini.FormatProtect.ToString());
            writer.WriteElementString("CtrlProtectPass", ClassAdmini.CtrlProtectPass);
            writer.WriteElementString("NoPrintProtectPass", ClassAdmini.NoPrintProtectPass);
            writer.WriteElementString("FormatProtectPass", ClassAdmini.FormatProtectPass);

            // NumUpdateSave is a constant True; AdminiLoad reads only NumUpdateSave2.
            writer.WriteElementString("NumUpdateSave", "True");    //常時TRUEで保存(読込も常に実行する)
            writer.WriteElementString("NumUpdateSave2", ClassAdmini.NumUpdateSave2.ToString());   //非表示部品を保存時に外すかどうか

            //特別対応品用 月曜開始の場合
            writer.WriteElementString("WeekStart", ClassAdmini.WeekStart.ToString());
            writer.WriteElementString("PrintRtm", ClassAdmini.PrintRtm.ToString());      //部品別印刷情報を有効にする
            writer.WriteElementString("PrintStudio", ClassAdmini.PrintStudio.ToString());   //印刷エンジンのON/OFF
            writer.WriteElementString("UseMod34", ClassAdmini.UseMod34.ToString());       //印刷時、mod34処理を行うかどうか
            writer.WriteElementString("BarDpiChg", ClassAdmini.BarDpiChg.ToString());     //解像度を変えたとき、バーコード倍率を変換するか
            writer.WriteElementString("ComSiPrint", ClassAdmini.ComSiPrint.ToString());       //印刷時、SSIP処理でCOM部を印刷かどうか

            //テキスト読み込み機能追加
            writer.WriteElementString("UseTextToImage", ClassAdmini.UseTextToImage.ToString());     //テキスト読込を毎回 作成するか
            // Paths are written as plain strings, and an empty path becomes an empty element.
            writer.WriteElementString("TextToImagePath", ClassAdmini.TextToImagePath);       //ﾃﾝﾎﾟﾗﾘﾌｧｲﾙの出力先

            writer.WriteElementString("UseDBFile", ClassAdmini.UseDBFile.ToString());               //DBﾌｧｲﾙで実効印刷を行うか
            writer.WriteElementString("DBFilePath", ClassAdmini.DBFilePath);          //DBﾌｧｲﾙﾊﾟｽ

            writer.WriteElementString("DBCsvHeader", ClassAdmini.DBCsvHeader.ToString());             //CSVﾌｧｲﾙの場合、ﾍｯﾀﾞｰあり？(DB接続の場合は常に無し)
            writer.WriteElementString("DBCsvKugiri", ClassAdmini.DBCsvKugiri.ToString());             //CSVﾌｧｲﾙの区切り 0:コンマ 1:タブ
            writer.WriteEndElement();

            return 0;
        }
        #endregion

        #region パーツ基礎保存
        //2008/12/21 ADD>>>
        //
        // メソッド名 ： PartsBaseSave
        // 
        // 機　能　等   ： パーツベース情報保存
        //
        // 入力値　等   ： XmlTextWriter writer, clsParts_Base ClassParts_Base
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2008/12/21
        //
        //2008/12/21 ADD<<<
        private static int PartsBaseSave(XmlTextWriter writer, clsParts_Base ClassParts_Base)
        {
            // Writes the PartsBase block for one part. The optional groups follow the same
            // conditions that PartsBaseLoad tests: DataChk for input checks, InputType for
            // database, link and date data, and Numbering for the NumData list. Fields under a
            // false condition are not written, so on load they keep the initial values of a newly
            // created part.
            int i = 0;

            //Parts情報
            writer.WriteStartElement("PartsBase");

            i = (int)ClassParts_Base.PartsType;
            // Enum values are stored in integer form and cast back on load.
            writer.WriteElementString("PartsType", i.ToString());
            writer.WriteElementString("PartsName", ClassParts_Base.PartsName);    //Parts名
            // The position and size go out as four separate floats.
            writer.WriteElementString("PartsStartX", ClassParts_Base.PartsPoint.X.ToString()); //Partsｽﾀｰﾄ位置X
            writer.WriteElementString("PartsStartY", ClassParts_Base.PartsPoint.Y.ToString()); //Partsｽﾀｰﾄ位置Y
            writer.WriteElementString("PartsWidth", ClassParts_Base.PartsSize.Width.ToString());     //Parts幅
            writer.WriteElementString("PartsHeight", ClassParts_Base.PartsSize.Height.ToString());   //Parts高さ
            writer.WriteElementString("PartsComment", ClassParts_Base.PartsComment);//Partsコメント
            writer.WriteElementString("DataChg", ClassParts_Base.DataChg.ToString());     //Parts情報変更有無
            writer.WriteElementString("NoPrint", ClassParts_Base.NoPrint.ToString());     //Parts印刷可否
            writer.WriteElementString("Protect", ClassParts_Base.Protect.ToString());     //Parts制御保護
            writer.WriteElementString("Rotation", ClassParts_Base.Rotation.ToString());   //Parts回転量
            i = (int)ClassParts_Base.InputType;
            writer.WriteElementString("InputType", i.ToString());  //Parts入力情報
            writer.WriteElementString("DefaultData", ClassParts_Base.DefaultData); //Parts初期値
            writer.WriteElementString("DispData", ClassParts_Base.DispData);    //Parts表示データ
            writer.WriteElementString("PrintData", ClassParts_Base.PrintData);   //Parts印字データ
            writer.WriteElementString("ListData", ClassParts_Base.ListData);    //Parts印刷履歴データ
            writer.WriteElementString("ListComment", ClassParts_Base.ListComment); //Parts印刷履歴コメント
            writer.WriteElementString("ListSelectNo", ClassParts_Base.ListSelectNo.ToString());//履歴部品の場合の、現在何点目を選択しているか？

            writer.WriteElementString("Numbering", ClassParts_Base.Numbering.ToString());  //Parts採番有無
            writer.WriteElementString("LinkDelTextUse", ClassParts_Base.LinkDelTextUse.ToString());  //Parts リンク置換えテキスト有無

            //2009/01/14 ADD
            writer.WriteElementString("LinkDelText_K", ClassParts_Base.LinkDelText_K.ToString());
            writer.WriteElementString("LinkDelText_H", ClassParts_Base.LinkDelText_H.ToString());
            writer.WriteElementString("LinkDelText_S", ClassParts_Base.LinkDelText_S.ToString());

            writer.WriteElementString("LinkSrc", ClassParts_Base.LinkSrc.ToString()); //Parts ﾘﾝｸ連番保存
            writer.WriteElementString("UseLinkName", ClassParts_Base.UseLinkName.ToString()); //Parts 別部品から付与
            writer.WriteElementString("LinkName", ClassParts_Base.LinkName);      //Parts リンク名
            writer.WriteElementString("ChkdejitUse", ClassParts_Base.ChkdejitUse.ToString()); //Parts ﾁｪｯｸﾃﾞｼﾞｯﾄ付加有無
            i = (int)ClassParts_Base.ChkdejitType;
            writer.WriteElementString("ChkdejitType", i.ToString());   //Parts ﾁｪｯｸﾃﾞｼﾞｯﾄ区分

            writer.WriteElementString("PrintScreenPri", ClassParts_Base.PrintScreenPri.ToString()); //Parts 優先度

            //MemCard連携
            writer.WriteElementString("MemCardDivFile", ClassParts_Base.MemCardDivFile);
            writer.WriteElementString("MemCardDivLen", ClassParts_Base.MemCardDivLen);

            //部品個別のﾊﾞｰｺｰﾄﾞ読込有無
            writer.WriteElementString("UseBarReadChk", ClassParts_Base.UseBarReadChk.ToString());


            //2011/09/21 印刷履歴の詳細 部品別の設定
            writer.WriteElementString("UseLogSave", ClassParts_Base.UseLogSave.ToString());
            writer.WriteElementString("UseLogChk", ClassParts_Base.UseLogChk.ToString());

            writer.WriteElementString("DispPrint", ClassParts_Base.DispPrint.ToString()); //Parts 印字するかどうか
            writer.WriteElementString("EnabledPrint", ClassParts_Base.EnabledPrint.ToString()); //Parts 強制非表示状態か
            writer.WriteElementString("ChgAscii", ClassParts_Base.ChgAscii.ToString());  //Parts 記号を半角に変更
            writer.WriteElementString("ChgAsciiInNull", ClassParts_Base.ChgAsciiInNull.ToString());  //Parts 記号を半角に変更しない
            writer.WriteElementString("PointKijun", ClassParts_Base.PointKijun.ToString());//Parts 基準点指定
            writer.WriteElementString("KijunPointX", ClassParts_Base.KijunPoint.X.ToString()); //ﾎﾟｲﾝﾄ基準座標
            writer.WriteElementString("KijunPointY", ClassParts_Base.KijunPoint.Y.ToString()); //ﾎﾟｲﾝﾄ基準座標

            writer.WriteElementString("GroupNo", ClassParts_Base.GroupNo.ToString());//Parts ｸﾞﾙｰﾌﾟ番号
            writer.WriteElementString("MemValNo", ClassParts_Base.MemValNo.ToString());//Parts ﾒﾓﾘ番号

            // DataChk is written before the block it controls, so the loader can decide whether to
            // read that block.
            writer.WriteElementString("DataChk", ClassParts_Base.DataChk.ToString());   //Parts 入力規制使用有無
            //入力値制御情報(無しは省く)
            if (ClassParts_Base.DataChk == true)
            {
                writer.WriteElementString("DataLenChkUse", ClassParts_Base.DataLenChkUse.ToString()); //Parts 桁数ﾁｪｯｸ情報
                writer.WriteElementString("DataInputLen", ClassParts_Base.DataInputLen.ToString());  //Parts 文字桁数
                writer.WriteElementString("ChkLenFix", ClassParts_Base.ChkLenFix.ToString());    //Parts 桁数固定か
                writer.WriteElementString("InputChk_Num", ClassParts_Base.InputChk_Num.ToString());  //数字
                writer.WriteElementString("InputChk_AlphaL", ClassParts_Base.InputChk_AlphaL.ToString());  //ｱﾙﾌｧﾍﾞｯﾄ（大文字）
                writer.WriteElementString("InputChk_AlphaS", ClassParts_Base.InputChk_AlphaS.ToString());  //ｱﾙﾌｧﾍﾞｯﾄ（小文字）
                writer.WriteElementString("InputChk_Space", ClassParts_Base.InputChk_Space.ToString());  //スペース
                writer.WriteElementString("InputChk_Kigou", ClassParts_Base.InputChk_Kigou.ToString());  //記号
                writer.WriteElementString("InputChk_Other", ClassParts_Base.InputChk_Other.ToString());  //その他
                writer.WriteElementString("InputChk_Zenkaku", ClassParts_Base.InputChk_Zenkaku.ToString());  //全角を使わない
                writer.WriteElementString("InputChk_Err", ClassParts_Base.InputChk_Err.ToString());  //桁数異常チェック
                writer.WriteElementString("InputChktext", ClassParts_Base.InputChktext);   //ﾁｪｯｸ可能文字列
                writer.WriteElementString("UseInsertText", ClassParts_Base.UseInsertText.ToString()); //差し込みﾃｷｽﾄ指定
                writer.WriteElementString("InsertText", ClassParts_Base.InsertText);  //差し込み文字列
                writer.WriteElementString("InsertTextSelect", ClassParts_Base.InsertTextSelect.ToString());  //差し込み位置
            }

            //データベース追加 2009/04/01--------------------
            if (ClassParts_Base.InputType == enInputType.Database)
            {
                // Database fields are written only for InputType Database, the same condition
                // PartsBaseLoad uses.
                writer.WriteElementString("DatabasePath", ClassParts_Base.DatabasePath);          //File名
                writer.WriteElementString("DatabaseType", ClassParts_Base.DatabaseType.ToString());          //0ー6 のDBパスで判別
                writer.WriteElementString("DatabaseTable", ClassParts_Base.DatabaseTable);          //指定テーブル名
                writer.WriteElementString("DatabaseField", ClassParts_Base.DatabaseField);      //指定フィールド

                writer.WriteElementString("DatabaseNext", ClassParts_Base.DatabaseNext.ToString());         //Parts 順方向
                writer.WriteElementString("DatabaseRev", ClassParts_Base.DatabaseRev.ToString());          //Parts 逆方向

                writer.WriteElementString("DatabaseChk", ClassParts_Base.DatabaseChk.ToString());        //Parts ヘッダチェック

                writer.WriteElementString("DatabaseNowLine", ClassParts_Base.DatabaseNowLine.ToString());     //Parts 現状何行目をトレース中か
                writer.WriteElementString("DatabaseCsvHeader", ClassParts_Base.DatabaseCsvHeader.ToString());    //Parts CSVのﾍｯﾀﾞｰありなし

                writer.WriteElementString("UseDBScript", ClassParts_Base.UseDBScript.ToString());            //Parts スクリプト使用有無
                writer.WriteElementString("DBScriptStr", ClassParts_Base.DBScriptStr);               //Parts スクリプトを記憶するためのもの

                writer.WriteElementString("DBCsvKugiri", ClassParts_Base.DBCsvKugiri.ToString());            //Parts CSVﾌｧｲﾙ読み込みの場合、区切りの種類 0:コンマ 1:タブ
            }

            //Parts採番有の場合
            if (ClassParts_Base.Numbering == true)
            {
                //ﾙｰﾌﾟ True:ﾙｰﾌﾟさせる
                writer.WriteElementString("NumLoop", ClassParts_Base.NumLoop.ToString());     //Parts 採番ループ指示
                //連番保存（メモリカードの連番保存も含む） True:連番保存する
                writer.WriteElementString("SeqSave", ClassParts_Base.SeqSave.ToString());     //Parts 連番保存
                #region 採番情報保存
                // Each clsNumbering becomes one NumData element in list order; PartsBaseLoad
                // appends them back in the same order.
                foreach (clsNumbering NumData in ClassParts_Base.NumList)
                {
                    writer.WriteStartElement("NumData");
                    //採番パターン
                    i = (int)NumData.NumPattern;
                    writer.WriteElementString("NumPattern", i.ToString());

                    writer.WriteElementString("AddVal", NumData.AddVal.ToString());
                    writer.WriteElementString("Identical", NumData.Identical.ToString());
                    writer.WriteElementString("StartFig", NumData.StartFig.ToString());
                    writer.WriteElementString("Length", NumData.Length.ToString());
                    writer.WriteElementString("Input10", NumData.Input10.ToString());
                    writer.WriteElementString("ZeroChgSpace", NumData.ZeroChgSpace.ToString());
                    writer.WriteElementString("RStartFig", NumData.RStartFig.ToString());
                    writer.WriteElementString("MaxNum", NumData.MaxNum);
                    writer.WriteElementString("ResetNum", NumData.ResetNum);
                    writer.WriteElementString("SkipChar", NumData.SkipChar);
                    writer.WriteElementString("CustumStr", NumData.CustumStr);
                    writer.WriteElementString("ProMode", NumData.ProMode.ToString());
                    writer.WriteElementString("MaxResetChk", NumData.MaxResetChk.ToString());

                    //2011/03/29 日付をもとにリセット
                    writer.WriteElementString("NumResetY", NumData.NumResetY.ToString());  //年でリセット
                    writer.WriteElementString("NumResetM", NumData.NumResetM.ToString());  //月でリセット
                    writer.WriteElementString("NumResetW", NumData.NumResetW.ToString());  //週でリセット
                    writer.WriteElementString("NumResetD", NumData.NumResetD.ToString());  //日でリセット
                    writer.WriteElementString("ResetDate", NumData.ResetDate);  //最終リセット日 yyyy/MM/dd

                    writer.WriteEndElement();

                }
                #endregion
            }

            //リンク保存
            if (ClassParts_Base.InputType == enInputType.Link)
            {
                #region リンク情報保存

                // Each clsLink becomes one LinkData element, in list order.
                foreach (clsLink Link in ClassParts_Base.LinkList)
                {
                    writer.WriteStartElement("LinkData");
                    //項目名
                    writer.WriteElementString("SelectName", Link.SelectName);
                    //範囲指定
                    writer.WriteElementString("LinkRange", Link.LinkRange.ToString());
                    //開始値
                    writer.WriteElementString("StartFig", Link.StartFig.ToString());
                    //桁数
                    writer.WriteElementString("Length", Link.Length.ToString());
                    //CD
                    writer.WriteElementString("UseCd", Link.UseCd.ToString());
                    //類品識別
                    writer.WriteElementString("ChkDjCopy", Link.ChkDjCopy.ToString());
                    //連番保存
                    writer.WriteElementString("StartStopCopy", Link.StartStopCopy.ToString());
                    //10桁化
                    writer.WriteElementString("Chg10Sys", Link.Chg10Sys.ToString());
                    //NITTO本社カスタム識別
                    writer.WriteElementString("ProMode", Link.ProMode.ToString());

                    //制御文字を認識できるように変更する
                    writer.WriteElementString("ChgCtrlText", Link.ChgCtrlText.ToString());
                    //記号を半角に変更しない
                    writer.WriteElementString("NoChgAscii", Link.NoChgAscii.ToString());

                    writer.WriteEndElement();
                }


                #endregion
            }
            //日付情報
            if (ClassParts_Base.InputType == enInputType.Date)
            {
                // Date parts write all three tables, including the weekday table that
                // PartsBaseLoad reads only when it is non-empty.
                writer.WriteElementString("DateTable_M", ClassParts_Base.DateTable_M);  //Parts 月テーブル
                writer.WriteElementString("DateTable_D", ClassParts_Base.DateTable_D);  //Parts 日テーブル
                writer.WriteElementString("DateTable_DAY", ClassParts_Base.DateTable_DAY);  //Parts 曜日テーブル

                #region 日付情報保存
                // Each clsDate becomes one DateData element, with its type as an int and its
                // format text.
                foreach (clsDate Date in ClassParts_Base.DateList)
                {
                    writer.WriteStartElement("DateData");
                    i = (int)Date.DateType;
                    writer.WriteElementString("DateType", i.ToString());
                    writer.WriteElementString("DateText", Date.DateText);
                    writer.WriteEndElement();
                }
                #endregion
            }

            //Parts情報終わり
            writer.WriteEndElement();

            return 0;
        }
        #endregion

        #region テキスト保存
        //2008/12/20 ADD>>>
        //
        // メソッド名 ： PartsTextSave
        // 
        // 機　能　等   ： テキスト部品の情報を保存
        //
        // 入力値　等   ： XmlTextWriter writer, clsParts_Text ClassParts_Text
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2008/12/20
        //
        //2008/12/20 ADD<<<
        private static int PartsTextSave(XmlTextWriter writer, clsParts_Text ClassParts_Text)
        {
            // Writes the PartsText block that PartsTextLoad reads. Every field is written, enums
            // as ints and the font color as a signed ARGB integer.
            int i = 0;

            //Parts固有の情報
            writer.WriteStartElement("PartsText");

            writer.WriteElementString("FontName", ClassParts_Text.FontName);   //フォント名
            writer.WriteElementString("FontSize", ClassParts_Text.FontSize.ToString());   //フォントサイズ
            writer.WriteElementString("FontBold", ClassParts_Text.FontBold.ToString());    //太字
            writer.WriteElementString("FontItalic", ClassParts_Text.FontItalic.ToString());  //斜体
            writer.WriteElementString("FontULine", ClassParts_Text.FontULine.ToString());   //下線
            writer.WriteElementString("FontColor", ClassParts_Text.FontColor.ToArgb().ToString()); //フォントカラー
            writer.WriteElementString("FontVertical", ClassParts_Text.FontVertical.ToString()); //縦書き

            writer.WriteElementString("UseFontSize_X", ClassParts_Text.UseFontSize_X.ToString());  //個別サイズ指定
            writer.WriteElementString("FontSize_X", ClassParts_Text.FontSize_X.ToString());   //フォントサイズ_X

            writer.WriteElementString("FontSpace", ClassParts_Text.FontSpace.ToString());   //文字間隔
            writer.WriteElementString("LineSpace", ClassParts_Text.LineSpace.ToString());   //行間隔

            i = (int)ClassParts_Text.FontAlign;
            writer.WriteElementString("FontAlign", i.ToString()); //文字寄せ

            writer.WriteElementString("DetailMode", ClassParts_Text.DetailMode.ToString());   //詳細設定可否

            // These two tag names differ from the property names they hold; PartsTextLoad reads
            // the same tag names.
            writer.WriteElementString("TorvevexFontSize_X", ClassParts_Text.NittoFontSize_X.ToString());   //NITTOフォントサイズ_X
            writer.WriteElementString("TorvevexFontSize_Y", ClassParts_Text.NittoFontSize_Y.ToString());   //NITTOフォントサイズ_Y
            i = (int)ClassParts_Text.FontType;
            writer.WriteElementString("FontType", i.ToString());   //フォントタイプ
            writer.WriteElementString("HanToZen", ClassParts_Text.HanToZen.ToString());   //半角を全角に変換する
            i = (int)ClassParts_Text.RclFontType;
            writer.WriteElementString("RclFontType", i.ToString());   //RCLタイプ
            i = (int)ClassParts_Text.RclCountry;
            writer.WriteElementString("RclCountry", i.ToString());   //RCL地域コード
            writer.WriteElementString("RclFontMag_X", ClassParts_Text.RclFontMag_X.ToString());   //RCLフォント倍率_X
            writer.WriteElementString("RclFontMag_Y", ClassParts_Text.RclFontMag_Y.ToString());   //RCLフォント倍率_Y

            //追加 2009/02/09
            writer.WriteElementString("UseRclDejit", ClassParts_Text.UseRclDejit.ToString());
            i = (int)ClassParts_Text.RclDejitType;
            writer.WriteElementString("RclDejitType", i.ToString());
            writer.WriteElementString("UseRtmTrueMode", ClassParts_Text.UseRtmTrueMode.ToString());
            writer.WriteElementString("UseMemTrue", ClassParts_Text.UseMemTrue.ToString());
            writer.WriteElementString("MemImageName", ClassParts_Text.MemImageName);

            writer.WriteElementString("AutoSize", ClassParts_Text.AutoSize.ToString());   //自動文字ｻｲｽﾞ

            writer.WriteElementString("AutoCr", ClassParts_Text.AutoCr.ToString());       //制御文字のｶﾝﾏ自動変換

            i = (int)ClassParts_Text.IshidaFontType;
            writer.WriteElementString("IshidaFontType", i.ToString());   //石田フォントタイプ
            writer.WriteElementString("IshidaFontMag_X", ClassParts_Text.IshidaFontMag_X.ToString());   //石田フォント倍率_X
            writer.WriteElementString("IshidaFontMag_Y", ClassParts_Text.IshidaFontMag_Y.ToString());   //石田フォント倍率_Y

            //2010/12/24 テキスト画像化機能 追加
            writer.WriteElementString("UseTextToImage", ClassParts_Text.UseTextToImage.ToString());   //毎回作成

            // ImageSize goes out as two floats.
            writer.WriteElementString("ImageSizeWidth", ClassParts_Text.ImageSize.Width.ToString());    //作成済みｻｲｽﾞ情報
            writer.WriteElementString("ImageSizeHeight", ClassParts_Text.ImageSize.Height.ToString());    //作成済みｻｲｽﾞ情報

            writer.WriteEndElement();
            //2008/12/20 ADD<<<

            return 0;
        }
        #endregion

        #region バーコード保存
        //2008/12/21 ADD>>>
        //
        // メソッド名 ： PartsBarcodeSave
        // 
        // 機　能　等   ： バーコード情報保存
        //
        // 入力値　等   ：  XmlTextWriter writer, clsParts_Barcode ClassParts_Barcode
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2008/12/21
        //
        //2008/12/21 ADD<<<
        private static int PartsBarcodeSave(XmlTextWriter writer, clsParts_Barcode ClassParts_Barcode)
        {
            // Writes the PartsBarcode block. The order does not need to match PartsBarcodeLoad,
            // because values are looked up by name.
            int i = 0;

            //Partsバーコード情報
            writer.WriteStartElement("PartsBarcode");
            i = (int)ClassParts_Barcode.BarcodeType;
            writer.WriteElementString("BarcodeType", i.ToString());    //バーコード種類

            writer.WriteElementString("BarNarrow", ClassParts_Barcode.BarNarrow.ToString());//バーコード基本径
            writer.WriteElementString("BarWRatio", ClassParts_Barcode.BarWRatio.ToString());//バーコード太線比
            writer.WriteElementString("BarWidth", ClassParts_Barcode.BarWidth.ToString());//NITTOｻｲｽﾞ指定
            writer.WriteElementString("BarHeight", ClassParts_Barcode.BarHeight.ToString());//バーコード高さ
            writer.WriteElementString("BarGap", ClassParts_Barcode.BarGap.ToString());//バーコードギャップ

            writer.WriteElementString("UseCheckDigit_Bar", ClassParts_Barcode.UseCheckDigit_Bar.ToString());  //ﾁｪｯｸﾃﾞｼﾞｯﾄの自動計算有無

            writer.WriteElementString("StartCode", ClassParts_Barcode.StartCode);//スタートコード
            writer.WriteElementString("StopCode", ClassParts_Barcode.StopCode);//ストップコード
            writer.WriteElementString("Bearer", ClassParts_Barcode.Bearer.ToString());            //ベアラーバーの有無

            i = (int)ClassParts_Barcode.StartCode128;
            writer.WriteElementString("StartCode128", i.ToString());    //128の時 コード指定

            // The bar color is written as its signed ARGB integer.
            writer.WriteElementString("BarColor", ClassParts_Barcode.BarColor.ToArgb().ToString()); //バーコード色

            writer.WriteElementString("RSSComposite", ClassParts_Barcode.RSSComposite.ToString());//RSS用 2D併読
            writer.WriteElementString("RSS_Width", ClassParts_Barcode.RSS_Width.ToString());//RSS用 CODE128バーコード幅
            writer.WriteElementString("RSS_Sep_H", ClassParts_Barcode.RSS_Sep_H.ToString());//RSS用 トレナーパターン高さ(自動は-1)
            writer.WriteElementString("RSS_Com_H", ClassParts_Barcode.RSS_Com_H.ToString());//RSS用 CODE部の高さ(自動は-1)
            writer.WriteElementString("RSS_Segment", ClassParts_Barcode.RSS_Segment.ToString());//RSS用 サブコントロールの連結数(2,4,6,8,10)
            writer.WriteElementString("ComPrintType", ClassParts_Barcode.ComPrintType.ToString());//印刷方法
            writer.WriteElementString("UseHum", ClassParts_Barcode.UseHum.ToString());             //HUM表示有無

            writer.WriteElementString("FontName", ClassParts_Barcode.FontName);            //フォント名
            writer.WriteElementString("UseFontSize_X", ClassParts_Barcode.UseFontSize_X.ToString());             //フォント個別ｻｲｽﾞ指定
            writer.WriteElementString("HumTopPosition", ClassParts_Barcode.HumTopPosition.ToString()); //フォント位置上部
            writer.WriteElementString("CheckDigitDsp", ClassParts_Barcode.CheckDigitDsp.ToString()); //ﾁｪｯｸﾃﾞｼﾞｯﾄ表示指示
            writer.WriteElementString("StartStopDsp", ClassParts_Barcode.StartStopDsp.ToString()); //スタート・ストップ表示指示
            writer.WriteElementString("FontSize", ClassParts_Barcode.FontSize.ToString());                 //フォントサイズ
            writer.WriteElementString("FontSize_X", ClassParts_Barcode.FontSize_X.ToString());             //フォントサイズ_X

            writer.WriteElementString("UseCodeCDejit", ClassParts_Barcode.UseCodeCDejit.ToString()); //特殊CODEデジット制御
            writer.WriteElementString("CodeCDejit", ClassParts_Barcode.CodeCDejit.ToString()); //特殊CODEデジット数

            writer.WriteEndElement();
            //2008/12/21 ADD<<<

            return 0;
        }
        #endregion

        #region ２次元ｺｰﾄﾞ保存
        //2008/12/21 ADD>>>
        //
        // メソッド名 ： Parts2DcodeSave
        // 
        // 機　能　等   ： ２次元ｺｰﾄﾞ保存
        //
        // 入力値　等   ： XmlTextWriter writer, clsParts_2DCode ClassParts_2DCode
        // 
        // 出力値　等   ： int,正常終了：0  異常終了：0以外
        // 
        // 更  新  日   ： 2008/12/21
        //
        //2008/12/21 ADD<<<
        private static int Parts2DcodeSave(XmlTextWriter writer, clsParts_2DCode ClassParts_2DCode)
        {
            // Writes the common 2D code fields, then exactly one of the QR, Data Matrix or PDF
            // blocks, chosen by CodeType the same way Parts2DCodeLoad chooses what to read.
            int iTmp = 0;

            //2次元コード情報
            writer.WriteStartElement("Parts2DCode");

            iTmp = (int)ClassParts_2DCode.CodeType;
            writer.WriteElementString("CodeType", iTmp.ToString()); //コード種類
            iTmp = (int)ClassParts_2DCode.Input2DType;
            writer.WriteElementString("Input2DType", iTmp.ToString());//入力タイプ

            writer.WriteElementString("CellSize", ClassParts_2DCode.CellSize.ToString());//セルサイズ
            writer.WriteElementString("CodeColor", ClassParts_2DCode.CodeColor.ToArgb().ToString());//バーコード色

            writer.WriteElementString("QwZone", ClassParts_2DCode.QwZone.ToString());      //クワイエットソーン指示
            writer.WriteElementString("ComPrintType", ClassParts_2DCode.ComPrintType.ToString());//印刷方法
            //存在する場合だけ保存
            if (ClassParts_2DCode.CodeType == enCodeType.QRType1 || ClassParts_2DCode.CodeType == enCodeType.QRType2 ||
                ClassParts_2DCode.CodeType == enCodeType.QRMicro)
            {
                //QRコード
                iTmp = (int)ClassParts_2DCode.QRErrLevel;
                writer.WriteElementString("QRErrLevel", iTmp.ToString()); //補正値
                // QRVersion is saved as held; on reload, files whose Version is 3.01 or lower have
                // it reset to 0.
                writer.WriteElementString("QRVersion", ClassParts_2DCode.QRVersion.ToString());  //バージョン設定
            }
            else if (ClassParts_2DCode.CodeType == enCodeType.DMatrix_Square || ClassParts_2DCode.CodeType == enCodeType.DMatrix_Rect)
            {
                //DMコード
                writer.WriteElementString("DMSizeMode", ClassParts_2DCode.DMSizeMode.ToString());//DMコードサイズモード
                writer.WriteElementString("DMFuncMode", ClassParts_2DCode.DMFuncMode.ToString());//ファンクションモード
                writer.WriteElementString("DMDataSizeNo", ClassParts_2DCode.DMDataSizeNo.ToString());//DMデータサイズ番号

                writer.WriteElementString("DMColCnt", ClassParts_2DCode.DMColCnt.ToString());//指定のコードの列部数
                writer.WriteElementString("DMRowCnt", ClassParts_2DCode.DMRowCnt.ToString());//指定のコードの行部数
            }
            else
            {
                //PDFコード
                writer.WriteElementString("PDFWidth", ClassParts_2DCode.PDFWidth.ToString());//PDFコード幅
                writer.WriteElementString("PDFHeight", ClassParts_2DCode.PDFHeight.ToString());//PDFコード高さ
                writer.WriteElementString("PDFSizeSel", ClassParts_2DCode.PDFSizeSel.ToString());//PDFサイズ 0:振り分け 1:強制
                writer.WriteElementString("PDFErrLevel", ClassParts_2DCode.PDFErrLevel.ToString());//PDFコードレベル

                writer.WriteElementString("PDFColCnt", ClassParts_2DCode.PDFColCnt.ToString());//PDFコード固有
                writer.WriteElementString("PDFRowCnt", ClassParts_2DCode.PDFRowCnt.ToString());//PDFコード固有
            }

            writer.WriteEndElement();
            //2008/12/21 ADD<<<

            return 0;
        }
        #endregion

        #region 画像保存
        //2009/04/01 ADD>>>
        //
        // メソッド名 ： PartsImageSave
        // 
        // 機　能　等   ： 画像情報保存
        //
        // 入力値　等   ： XmlTextWriter writer, clsParts_Image ClassParts_Image
        // 
        // 出力値　等   ： int,0:正常終了
        // 
        // 更  新  日   ： 2009/04/01
        //
        //2009/04/01 ADD<<<
        private static int PartsImageSave(XmlTextWriter writer, clsParts_Image ClassParts_Image)
        {
            //Partsイメージ情報
            writer.WriteStartElement("PartsImage");

            //ファイル名
            writer.WriteElementString("FilePath", ClassParts_Image.FilePath);
            //DPI
            writer.WriteElementString("ImageDpi", ClassParts_Image.ImageDpi.ToString());
            //画像の容量
            writer.WriteElementString("ImageLength", ClassParts_Image.ImageLength.ToString());
            //透明色にするかどうか
            writer.WriteElementString("Transparent", ClassParts_Image.Transparent.ToString());

            //2011/09/21 メモリカード連携について
            writer.WriteElementString("UseMemImage", ClassParts_Image.UseMemImage.ToString());
            // Writes image metadata before the image bytes; MemImageName and the other strings go
            // out unchanged.
            writer.WriteElementString("MemImageName", ClassParts_Image.MemImageName);

            //2012/10/17 画像取得先保存
            writer.WriteElementString("GetImageType", ClassParts_Image.GetImageType.ToString());

            //2012/10/30 簡易コピー情報保存
            writer.WriteElementString("OfficeCopy", ClassParts_Image.OfficeCopy.ToString());

            //イメージファイル
            writer.WriteStartElement("ImageFile");
            // WriteBase64 encodes the first ImageLength bytes of ImageData as a single text node,
            // which PartsImageLoad decodes with Convert.FromBase64String. ImageLength must not
            // exceed the length of ImageData, or WriteBase64 throws and StudioFileSave returns -1.
            writer.WriteBase64(ClassParts_Image.ImageData, 0, ClassParts_Image.ImageLength);
            writer.WriteEndElement();

            writer.WriteEndElement();

            return 0;
        }
        #endregion

        #region ﾘﾝｸ保存
        //2009/05/09 ADD>>>
        //
        // メソッド名 ： PartsLinkSave
        // 
        // 機　能　等   ： ﾘﾝｸ情報保存
        //
        // 入力値　等   ： XmlTextWriter writer, clsParts_Link ClassParts_Link
        // 
        // 出力値　等   ： int,0:正常終了
        // 
        // 更  新  日   ： 2009/05/09
        //
        //2009/05/09 ADD<<<
        private static int PartsLinkSave(XmlTextWriter writer, clsParts_Link ClassParts_Link)
        {
            //Parts固有の情報
            writer.WriteStartElement("PartsLink");

            // Writes the EAN assist settings that PartsLinkLoad reads. DataInputLen is recomputed
            // from them on load rather than taken from here.
            writer.WriteElementString("EanAssistUse", ClassParts_Link.EanAssistUse.ToString());
            writer.WriteElementString("EanAI", ClassParts_Link.EanAI);
            writer.WriteElementString("EanInputType", ClassParts_Link.EanInputType);
            writer.WriteElementString("EanKahenFlg", ClassParts_Link.EanKahenFlg.ToString());
            writer.WriteElementString("EanChkDejit", ClassParts_Link.EanChkDejit.ToString());
            writer.WriteElementString("EanLength", ClassParts_Link.EanLength.ToString());


            writer.WriteEndElement();

            return 0;
        }
        #endregion

        #region ｺﾞｰﾙ保存
        //2009/04/03 ADD>>>
        //
        // メソッド名 ： PartsBoxSave
        // 
        // 機　能　等   ： ゴール情報保存
        //
        // 入力値　等   ： XmlTextWriter writer, clsParts_Box ClassParts_Box
        // 
        // 出力値　等   ： int,0:正常終了
        // 
        // 更  新  日   ： 2009/04/03
        //
        //2009/04/23 ADD<<<
        private static int PartsBoxSave(XmlTextWriter writer, clsParts_Box ClassParts_Box, enPartsType userPartsType)
        {
            // Writes the PartsBox block for lines, boxes and circles; the enums, including the
            // GDI+ PenAlignment and DashStyle values, go out as ints.
            int iTmp = 0;

            //ゴールの情報
            writer.WriteStartElement("PartsBox");

            iTmp = (int)ClassParts_Box.LineUnit;
            writer.WriteElementString("LineUnit", iTmp.ToString());

            //線の太さ
            writer.WriteElementString("DrawWidth", ClassParts_Box.DrawWidth.ToString());

            //描画
            iTmp = (int)ClassParts_Box.DrawMode;
            writer.WriteElementString("DrawMode", iTmp.ToString());

            //色情報(これはそのままの値をぶち込む)
            writer.WriteElementString("LineColor", ClassParts_Box.LineColor.ToArgb().ToString());
            writer.WriteElementString("BackColor", ClassParts_Box.BackColor.ToArgb().ToString());

            //角丸(これもそのままのぶち込む)
            writer.WriteElementString("Round", ClassParts_Box.Round.ToString());
            writer.WriteElementString("RLength", ClassParts_Box.RLength.ToString());

            //線配置　線タイプ
            iTmp = (int)ClassParts_Box.BoxAlignment;
            writer.WriteElementString("BoxAlignment", iTmp.ToString());
            iTmp = (int)ClassParts_Box.LineStyle;
            writer.WriteElementString("LineStyle", iTmp.ToString());

            //ラインの場合のみ
            if (userPartsType == enPartsType.Line)
            {
                //線種類
                iTmp = (int)ClassParts_Box.LineType;
                // Line type and caps exist only for lines, matching the condition in PartsBoxLoad.
                writer.WriteElementString("LineType", iTmp.ToString());

                //始点と終点の形情報
                iTmp = (int)ClassParts_Box.StartCap;
                writer.WriteElementString("StartCap", iTmp.ToString());
                iTmp = (int)ClassParts_Box.EndCap;
                writer.WriteElementString("EndCap", iTmp.ToString());
            }

            //Parts固有の情報終了
            writer.WriteEndElement();

            return 0;
        }
        #endregion
    }
}
