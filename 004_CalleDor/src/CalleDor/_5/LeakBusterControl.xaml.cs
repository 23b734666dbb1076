/*
 * Stores the add-on's user preferences as an XML file through XmlSerializer and provides the
 * control that a host drives through ILeakBusterControl. LBSettings.Load reads the file into a
 * fresh object and Save writes the whole object back. The two static helpers wrap that round trip
 * for the startup-analysis flag. The control's constructor may compare an executable's file
 * version through CompareVersions before building its UI. InitializeLeakBuster hands the host's
 * callback to a static module field before the main form initializes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Controls;
using System.Xml.Serialization;

using HoldemManager.Infrastructure.Interfaces.UI.HMApps;

namespace CalleDor._5
{
    #region Config Class
    /// <summary>
    /// Each public read-write property becomes an XML element; the serializer calls the
    /// parameterless constructor first, so any element missing from the file keeps the
    /// constructor's default.
    /// </summary>
    [Serializable]
    public class LBSettings
    {
        #region Variables
        Translations.Languages _language;
        bool _gameType6Max;
        bool _SubtitlesOn;
        bool _ResultViewBB100;
        bool _ShowAnalysisOnStartup;
        bool _ShowTooltips;

        bool _AutoLoadVideos;
        bool _AutoCalculateOpponentsRange = true;

        int _BigPotSize;
        int _BigPotSizeLastHands;
        #endregion

        #region Properties
        public Translations.Languages Language
        {
            get { return this._language; }
            set { this._language = value; }
        }

        public bool AutoLoadVideos
        {
            get { return this._AutoLoadVideos; }
            set { this._AutoLoadVideos = value; }
        }

        public bool AutoCalculateOpponentsHandRangeInEquityCalc
        {
            get { return this._AutoCalculateOpponentsRange; }
            set { this._AutoCalculateOpponentsRange = value; }
        }

        public bool GameType6Max
        {
            get { return this._gameType6Max; }
            set { this._gameType6Max = value; }
        }

        public bool SubtitlesOn
        {
            get { return this._SubtitlesOn; }
            set { this._SubtitlesOn = value; }
        }

        public bool ResultViewBB100
        {
            get { return this._ResultViewBB100; }
            set { this._ResultViewBB100 = value; }
        }

        public bool ShowAnalysisOnStartup
        {
            get { return this._ShowAnalysisOnStartup; }
            set { this._ShowAnalysisOnStartup = value; }
        }

        public bool ShowTooltips
        {
            get { return this._ShowTooltips; }
            set { this._ShowTooltips = value; }
        }

        public int BigPotSize
        {
            get { return this._BigPotSize; }
            set { this._BigPotSize = value; }
        }

        /// <summary>
        /// Being read-only and excluded from XML, this is never written or read back, so it always
        /// holds the constructor's 250.
        /// </summary>
        [XmlIgnore]
        public int BigPotSizeLastHands
        {
            get { return this._BigPotSizeLastHands; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A missing settings file yields true, matching the constructor default, so analysis stays
        /// on until false has been saved.
        /// </summary>
        internal static bool IsShowAnalysisOnStartup()
        {
            LBSettings sett = LBSettings.Load();
            if (sett == null)
                return true;

            return sett.ShowAnalysisOnStartup;
        }

        /// <summary>
        /// Falls back to defaults when no file exists, then rewrites the whole file, so other
        /// loaded settings are kept and only this flag changes.
        /// </summary>
        internal static void SetShowAnalysisOnStartup(bool b)
        {
            LBSettings sett = LBSettings.Load();

            if (sett == null)
                sett = new LBSettings();

            sett.ShowAnalysisOnStartup = b;

            sett.Save();
        }

        /// <summary>
        /// Serialization and file-open errors go to the exception dialog instead of being thrown,
        /// and the writer is closed in finally so the handle is released either way.
        /// </summary>
        internal void Save()
        {
            // This check runs outside the try, so a failure while creating the directory
            // propagates to the caller.
            if (!System.IO.Directory.Exists(StringTable.StringTable.GetString2(673520)))
                System.IO.Directory.CreateDirectory(StringTable.StringTable.GetString2(673536));
            System.IO.StreamWriter writer = null;
            System.Xml.Serialization.XmlSerializer serializer = null;
            try
            {
                serializer = new System.Xml.Serialization.XmlSerializer(typeof(LBSettings));
                // Passing false makes StreamWriter overwrite any existing file rather than append.
                writer = new System.IO.StreamWriter(StringTable.StringTable.GetString2(673552), false);
                serializer.Serialize(writer, this);
            }
            catch (Exception ex)
            {
                ExceptionReporting.ExceptionDialog.ShowException(ex);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Returns null only when the file does not exist. If the file exists but opening or
        /// deserializing throws, the exception is swallowed and the default-constructed instance is
        /// returned.
        /// </summary>
        internal static LBSettings Load()
        {
            LBSettings model = new LBSettings();
            XmlSerializer serializer = null;
            FileStream fs = null;
            bool exists = true;
            try
            {
                serializer = new XmlSerializer(typeof(LBSettings));
                FileInfo fileInfo = new FileInfo(StringTable.StringTable.GetString2(673588));

                if (!fileInfo.Exists)
                    exists = false;
                else
                {
                    fs = fileInfo.OpenRead();
                    model = (LBSettings)serializer.Deserialize(fs);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (fs != null) { fs.Close(); }
            }

            if (!exists)
                return null;

            return model;
        }
        #endregion
        /// <summary>
        /// Six-max, bb/100 results, startup analysis, tooltips, video auto-load and opponent-range
        /// calculation start on. Subtitles start off and Language holds its enum's zero value. The
        /// two pot-size values start at 13 and 250.
        /// </summary>
        public LBSettings()
        {
            this._gameType6Max = true;
            this._ResultViewBB100 = true;
            this._ShowAnalysisOnStartup = true;
            this._ShowTooltips = true;
            this._AutoLoadVideos = true;
            this._AutoCalculateOpponentsRange = true;

            this._BigPotSize = 13;
            this._BigPotSizeLastHands = 250;
        }
    }
    #endregion
    #region LeakBusterControl Class
    public partial class LeakBusterControl : UserControl, ILeakBusterControl
    {
        private const string HostExecutable = "HoldemManager.exe";
        private const string MinimumHostVersion = "2.0.0.8077";
        /// <summary>
        /// Left at false unless set, and it alone decides whether the constructor runs the version
        /// comparison.
        /// </summary>
        private bool _checkHostVersion;

        #region Constructor
        /// <summary>
        /// When the checked file exists and the flag is set, a file version below the required one
        /// shows a modal warning. The constructor then returns before InitializeComponent, leaving
        /// the control without its XAML content.
        /// </summary>
        public LeakBusterControl()
        {
            if (File.Exists(StringTable.StringTable.GetString2(673624)))
            {
                FileVersionInfo v = FileVersionInfo.GetVersionInfo(StringTable.StringTable.GetString2(673662));
                if (_checkHostVersion)
                {
                    if (CompareVersions(v.FileVersion, StringTable.StringTable.GetString2(673700)) < 0)
                    {
                        LicenseWarning.LicenseWarningForm f1 = new LicenseWarning.LicenseWarningForm();
                        f1.ShowDialog();
                        return;
                    };
                }
            }

            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The callback is stored in the static module field first, so it is already set when the
        /// main form initializes. With no MainContainer, only the callback is stored.
        /// </summary>
        public void InitializeLeakBuster(ILeakBusterCallback callbackInterface)
        {
            LeakBusterModule.callback = callbackInterface;

            if (MainContainer != null)
                MainContainer.MainForm.InitializeLeakBuster();
        }

        /// <summary>
        /// Both strings get the same substitution before parsing. A null argument throws at
        /// Replace, and a malformed one makes the Version constructor throw.
        /// </summary>
        public static int CompareVersions(string strA, string strB)
        {
            Version v1 = new Version(strA.Replace(StringTable.StringTable.GetString2(673724), StringTable.StringTable.GetString2(673730)));
            Version v2 = new Version(strB.Replace(StringTable.StringTable.GetString2(673736), StringTable.StringTable.GetString2(673742)));

            return v1.CompareTo(v2);
        }

        /*------------------------------External Control Methods----------------------------------------------!*/
        public void InitializePlayer(string PlayerIDQueryString, bool IsAnOptimizedPlayer)
        {
            
        }
        #endregion
    }
    #endregion
}
