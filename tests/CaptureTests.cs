/*
 * Drives the screen-capture plug-in as a host would: each test fills the shared in-memory store,
 * queues a script with WhenOpen, then calls CreateContent or EditOptions, which block in the
 * plug-in's own forms while a timer works those forms. The script raises mouse, key, scroll and
 * paint events through reflection and clicks buttons, and it records control states along the way.
 * Results are checked through the returned tag, the files written to two temp folders, the
 * clipboard and the recorded states. Tests run one at a time, as the assembly attribute sets,
 * since they share the open forms, the clipboard and a process environment variable.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ScreenCap;
using WindowsLive.Writer.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the plug-in as its host does, with the real forms worked the way a user would.
public class CaptureTests : IDisposable
{
    /// <summary>
    /// Each test instance gets two fresh temp folders, one to choose as the save folder and one
    /// standing in for the desktop; Dispose deletes both with their contents.
    /// </summary>
    readonly string m_folder = NewFolder();
    readonly string m_desktop = NewFolder();
    /// <summary>
    /// The plug-in is handed this same store in the constructor, so values a test sets afterwards
    /// still reach it when CreateContent or EditOptions runs.
    /// </summary>
    readonly MemoryProperties m_store = new MemoryProperties();
    readonly clsScrcap m_plugin = new clsScrcap();
    readonly Form m_editor = new Form();
    Timer m_timer;
    /// <summary>
    /// First exception raised inside a timer step; it is kept instead of thrown so the tick can
    /// close the form and let the blocked plug-in call return, and Dispose rethrows it.
    /// </summary>
    Exception m_failure;

    public CaptureTests()
    {
        // Points the desktop folder at the temp folder, so the assertions that expect captures
        // there can look in m_desktop.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", m_desktop);
        m_plugin.Initialize(m_store);
    }

    public void Dispose()
    {
        // The timer is null when a test never called WhenOpen.
        m_timer?.Dispose();
        m_editor.Dispose();
        Directory.Delete(m_folder, true);
        Directory.Delete(m_desktop, true);
        // A failure is rethrown only after the folders are deleted, so a failing step leaves no
        // files behind.
        if (m_failure != null) throw m_failure;
    }

    static string NewFolder()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    }

    // Raises a protected On... event method of a control, as the user's input would.
    static void Raise(Control control, string method, EventArgs e)
    {
        // The lookup needs the exact parameter type of e, and it also finds protected handlers
        // that the form or control inherits from Control.
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    static T Get<T>(Form form, string name) where T : Control
    {
        // Searching with true reaches controls nested in containers such as group boxes; with no
        // match, indexing [0] throws.
        return (T)form.Controls.Find(name, true)[0];
    }

    // A step for a form of type T; the internal options dialog is told by its name instead.
    static Func<Form, bool> On<T>(Action<T> step, string name = null) where T : Form
    {
        return form =>
        {
            // Returning false leaves this step pending, so a later tick offers it the next visible
            // form.
            if (!(form is T) || (name != null && form.Name != name)) return false;
            step((T)form);
            return true;
        };
    }

    // Runs each step in turn, from a timer, on the open form that it takes. A failing step, or a
    // form left open when the steps are done, is closed and fails the test.
    void WhenOpen(params Func<Form, bool>[] steps)
    {
        // The closure keeps this index across ticks, so each step runs once and in order.
        int next = 0;
        // A second WhenOpen in one test replaces the earlier timer, so old steps stop running.
        m_timer?.Dispose();
        m_timer = new Timer { Interval = 100 };
        m_timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                // Hidden forms are skipped; only a form on screen is offered to a step.
                if (!form.Visible) continue;
                try
                {
                    // Once every step has run, any visible form means the plug-in opened more than
                    // the script expected.
                    if (next == steps.Length) throw new InvalidOperationException(form.Name + " is open after the last step");
                    if (steps[next](form)) next++;
                }
                catch (Exception ex)
                {
                    m_failure = m_failure ?? ex;
                    // Jumping to the end makes each later tick close whatever is still open, so
                    // the plug-in's call can return and the test can end.
                    next = steps.Length;
                    form.Close();
                }
                // Only the first visible form is handled per tick.
                break;
            }
        };
        m_timer.Start();
    }

    static void Drag(frmMain overlay, int x1, int y1, int x2, int y2)
    {
        // One press, one move and one release, all with client coordinates sent straight to the
        // overlay's handlers.
        Raise(overlay, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
        Raise(overlay, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
        Raise(overlay, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
    }

    // Drags on the overlay, then hands it to seen, if given, before it is gone.
    string Capture(int x1, int y1, int x2, int y2, Action<frmMain> seen = null)
    {
        // seen runs right after the drag, while the overlay is still open, so its StartPoint or
        // BackColor can still be read.
        WhenOpen(On<frmMain>(f => { Drag(f, x1, y1, x2, y2); seen?.Invoke(f); }));
        string content = "";
        Assert.Equal(DialogResult.OK, m_plugin.CreateContent(m_editor, ref content));
        return content;
    }

    static Size SizeOf(string file)
    {
        // Disposing the image releases the file, which Image.FromFile keeps locked, so Dispose can
        // delete the folder.
        using (var image = Image.FromFile(file)) return image.Size;
    }

    [Fact]
    public void DragCapturesSnappedAreaToFileAndTag()
    {
        m_store.SetInt("SNAPHOR", 10);
        m_store.SetInt("SNAPVAR", 10);
        m_store.SetBoolean("SAVEDESKTOP", false);
        m_store.SetString("SAVEPATH", m_folder);

        // The drag spans 155 x 39, and with both snaps at 10 it comes out as 150 x 30.
        string content = Capture(100, 100, 255, 139);

        string file = Assert.Single(Directory.GetFiles(m_folder));
        Assert.Equal(new Size(150, 30), SizeOf(file));
        Assert.Equal(string.Format("<img src = \"file://{0}\" width = \"150\" height = \"30\" >", file), content);
    }

    [Fact]
    public void DragUpAndLeftSnapsFromTheStartAndCapturesFromTheNewCorner()
    {
        m_store.SetInt("SNAPHOR", 10);
        m_store.SetInt("SNAPVAR", 10);
        Point start = Point.Empty;
        Size size = Size.Empty;

        Capture(255, 139, 100, 100, f => { start = f.StartPoint; size = f.ShotSize; });

        // The snapped 150 x 30 is measured back from where the drag began, so the top-left corner
        // becomes (255 - 150, 139 - 30) = (105, 109).
        Assert.Equal(new Point(105, 109), start);
        Assert.Equal(new Size(150, 30), size);
    }

    [Fact]
    public void EscapeOrTinyDragCancelsAndSavesNothing()
    {
        string content = "old";
        WhenOpen(On<frmMain>(f => Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Escape))));
        // Escape answers No, while a 15 x 15 drag answers Cancel; content stays as it was in both
        // cases.
        Assert.Equal(DialogResult.No, m_plugin.CreateContent(m_editor, ref content));
        WhenOpen(On<frmMain>(f => Drag(f, 100, 100, 115, 115)));
        Assert.Equal(DialogResult.Cancel, m_plugin.CreateContent(m_editor, ref content));
        Assert.Equal("old", content);
        Assert.Empty(Directory.GetFiles(m_desktop));

        // Only a drag under 16 px both ways is too small.
        Capture(100, 100, 115, 116);
        Assert.Equal(new Size(15, 16), SizeOf(Assert.Single(Directory.GetFiles(m_desktop))));
    }

    [Fact]
    public void FailedCaptureStillShowsTheEditorAgain()
    {
        // A flat drag passes the size check, but a bitmap with no height can't be made.
        WhenOpen(On<frmMain>(f => Drag(f, 100, 100, 200, 100)));
        string content = "";

        // The exception escapes CreateContent instead of turning into a DialogResult.
        Assert.ThrowsAny<ArgumentException>(() => m_plugin.CreateContent(m_editor, ref content));

        // The User32 stand-in answers whether the window was visible before this call.
        Assert.True(clsScrcap.ShowWindow(m_editor.Handle, (int)clsScrcap.CmdShow.SW_SHOWNOACTIVATE));
    }

    [Fact]
    public void ConfirmWindowReviewsTheCaptureAndRetakesUntilConfirmed()
    {
        m_store.SetBoolean("CONFIRMWIN", true);
        m_store.SetBoolean("COPYCLIPB", true);
        m_store.SetInt("IMGFORMAT", 1);
        m_store.SetBoolean("SAVEDESKTOP", false);
        m_store.SetString("SAVEPATH", m_folder);
        string info = null, looks = "";
        Size preview = Size.Empty;
        // Script: a 150 x 30 drag, a review that is cancelled, then a 40 x 20 retake that is
        // confirmed.
        WhenOpen(
            On<frmMain>(f => Drag(f, 100, 100, 250, 130)),
            On<frmConfirm>(c =>
            {
                var pb = Get<PictureBox>(c, "pbConfirm");
                info = Get<TextBox>(c, "tbInfo").Text;
                preview = pb.Image.Size;
                Raise(pb, "OnClick", EventArgs.Empty);
                // Each click on the preview switches its background, first to White and then to
                // Black.
                looks += pb.BackColor.Name + ",";
                Raise(pb, "OnClick", EventArgs.Empty);
                looks += pb.BackColor.Name + ",";
                Get<CheckBox>(c, "cbOriginal").Checked = true;
                // cbOriginal switches the preview between CenterImage when checked and Zoom when
                // unchecked.
                looks += pb.SizeMode + ",";
                Get<CheckBox>(c, "cbOriginal").Checked = false;
                looks += pb.SizeMode;
                // Cancel in the review brings the overlay back for a retake instead of ending
                // CreateContent.
                Get<Button>(c, "btnCancel").PerformClick();
            }),
            On<frmMain>(f => Drag(f, 100, 100, 140, 120)),
            On<frmConfirm>(c => Get<Button>(c, "btnOK").PerformClick()));
        string content = "";

        Assert.Equal(DialogResult.OK, m_plugin.CreateContent(m_editor, ref content));

        Assert.Equal(new Size(150, 30), preview);
        // The info text shows the size, the quoted save folder, the default "sc" prefix, "JPEG"
        // for IMGFORMAT 1 and the clipboard line.
        foreach (string part in new[] { "150 x 30", "\"" + m_folder + "\"", "\"sc\"", "\"JPEG\"", "クリップボードへコピーします" })
            Assert.Contains(part, info);
        Assert.Equal("White,Black,CenterImage,Zoom", looks);
        // Only the confirmed retake is saved; the cancelled 150 x 30 capture leaves no file.
        Assert.Equal(new Size(40, 20), SizeOf(Assert.Single(Directory.GetFiles(m_folder))));
    }

    // The area that the red eyecatch covers in the saved capture.
    Rectangle RedArea()
    {
        var red = Rectangle.Empty;
        // Default settings save a PNG to the desktop, so the red pixels survive unchanged and an
        // exact ARGB match works.
        using (var image = new Bitmap(Assert.Single(Directory.GetFiles(m_desktop))))
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                    if (image.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                        red = red.IsEmpty ? new Rectangle(x, y, 1, 1) : Rectangle.Union(red, new Rectangle(x, y, 1, 1));
        // The result is the bounding box of every pure red pixel, or Rectangle.Empty when there
        // are none.
        return red;
    }

    [Theory]
    [InlineData(0, 24, 24)]
    [InlineData(1, 24, 67)]
    [InlineData(2, 167, 24)]
    [InlineData(3, 167, 67)]
    [InlineData(4, 95, 45)]
    public void EyecatchIsStampedAtTheChosenPlace(int position, int x, int y)
    {
        // The eyecatch file sits in m_folder, while the capture goes to the desktop, so RedArea
        // finds exactly one file there.
        string eyecatch = Path.Combine(m_folder, "eye.png");
        using (var image = new Bitmap(10, 10))
        {
            using (var g = Graphics.FromImage(image)) g.Clear(Color.Red);
            image.Save(eyecatch, ImageFormat.Png);
        }
        m_store.SetBoolean("EYECATCH", true);
        m_store.SetString("EYECATCHFILE", eyecatch);
        m_store.SetInt("EYECATCHPOS", position);

        // With the default snap of 1, the capture is 201 x 101, so a 10 x 10 mark inset 24 px
        // lands at x 24 or 201 - 10 - 24 = 167, and at y 24 or 101 - 10 - 24 = 67; position 4 uses
        // (201 - 10) / 2 = 95 and (101 - 10) / 2 = 45.
        Capture(100, 100, 301, 201);

        Assert.Equal(new Rectangle(x, y, 10, 10), RedArea());
    }

    [Fact]
    public void UnreadableEyecatchLeavesTheCaptureUnstamped()
    {
        string eyecatch = Path.Combine(m_folder, "eye.png");
        File.WriteAllText(eyecatch, "not an image");
        m_store.SetBoolean("EYECATCH", true);
        m_store.SetString("EYECATCHFILE", eyecatch);

        // The capture still succeeds; Capture asserts OK.
        Capture(100, 100, 301, 201);

        Assert.Equal(Rectangle.Empty, RedArea());
    }

    [Theory]
    [InlineData(0, "png", "Png")]
    [InlineData(1, "jpeg", "Jpeg")]
    [InlineData(2, "gif", "Gif")]
    [InlineData(3, "bmp", "Bmp")]
    public void EachFormatSavesItsKindOfFileNamedByPrefixAndTime(int format, string extension, string kind)
    {
        m_store.SetInt("IMGFORMAT", format);

        Capture(100, 100, 150, 150);

        string file = Assert.Single(Directory.GetFiles(m_desktop));
        // The name is the prefix followed by fourteen digits, and the file's real format must
        // match the extension.
        Assert.Matches(@"^sc\d{14}\." + extension + "$", Path.GetFileName(file));
        using (var image = Image.FromFile(file))
            Assert.Equal(typeof(ImageFormat).GetProperty(kind).GetValue(null), image.RawFormat);
    }

    [Fact]
    public void SavesToTheDesktopUnlessAnExistingFolderIsChosen()
    {
        // SAVEDESKTOP defaults to true, so this folder is ignored and the first capture lands on
        // the desktop.
        m_store.SetString("SAVEPATH", m_folder);
        Capture(100, 100, 150, 150);
        File.Delete(Assert.Single(Directory.GetFiles(m_desktop)));

        m_store.SetBoolean("SAVEDESKTOP", false);
        m_store.SetString("SAVEPATH", Path.Combine(m_folder, "missing"));
        // A chosen folder that does not exist falls back to the desktop as well.
        Capture(100, 100, 150, 150);

        Assert.Single(Directory.GetFiles(m_desktop));
        Assert.Empty(Directory.GetFiles(m_folder));
    }

    [Fact]
    public void CopyOptionPutsTheCaptureOnTheClipboard()
    {
        // Putting text on the clipboard first clears any image left by an earlier capture.
        Clipboard.SetText("before");
        Capture(100, 100, 150, 150);
        Assert.False(Clipboard.ContainsImage());

        m_store.SetBoolean("COPYCLIPB", true);
        Capture(100, 100, 150, 150);
        Assert.True(Clipboard.ContainsImage());
    }

    [Fact]
    public void OptionsDialogShowsTheStoreAndWritesItBackOnOK()
    {
        string shown = null, changed = null;
        WhenOpen(On<Form>(d =>
        {
            // The defaults read from an empty store: zoom on, block background, guide colour,
            // snaps of 1, first format, desktop saving with the path group disabled, prefix "sc",
            // no eyecatch and position 3.
            shown = string.Join(",", Get<CheckBox>(d, "cbZoon").Checked, Get<RadioButton>(d, "rbBGBlock").Checked,
                Get<RadioButton>(d, "rbGuideColor").Checked, Get<TrackBar>(d, "trackBarHor").Value, Get<TrackBar>(d, "trackBarVar").Value,
                Get<ComboBox>(d, "cbImgFormat").SelectedIndex, Get<CheckBox>(d, "cbSaveDesktop").Checked, Get<GroupBox>(d, "gbSavepath").Enabled,
                Get<TextBox>(d, "tbFileHeadname").Text, Get<CheckBox>(d, "cbEyecatch").Checked, Get<ComboBox>(d, "cbEyecatchPos").SelectedIndex);
            Get<RadioButton>(d, "rbBGWhite").Checked = true;
            foreach (string name in new[] { "trackBarHor", "trackBarVar" })
            {
                Get<TrackBar>(d, name).Value = 10;
                // Setting Value does not raise Scroll, so the user's scroll is raised by hand;
                // this is how the snap text boxes come to show 10.
                Raise(Get<TrackBar>(d, name), "OnScroll", EventArgs.Empty);
            }
            Get<ComboBox>(d, "cbImgFormat").SelectedIndex = 2;
            Get<CheckBox>(d, "cbSaveDesktop").Checked = false;
            Get<TextBox>(d, "tbSavePath").Text = m_folder;
            Get<TextBox>(d, "tbFileHeadname").Text = "shot";
            Get<CheckBox>(d, "cbEyecatch").Checked = true;
            // Unchecking desktop saving enables the path group, and checking the eyecatch enables
            // its group; unchecking the eyecatch disables it again.
            changed = string.Join(",", Get<TextBox>(d, "tbSnapHor").Text, Get<TextBox>(d, "tbSnapVar").Text,
                Get<GroupBox>(d, "gbSavepath").Enabled, Get<GroupBox>(d, "gbEyecatch").Enabled);
            Get<CheckBox>(d, "cbEyecatch").Checked = false;
            changed += "," + Get<GroupBox>(d, "gbEyecatch").Enabled;
            Get<Button>(d, "btnOK").PerformClick();
        }, "dlgOption"));

        m_plugin.EditOptions(m_editor);

        Assert.Equal("True,True,True,1,1,0,True,False,sc,False,3", shown);
        Assert.Equal("10,10,True,True,False", changed);
        Color back = Color.Empty;
        // After OK, the written settings take effect: white background, GIF, prefix "shot", and
        // snaps of 10 turning the 155 x 39 drag into 150 x 30.
        Capture(100, 100, 255, 139, f => back = f.BackColor);
        Assert.Equal(Color.White, back);
        string file = Assert.Single(Directory.GetFiles(m_folder));
        Assert.Matches(@"^shot\d{14}\.gif$", Path.GetFileName(file));
        Assert.Equal(new Size(150, 30), SizeOf(file));

        // Cancel writes nothing back.
        WhenOpen(On<Form>(d =>
        {
            Get<CheckBox>(d, "cbZoon").Checked = false;
            Get<Button>(d, "btnCancel").PerformClick();
        }, "dlgOption"));
        m_plugin.EditOptions(m_editor);
        // The cancelled change to false never reaches the store.
        Assert.True(m_store.GetBoolean("ZOOM", true));
    }

    [Theory]
    [InlineData(0, "Black")]
    [InlineData(1, "White")]
    public void OverlayTakesTheChosenBackgroundAndPaintsAtTheScreenEdge(int setting, string colour)
    {
        m_store.SetInt("BGCOLOR", setting);
        Color back = Color.Empty;
        WhenOpen(On<frmMain>(f =>
        {
            back = f.BackColor;
            // Paints with the cursor in the screen's corner, where the zoom reaches off the screen.
            Raise(f, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            // A 64 x 64 bitmap stands in for the screen; painting must only finish without
            // throwing, since an exception would be kept by WhenOpen and fail the test.
            using (var canvas = new Bitmap(64, 64))
            using (var g = Graphics.FromImage(canvas))
                Raise(f, "OnPaint", new PaintEventArgs(g, f.ClientRectangle));
            Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Escape));
        }));
        string content = "";

        // The result is not checked; the script ends the overlay with Escape.
        m_plugin.CreateContent(m_editor, ref content);

        Assert.Equal(colour, back.Name);
    }
}
