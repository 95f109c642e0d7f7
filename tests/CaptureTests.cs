using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ScreenCap;
using WindowsLive.Writer.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CaptureTests : IDisposable
{
    readonly string m_folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    readonly MemoryProperties m_store = new MemoryProperties();
    readonly clsScrcap m_plugin = new clsScrcap();
    readonly Form m_editor = new Form();

    public CaptureTests()
    {
        m_plugin.Initialize(m_store);
        m_store.SetBoolean("SAVEDESKTOP", false);
        m_store.SetString("SAVEPATH", m_folder);
    }

    public void Dispose()
    {
        m_editor.Dispose();
        Directory.Delete(m_folder, true);
    }

    // Raises a protected On... event method of a form, as the user's input would.
    static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    static MouseEventArgs At(int x, int y)
    {
        return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
    }

    // Runs each step, in turn, on the form of type T that is open at the time.
    static void WhenOpen<T>(params Action<T>[] steps) where T : Form
    {
        var timer = new Timer { Interval = 100 };
        int next = 0;
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && form.Visible && next < steps.Length)
                {
                    steps[next++]((T)form);
                    break;
                }
            }
            if (next == steps.Length) timer.Dispose();
        };
        timer.Start();
    }

    static void Drag(frmMain overlay, int x1, int y1, int x2, int y2)
    {
        Raise(overlay, "OnMouseDown", At(x1, y1));
        Raise(overlay, "OnMouseMove", At(x2, y2));
        Raise(overlay, "OnMouseUp", At(x2, y2));
    }

    [Fact]
    public void DragCapturesSnappedAreaToFileAndTag()
    {
        m_store.SetInt("SNAPHOR", 10);
        m_store.SetInt("SNAPVAR", 10);
        WhenOpen<frmMain>(f => Drag(f, 100, 100, 255, 139));
        string content = "";

        Assert.Equal(DialogResult.OK, m_plugin.CreateContent(m_editor, ref content));

        string file = Assert.Single(Directory.GetFiles(m_folder));
        using (var image = Image.FromFile(file))
            Assert.Equal(new Size(150, 30), image.Size);
        Assert.Equal(string.Format("<img src = \"file://{0}\" width = \"150\" height = \"30\" >", file), content);
    }
}
