/*
 * Registers a screen capture content source with the Writer API and drives one capture per
 * CreateContent call. Initialize wraps the plugin's option store in a clsOptions that is handed on
 * to frmMain and frmConfirm, so they all read and write the same settings. CreateContent loops:
 * frmMain returns a region, the screen is copied into a bitmap, an eyecatch image may be stamped
 * on, and frmConfirm may ask for a retake. The accepted bitmap is then optionally copied to the
 * clipboard, saved to disk and returned as an img tag; EditOptions opens dlgOption over the
 * plugin's Options.
 */
using System;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using System.Runtime.InteropServices;

namespace ScreenCap
{
    [InsertableContentSource("スクリーン写楽")]
    [WriterPlugin(
        "{F3DE3459-42B8-4f3b-993E-B43D64B33363}",
        "スクリーン写楽",
        Description = "多機能で簡単便利スクリーンキャプチャー支援プラグインです",
        PublisherUrl = "http://publisher.example",
        ImagePath = "Computer.png",
        HasEditableOptions = true)]

    public class clsScrcap : ContentSource
    {

        /// <summary>
        /// Set in Initialize, so CreateContent depends on Initialize having run first.
        /// </summary>
        clsOptions m_defaultsettings;

        /// <summary>
        /// Win32 ShowWindow from User32, used to hide and re-show the owner window around a
        /// capture.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        /// <summary>
        /// Values for ShowWindow's nCmdShow; some names share a value, such as SW_NORMAL and
        /// SW_SHOWNORMAL both being 1.
        /// </summary>
        public enum CmdShow
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 12
        }

        public override void Initialize(IProperties pluginOptions)
        {
            base.Initialize(pluginOptions);
            // This one instance serves every later CreateContent call, so settings changed in
            // frmConfirm carry into later captures.
            m_defaultsettings = new clsOptions(pluginOptions);
        }

