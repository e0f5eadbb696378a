/*
 * Bundles display and printer settings as private fields behind plain get/set properties with no
 * validation or side effects, so whatever one caller stores is returned unchanged to the next
 * reader.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Leadtools.Codecs;

namespace New_Studio
{
	/// <summary>
	/// 表示・プリンタ dataクラス
	/// </summary>
	internal class clsDisp_Main
	{
		#region 変数

		private int iDispMag;				//表示倍率
		/// <summary>
		/// Holds a reference only; nothing in this class creates or disposes the Graphics object.
		/// </summary>
		private Graphics gDispPic;			//表示用Graphicsクラス
		//プリンタ種類
		private enPrinterType userPrinterType;
		private string sPrinterName;		//プリンタ名
		private int iPrinterDPI;			//プリンタの解像度保存

		private bool bPreviewFlg;			//プレビューflg
		/// <summary>
		/// Starts at the origin, so until AddPoint is set the stored print correction is zero on
		/// both axes.
		/// </summary>
		private PointF pfAddPoint = new PointF(0,0);

		#endregion

		#region プロパティ

		/// <summary>
		/// 印刷位置の補正値
		/// </summary>
		public PointF AddPoint
		{
			set{pfAddPoint = value;}
			get{return pfAddPoint;}
		}

		public bool PreviewFlg
		{
			set{bPreviewFlg =value;}
			get{return bPreviewFlg;}
		}


		public int DispMag
		{
			set	{iDispMag = value;}
			get	{return iDispMag;}
		}
		public System.Drawing.Graphics DispPic
		{
			set	{gDispPic = value;}
			get	{return gDispPic;}
		}
		//プリンタ種類
		public enPrinterType PrinterType
		{
			set {userPrinterType = value;}
			get {return userPrinterType;}
		}
		//プリンタ名
		public string PrinterName
		{
			set {sPrinterName = value;}
			get {return sPrinterName;}
		}
		//プリンタ解像度
		public int PrinterDPI
		{
			set {iPrinterDPI = value;}
			get {return iPrinterDPI;}
		}

		#endregion

	}
}
