// Stand-in for the blog editor that hosts the plug-in: it does the host's part and no more. An
// editor window holds the post's text; its insert command runs the plug-in's CreateContent and
// inserts the returned tag, and its Options command runs EditOptions. Settings live in memory.
using System;
using System.Drawing;
using System.Windows.Forms;
using ScreenCap;
using WindowsLive.Writer.Api;

static class Program
{
    [STAThread]
    static void Main()
    {
        var plugin = new clsScrcap();
        plugin.Initialize(new MemoryProperties());
        var info = (WriterPluginAttribute)Attribute.GetCustomAttribute(typeof(clsScrcap), typeof(WriterPluginAttribute));
        var insert = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(typeof(clsScrcap), typeof(InsertableContentSourceAttribute));
        var image = Image.FromStream(typeof(clsScrcap).Assembly.GetManifestResourceStream(typeof(clsScrcap).Namespace + "." + info.ImagePath));

        var editor = new Form { Text = "Editor", ClientSize = new Size(640, 480) };
        var post = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        var commands = new ToolStrip();
        commands.Items.Add(insert.MenuText, image, (s, e) =>
        {
            string content = "";
            if (plugin.CreateContent(editor, ref content) == DialogResult.OK) post.SelectedText = content;
        });
        if (info.HasEditableOptions) commands.Items.Add("Options", null, (s, e) => plugin.EditOptions(editor));
        editor.Controls.Add(post);
        editor.Controls.Add(commands);
        Application.Run(editor);
    }
}