        public override DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            // The editor window is hidden before capture so it does not appear in the shot; the
            // finally below shows it again with SW_SHOWNOACTIVATE on every path, a throw included.
            ShowWindow(dialogOwner.Handle, (int)CmdShow.SW_HIDE);
            try
            {

            DialogResult dlgAns;
            frmMain dlgMain;
            System.Drawing.Point pt;
            System.Drawing.Size sz;
            System.Drawing.Bitmap bmCapture;
            System.Drawing.Graphics gs;

            // Each pass asks for a region and captures it; the loop is left by break when no
            // confirmation is wanted or it is accepted, or by return when frmMain is not OK. A
            // retake disposes the pass's objects and starts over with a new frmMain.
            while (true)
            {

                dlgMain = new frmMain(dialogOwner);
                dlgMain.m_settings = m_defaultsettings;
                dlgAns = dlgMain.ShowDialog();

                // Any result but OK ends the capture with that result and content unchanged; the
                // finally still re-shows the owner.
                if (dlgAns != DialogResult.OK)
                {
                    dlgMain.Dispose();
                    return dlgAns;
                }

                pt = dlgMain.StartPoint;
                sz = dlgMain.ShotSize;

                // The bitmap is exactly the selected size, and CopyFromScreen puts screen point pt
                // at its pixel (0,0); a 300x200 region gives a 300x200 bitmap.
                bmCapture = new System.Drawing.Bitmap(sz.Width, sz.Height);
                gs = System.Drawing.Graphics.FromImage(bmCapture);

                // These settings govern later drawing on gs, such as the eyecatch below.
                gs.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                gs.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                gs.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                gs.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                gs.PageUnit = System.Drawing.GraphicsUnit.Pixel;

                gs.CopyFromScreen(pt, new System.Drawing.Point(0, 0), sz);

                //EyeCatch

                if (m_defaultsettings.Eyecatch == true)
                {
                    // Any failure loading or drawing the eyecatch file is caught and ignored, so
                    // the capture continues without it.
                    try
                    {

                        using (var bmEyecatch = new System.Drawing.Bitmap(m_defaultsettings.EyecatchFile))
                        {
                            System.Drawing.Size szEye = bmEyecatch.Size;
                            System.Drawing.Point ptEye = new System.Drawing.Point();

                            // Corner cases keep a 24-pixel margin. For an 800x600 capture and a
                            // 100x50 eyecatch, position 3 gives (800-100-24, 600-50-24) = (676,
                            // 526) and position 4 gives (400-50, 300-25) = (350, 275). A position
                            // outside 0 to 4 leaves ptEye at (0,0).
                            const Int32 defMergin = 24;
                            switch (m_defaultsettings.EyecatchPosition)
                            {
                                case 0:    //[0] 左上
                                    {
                                        ptEye.X = defMergin;
                                        ptEye.Y = defMergin;
                                        break;
                                    }
                                case 1:         //[1] 左下
                                    {
                                        ptEye.X = defMergin;
                                        ptEye.Y = sz.Height - szEye.Height - defMergin;
                                        break;
                                    }
                                case 2:     //[2] 右上
                                    {
                                        ptEye.X = sz.Width - szEye.Width - defMergin;
                                        ptEye.Y = defMergin;
                                        break;
                                    }
                                case 3: //[3] 右下
                                    {
                                        ptEye.X = sz.Width - szEye.Width - defMergin;
                                        ptEye.Y = sz.Height - szEye.Height - defMergin;
                                        break;
                                    }
                                case 4: //[4] 中央
                                    {
                                        ptEye.X = (sz.Width / 2) - (szEye.Width / 2);
                                        ptEye.Y = (sz.Height / 2) - (szEye.Height / 2);
                                        break;
                                    }
                            }
                            // Drawn over the captured pixels, so both the confirm dialog and the
                            // saved file show it.
                            gs.DrawImage(bmEyecatch, ptEye);
                        }

                    }
                    catch
                    {
                    }

                }

                // With confirmation off, the first capture is final.
                if (m_defaultsettings.ConfirmWindow == false) break;

                frmConfirm dlgConfirm;

                dlgConfirm = new frmConfirm();
                dlgConfirm.m_settings = m_defaultsettings;
                // The dialog receives a reference to this bitmap, so it stays alive until the
                // dialog closes; it is disposed only on a retake or after saving.
                dlgConfirm.m_bmCapture = bmCapture;
                DialogResult dlgConfirmAns = dlgConfirm.ShowDialog();
                dlgConfirm.Dispose();

                // Any other result, such as Cancel from the retake button, discards this capture
                // and loops.
                if (dlgConfirmAns == DialogResult.OK) break;

                gs.Dispose();
                bmCapture.Dispose();
                dlgMain.Dispose();

            }

            // The clipboard gets the stamped image, since the eyecatch is drawn before this point.
            // It gets a copy, since bmCapture is disposed below and Mono's clipboard keeps the image
            // it is given.
            if (m_defaultsettings.CopyColipboard == true)
            {
                Clipboard.SetImage(new System.Drawing.Bitmap(bmCapture));
            }

            string strPath;

            // The desktop is the target when SaveDesktop is set, and the fallback when SavePath is
            // not an existing folder, for example when it is empty.
            if (m_defaultsettings.SaveDesktop == true)
            {
                strPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            else
            {
                strPath = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                if (System.IO.Directory.Exists(m_defaultsettings.SavePath) == true)
                    strPath = m_defaultsettings.SavePath;

            }
            // The name is the prefix plus the local time to the second, giving the prefix followed
            // by 14 digits.
            string strFName = string.Format("{0}{1}",m_defaultsettings.FileHeadname,DateTime.Now.ToString("yyyyMMddHHmmss"));

            // The extension and encoder follow ImageFormat 0 to 3; any other value matches no case
            // and no file is written.
            switch (m_defaultsettings.ImageFormat)
            {
                case 0:
                    strPath = System.IO.Path.Combine(strPath, strFName + ".png");
                    bmCapture.Save(strPath, System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case 1:
                    strPath = System.IO.Path.Combine(strPath, strFName + ".jpeg");
                    bmCapture.Save(strPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case 2:
                    strPath = System.IO.Path.Combine(strPath, strFName + ".gif");
                    bmCapture.Save(strPath, System.Drawing.Imaging.ImageFormat.Gif);
                    break;
                case 3:
                    strPath = System.IO.Path.Combine(strPath, strFName + ".bmp");
                    bmCapture.Save(strPath, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
            }

            // These are the objects from the final pass, the only ones not disposed inside the
            // loop.
            gs.Dispose();
            bmCapture.Dispose();
            dlgMain.Dispose();

            // The inserted HTML points at the saved file through a file URI and carries the
            // capture size, so an 800x600 region gives width 800 and height 600.
            content = String.Format("<img src = \"file://{0}\" width = \"{1}\" height = \"{2}\" >", strPath, sz.Width, sz.Height);

            return dlgAns;
            }
            finally
            {
                ShowWindow(dialogOwner.Handle, (int)CmdShow.SW_SHOWNOACTIVATE);
            }
        }

        /// <summary>
        /// Builds a new clsOptions over Options, which holds no values of its own, and shows
        /// dlgOption modally; the dialog's result is not checked.
        /// </summary>
        public override void EditOptions(IWin32Window dialogOwner)
        {
            clsOptions opt;
            dlgOption dlg;

            opt = new clsOptions(Options);
            dlg = new dlgOption(opt);
            dlg.ShowDialog();
            dlg.Dispose();
        }	

    }
}
