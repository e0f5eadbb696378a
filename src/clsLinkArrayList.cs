/*
 * Holds a part's clsLink entries and joins the data they point to into one string for that part.
 * Each link is resolved against the parts list by its SelectName and the part's TatyouNo. Resolved
 * links add text, with extra handling for barcode and 2D-code parts fed by EAN-assisted link
 * parts; unresolved links are removed from this list after the pass. The joined string then goes
 * through DelText, which strips the characters the part is set to remove. The two public getters
 * differ in using GetLinkData or GetLinkData_NoAscii.
 */
using System;
using System.Collections;
using Microsoft.VisualBasic;

namespace New_Studio {
    internal class clsLinkArrayList : ArrayList
    {
        public string GetRoopLinkData_NoAscii(ArrayList PartsData, clsParts_Base classParts)
        {
            // Always passes bPrintFlg false, so the control-text conversion for Text parts never
            // applies on this path.
            return GetRoopLinkData_def(PartsData, false, classParts, false);
        }
        public string GetRoopLinkData(ArrayList PartsData, bool bPrintFlg, clsParts_Base classParts)
        {
            return GetRoopLinkData_def(PartsData, bPrintFlg, classParts, true);
        }
        private string GetRoopLinkData_def(ArrayList PartsData, bool bPrintFlg, clsParts_Base classParts, bool bAsciiflg)
        {
            string sData = "";
            string sBuf = "";
            int iPartsNo = 0;
            ArrayList arrNotName = new ArrayList();//参照元を見つけられなかった場合の置き場
            bool FNC1flg = false;
            int iCount = 0;

            clsParts_Base classPartsSrc;
            clsParts_Link classPartsLink;
            clsParts_Barcode classPartsBarcode;
            string sAI;

            // The list is changed only after this loop, since removing items during foreach would
            // break the enumeration.
            foreach (clsLink classLink in this)
            {
                // A negative index means no part matched the link name.
                iPartsNo = clsPartsListFunc.GetPartsNoFromLinkName(PartsData, classLink.SelectName, classParts.TatyouNo);
                if (iPartsNo < 0)
                {	//参照元パーツがない場合の処置
                    arrNotName.Add(classLink.SelectName);
                }
                else
                {
                    if (bAsciiflg)
                    {
                        sBuf=classLink.GetLinkData(PartsData, bPrintFlg, classParts.TatyouNo);
                    }
                    else
                    {
                        sBuf=classLink.GetLinkData_NoAscii(PartsData);
                    }

                    //テキストでサブコン変数採用の場合
                    if (classParts.PartsType==enPartsType.Text && classLink.ProMode && classLink.ChgCtrlText && bPrintFlg!=false)
                    {
                        // Conversion applies only while printing, for Text parts whose link has
                        // ProMode and ChgCtrlText set.
                        sData+=clsTools.TextToCtrl(sBuf);
                    }
                    else
                    {
                        sData+=sBuf;
                    }

                    //EAN128 or 日本語流通ソリューション活用の場合 とりあえずは必要データ以上は付加しないで切る！
                    // 18桁or23桁以上のデータを使用している場合、そこで切るべきなので考える必要あり
                    if (classParts.PartsType == enPartsType.Barcode || classParts.PartsType == enPartsType.D2Code)
                    {
                        classPartsSrc = (clsParts_Base)PartsData[iPartsNo];

                        if (classPartsSrc.PartsType == enPartsType.Link)
                        {
                            classPartsLink = (clsParts_Link)classPartsSrc;
                            if (classPartsLink.EanAssistUse)
                            {	//EAN128や日本語流通ソリューションシンボル背用の場合で必要桁数未満データの場合
                                // Only the first link in list order qualifies (iCount counts
                                // unresolved links too), so sData then holds just this link's
                                // text.
                                if (classParts.PartsType == enPartsType.Barcode && iCount == 0)
                                {   //AI部削除(ITF14でAI部が(01)のみ)
                                    classPartsBarcode = (clsParts_Barcode)classParts;
                                    sAI = clsPartsListFunc.GetEanAI(classPartsSrc);
                                    // The range check is met only by ITF_Int. Example
                                    // "(01)04912345678904" becomes "04912345678904" and is then
                                    // cut to its first 13 characters.
                                    if (classPartsBarcode.BarcodeType >= enBarcodeType.ITF_Int && classPartsBarcode.BarcodeType <= enBarcodeType.ITF_Int
                                        && sAI == "(01)" && (clsTools.Left(sData, 4) == "(01)"))
                                    {
                                        sData = clsTools.Right(sData, sData.Length - 4);    //リンクしてない場合はあり得ない（念の為）
                                        sData = clsTools.Left(sData, 13);   //()が左に4バイトなので後ろは不要になるはず
                                    }
                                }
                                // Variable-length source data shorter than EanLength gets the
                                // 7-character "@<FNC1>" marker appended as a separator before the
                                // next link's data.
                                if (classPartsLink.EanKahenFlg && classPartsLink.DefaultData.Length <
                                    classPartsLink.EanLength)
                                {
                                    sData += "@<FNC1>";
                                    FNC1flg = true;
                                }
                            }
                        }
                    }
                }
                iCount++;
            }
            //EAN128や日本語流通ソリューションシンボル背用の場合で必要桁数未満データの場合のFNC削除
            if (FNC1flg && clsTools.Right(sData, 7) == "@<FNC1>")
            {
                sData = clsTools.Left(sData, sData.Length - 7);
            }

            //参照元がないリンクを削除
            foreach (string sLinkName in arrNotName)
            {
                // Removes from this list the links recorded as unresolved in the pass above.
                for (int i = 0; i < base.Count; i++)
                {
                    clsLink LinkBuf = (clsLink)this[i];
                    if (LinkBuf.SelectName == sLinkName)
                    {
                        this.RemoveAt(i);	//参照元削除
                        i = 0;	//参照元削除で置換リストが後ろに移動することへの対応（参照元は必ず一つのためLimit=1でさっさと抜けても大丈夫）
                    }
                }
            }

            //置換文字削除
            sData = DelText(sData, classParts);

            return sData;
        }

