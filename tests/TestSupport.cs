using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace New_Studio.Tests
{
    /// <summary>
    /// Drives dialogs without ShowDialog: controls are set, buttons are clicked through their wired
    /// Click events, and message boxes the handlers open are closed as soon as they appear.
    /// </summary>
    internal static class DialogDriver
    {
        public static void Setup(enUnitCode unit)
        {
            clsOption.sInstallPath = Path.GetDirectoryName(typeof(clsOption).Assembly.Location) + Path.DirectorySeparatorChar;
            clsOption.LangCode = enLangCode.Japanese;
            clsOption.UnitCode = (enUnitCode)unit; // 0:mm 1:inch
            clsOption.bUsePrintLog = false;
            clsMessage.SetScreenDisp();
            clsPartsListFunc.NowAdmini = new clsAdmini();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Raises the button's Click event (as a user click does); returns the texts of the message boxes it opened.</summary>
        public static List<string> Click(Button btn)
        {
            return CloseMessages(() => RaiseClick(btn));
        }

        public static void RaiseClick(Button btn)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(btn, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs act; message boxes opened meanwhile are closed at once. Returns their texts ("caption:message").</summary>
        public static List<string> CloseMessages(Action act)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            using (Timer t = new Timer())
            {
                t.Interval = 20;
                t.Tick += (s, e) =>
                {
                    foreach (Form f in ToList(Application.OpenForms))
                    {
                        if (!before.Contains(f) && f.Modal)
                        {
                            shown.Add(f.Text + ":" + MessageText(f));
                            f.Close();
                        }
                    }
                };
                t.Start();
                act();
                t.Stop();
            }
            return shown;
        }

        private static List<Form> ToList(FormCollection fc)
        {
            List<Form> l = new List<Form>();
            foreach (Form f in fc) l.Add(f);
            return l;
        }

        private static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return (fi != null) ? (string)fi.GetValue(f) : "";
        }
    }

    /// <summary>Set-up shared by the parts, codes, print and main window tests.</summary>
    internal static class TestSupport
    {
        /// <summary>A new empty folder under the temp path (the test deletes it).</summary>
        public static string NewTempDir(string sPrefix)
        {
            string sDir = Path.Combine(Path.GetTempPath(), sPrefix + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            return sDir;
        }

        /// <summary>Captions and messages of the language, from the language files next to the exe.</summary>
        public static void SetLanguage(enLangCode lang)
        {
            clsOption.sInstallPath = clsTools.GetAppPath();
            clsOption.LangCode = lang;
            clsMessage.SetScreenDisp();
        }

        /// <summary>
        /// English messages, data shown in the parts, and a new work folder (clsOption.sSavePath: Bar.wmf and
        /// the other work files of the parts go there); returns the folder.
        /// </summary>
        public static string SetUpParts(string sPrefix)
        {
            SetLanguage(enLangCode.English);
            clsOption.DispType = enDispType.Data;
            string sDir = NewTempDir(sPrefix);
            clsOption.sSavePath = sDir + Path.DirectorySeparatorChar;
            return sDir;
        }

        /// <summary>
        /// "Layout only" page (frmPageSetting: FormatOnly + Windows), the set-up the loader itself
        /// falls back to when the format's printer is missing (" SF-600", 600 dpi). The loader checks
        /// installed printers only for DURAWin/OtherWin, so this page loads without a message box.
        /// </summary>
        public static clsPageSetting NewFormatOnlyPage()
        {
            clsPageSetting page = new clsPageSetting(false);
            page.SelectPriType = enSelectPriType.FormatOnly;
            page.PrinterType = enPrinterType.Windows;
            page.PrinterName = " SF-600";
            page.PrinterDPI = 600;
            page.LblWidth = 400;
            page.LblHeight = 200;
            clsPartsListFunc.NowPageSetting = page;
            clsPartsListFunc.NowAdmini = new clsAdmini();
            clsPartsListFunc.RefPartsList = new ArrayList();
            return page;
        }

        public static void SetData(clsParts_Base parts, string sData)
        {
            parts.DefaultData = sData;
            parts.DispData = sData;
            parts.PrintData = sData;
        }

        /// <summary>Image part "Logo" holding a PNG of the given size (white, then draw), as frmImage leaves it.</summary>
        public static clsParts_Image NewImagePart(PointF pt, int iWidth, int iHeight, int iDpi, Action<Graphics> draw)
        {
            clsParts_Image image = new clsParts_Image();
            image.PartsType = enPartsType.Image;
            image.PartsName = "Logo";
            image.PartsPoint = pt;
            using (Bitmap bm = new Bitmap(iWidth, iHeight))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bm))
                {
                    g.Clear(Color.White);
                    draw(g);
                }
                bm.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                image.ImageData = ms.ToArray();
                image.ImageLength = (int)ms.Length;
            }
            image.PartsImage = new Bitmap(new MemoryStream(image.ImageData));
            image.ImageDpi = iDpi;
            image.PartsSize = clsTools.GetChgImageSize(image.PartsImage.Size, image.ImageDpi);
            image.FilePath = "logo.png";
            image.GetImageType = 1;
            return image;
        }
    }
}
