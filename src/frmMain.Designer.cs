using System;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace ScreenCap {
 public partial class frmMain : Form {
  //変数
  private System.ComponentModel.IContainer components;
  private Timer tmOpacity;
  public clsOptions m_settings;
  private Rectangle rcCapture;
  private bool bStartTarget = false;
  private bool bFinished = false;
  private bool bViewLogo = true;
  private Point m_ptStart = new Point();
  private Size m_szShotSize = new Size();
  private Point ptMouse = new Point();
  private int iLogoViewCnt = 50;

  public Point StartPoint {
   get {
    return m_ptStart;
   }
   set {
    m_ptStart = value;
   }
  }
  public Size ShotSize {
   get {
    return m_szShotSize;
   }
   set {
    m_szShotSize = value;
   }
  }

  private void frmMain_Load(object sender, EventArgs e) {
   if(m_settings.BGColor == 0) {
    this.BackColor = Color.Black;
   } else {
    this.BackColor = Color.White;
   }
   this.Opacity = 0;
   this.tmOpacity.Enabled = true;
   this.bViewLogo = true;
  }

  private void frmMain_KeyUp(object sender, KeyEventArgs e) {
   if(e.KeyCode == Keys.Escape) {
    this.DialogResult = DialogResult.No;
    this.Close();
   }
  }

  private void tmOpacity_Tick(object sender, EventArgs e) {
   double dOpacity;
   dOpacity = this.Opacity;
   if(dOpacity >= 0.4) {
    this.Opacity = 0.4;
   } else {
    dOpacity += 0.02;
    this.Opacity = dOpacity;
   }
   this.iLogoViewCnt--;
   if(this.iLogoViewCnt < 0) {
    this.bViewLogo = false;
    this.tmOpacity.Enabled = false;
   }
  }

  private void frmMain_MouseDown(object sender, MouseEventArgs e) {
   if(this.bStartTarget == false) {
    rcCapture.X = e.X;
    rcCapture.Y = e.Y;
    m_ptStart.X = e.X;
    m_ptStart.Y = e.Y;
    this.bStartTarget = true;
   }
  }

  private void frmMain_MouseUp(object sender, MouseEventArgs e) {
   if(this.bStartTarget == true) {
    if(this.ptMouse.X >= m_ptStart.X) {
     m_szShotSize.Width = this.ptMouse.X - m_ptStart.X;
    } else {
     m_szShotSize.Width = m_ptStart.X - this.ptMouse.X;
     m_ptStart.X = this.ptMouse.X;
    }
    if(this.ptMouse.Y >= m_ptStart.Y) {
     m_szShotSize.Height = this.ptMouse.Y - m_ptStart.Y;
    } else {
     m_szShotSize.Height = m_ptStart.Y - this.ptMouse.Y;
     m_ptStart.Y = this.ptMouse.Y;
    }
    if(m_szShotSize.Width < 16 && m_szShotSize.Height < 16) {
     this.DialogResult = DialogResult.Cancel;
    } else {
     this.DialogResult = DialogResult.OK;
    }
    this.bFinished = true;
    this.Close();
   }
  }

  private void frmMain_MouseMove(object sender, MouseEventArgs e) {
   int distX;
   int distY;
   int snapHor;
   int snapVar;
   if(bFinished) return;
   ptMouse.X = e.X;
   ptMouse.Y = e.Y;
   if(this.bStartTarget == true) {
    distX = Math.Abs(ptMouse.X - m_ptStart.X);
    distY = Math.Abs(ptMouse.Y - m_ptStart.Y);
    snapHor = this.m_settings.SnapHor;
    snapVar = this.m_settings.SnapVar;
    if(ptMouse.X >= m_ptStart.X) {
     ptMouse.X = m_ptStart.X + (distX / snapHor) * snapHor;
    } else {
     ptMouse.X = m_ptStart.X - (distX / snapHor) * snapHor;
    }
    if(ptMouse.Y >= m_ptStart.Y) {
     ptMouse.Y = m_ptStart.Y + (distY / snapVar) * snapVar;
    } else {
     ptMouse.Y = m_ptStart.Y - (distY / snapVar) * snapVar;
    }
   }
   rcCapture.Width = ptMouse.X - rcCapture.X;
   rcCapture.Height = ptMouse.Y - rcCapture.Y;
   this.Invalidate();
  }

  private void frmMain_Paint(object sender, PaintEventArgs e) {
   Graphics g = e.Graphics;
   Rectangle rc = Screen.PrimaryScreen.Bounds;
   int screenWidth = rc.Width;
   int screenHeight = rc.Height;
   string s;
   Color color;
   Brush brush;
   Pen pen;
   Pen pen2;
   Font font;
   int w;
   int h;
   Point target;
   Bitmap bmZoom;
   Graphics gZoom;
   Assembly assm;
   Bitmap bmLogo;
   s = string.Empty;
   g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;   //TextRenderingHintを設定
   g.InterpolationMode = InterpolationMode.NearestNeighbor;
   g.PixelOffsetMode = PixelOffsetMode.Half;
   g.SmoothingMode = SmoothingMode.AntiAlias;
   //ガイド色の設定
   color = Color.Red;
   brush = Brushes.Red;
   if(m_settings.GuideColor == 0) {
    color = Color.Black;
    brush = Brushes.Black;
    //背景の設定
    if(m_settings.BGColor == 0) {
     color = Color.White;
     brush = Brushes.White;
    }
   }
   pen = new Pen(color, 1);
   pen.DashStyle = DashStyle.Dash;
   pen2 = new Pen(color, 2);
   pen2.DashStyle = DashStyle.Dash;
   //スクリーン上のカーソル位置を描画
   g.DrawLine(pen, 0, ptMouse.Y, screenWidth, ptMouse.Y);
   g.DrawLine(pen, ptMouse.X, 0, ptMouse.X, screenHeight);

   if(bStartTarget) {
    g.DrawLine(pen2, 0, m_ptStart.Y, screenWidth, m_ptStart.Y);
    g.DrawLine(pen2, m_ptStart.X, 0, m_ptStart.X, screenHeight);
   }
   if(!bStartTarget) {
    s = s + string.Format("X:{0} Y:{1}", ptMouse.X, ptMouse.Y);
   } else {
    w = Math.Abs(ptMouse.X - m_ptStart.X);
    h = Math.Abs(ptMouse.Y - m_ptStart.Y);
    s = s + string.Format("{0} x {1}", w, h);
   }
   font = new Font(FontFamily.GenericMonospace, 16, FontStyle.Bold);
   g.DrawString(s, font, brush, ptMouse.X + 32, ptMouse.Y + 24);
   font.Dispose();
   if(m_settings.Zoom) {
    target = new Point(ptMouse.X + 32, ptMouse.Y + 64);
    //スクリーンのはしに行ったら、座標を反転(下にはみでる場合は反対側に移動させたい)
    if(ptMouse.X > (screenWidth - 256 - 64)) {
     target.X = ptMouse.X - 256 - 64;
    }
    if(ptMouse.Y > (screenHeight - 256 - 64)) {
     target.Y = ptMouse.Y - 256 - 64;
    }
    //ズームの描画
    bmZoom = new Bitmap(64, 64);
    gZoom = Graphics.FromImage(bmZoom);
    //画面の外は写さない(X11では画面外の取り込みが失敗する)
    Rectangle rcZoom = Rectangle.Intersect(new Rectangle(ptMouse.X - 32, ptMouse.Y - 32, 64, 64), rc);
    gZoom.CopyFromScreen(rcZoom.Location, new Point(rcZoom.X - ptMouse.X + 32, rcZoom.Y - ptMouse.Y + 32), rcZoom.Size);
    gZoom.Dispose();
    g.DrawImage(bmZoom, target.X, target.Y, 256f, 256f);
    bmZoom.Dispose();
   }
   //ロゴ表示
   if(bViewLogo) {
    assm = Assembly.GetExecutingAssembly();
    System.IO.Stream stLogo = assm.GetManifestResourceStream("ScreenCap.logo.png");
    bmLogo = new Bitmap(stLogo);
    g.DrawImage(bmLogo, 64, screenHeight - 256 - 64);
    bmLogo.Dispose();
    stLogo.Dispose();
    font = new Font(FontFamily.GenericSerif, 20, FontStyle.Bold);
    g.DrawString("ESCキーで取消、Live Writerに戻ります",
    font,
    brush,
    64,
    64);
    font.Dispose();
   }
   pen.Dispose();
   pen2.Dispose();
  }

  protected override void Dispose(bool disposing) {
   if(disposing && (components != null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  private void InitializeComponent() {
   this.components = new System.ComponentModel.Container();
   this.tmOpacity = new Timer(this.components);
   this.SuspendLayout();
   //
   // tmOpacity
   //
   this.tmOpacity.Interval = 50;
   this.tmOpacity.Tick += new EventHandler(this.tmOpacity_Tick);
   //
   // frmMain
   //
   this.AutoScaleMode = AutoScaleMode.None;
   this.BackColor = Color.White;
   this.ClientSize = new Size(1162, 734);
   this.ControlBox = false;
   this.DoubleBuffered = true;
   this.FormBorderStyle = FormBorderStyle.None;
   this.ImeMode = ImeMode.Off;
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.Name = "frmMain";
   this.Opacity = 0;
   this.ShowIcon = false;
   this.ShowInTaskbar = false;
   this.StartPosition = FormStartPosition.Manual;
   this.TopMost = true;
   this.WindowState = FormWindowState.Maximized;
   this.Load += new EventHandler(this.frmMain_Load);
   this.MouseUp += new MouseEventHandler(this.frmMain_MouseUp);
   this.Paint += new PaintEventHandler(this.frmMain_Paint);
   this.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
   this.KeyUp += new KeyEventHandler(this.frmMain_KeyUp);
   this.MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
   this.ResumeLayout(false);
  }
 }
}