        public clsLinkArrayList CloneLinkList()
        {
            // Fills a new list with the CloneLink result of each entry, in the same order.
            clsLinkArrayList arrCopy = new clsLinkArrayList();
            foreach (clsLink BackLink in this)
            {
                arrCopy.Add(BackLink.CloneLink());
            }
            return arrCopy;
        }
        /// <summary>
        /// Returns true when any link's SelectName exactly equals sLinkName.
        /// </summary>
        public bool ChkLinkSrc(string sLinkName)
        {
            foreach (clsLink LinkBuf in this)
            {
                if (LinkBuf.SelectName == sLinkName)
                {
                    return true;
                }
            }
            return false;
        }

        // 置換文字の検査
        public static string DelText(string sData, clsParts_Base classParts)
        {
            // Returns the input unchanged unless LinkDelTextUse is set.
            string sRtnData = sData;
            if (classParts.LinkDelTextUse)
            {
                string sDelWord = "";
                // K adds both parentheses, H adds the hyphen, and S adds the space.
                if (classParts.LinkDelText_K)
                {
                    sDelWord = "()";
                }
                if (classParts.LinkDelText_H)
                {
                    sDelWord = sDelWord + "-";
                }
                if (classParts.LinkDelText_S)
                {
                    sDelWord = sDelWord + " ";
                }
                // Every occurrence of each selected character is removed. Example with K and H
                // set: "(01)123-45" becomes "0112345".
                for (int i = 1; i <= sDelWord.Length; i++)
                {
                    sRtnData = sRtnData.Replace(clsTools.Mid(sDelWord, i, 1), "");
                }
            }
            return sRtnData;
        }        
    }
}
