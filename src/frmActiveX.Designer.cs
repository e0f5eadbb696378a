namespace New_Studio
{
 internal class frmActiveX: System.Windows.Forms.Form {
		public int iTimCnt;
		private System.ComponentModel.IContainer components;
		private AxQRmakerProLib.AxQRmakerPro axQRmakerPro1;
		private System.Windows.Forms.Timer timer1;

		public frmActiveX()
		{
			this.InitializeComponent();
		}

		internal bool MakeMicroPDF(clsParts_2DCode Class2Dcode, int iPrinterDPI, bool bPrintFlg)
		{
			return this.MakeMicroPDF_Def(Class2Dcode, iPrinterDPI, bPrintFlg, false);
		}

		internal bool MakeMicroPDF_Preview(clsParts_2DCode Class2Dcode, int iPrinterDPI)
		{
			return this.MakeMicroPDF_Def(Class2Dcode, iPrinterDPI, false, true);
		}

		internal bool MakeMicroPDF_Def(clsParts_2DCode Class2Dcode, int iPrinterDPI, bool bPrintFlg, bool bPreviewFlg)
		{
			string sPath = clsOption.sSavePath;
			string fName = sPath + "QR.wmf";
			try
			{
				System.IO.File.Delete(fName);
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
				return false;
			}
			this.axQRmakerPro1.CellUnit = (short)iPrinterDPI;
			this.axQRmakerPro1.CodeType = QRmakerProLib.enumCodeType.ctPDF417;
			this.axQRmakerPro1.PDF417Model = QRmakerProLib.enumPDF417Model.pmModel2;
			this.axQRmakerPro1.CellPitch = (short)Class2Dcode.PDFWidth;
			this.axQRmakerPro1.PDF417XYratio = (short)(Class2Dcode.PDFHeight / Class2Dcode.PDFWidth);

			if (Class2Dcode.PDFSizeSel == 2)
			{
				this.axQRmakerPro1.PDF417Colum = (short)Class2Dcode.PDFColCnt;
			}
			else
			{
				this.axQRmakerPro1.PDF417Colum = (short)0;
			}

			if (bPrintFlg)
			{
				if (Class2Dcode.PrintData == "")
				{
					Class2Dcode.PrintData = " ";
				}
				this.axQRmakerPro1.InputData = clsTools.TextToCtrl(Class2Dcode.PrintData);
			}
			else
			{
				if (Class2Dcode.DispData == "")
				{
					Class2Dcode.DispData = " ";
				}
				this.axQRmakerPro1.InputData = clsTools.TextToCtrl(Class2Dcode.DispData);
			}

			if (!Class2Dcode.QwZone)
			{
				this.axQRmakerPro1.QuietZone = (short)2;
			}
			else
			{
				this.axQRmakerPro1.QuietZone = (short)0;
			}

			if (Class2Dcode.NoPrint)
			{
				this.axQRmakerPro1.ForeBColor = clsOption.NoPrintColor;
			}
			else
			{
				if ((Class2Dcode.CodeColor.R == 255) && (Class2Dcode.CodeColor.G == 255) && (Class2Dcode.CodeColor.B == 255))
				{
					this.axQRmakerPro1.ForeBColor = Class2Dcode.CodeColor;
				}
				else
				{
					if (clsOption.ColorType == enColorType.Monotone)
					{
						this.axQRmakerPro1.ForeBColor = System.Drawing.Color.Black;
					}
					else
					{
						this.axQRmakerPro1.ForeBColor = Class2Dcode.CodeColor;
					}
				}
			}

			this.axQRmakerPro1.CreateQrMetaFile((int)this.axQRmakerPro1.hWnd, fName, (short)0);

			if (!this.WaitMetaFile(fName))
			{
				return false;
			}
			Class2Dcode.MicroPDFImage = new System.Drawing.Imaging.Metafile(fName);

			if (!bPrintFlg)
			{
				System.Windows.Forms.PictureBox pb = new System.Windows.Forms.PictureBox();
				System.Drawing.Graphics g = pb.CreateGraphics();

				float bmpWidth = (float)(Class2Dcode.PDFWidth * (this.axQRmakerPro1.NumCell + this.axQRmakerPro1.QuietZone * 2)) / (float)iPrinterDPI * g.DpiX;
				float bmpHeight = (float)(Class2Dcode.PDFHeight * this.axQRmakerPro1.NumRow + Class2Dcode.PDFWidth * this.axQRmakerPro1.QuietZone * 2) / (float)iPrinterDPI * g.DpiX;

				System.Drawing.SizeF size = new System.Drawing.SizeF(bmpWidth, bmpHeight);
				Class2Dcode.PartsSize = size;

				this.axQRmakerPro1.CellPitch = (short)1;
				this.axQRmakerPro1.CreateQrMetaFile((int)this.axQRmakerPro1.hWnd, fName, (short)0);

				if (!this.WaitMetaFile(fName))
				{
					return false;
				}
				System.Drawing.Imaging.Metafile metaImage = new System.Drawing.Imaging.Metafile(fName);

				int iBmpWidth = (int)System.Math.Round(bmpWidth * 4);
				int iBmpHeight = (int)System.Math.Round(bmpHeight * 4);
				System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(iBmpWidth, iBmpHeight);
				System.Drawing.Graphics g2 = System.Drawing.Graphics.FromImage(bmp);
				g2.FillRectangle(System.Drawing.Brushes.White, g.VisibleClipBounds);
				g2.DrawImage(metaImage, 0, 0, iBmpWidth, iBmpHeight);
				metaImage.Dispose();
				bmp.MakeTransparent(System.Drawing.Color.White);

				if (bPreviewFlg)
				{
					Class2Dcode.PreviewImage = bmp;
				}
				else
				{
					Class2Dcode.PartsImage = bmp;
				}

				g.Dispose();
				pb.Dispose();
			}

			return true;
		}

		// The control writes the metafile; a file that is not there within 5 seconds was not written.
		private bool WaitMetaFile(string fName)
		{
			for (this.iTimCnt = 0; !System.IO.File.Exists(fName); this.iTimCnt++)
			{
				if (this.iTimCnt >= 500)
				{
					return false;
				}
				System.Threading.Thread.Sleep(10);
			}
			return true;
		}

		internal bool MicroPDFChk(clsParts_2DCode Class2Dcode, string sData)
		{
			int i = 0;

			this.axQRmakerPro1.CellUnit = (short)400;
			this.axQRmakerPro1.CodeType = QRmakerProLib.enumCodeType.ctPDF417;
			this.axQRmakerPro1.PDF417Model = QRmakerProLib.enumPDF417Model.pmModel2;
			this.axQRmakerPro1.CellPitch = (short)Class2Dcode.PDFWidth;
			this.axQRmakerPro1.PDF417XYratio = (short)(Class2Dcode.PDFHeight / Class2Dcode.PDFWidth);

			if (Class2Dcode.PDFSizeSel == 2)
			{
				this.axQRmakerPro1.PDF417Colum = (short)Class2Dcode.PDFColCnt;
			}
			else
			{
				this.axQRmakerPro1.PDF417Colum = (short)0;
			}

			this.axQRmakerPro1.InputData = sData;

			this.axQRmakerPro1.QrImageCopy((short)0);

			i = this.axQRmakerPro1.MakeStatus;
			if (i < 0)
			{
				return false;
			}
			return true;
		}

	  protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActiveX));
			this.axQRmakerPro1 = new AxQRmakerProLib.AxQRmakerPro();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.axQRmakerPro1)).BeginInit();
			this.SuspendLayout();
			// 
			// axQRmakerPro1
			// 
			resources.ApplyResources(this.axQRmakerPro1, "axQRmakerPro1");
			this.axQRmakerPro1.Name = "axQRmakerPro1";
			// 
			// frmActiveX
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.axQRmakerPro1);
			this.Name = "frmActiveX";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			((System.ComponentModel.ISupportInitialize)(this.axQRmakerPro1)).EndInit();
			this.ResumeLayout(false);
		}
  }
}
