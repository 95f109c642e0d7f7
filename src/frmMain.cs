/*
 * Builds the capture overlay: wires its fade timer and input handlers, then resets the selection.
 */
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace ScreenCap {
 public partial class frmMain : Form {
  public frmMain(IWin32Window dlgOwner) {
   InitializeComponent();
   // Zeroes the drag origin and size that MouseUp fills in after a drag.
   m_ptStart = new Point();
   m_szShotSize = new Size();
  }
 }
}
