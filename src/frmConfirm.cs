/*
 * Shows a capture for approval before it is saved. Load puts the bitmap in the picture box and
 * builds a summary of its size and the save settings. The Options button edits those settings and
 * rebuilds the summary, while clicks on the picture or the checkbox change only how the image is
 * displayed. Both public fields must be set before ShowDialog, since Load reads them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ScreenCap;

namespace ScreenCap
{
    public partial class frmConfirm : Form
    {
        /// <summary>
        /// Assigned by the caller before the form loads; the caller keeps ownership of the bitmap
        /// and disposes it after the dialog closes.
        /// </summary>
        public ScreenCap.clsOptions m_settings;
        public Bitmap m_bmCapture;

        public frmConfirm()
        {
            InitializeComponent();
        }

        private void frmConfirm_Load(object sender, EventArgs e)
        {
            string strCRLF = System.Environment.NewLine;
            pbConfirm.Image = m_bmCapture;

            // Each line ends with Environment.NewLine so the multiline box breaks lines; an
            // 800x600 capture reports 800 x 600.
            string strMsg = String.Format("キャプチャサイズは、{0} x {1} です" + strCRLF, m_bmCapture.Width, m_bmCapture.Height);
            // With SaveDesktop off the raw SavePath is shown; the existence check that falls back
            // to the desktop is made only when saving.
            if (m_settings.SaveDesktop == true)
                strMsg += "デスクトップへファイル保存します" + strCRLF;
            else
                strMsg += "\"" + m_settings.SavePath + "\" にファイル保存します" + strCRLF;

            if (string.IsNullOrEmpty(m_settings.FileHeadname) == false)
                strMsg += "ファイル名の先頭文字は \"" + m_settings.FileHeadname + "\" です" + strCRLF;

            if (m_settings.CopyColipboard == true)
                strMsg += "クリップボードへコピーします" + strCRLF;

            strMsg += "画像形式は、\"";
            // Same 0 to 3 mapping as the save switch in clsScrcap; other values leave the quotes
            // empty.
            switch (m_settings.ImageFormat)
            {
                case 0:
                    strMsg += "PNG";
                    break;
                case 1:
                    strMsg += "JPEG";
                    break;
                case 2:
                    strMsg += "GIF";
                    break;
                case 3:
                    strMsg += "BMP";
                    break;
            }
            strMsg += "\" です" + strCRLF;
            //アイキャッチ
            if (m_settings.Eyecatch == true)
            {
                strMsg += "アイキャッチ画像を使用します";
            }
            tbInfo.Text = strMsg;
        }

        private void pbConfirm_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            // Options changed here take effect for this capture's save and clipboard steps, but
            // the eyecatch was already stamped. The info text is rebuilt from them.
            dlgOption dlg = new dlgOption(m_settings);
            dlg.ShowDialog();
            dlg.Dispose();
            // Running the Load handler again reassigns the image and overwrites tbInfo from the
            // updated settings.
            frmConfirm_Load(sender, e);
        }

        private void pbConfirm_Click(object sender, EventArgs e)
        {
            // Toggles between black and white; any other back colour becomes black.
            if (pbConfirm.BackColor == Color.Black)
            {
                pbConfirm.BackColor = Color.White;
                return;
            }
            pbConfirm.BackColor = Color.Black;
        }

        private void cbOriginal_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the capture at actual size, centred and clipped if larger than the
            // box; unchecked scales it to fit with its aspect ratio kept.
            if (cbOriginal.Checked == true)
            {
                pbConfirm.SizeMode = PictureBoxSizeMode.CenterImage;
                return;
            }
            pbConfirm.SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
