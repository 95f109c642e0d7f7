/*
 * Wraps the plugin's IProperties store as typed settings. Every getter reads one fixed key, with
 * the second argument as the default, and every setter writes straight back to that key, so this
 * class holds no values of its own. clsScrcap passes one instance to frmMain and frmConfirm, and
 * frmConfirm passes it to dlgOption, so a change made through any of them is seen by the others at
 * their next read.
 */
using System.Text;
using WindowsLive.Writer.Api;


namespace ScreenCap
{
    public class clsOptions
    {
        /// <summary>
        /// The backing store; all reads and writes go through it on each access, nothing is cached
        /// here.
        /// </summary>
        private IProperties m_properties;

        /// <summary>
        /// Receives the store given to the plugin in Initialize, or the plugin's Options in
        /// EditOptions.
        /// </summary>
        public clsOptions(IProperties properties)
        {
            m_properties = properties;
        }
        public bool Zoom
        {
            get { return m_properties.GetBoolean("ZOOM", true); }
            set { m_properties.SetBoolean("ZOOM", value); }
        }
        /// <summary>
        /// 背景黒・白の色指定
        /// </summary>
        public int BGColor
        {
            get
            {
                return m_properties.GetInt("BGCOLOR", 0);
            }
            set { m_properties.SetInt("BGCOLOR", value); }
        }
        public int GuideColor
        {
            get
            {
                return m_properties.GetInt("GUIDECOLOR", 0);
            }
            set { m_properties.SetInt("GUIDECOLOR", value); }
        }
        /// <summary>
        /// SnapHor and SnapVar default to 1, where the colour settings default to 0.
        /// </summary>
        public int SnapHor
        {
            get
            {
                return m_properties.GetInt("SNAPHOR", 1);
            }
            set { m_properties.SetInt("SNAPHOR", value); }
        }
        public int SnapVar
        {
            get
            {
                return m_properties.GetInt("SNAPVAR", 1);
            }
            set { m_properties.SetInt("SNAPVAR", value); }
        }
        //毎回確認画面を出す
        public bool ConfirmWindow
        {
            get { return m_properties.GetBoolean("CONFIRMWIN", false); }
            set { m_properties.SetBoolean("CONFIRMWIN", value); }
        }
        //クリップボードへコピー
        public bool CopyColipboard
        {
            get { return m_properties.GetBoolean("COPYCLIPB", false); }
            set { m_properties.SetBoolean("COPYCLIPB", value); }
        }
        //保存画像フォーマット
        public int ImageFormat
        {
            // Read by clsScrcap as 0 PNG, 1 JPEG, 2 GIF and 3 BMP, so the default 0 saves PNG;
            // other values match no case there and no file is written.
            get
            {
                return m_properties.GetInt("IMGFORMAT", 0);
            }
            set { m_properties.SetInt("IMGFORMAT", value); }
        }
        //保存場所
        public string SavePath
        {
            // Empty by default; clsScrcap uses it only when SaveDesktop is false and
            // Directory.Exists confirms the folder, otherwise it saves to the desktop.
            get
            {
                return m_properties.GetString("SAVEPATH", "");
            }
            set { m_properties.SetString("SAVEPATH", value); }
        }
        //ファイルの先頭名
        public string FileHeadname
        {
            // Saved names are this prefix followed by a 14-digit yyyyMMddHHmmss timestamp, so the
            // default gives "sc" plus 14 digits.
            get
            {
                return m_properties.GetString("FHEADNAME", "sc");
            }
            set { m_properties.SetString("FHEADNAME", value); }
        }
        //デスクトップへ保存
        public bool SaveDesktop
        {
            // Defaults to true, so SavePath is ignored until this is cleared.
            get { return m_properties.GetBoolean("SAVEDESKTOP", true); }
            set { m_properties.SetBoolean("SAVEDESKTOP", value); }
        }
        //アイキャッチ画像を使用する
        public bool Eyecatch
        {
            get { return m_properties.GetBoolean("EYECATCH", false); }
            set { m_properties.SetBoolean("EYECATCH", value); }
        }
        //アイキャッチ画像のファイル
        public string EyecatchFile
        {
            get
            {
                return m_properties.GetString("EYECATCHFILE", "");
            }
            set { m_properties.SetString("EYECATCHFILE", value); }
        }
        //アイキャッチ画像を配置する場所
        public int EyecatchPosition
        {
            get
            {
                // The default 3 puts the eyecatch at the bottom-right; clsScrcap maps 0 to 4 to
                // top-left, bottom-left, top-right, bottom-right and centre.
                return m_properties.GetInt("EYECATCHPOS", 3);
            }
            set { m_properties.SetInt("EYECATCHPOS", value); }
        }

    }
}
