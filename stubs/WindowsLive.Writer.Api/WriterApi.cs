// Stand-in for the blog editor's plug-in API, which can't be had here: only the members the
// plug-in and its stand-in host call, and one in-memory settings store in place of the host's.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    /// <summary>The host's store of a plug-in's settings; each getter returns its default when unset.</summary>
    public interface IProperties
    {
        bool GetBoolean(string name, bool defaultValue);
        void SetBoolean(string name, bool value);
        int GetInt(string name, int defaultValue);
        void SetInt(string name, int value);
        string GetString(string name, string defaultValue);
        void SetString(string name, string value);
    }

    /// <summary>A plain in-memory store, handed to Initialize where the host would hand its own.</summary>
    public class MemoryProperties : IProperties
    {
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        private T Get<T>(string name, T defaultValue)
        {
            object value;
            return m_values.TryGetValue(name, out value) ? (T)value : defaultValue;
        }

        public bool GetBoolean(string name, bool defaultValue) { return Get(name, defaultValue); }
        public void SetBoolean(string name, bool value) { m_values[name] = value; }
        public int GetInt(string name, int defaultValue) { return Get(name, defaultValue); }
        public void SetInt(string name, int value) { m_values[name] = value; }
        public string GetString(string name, string defaultValue) { return Get(name, defaultValue); }
        public void SetString(string name, string value) { m_values[name] = value; }
    }

    /// <summary>A plug-in that inserts content into the post.</summary>
    public abstract class ContentSource
    {
        /// <summary>The store the host handed to Initialize.</summary>
        public IProperties Options { get; private set; }

        public virtual void Initialize(IProperties pluginOptions)
        {
            Options = pluginOptions;
        }

        /// <summary>Asks the user for new content; on OK the host inserts <paramref name="content"/>.</summary>
        public virtual DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            return DialogResult.Cancel;
        }

        public virtual void EditOptions(IWin32Window dialogOwner)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
        }

        public string Description { get; set; }
        public string PublisherUrl { get; set; }
        /// <summary>Manifest resource, in the plug-in class's namespace, shown in the host's insert menu.</summary>
        public string ImagePath { get; set; }
        public bool HasEditableOptions { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }
}
