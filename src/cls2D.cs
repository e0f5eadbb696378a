/*
 * Declares native entry points, from three DLLs, for matrix, PDF and QR codes. Each kind pairs a
 * size call with an image call that writes into a byte array the caller supplies. Matrix calls
 * take row then column, but PDF calls take column then row.
 */
using System;
using System.Runtime.InteropServices;

using System.Drawing;
namespace New_Studio
{
    /// <summary>
    /// Holds only static P/Invoke declarations, and strings go to the DLLs with DllImport's default
    /// ANSI marshalling.
    /// </summary>
    class cls2D : System.Object
    {
        // マトリックスコードのサイズ
        [DllImport("NsrDataM.dll")]
        extern public static System.Drawing.Size GetMatrixSize(string sData, int iRow, int lCol);

        // マトリックスコード情報取得
        [DllImport("NsrDataM.dll")]
        extern public static int GetMatrixImage(string sData, int iRow, int lCol, byte[] RetData);

        // PDFのサイズ
        [DllImport("NsrPDF.dll")]
        extern public static System.Drawing.Size GetPdfSize(string sData, int lCol, int iRow, int iPdfStyle, int iErrLebel);

        // PDF情報取得
        [DllImport("NsrPDF.dll")]
        extern public static int GetPdfImage(string sData, int lCol, int iRow, int iPdfStyle, int iErrLebel, byte[] RetData);

        // QR,マイクロQRのサイズ
        [DllImport("NsrQR.dll")]
        extern public static int GetQRSize(string sData, int iModelNo, int iErrLevel, int iAutoFlg, int iVer);

        // QR,マイクロQR情報取得
        [DllImport("NsrQR.dll")]
        extern public static int GetQRImage(string sData, int iModelNo, int iErrLevel, int iAutoFlg, int iVer, byte[] RetData);

        /// <summary>
        /// Unlike the other QR imports, this one takes only the data string and model number.
        /// </summary>
        [DllImport("NsrQR.dll")]
        extern public static int mainTest(string sData, int iModelNo);
    }
}
