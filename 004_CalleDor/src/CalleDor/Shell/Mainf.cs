/*
 * Hosts the main analysis screen: a header above a content panel that stacks one docked view per
 * numbered step, and ShowStepPanel keeps one of those views visible at a time. The constructor
 * sets up logging, error reporting, fonts, the data folder, screen DPI and the child panels;
 * InitializeLeakBuster then runs the later start. RegisterFix validates the licence through
 * DeployLX and turns its id into a level of 0, 1 or 2, which CheckLicence hands to SessionState;
 * SessionState.Registered then gates steps above 9, filters and the registration details. Other
 * members open links in BrowserForm windows, load a comma-separated results file into the
 * dashboard and filter grids, and read one column of query rows from a Npgsql reader. Others
 * launch an updater and end this process, or score values against bounds, while static fields such
 * as instance, dpiX, LHfile and browserForm are shared with the rest of the program.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Specialized;
using Microsoft.Win32;

using CalleDor._5;
using CalleDor._5.Step_1;
using ZalvoTra.StatPreviewViews;
using LeakAnalysis.Ui;
using HandAnalysis;
using ConfigEditor;
using App.Dialogs;
using App.Dashboard;
using App.Dashboard2;
using App.Combinations;
using App.Remote;
using LicenseDialogs;
using BrowserDialogs;
using SupportForms;
using Dialogs4;
using Diagnostics2;
using Fonts;
using DesignSupport;
using PlayerSession;
using LocaleSupport;
using ExceptionReporting;
using StatsPreview;
using PokerHandViews;
using Localization;
using FileCleanup;
using Splash;
using Persistence;
using Registration;
using UpdateServices;
using CollectionHelpers;



namespace CalleDor.Shell
{
    using StringTable;

    /// <summary>
    /// The constructor stores the newest Mainf in the static instance field. Most other views are
    /// reached through their own static Instance or Current members rather than through the panel
    /// fields kept here.
    /// </summary>
    public class Mainf : LBUC
    {
        [DllImport("user32.dll")]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        /// <summary>
        /// OnUpdateWorkerDoWork and CheckForUpdates poll this until the main window of the updater
        /// they started is in front.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetForegroundWindow();
        /// <summary>
        /// Set in the constructor only after ErrorReporter.Install and FontHelper.LoadEmbeddedFonts
        /// succeed; if either throws, it keeps its earlier value and the rest of the setup is
        /// skipped.
        /// </summary>
        public static Mainf instance;
        /// <summary>
        /// Written to the log when the constructor starts and appended to the updater's
        /// command-line argument, so the updater receives the running build number, here 4031.
        /// </summary>
        public static int currentVersion = 4031;
        public static DateTime currentVersionReleaseDate = new DateTime(2016, 09, 21);
        /// <summary>
        /// Shown in the header through UCHeader.Instance.SetMessage once the panels and the module
        /// are set up.
        /// </summary>
        public static string currentVersionStr = StringTable.GetString2(621440);

        /// <summary>
        /// Points at statPanel only after the constructor passes the IsRuntimeMode check; when that
        /// check returns early, it stays null.
        /// </summary>
        internal StatPreviewPanel ScrollPanel;
        internal LeakReportPanel ReportPanel;
        internal HandAnalysisForm ResultsPanel;
        /// <summary>
        /// Assigned from UCHeader.Instance in InitializePanels and added to this control's Controls
        /// there, alongside the headerPanel that InitializeComponent builds.
        /// </summary>
        internal UCHeader HeaderControl;

        private int contentPanelHeight;

        /// <summary>
        /// Raw horizontal screen DPI, not a ratio: 96 at 100 % scaling and 144 at 150 %. It stays 0
        /// until CaptureDpi runs in the constructor.
        /// </summary>
        private static float dpiX;
        /// <summary>
        /// Static status text; the constructor replaces its initial value once the leak module has
        /// been activated.
        /// </summary>
        internal static string CurrentStatus = StringTable.GetString2(621464);
        private string[] unitTokens;
        /// <summary>
        /// Path of the results file that LoadResultsFromFile reads. It must be set before that
        /// call; a missing file only leaves the two grids empty.
        /// </summary>
        public static string LHfile;

        private List<string> tabKeys;
        /// <summary>
        /// Holds the last DeployLX validation result. CheckLicence sets it to null before
        /// validating, so a failed validation leaves null rather than an older licence.
        /// </summary>
        public DeployLX.Licensing.v5.SecureLicense license1;
         public DeployLX.Licensing.v5.LicenseValidationRequestInfo LicenseRequest;
         /// <summary>
         /// Passed as the first argument of SecureLicenseManager.Validate on every licence check.
         /// </summary>
         public InfoMessage InfoDialog;
         /// <summary>
         /// Holds what HandHistoryView.RefreshWithFilter returned the last time step 9 was shown.
         /// </summary>
         private bool handHistoryLoaded;

         /// <summary>
         /// Cancellation is enabled in the constructor. ShowStepPanel only requests cancellation
         /// when switching steps and does not wait for the worker to stop.
         /// </summary>
         private System.ComponentModel.BackgroundWorker stepWorker;
         public static string HEMConfigPathForTester = null;
        /// <summary>
        /// Replaced by a new ConnectionSettingsForm on every settings click, so no state carries
        /// over between openings.
        /// </summary>
        private ConnectionSettingsForm connectionSettingsForm;
        internal static ConfirmDialog AppSettings = new ConfirmDialog();
        /// <summary>
        /// Built at type initialisation with true, whereas OnLicenseInfoClick opens its own
        /// LicenseInfoDialog built with false.
        /// </summary>
        internal static LicenseInfoDialog ValidatedLicense = new LicenseInfoDialog(true);

        /// <summary>
        /// OnSplashWorkerDoWork keeps its splash form open for as long as this flag stays true.
        /// </summary>
        private bool isBusy;
        /// <summary>
        /// Each link opening overwrites this with a new BrowserForm; earlier forms are not closed
        /// by this code.
        /// </summary>
        internal static BrowserForm browserForm;
        /// <summary>
        /// Five link addresses. OnDownloadLinkClick picks one by a button Tag from 1 to 5, and
        /// OnForumLinkClick always opens the third entry.
        /// </summary>
        public static string[] DownLinks = new string[] { StringTable.GetString2(621476), StringTable.GetString2(621578), StringTable.GetString2(621694), StringTable.GetString2(621812), StringTable.GetString2(621922) };
        /// <summary>
        /// Created once and reused, so its text boxes still hold the previous entries the next time
        /// OnUpgradeIssueClick shows it.
        /// </summary>
        private UpgradeIssueForm upgradeIssueForm;

        /// <summary>
        /// Reused dialog that ShowStepPanel shows instead of any step above 9 while SessionState
        /// reports the user as unregistered.
        /// </summary>
        private MessageDialog registerDialog;
        private bool reservedFlag1;
        private bool reservedFlag2;
        /// <summary>
        /// Starts at 1 and is written at the end of ShowStepPanel, even for a step number that has
        /// no panel.
        /// </summary>
        private int currentStep;

        /// <summary>
        /// Chooses the step 1 view: true shows step1Panel, and false shows the ShowAll view exposed
        /// by UCStep1New.Instance.
        /// </summary>
        public bool IsDetailView;
        /// <summary>
        /// Subject and body last stored by SetStatusText; OnShowMessageClick loads the subject into
        /// a browser window.
        /// </summary>
        private string mailSubject;
        private string mailBody;
        ArrayList primaryList;
        ArrayList secondaryList;

        /// <summary>
        /// Owns the context menu and tooltip created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItem;
        private System.ComponentModel.BackgroundWorker registrationWorker;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.BackgroundWorker updateWorker;
        /// <summary>
        /// Holds every step panel docked to fill it, so only their visibility decides which one the
        /// user sees.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel contentPanel;
        private UCStep1New step1Panel;
        private StatsPreviewPanel statsPreviewPanel;
        private StatPreviewPanel statPanel;
        private LeakReportPanel leakReportPanel;
        private HandAnalysisForm handAnalysisPanel;
        private CombinationForm combinationPanel;
        private UCStep8 step8Panel;
        private HandHistoryView handHistoryPanel;
        private UCStep7 step7Panel;
        private UCStep10 step10Panel;
        /// <summary>
        /// Header created by InitializeComponent and docked to the top at 120 pixels high;
        /// HeaderControl is a separate field assigned from UCHeader.Instance.
        /// </summary>
        private UCHeader headerPanel;


        /// <summary>
        /// Returns the stored DPI rather than a scale factor, so callers divide by 96 themselves;
        /// before CaptureDpi runs it returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float GetDpiScale()
        {
            
            return dpiX;
        }

        /// <summary>
        /// The only writer of dpiX, called only by CaptureDpi.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetDpi(float value)
        {
            
            dpiX = value;
        }

        /// <summary>
        /// Fields are set before the try, so they exist even if later setup fails. Any exception in
        /// the outer block is shown through ExceptionDialog and swallowed, so the constructor
        /// returns a partly built control instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mainf()
            
        {
            // Ten tokens from the string table, two of them written as literals.
            this.unitTokens = new string[] { StringTable.GetString2(612590), StringTable.GetString2(612684), StringTable.GetString2(612690), "m", StringTable.GetString2(612786), StringTable.GetString2(612882), StringTable.GetString2(612978), StringTable.GetString2(613074), "s", StringTable.GetString2(613170) };

            this.tabKeys = new List<string>(new string[] { StringTable.GetString2(613266), StringTable.GetString2(613280), StringTable.GetString2(613286) });
           
            this.LicenseRequest = new DeployLX.Licensing.v5.LicenseValidationRequestInfo();
            this.InfoDialog = new InfoMessage();
            this.stepWorker = new System.ComponentModel.BackgroundWorker();
            
            upgradeIssueForm = new UpgradeIssueForm();
            
            registerDialog = new MessageDialog();
            // Step 1 is the starting view, matching step1Panel being the only panel left visible
            // after InitializePanels.
            this.currentStep = 1;
      
            IsDetailView = true;
            this.mailSubject = "";
            this.mailBody = "";
            primaryList = new ArrayList();
            secondaryList = new ArrayList();

            // Logged before ErrorReporter.Install, so this entry is written even when installing
            // error reporting fails.
            Logger.WriteLogFile(StringTable.GetString2(613302) + currentVersion + StringTable.GetString2(613340), false);

            try
            {
                ErrorReporter.Install();
                
                FontHelper.LoadEmbeddedFonts(this);

                // Set before InitializeComponent, so code reached from the panel constructors can
                // already read Mainf.instance.
                instance = this;
                // Design mode is switched on whenever the process name differs from one fixed
                // name. Equals here is ordinal and case-sensitive, so a renamed executable also
                // turns it on.
                DesignModeFilters.DesignModeEnabled = !Process.GetCurrentProcess().ProcessName.Equals(StringTable.GetString2(613346));
                // Starts as the folder of the executing assembly; the next step may shorten it.
                SessionState.DataFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                CalleDor.Shell.Logger.Log(SessionState.DataFolder);
                // The parent folder is cut at a hidden separator; where the path has none (the stand-in's placeholder), the folder stays.
                int parentEnd = SessionState.DataFolder.LastIndexOf(StringTable.GetString2(613362));
                // LastIndexOf finds only the final occurrence, so a path that contains the
                // separator twice keeps everything up to the second one.
                if (parentEnd >= 0)
                    SessionState.DataFolder = SessionState.DataFolder.Substring(0, parentEnd);
                CalleDor.Shell.Logger.Log(StringTable.GetString2(613368)); 
                // Measured before InitializeComponent, so GetDpiScale already returns the screen
                // DPI while the panels are built.
                CaptureDpi();
                CalleDor.Shell.Logger.Log(StringTable.GetString2(613408));
                // Creates every panel, so the null checks in InitializePanels find them set and
                // that method only reapplies properties.
                InitializeComponent();

                CalleDor.Shell.Logger.Log(StringTable.GetString2(613454));
                this.InitializePanels();
                CalleDor.Shell.Logger.Log(StringTable.GetString2(613496));

                // Activates the leak module in the default module registry before the header text
                // and the status are set.
                ModuleHost.ModuleRegistry.GetDefault().Activate(LeakBusterModule.ModuleKey);

                UCHeader.Instance.SetMessage(currentVersionStr);

                CurrentStatus = StringTable.GetString2(613554);

                try
                {
                    CalleDor.Shell.Logger.Log(StringTable.GetString2(613568));
                    // The original locale is captured before the invariant one is applied, so
                    // RestoreOriginalLocale can put it back at the end of this block.
                    LocaleOverride.CaptureOriginalLocale();
                    CalleDor.Shell.Logger.Log(StringTable.GetString2(613634));
                    LocaleOverride.ApplyInvariantLocale();
                    // The constructing thread's culture becomes invariant, separately from
                    // LocaleOverride, and this method never resets it, so numbers and dates parsed
                    // later on this thread use the invariant format.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                    // When IsRuntimeMode returns true, the constructor stops here. That leaves the
                    // invariant locale applied, ScrollPanel null and the step worker without
                    // cancellation support.
                    if (DesignModeFilters.IsRuntimeMode(this))
                    {
                        return;
                    }
                    // Read after InitializeComponent has sized the content panel to 695 pixels
                    // high.
                    this.contentPanelHeight = ((Control)this.contentPanel).Height;
                    this.DoubleBuffered = true;
                    this.ScrollPanel = this.statPanel;
                    // Turns off the cross-thread check for every control in the process. This lets
                    // worker handlers such as OnSplashWorkerDoWork call PointToScreen on this
                    // control without an InvalidOperationException.
                    Control.CheckForIllegalCrossThreadCalls = false;
                    this.stepWorker.WorkerSupportsCancellation = true;
                    CalleDor.Shell.Logger.Log(StringTable.GetString2(613692));
                    // Only reached on the path that did not return early.
                    LocaleOverride.RestoreOriginalLocale();
                }
                catch (Exception e)
                {
                    // Reported with its own source label, so a failure in the locale or layout
                    // steps can be told apart from one in the outer setup.
                    ExceptionDialog.ReportWithSource(e, StringTable.GetString2(613748));
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ReportWithSource(ex, StringTable.GetString2(613762));
            }
        }


        /// <summary>
        /// All panels already exist after InitializeComponent, so each new is only a fallback. The
        /// method mainly overrides layout properties and adds five panels to contentPanel again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializePanels()
        {
            // Reads this control's resources so that step1Panel's background image can be loaded
            // by name.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Mainf));


            CalleDor.Shell.Logger.Log(StringTable.GetString2(613786));
            // Uses the shared header instance instead of creating another one.
            if (this.HeaderControl == null) { this.HeaderControl = UCHeader.Instance; }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(613824));
            if (this.step1Panel == null) { this.step1Panel = new UCStep1New(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(613862));
            if (this.statsPreviewPanel == null) { this.statsPreviewPanel = new StatsPreviewPanel(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(613900));
            if (this.statPanel == null) { this.statPanel = new StatPreviewPanel(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(613938));
            if (this.leakReportPanel == null) { this.leakReportPanel = new LeakReportPanel(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(613976));
            if (this.handAnalysisPanel == null) { this.handAnalysisPanel = new HandAnalysisForm(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(614014));
            if (this.combinationPanel == null) { this.combinationPanel = new CombinationForm(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(614052));
            if (this.step8Panel == null) { this.step8Panel = new UCStep8(); }
            CalleDor.Shell.Logger.Log(StringTable.GetString2(614090));
            if (this.handHistoryPanel == null) { this.handHistoryPanel = new HandHistoryView(); }

            // 
            // step1Panel
            // 
            this.step1Panel.AutoScroll = true;
            // These settings override the ones from InitializeComponent: step1Panel gets a 940 by
            // 400 minimum in place of 1192 by 692, a system background colour and a 940 by 1995
            // size, while Dock Fill still lets the parent size it within that minimum.
            this.step1Panel.AutoSize = false;
            this.step1Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.step1Panel.BackColor = System.Drawing.SystemColors.Control;
            this.step1Panel.BackgroundImage = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(614128)));
            this.step1Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            this.step1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.step1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step1Panel.Location = new System.Drawing.Point(3, 3);
            this.step1Panel.Margin = new System.Windows.Forms.Padding(0);
            this.step1Panel.MinimumSize = new System.Drawing.Size(940, 400);
            this.step1Panel.Name = StringTable.GetString2(614180);
            this.step1Panel.Size = new System.Drawing.Size(940, 1995);
            
            this.step1Panel.TabIndex = 19;
            // The only panel left visible here, which matches currentStep starting at 1.
            this.step1Panel.Visible = true;

  
            // The remaining panels are placed at 0,0 and hidden. They keep their Dock Fill from
            // InitializeComponent, so docking rather than this location decides where they appear.
            this.handHistoryPanel.Location = new System.Drawing.Point(0, 0);
            this.handHistoryPanel.Name = StringTable.GetString2(614200);
            this.handHistoryPanel.TabIndex = 0;
            this.handHistoryPanel.Visible = false;
           
            
            // 
            // step8Panel
            // 
            this.step8Panel.BackColor = System.Drawing.Color.White;
            this.step8Panel.Location = new System.Drawing.Point(0, 0);
            this.step8Panel.Name = StringTable.GetString2(614220);
            this.step8Panel.TabIndex = 0;
            this.step8Panel.Visible = false;

          

            // 
            // combinationPanel
            // 
            this.combinationPanel.BackColor = System.Drawing.SystemColors.Control;
            this.combinationPanel.Location = new System.Drawing.Point(0, 0);
            this.combinationPanel.Name = StringTable.GetString2(614240);
            this.combinationPanel.TabIndex = 0;
            this.combinationPanel.Visible = false;
         

            // 
            // handAnalysisPanel
            // 
            this.handAnalysisPanel.BackColor = System.Drawing.SystemColors.Control;
            this.handAnalysisPanel.Location = new System.Drawing.Point(0, 0);
            this.handAnalysisPanel.Name = StringTable.GetString2(614260);
            this.handAnalysisPanel.TabIndex = 0;
            this.handAnalysisPanel.Visible = false;
            

            // 
            // leakReportPanel
            // 
            this.leakReportPanel.BackColor = System.Drawing.SystemColors.Control;
            this.leakReportPanel.Location = new System.Drawing.Point(0, 0);
            this.leakReportPanel.Name = StringTable.GetString2(614280);
            this.leakReportPanel.TabIndex = 0;
            this.leakReportPanel.Visible = false;
            

            // 
            // statPanel
            // 
            this.statPanel.AutoScroll = true;
            // Replaces statPanel's transparent background from InitializeComponent with a fixed
            // colour of RGB 205, 205, 201.
            this.statPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            this.statPanel.Location = new System.Drawing.Point(0, 0);
            this.statPanel.Name = StringTable.GetString2(614300);
            this.statPanel.TabIndex = 0;
            this.statPanel.Visible = false;


            this.statsPreviewPanel.AutoScroll = true;
            this.statsPreviewPanel.Location = new System.Drawing.Point(0, 0);
            this.statsPreviewPanel.Name = StringTable.GetString2(614320);
            this.statsPreviewPanel.TabIndex = 0;
            this.statsPreviewPanel.Visible = false;

            // These five were already added to contentPanel by InitializeComponent; statPanel,
            // statsPreviewPanel, step1Panel, step7Panel and step10Panel are not added again here.
            this.contentPanel.Controls.Add(this.leakReportPanel);
            this.contentPanel.Controls.Add(this.handAnalysisPanel);
            this.contentPanel.Controls.Add(this.combinationPanel);
            this.contentPanel.Controls.Add(this.step8Panel);
            this.contentPanel.Controls.Add(this.handHistoryPanel);

            // Adds HeaderControl to this control's own Controls, next to the headerPanel and
            // contentPanel from InitializeComponent.
            this.Controls.Add(this.HeaderControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CaptureDpi()
        {
            // Graphics.FromHwnd with a zero handle measures the whole screen, and the using block
            // releases the Graphics right after DpiX is read.
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                SetDpi(graphics.DpiX);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarkFirstRunDone()
        {
            // The key is opened for writing and created when missing. The value written is the
            // integer 1, and IsFirstRun compares the value's text with a string from the table, so
            // the two must agree for the first-run dialog to stop appearing.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(StringTable.GetString2(614340), true);
            if (registryKey == null)
            {
                registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetString2(614430));
            }
            registryKey.SetValue(StringTable.GetString2(614520), 1);
            // Releases the registry handle after the single write.
            registryKey.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsFirstRun()
        {
            // Opened for writing and created when missing, so merely checking for a first run
            // leaves the key present under the current user.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(StringTable.GetString2(614550), true);
            if (registryKey == null)
            {
                registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetString2(614640));
            }
            // The || short-circuits: when the first lookup returns null, the comparison is skipped
            // and the result is true. Otherwise it counts as a first run whenever the stored text
            // differs, compared with an ordinal, case-sensitive Equals.
            bool result = registryKey.GetValue(StringTable.GetString2(614730)) == null || !registryKey.GetValue(StringTable.GetString2(614760)).ToString()
                .Equals(StringTable.GetString2(614790));
            registryKey.Close();
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowFirstRunIfNeeded(bool skipFirstRun)
        {
            // IsFirstRun runs before skipFirstRun is tested, so the registry key is created even
            // when the caller asks to skip the dialog.
            if (IsFirstRun() && !skipFirstRun)
            {
                Step1FirstRunNew step1FirstRunNew = new Step1FirstRunNew();
                step1FirstRunNew.ShowDialog(this);
                // Completion is recorded only when the dialog sets connectToForum; closing it any
                // other way lets it appear again on the next start.
                if (step1FirstRunNew.connectToForum)
                {
                    MarkFirstRunDone();
                }
            }
        }

        /// <summary>
        /// Compares a dotted version with the fixed 2.0.0.7689 one part at a time and returns true
        /// when the given version is older. "2.0.0.7688" gives true, "2.0.0.7689" gives false
        /// because an equal fourth part counts as not older, "2.1" gives false because 1 &gt; 0,
        /// and "2.0" gives true because the loop runs out on equal parts. A non-numeric or empty
        /// part makes int.Parse throw FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOlderVersion(string version)
        {
            string[] array = version.Split(new char[]
			{
				'.'
			});
            int[] array2 = new int[]
			{
				2,
				0,
				0,
				7689
			};
            int num = 0;
            string[] array3 = array;
            for (int i = 0; i < array3.Length; i++)
            {
                string text = array3[i];
                int num2 = int.Parse(text);
                // The num == 3 test makes an equal fourth part return false, so index 4 of the
                // fixed array is never read, even for versions with five parts.
                if (num2 > array2[num] || (num2 >= array2[num] && num == 3))
                {
                    return false;
                }
                if (num2 < array2[num])
                {
                    return true;
                }
                num++;
            }
            // Reached only when every given part matched and there were fewer than four of them,
            // as in "2" or "2.0.0".
            return true;
        }

        /// <summary>
        /// Returns only leaf controls, meaning those with no children of their own, found
        /// depth-first; the container and every intermediate container are left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Control> FindAllControls(Control container)
        {
            List<Control> btnList = new List<Control>();
            CollectControls(container, btnList);
            return btnList;
        }

        /// <summary>
        /// Walks c.Controls in collection order and recurses into any child that has children of
        /// its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectControls(Control c, IList<Control> ctrlList)
        {
            foreach (Control c1 in c.Controls)
            {
                if (c1.Controls.Count == 0)
                {
                    ctrlList.Add(c1);
                }
                else
                {
                    CollectControls(c1, ctrlList);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScaleFontsForDpi()
        {
            // The point size is divided by DPI/96: at 120 DPI a 9-point font becomes 9 / 1.25 =
            // 7.2 points, and at 96 DPI it is unchanged. Each call builds new fonts from the
            // current ones, so running it twice shrinks them twice.
            float num = base.CreateGraphics().DpiX;
            foreach (Control current in this.FindAllControls(this))
            {
                current.Font = new Font(current.Font.FontFamily, current.Font.SizeInPoints / (num / 96f), current.Font.Style);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string[] GetFooterTexts()
        {
            // Eleven entries; only indexes 6, 7 and 9 carry text, and index 9 joins two translated
            // strings with a blank line between them.
            return new string[] { "", "", "", "", "", "", StringTable.GetString2(614796), StringTable.GetString2(615146), "", LocalizationManager.TranslateWithFallback(StringTable.GetString2(615530)) + Environment.NewLine + Environment.NewLine + LocalizationManager.TranslateWithFallback(StringTable.GetString2(615542)), "" };
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Mainf_Load(object sender, EventArgs e)
        {
            // Same runtime-mode gate as in the constructor: when it returns true, fonts are not
            // scaled.
            if (DesignModeFilters.IsRuntimeMode(this))
            {
                return;
            }
            this.ScaleFontsForDpi();
        }

        // The late start, once the host has handed over the player (LeakBusterControl.InitializeLeakBuster, Launcher.MainForm):
        // the licence first (the views read it), the step 7 grid, then step 1 (settings or the settings wizard, all views,
        // the leak list) and the first-run dialog.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeLeakBuster()
        {
            // With silent set to true, RegisterFix sets DontShowForms, so validation problems do
            // not open licensing forms during start-up.
            CheckLicence(true);
            this.step7Panel.BuildStatsGrid();
            UCStep1New.Instance.Init();
            ShowFirstRunIfNeeded(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CheckLicence(bool silent)
        {
            // The error, mail and serial outputs are discarded; only the level and license1 reach
            // SessionState.
            string validationError = null, mail = null, serial = null;
            this.license1 = null;
            // C# evaluates arguments left to right, so RegisterFix runs before license1 is read,
            // and SetLicence receives the licence that was just validated.
            SessionState.SetLicence(RegisterFix(ref validationError, ref mail, ref serial, silent, true), this.license1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializePlayer(string PlayerIDQueryString, bool IsAnOptimizedPlayer)
        {
            // The player id is stored as given, between two fixed strings.
            SessionState.SetCurrentPlayerQuery(StringTable.GetString2(615554) + PlayerIDQueryString + StringTable.GetString2(615560));
            SessionState.SetCurrentPlayerOptimized(IsAnOptimizedPlayer);
        }

        /// <summary>
        /// Clears the primary licence file and then the secondary one, logging before each step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CleanLicenseFiles()
        {
            CalleDor.Shell.Logger.Log(StringTable.GetString2(615566));
            LicenseFileCleaner.CleanPrimaryFile();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(615612));
            LicenseFileCleaner.CleanSecondaryFile();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RegisterFix(ref string validationError, ref string mail, ref string serial, bool silent, bool resetCache)
        {
            try
            {
                if (resetCache) { DeployLX.Licensing.v5.SecureLicenseManager.ResetCache(); }
                // additional license validation options
                DeployLX.Licensing.v5.LicenseValidationRequestInfo licRequestInfo = null;
                if (silent)
                {
                    // Only silent checks pass a request object; otherwise the request argument is
                    // null.
                    licRequestInfo = new DeployLX.Licensing.v5.LicenseValidationRequestInfo();
                    licRequestInfo.DontShowForms = true;
                }

                // validate the license
                license1 = DeployLX.Licensing.v5.SecureLicenseManager.Validate(this.InfoDialog, null, licRequestInfo);

                try
                {
                    // A failed cast or a missing RegistrationInfo is swallowed here, leaving mail
                    // and serial as the caller passed them.
                    mail = ((StringDictionary)license1.RegistrationInfo)[StringTable.GetString2(616128)];
                    serial = license1.SerialNumber;
                }
                catch (Exception)
                {
                }
                // A null licence from Validate reaches this line, throws NullReferenceException
                // and ends in the outer catch with level 0.
                if (license1.LicenseId.StartsWith(StringTable.GetString2(616142)))
                {
                    return 2;
                }
                if (license1.LicenseId.StartsWith(StringTable.GetString2(616152))
                    ||
                    license1.LicenseId.StartsWith(StringTable.GetString2(616162))
                    )
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The full exception text, including the stack trace, is handed back through
                // validationError.
                validationError = e.ToString();
            }
            return 0;
        }


        /// <summary>
        /// Picks the message body. errorMsg wins when not null. For reason 7, a subreason of 0
        /// gives one fixed text and a positive subreason gives that number between two texts. Every
        /// other case, including reason 7 with a negative subreason, puts the reason number between
        /// two texts: (null, s, 7, 3) gives prefix + "3" + suffix. It always returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool SetStatusText(string errorMsg, string subject, int reason, int subreason)
        {

            string strReason = "";

            if (errorMsg != null) { strReason = errorMsg; }

            else if (reason == 7 && subreason >= 0) {
                if(subreason==0) strReason = StringTable.GetString2(616172);
                else  strReason = StringTable.GetString2(616268)+subreason+
                    StringTable.GetString2(616360);
            }

            else { strReason = StringTable.GetString2(616372) + reason.ToString() + StringTable.GetString2(616458); }
            this.mailSubject = subject;
            this.mailBody = strReason;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
       private string ReadDatabaseName()
       {
           try
           {
               // The file is looked for under DataFolder first; if it is absent, one part of the
               // path is replaced to form a fallback, which is not checked before reading.
               string text = SessionState.DataFolder + StringTable.GetString2(616470);
               if (!File.Exists(text))
               {
                   text = text.Replace(StringTable.GetString2(616530), StringTable.GetString2(616548));
                   
               }
               // Returns the text between two markers. A read failure on the fallback path, or any
               // other exception, is swallowed and gives null.
               return LocalizationManager.ExtractBetween(File.ReadAllText(text), StringTable.GetString2(616566), StringTable.GetString2(616634), false);
           }
           catch
           {
           }
           return null;
       }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadDatabaseConfig()
        {
            
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnConnectionSettingsClick(object sender, EventArgs e)
        {
            // A fresh form each time; its status message is shown only when the dialog closes with
            // OK.
            connectionSettingsForm = new ConnectionSettingsForm();
            if (connectionSettingsForm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(connectionSettingsForm.StatusMessage());  
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSplashWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a BackgroundWorker thread, and e.Argument must be a bool or the cast throws.
            SplashForm waitForm = new SplashForm(false);
            Point origin = PointToScreen(Point.Empty);

            // Centres the splash over this control using integer halves: at origin 100,50, with
            // this control at 1109 by 815 and a 300 by 100 splash, X = 100 + 554 - 150 = 504 and Y
            // = 50 + 407 - 50 = 407.
            waitForm.Location = new Point(origin.X + (this.Width / 2) - (waitForm.Width / 2), origin.Y + (this.Height / 2) - (waitForm.Height / 2));
            waitForm.SetStatus((bool)e.Argument);
            waitForm.Show();

            // Recomputed after Show with the same formula, so any size the splash takes on while
            // showing is reflected in its position.
            waitForm.Location = new Point(origin.X + (this.Width / 2) - (waitForm.Width / 2), origin.Y + (this.Height / 2) - (waitForm.Height / 2));
            // Pumps messages on this worker thread until isBusy turns false; the loop has no
            // timeout and ends only through that flag.
            while (this.isBusy)
            {
                Application.DoEvents();
            }
            waitForm.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string InitHMDB()
        {
            // Returns the connection string that SessionState already holds; nothing is opened
            // here.
            return SessionState.DatabaseConnection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetPlayerIDQuery(string playerID)
        {
            LoadDatabaseConfig();


            DataSession session = new DataSession();

            // Single quotes in the id are doubled before it is appended to the query, so a'b
            // becomes a''b, and a null id becomes an empty string.
            String sql_select = StringTable.GetString2(616658) + (playerID ?? "").Replace("'", "''");

            Npgsql.NpgsqlDataReader idr = null;

            List<string> list = new List<string>();

            try
            {
                // If ExecuteReader throws, idr is still null, so the finally block skips the
                // reader and only closes the session.
                idr = session.ExecuteReader(sql_select);
                while (idr.Read())
                {
                    // One column is read from each row as text; a query with no rows gives an
                    // empty list.
                    list.Add(idr[StringTable.GetString2(616764)].ToString());
                }
            }
            finally
            {
                if (idr != null)
                {
                    idr.Close();
                }
                session.Close();
            }

            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float ComputeAdjustedValue(float topValue, float half1, float half2, int score, float value, float upperBound, float lowerBound)
        {
            // half2 is used when value is at or below lowerBound and half1 otherwise; only the
            // path for a score below 9 uses that choice.
            float num = ((value <= lowerBound) ? half2 : half1);
            if (score >= 9)
            {
                // A score of 9 or more is averaged with topValue instead, so score 9 with topValue
                // 10 gives 9.5. Below 9, score 6 with half2 at 4 and value under lowerBound gives
                // (6 + 4) / 2 = 5.0, rounded to one decimal.
                return (float)Math.Round((double)(((float)score + topValue) / 2f), 1);
            }
            return (float)Math.Round((double)(((float)score + num) / 2f), 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeStepCount(float value, float upperBound, float lowerBound, string range)
        {
            float num;
            int num2 = 0;
            // A value inside the inclusive band from lowerBound to upperBound scores the top step
            // of 10.
            if (value <= upperBound & value >= lowerBound)
            {
                num2 = 10;
                return num2;
            }
            if (value > upperBound)
            {
                // The growth percentage is the number before a separator in range, parsed with the
                // current thread culture; a range without that separator makes Substring throw
                // ArgumentOutOfRangeException.
                num = (float)System.Convert.ToDouble(range.Substring(0, range.IndexOf(StringTable.GetString2(616786))));
                float num3 = upperBound;
                float num4 = 0.01f * num + 1f;
                int num5 = 0;
                // Band i runs from upperBound·f^(i-1) to upperBound·f^i, and the first band that
                // holds the value gives 10 - i. With upperBound 20 and 10 %, f = 1.1, so the value
                // 23 misses (20, 22], falls in (22, 24.2] at i = 2 and scores 8. A value beyond
                // band 9 leaves num5 at 9 and scores 1.
                for (int i = 1; i <= 9; i++)
                {
                    num5 = i;
                    if (value > num3 & value <= upperBound * System.Math.Pow((double)num4, (double)(i)))
                    {
                        break;
                    }
                    num3 = ((float)System.Math.Pow((double)num4, (double)(i))) * upperBound;

                }

                if (num5 > 9)
                {
                    num2 = 1;

                }
                else
                {
                    num2 = 10 - num5;
                }
            }
            else if (value < lowerBound)
            {
                // Below the band, the percentage is the text after the separator, and f = 1 -
                // p/100 shrinks lowerBound instead of growing it.
                num = (float)System.Convert.ToDouble(range.Substring(range.IndexOf(StringTable.GetString2(616792)) + 1));
                float num3 = lowerBound;
                float num4 = 1f - 0.01f * num;
                int num5 = 0;
                // With lowerBound 10 and 20 %, f = 0.8, so the value 7 misses [8, 10), falls in
                // [6.4, 8) at i = 2 and scores 8.
                for (int i = 1; i <= 9; i++)
                {
                    num5 = i;
                    if (value < num3 & value >= lowerBound * System.Math.Pow((double)num4, (double)(i)))
                    {
                        break;
                    }
                    num3 = lowerBound * ((float)System.Math.Pow((double)num4, (double)(i)));


                }

                if (num5 > 9)
                {
                    num2 = 1;

                }
                else
                {
                    num2 = 10 - num5;
                }



                return num2;

            }
            // A NaN value fails every comparison, skips both branches and returns the initial 0.
            return num2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OpenLinkWithPrefix(string target)
        {
            // The target is appended to a fixed prefix and then opened like any other link.
            OpenLink(StringTable.GetString2(616798) + target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenLink(string url)
        {
            // Passes showDirect as false, so ordinary links open in a maximised viewer.
            OpenLinkInViewer(url, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenLinkInViewer(string url, bool showDirect)
        {
            // One exact address is handed to the shell through Process.Start instead of a
            // BrowserForm. url must not be null, because Equals is called on it.
            if (url.Equals(StringTable.GetString2(616932)))
            {
                System.Diagnostics.Process.Start(url);
                return;
            }
            string text = "";
            // A URL containing a marker opens in a normal-sized window that is shown before the
            // content loads.
            if (url.IndexOf(StringTable.GetString2(617092)) != -1)
            {
                text = StringTable.GetString2(617102) + url;
                Mainf.browserForm = new BrowserForm();
                Mainf.browserForm.Show();
                Mainf.browserForm.LoadContent(url);
            }
            else
            {
                text = url;
                // showDirect opens a normal-sized window and loads it before showing. Otherwise
                // the window is maximised: a URL ending in a given suffix, compared in lower case,
                // is shown before loading, and any other URL is loaded first.
                if (showDirect)
                {
                    browserForm = new BrowserForm();
                    browserForm.LoadContent(text);
                    browserForm.Show();
                    return;
                }
                if (text.ToLower().EndsWith(StringTable.GetString2(617236)))
                {
                    browserForm = new BrowserForm();
                    browserForm.WindowState = FormWindowState.Maximized;
                    browserForm.Show();
                    browserForm.LoadContent(text);
                }
                else
                {
                    browserForm = new BrowserForm();
                    browserForm.WindowState = FormWindowState.Maximized;
                    browserForm.LoadContent(text);
                    browserForm.Show();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnConnectionSettingsShowClick(object sender, EventArgs e)
        {
            connectionSettingsForm = new ConnectionSettingsForm();
            // Uses the same form as OnConnectionSettingsClick, but the dialog result is ignored
            // and no status is shown.
            connectionSettingsForm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadResultsFromFile()
        {
            // Sets the calling thread to the invariant culture, so the Double and DateTime parsing
            // below does not depend on the user's regional settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Both grids are cleared before the file check, so a missing file leaves them empty.
            FilterPanel.Instance.ReportHost.Grid.Rows.Clear();
            DashboardPanel.Instance.GridHost.Grid.Rows.Clear();

            if (File.Exists(LHfile))
            {

                StreamReader file = new StreamReader(LHfile);
                try
                {
                // The first line is read and discarded.
                file.ReadLine();
                List<string> partsList = new List<string>();
                string line;
                while ((line = file.ReadLine()) != null)
                {
                    
                    
                        partsList = new List<string>();

                        // Lines starting with a marker are session rows for the filter grid; all
                        // other lines go to the dashboard grid.
                        bool lineIsSession = line.StartsWith(StringTable.GetString2(617248));
                        // Split on commas
                        var parts = line.Split(',');
                        for (int i = 0; i < parts.Length; i++)
                        {
                            if (parts[i] != null)
                            {
                                // Each field has one text removed and another replaced before it
                                // is tested.
                                parts[i] = parts[i].Replace(StringTable.GetString2(617254), "").Replace(StringTable.GetString2(617260), StringTable.GetString2(617286));
                                // Only the first field is tested. If it does not start with the
                                // first marker, it is kept as data. If it does, it must also start
                                // with a second marker joined to the current player id, or the
                                // whole line is dropped, and a matching first field is itself left
                                // out.
                                if (i == 0 && !parts[i].StartsWith(StringTable.GetString2(617310)))
                                {
                                    partsList.Add(parts[i]);
                                }
                                else
                                {
                                    if (i == 0 && !parts[i].StartsWith(StringTable.GetString2(617332) + SessionState.CurrentPlayerID.Replace(StringTable.GetString2(617354), StringTable.GetString2(617360))))
                                    {
                                        partsList = null;
                                        break;
                                    }

                                    if (i != 0)
                                    {
                                        partsList.Add(parts[i]);
                                    }
                                }
                            }
                        }

                        if (partsList != null)
                        {
                            List<object> obArray = new List<object>();
                            foreach (string s in partsList)
                            {
                                double Result = 0.0D;
                                DateTime d = DateTime.MinValue;
                                // Each field is typed in order: a number becomes a double, a date
                                // becomes a DateTime and anything else stays a string, so a
                                // numeric field is never treated as a date.
                                if (Double.TryParse(s, out Result))
                                {
                                    obArray.Add(Result);
                                }
                                else if (DateTime.TryParse(s, out d))
                                {
                                    obArray.Add(d);
                                }
                                else
                                {
                                    obArray.Add(s);
                                }
                            }
                            if (lineIsSession)
                            {
                                // Session rows need DateTime values at positions 14 and 15, and
                                // other rows at 5 and 6. A row too short for those positions
                                // throws ArgumentOutOfRangeException, which leaves the method
                                // after the finally block closes the file and skips the sorting.
                                if (obArray[14] is DateTime && obArray[15] is DateTime) FilterPanel.Instance.ReportHost.Grid.Rows.Add(obArray.ToArray());
                            }
                            else if (obArray[5] is DateTime && obArray[6] is DateTime) DashboardPanel.Instance.GridHost.Grid.Rows.Add(obArray.ToArray());
                        }
                    
                }
                
                }
                finally
                {
                    // The reader is closed even when a row throws.
                    file.Close();
                }
                // Both grids are sorted descending by a named column once all rows are in.
                DashboardPanel.Instance.GridHost.Grid.Sort(DashboardPanel.Instance.GridHost.Grid.Columns[StringTable.GetString2(617366)], ListSortDirection.Descending);
                FilterPanel.Instance.ReportHost.Grid.Sort(FilterPanel.Instance.ReportHost.Grid.Columns[StringTable.GetString2(617380)], ListSortDirection.Descending);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseLeakBuster()
        {
            // Only the dashboard's grid host is shut down; the other views are left as they are.
            DashboardPanel.Instance.GridHost.Shutdown();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDownloadLinkClick(object sender, EventArgs e)
        {
            // The button's Tag must hold a number from 1 to 5: Tag "1" opens DownLinks[0], and 0
            // or 6 throws IndexOutOfRangeException.
            int num = System.Convert.ToInt16(((Button)sender).Tag.ToString());
            OpenLink(DownLinks[num - 1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRegistrationWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Acts only for registered users; a failure is shown through ExceptionDialog from this
            // worker thread instead of ending the worker.
            if (SessionState.Registered)
            {
                try
                {
                    RegistrationData.Placeholder();
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunOptionsAction()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyStakeFilter(CalleDor._5.Stake stake, string i, bool IsMinUnitEquityAdjusted, bool IsTotalHandsAdjusted, bool ShowTaggedGraph, DateTime startDate, DateTime endDate)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyStakeFilterWithDates(CalleDor._5.Stake stake, string i, bool IsMinUnitEquityAdjusted, bool IsTotalHandsAdjusted, bool ShowTaggedGraph, DateTime startDate, DateTime endDate)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyExtendedFilter(bool i, CalleDor._5.Stake stake2, int j, bool IsMinUnitEquityAdjusted, bool IsTotalHandsAdjusted, bool ShowTaggedGraph, string str, bool flag, DateTime startDate, DateTime endDate)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyComboFilter(bool i, CalleDor._5.Stake stake2, System.Windows.Forms.ComboBox.ObjectCollection j, bool IsMinUnitEquityAdjusted, bool IsTotalHandsAdjusted, bool ShowTaggedGraph, string str, bool flag, DateTime startDate, DateTime endDate)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAuxButtonClick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatStakeLabel(int i)
        {
            // The stake number is placed between two fixed strings.
            return StringTable.GetString2(617394) + i.ToString() + StringTable.GetString2(617484);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUpgradeIssueClick(object sender, EventArgs e)
        {
            // Nothing happens unless the form closes with OK.
            if (upgradeIssueForm.ShowDialog() == DialogResult.OK)
            {
                string text = StringTable.GetString2(617496) + upgradeIssueForm.RegNameBox.Text + StringTable.GetString2(617514);
                char c = '\n';
                char c2 = '\r';
                text = string.Concat(new string[]
				{
					text,
                        StringTable.GetString2(617526),
						upgradeIssueForm.RegNickBox.Text,
                        c.ToString(),
                        c2.ToString(),
                        StringTable.GetString2(617544)
                });
                text += StringTable.GetString2(617552) + upgradeIssueForm.PayRegIdBox.Text;
                Process process = new Process();
                // The five values fill a format string. Double quotes are stripped from each text
                // box first, so user input cannot add its own quote characters to the result.
                string str = string.Format(StringTable.GetString2(617574), new object[]
				{
					StringTable.GetString2(617676),
					StringTable.GetString2(617730),
					StringTable.GetString2(617802) + upgradeIssueForm.RegNameBox.Text.Replace("\"", ""),
					StringTable.GetString2(617820) + upgradeIssueForm.RegNickBox.Text.Replace("\"", ""),
					StringTable.GetString2(617838) + upgradeIssueForm.PayRegIdBox.Text.Replace("\"", "")
				});
                process.StartInfo.FileName = str;
                // With UseShellExecute, the shell opens whatever the formatted text names, using
                // its registered handler.
                process.StartInfo.UseShellExecute = true;
                process.Start();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowStepPanel(int i, bool doNotChangeHeader, bool doNotChangeStep)
        {
            // Requests cancellation of any running step work but does not wait for it, so that
            // work may still be running while the new panel loads.
            if (stepWorker.IsBusy)
            {
                stepWorker.CancelAsync();
            }
            // Any step above 9 needs registration. When the user is unregistered, the dialog is
            // shown and neither the visible panel nor currentStep changes.
            if (i > 9 && !SessionState.Registered)
            {
                registerDialog.ShowDialog();
                return;
            }
            // Layout is suspended on this control and on statPanel while panels are hidden and
            // shown; both are resumed only at the end.
            this.SuspendLayout();

            statPanel.SuspendLayout();
            
            this.UpdateHeader(false);

            // These panels are hidden first, and step7Panel and step10Panel are hidden in their
            // else branches, so a step number with no branch, such as 0 or 11, leaves the content
            // area empty.
            this.statPanel.Hide();
            this.statsPreviewPanel.Hide();
            this.step1Panel.Hide();
            this.handAnalysisPanel.Hide();
            this.handHistoryPanel.Hide();
            this.combinationPanel.Hide();
            this.step8Panel.Hide();
            this.leakReportPanel.Hide();

            if (i == 1)
            {
                if (!IsDetailView)
                {
                    // With IsDetailView false, the ShowAll view of UCStep1New.Instance is shown
                    // instead of step1Panel.
                    UCStep1New.Instance.UCStep1_ShowAll.BringToFront();
                    UCStep1New.Instance.UCStep1_ShowAll.Show();
                }
                else
                {
                    this.step1Panel.BringToFront();
                    this.step1Panel.Show();
                }
            }

            if (i == 2)
            {
                // The stats preview first sends an inner panel to the back, then brings itself to
                // the front.
                this.statsPreviewPanel.SendPanelToBack();
                this.statsPreviewPanel.BringToFront();
                this.statsPreviewPanel.Show();
            }
            else { this.statsPreviewPanel.Hide(); }

            if (i == 3)
            {
                this.statPanel.BringToFront();
                this.statPanel.Show();
            }
            else { this.statPanel.Hide(); }

            if (i == 4)
            {
                this.leakReportPanel.BringToFront();
                this.leakReportPanel.Show();
                // DoEvents lets pending window messages, such as painting the newly shown panel,
                // run before the refresh; steps 5 and 9 follow the same order.
                Application.DoEvents();
                this.leakReportPanel.ForceScopeRefresh();
            }
            else { this.leakReportPanel.Hide(); }

            if (i == 5)
            {
                this.handAnalysisPanel.BringToFront();
                this.handAnalysisPanel.Show();
                Application.DoEvents();
                this.handAnalysisPanel.RunAnalysis(false);
            }
            else { this.handAnalysisPanel.Hide(); }

            if (i == 6)
            {
                this.combinationPanel.BringToFront();
                this.combinationPanel.Show();
            }
            else { this.combinationPanel.Hide(); }

            if (i == 7)
            {
                // Step 7 is initialised on every visit, before it is shown.
                this.step7Panel.Initialize();
                this.step7Panel.BringToFront();
                this.step7Panel.Show();
            }
            else { this.step7Panel.Hide(); }

            if (i == 8)
            {
                this.step8Panel.BringToFront();
                this.step8Panel.Show();
            }
            else { this.step8Panel.Hide(); }

            if (i == 9)
            {
                this.handHistoryPanel.BringToFront();
                this.handHistoryPanel.Show();
                Application.DoEvents();
                // The result of the refresh is kept in handHistoryLoaded.
                this.handHistoryLoaded = this.handHistoryPanel.RefreshWithFilter(false);
            }
            else { this.handHistoryPanel.Hide(); }

            if (i == 10)
            {
                // Step 10's registration state is updated before the panel is shown.
                this.step10Panel.UpdateRegistrationState();
                this.step10Panel.BringToFront();
                this.step10Panel.Show();
                Application.DoEvents();
            }
            else { this.step10Panel.Hide(); }



            // Passing true applies the layout changes made while layout was suspended.
            this.ResumeLayout(true);
            statPanel.ResumeLayout(true);
            Application.DoEvents();

            this.currentStep = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEulaClick(object sender, EventArgs e)
        {
            // Opens a file under DataFolder with the shell; unlike OnGuideVideoClick, a failure
            // here is not caught.
            System.Diagnostics.Process.Start(SessionState.DataFolder + StringTable.GetString2(617860));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGuideVideoClick(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(SessionState.DataFolder + StringTable.GetString2(617944));
            }
            catch
            {
                // A failed start is reported with a message that includes DataFolder.
                MessageBox.Show(StringTable.GetString2(618028) + SessionState.DataFolder + StringTable.GetString2(618076));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowMessageClick(object sender, EventArgs e)
        {
            BrowserForm messageForm = new BrowserForm();
            messageForm.Size = new System.Drawing.Size(680, 640);
            int screenWidth;
            int screenHeight;
            int left;
            int top;
            screenWidth = Screen.PrimaryScreen.Bounds.Width;
            screenHeight = Screen.PrimaryScreen.Bounds.Height;
            // The 680 by 640 window is centred on the primary screen: on a 1920 by 1080 screen,
            // left = (1920 - 680) / 2 = 620 and top = (1080 - 640) / 2 = 220.
            left = screenWidth - messageForm.Width;
            top = screenHeight - messageForm.Height;
            messageForm.Location = new System.Drawing.Point(left / 2, top / 2);
            // TopMost stays on only while the window is shown and loaded, then turns off so the
            // window can fall behind others.
            messageForm.TopMost = true;
            messageForm.Show();
            messageForm.LoadContent(this.mailSubject);
            // mailBody is never null, because it starts empty and SetStatusText only stores
            // non-null text. This call therefore takes the errorMsg branch and stores the same
            // subject and body again.
            SetStatusText(this.mailBody, this.mailSubject, 0, 0);
            messageForm.TopMost = false;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateHeader(bool doNotChangeHeader)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHeaderClick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnForumLinkClick(object sender, EventArgs e)
        {
            
            // Opens the third entry of DownLinks.
            OpenLink(DownLinks[2]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RunFilter(string filterTxt)
        {
            // Unregistered users get a new MessageDialog each time, unlike ShowStepPanel, which
            // reuses registerDialog.
            if (!SessionState.Registered)
            {
                MessageDialog registerWindow = new MessageDialog();
                registerWindow.ShowDialog();
               
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOptionsClick(object sender, EventArgs e)
        {
            RunOptionsAction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnManualLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts one fixed program with one fixed argument.
            System.Diagnostics.Process.Start(StringTable.GetString2(618160), StringTable.GetString2(618188));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRegistrationDetailsClick(object sender, EventArgs e)
        {
            ShowRegistrationDetails();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowRegistrationDetails()
        {
            // Does nothing for unregistered users.
            if (!SessionState.Registered)
            {
                return;
            }

            // Unlike GetRegisteredMail, these reads have no try block, so a failed cast or a
            // missing licence throws to the caller.
            string PlayerPayReg = ((StringDictionary)ErrorReporter.ActiveLicense.RegistrationInfo)[StringTable.GetString2(618338)];
            string str = ErrorReporter.ActiveLicense.SerialNumber;
            // A salted hash of the serial is fetched and shown together with the serial and the
            // PlayerPayReg value.
            string str2 = KeyFetcher.FetchSaltedHash(str);
            browserForm = new BrowserForm();
            browserForm.Size = new System.Drawing.Size(848, 523);
            browserForm.LoadContent(StringTable.GetString2(618352) + PlayerPayReg + StringTable.GetString2(618474) + str + StringTable.GetString2(618494) + str2);
            browserForm.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetRegisteredSerial()
        {
            try
            {
                // Returns null when the user is unregistered or when reading the licence throws.
                if (SessionState.Registered)
                {
                    return ErrorReporter.ActiveLicense.SerialNumber;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetRegisteredMail()
        {
            try
            {
                if (SessionState.Registered)
                {
                    // The mail is read by key from the licence's RegistrationInfo, and any failure
                    // gives null.
                    return ((StringDictionary)ErrorReporter.ActiveLicense.RegistrationInfo)[StringTable.GetString2(618510)];
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshDetails()
        {
        }

        

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUpdateWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and passes true to ShouldShowReminder, where CheckForUpdates
            // passes false. It acts only when that call returns true and the user answers Yes.
            if (UpdateRegistry.ShouldShowReminder(StringTable.GetString2(618524), true) && MessageBox.Show(StringTable.GetString2(618558), StringTable.GetString2(618866), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The updater is started from DataFolder with the current version appended to its
                // argument.
                Process process = Process.Start(SessionState.DataFolder + StringTable.GetString2(618902), StringTable.GetString2(618962) + currentVersion.ToString());

                // Keeps asking for the updater to come to the front until it is the foreground
                // window; the loop has no timeout.
                while (Mainf.GetForegroundWindow() != process.MainWindowHandle)
                {
                    WindowUtilities.SetForegroundWindow(process.MainWindowHandle);
                }

                // Kill ends this process at once, so no Dispose call, finally block or closing
                // event runs afterwards.
                System.Diagnostics.Process.GetCurrentProcess().Kill();

            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CheckForUpdates()
        {
            // The wait cursor covers only the update check, not the question that follows.
            this.Cursor = Cursors.WaitCursor;
            var verResult = UpdateRegistry.ShouldShowReminder(StringTable.GetString2(619030), false);
            this.Cursor = Cursors.Default;

            // When ShouldShowReminder returns false or the user answers No, the method falls
            // through to the final message.
            if (verResult && MessageBox.Show(StringTable.GetString2(619064), StringTable.GetString2(619372), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process process = Process.Start(SessionState.DataFolder + StringTable.GetString2(619408), StringTable.GetString2(619468) + currentVersion.ToString());

                while (Mainf.GetForegroundWindow() != process.MainWindowHandle)
                {
                    WindowUtilities.SetForegroundWindow(process.MainWindowHandle);
                }

                System.Diagnostics.Process.GetCurrentProcess().Kill();
                return;
            }
            // The message text is translated with a fallback.
            MessageBox.Show(LocalizationManager.TranslateWithFallback(StringTable.GetString2(619536)), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLicenseInfoClick(object sender, EventArgs e)
        {
            // A new dialog built with false each time; closing it with anything but OK leaves
            // everything unchanged.
            LicenseInfoDialog changeLog = new LicenseInfoDialog(false);

            if (changeLog.ShowDialog() == DialogResult.OK) { 

                // When saving succeeds, the message names the current directory with trailing
                // backslashes trimmed and names the chosen setting twice; a failed save shows a
                // stop message instead.
                if (RegistrationData.SaveRegistrationXml(changeLog.AcceptRequested))
                {
                    String setting = changeLog.AcceptRequested ? StringTable.GetString2(619588) : StringTable.GetString2(619548);
                    MessageBox.Show(StringTable.GetString2(619620) + Environment.CurrentDirectory.TrimEnd(new char[] { '\\' }) + StringTable.GetString2(620084) + setting + StringTable.GetString2(620104) + setting + StringTable.GetString2(620190)
                        , StringTable.GetString2(620334), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                MessageBox.Show(StringTable.GetString2(620368), StringTable.GetString2(620456), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshClick(object sender, EventArgs e)
        {
            ReloadAllViews(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReloadAllViews(bool isCommonStakes)
        {
            
            // The header's texts are refreshed first, before step 1 reloads using the header's
            // Is6Max flag and selected stake.
            UCHeader.Instance.ApplyLocalizedTexts();

            // When isCommonStakes is true, reloading the step 1 data and leaks is skipped; the
            // other views still refresh their text.
            if (!isCommonStakes)
            {
                CalleDor.Shell.Logger.Log(StringTable.GetString2(620490));
                UCStep1New.Instance.ReloadStep1Data();
                UCStep1New.Instance.LoadLeaks(UCHeader.Instance.Is6Max, UCHeader.Instance.SelectedStake, true);
            }

            CalleDor.Shell.Logger.Log(StringTable.GetString2(620540));
            // Each view below is reached through its own static instance, not through the panel
            // fields of this class, with a log entry before each call.
            DashboardPanel.Instance.RefreshView();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620590));
            FilterPanel.Instance.RefreshLocalizedText();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620640));
            LeakReportPanel.Instance.ApplyLocalizedText();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620690));
            HandAnalysisForm.Current.ApplyLocalizedText();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620740));
            CombinationForm.Instance.RefreshLabels();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620790));
            UCStep7.Instance.ApplyLocalizedText();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620840));
            UCStep8.Current.RefreshLocalizedText();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620890));
            HandHistoryView.Instance.LocalizeHeaders();
            CalleDor.Shell.Logger.Log(StringTable.GetString2(620940));
            UCStep10.Instance.ApplyLocalizedText();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSplitterMoved(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SwitchStep2Mode()
        {
        }

       

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdjustLayout()
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelSizeChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Mainf_Resize(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnContextMenuItemClick(object sender, EventArgs e)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelEnter(object sender, EventArgs e)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only the components container, which holds the context menu and tooltip, is released
            // here; base.Dispose handles the child controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header and the content panel, wires DoWork on registrationWorker and
        /// updateWorker, and adds every step panel to the content panel docked to fill, hidden
        /// except step1Panel. The sizes add up: the 1109 by 815 control holds the 120-pixel header
        /// on top and the 695-pixel content panel at y 120, since 120 + 695 = 815. AutoScaleMode
        /// None turns off WinForms scaling, leaving font sizing to ScaleFontsForDpi on Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Mainf));
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationWorker = new System.ComponentModel.BackgroundWorker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.updateWorker = new System.ComponentModel.BackgroundWorker();
            this.contentPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            
            this.combinationPanel = new CombinationForm();
            this.handAnalysisPanel = new HandAnalysisForm();
            this.leakReportPanel = new LeakReportPanel();
            this.statPanel = new StatPreviewPanel();
            this.statsPreviewPanel = new StatsPreviewPanel();
            
            this.step1Panel = new UCStep1New();
            this.step10Panel = new UCStep10();
         
            this.step7Panel = new UCStep7();
            this.handHistoryPanel = new HandHistoryView();
            
           
            this.step8Panel = new UCStep8();
             this.headerPanel = new UCHeader();
            this.contextMenu.SuspendLayout();
            ((System.Windows.Forms.Control)this.contentPanel).SuspendLayout();
            base.SuspendLayout();
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.contextMenuItem
			});
            this.contextMenu.Name = StringTable.GetString2(620992);
            this.contextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenu.Size = new System.Drawing.Size(100, 26);
            this.contextMenuItem.Name = StringTable.GetString2(621030);
            this.contextMenuItem.Size = new System.Drawing.Size(99, 22);
            this.contextMenuItem.Text = StringTable.GetString2(621070);
            this.registrationWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnRegistrationWorkerDoWork);
            this.toolTip.AutomaticDelay = 1000;
            this.toolTip.AutoPopDelay = 1000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 1000;
            this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnUpdateWorkerDoWork);
            this.contentPanel.AutoScroll = true;
            this.contentPanel.BackColor = System.Drawing.Color.Transparent;
            this.contentPanel.Controls.Add(this.combinationPanel);
            this.contentPanel.Controls.Add(this.handAnalysisPanel);
            this.contentPanel.Controls.Add(this.leakReportPanel);
            this.contentPanel.Controls.Add(this.statPanel);
            this.contentPanel.Controls.Add(this.statsPreviewPanel);
            this.contentPanel.Controls.Add(this.step1Panel);
            this.contentPanel.Controls.Add(this.step10Panel);
            this.contentPanel.Controls.Add(this.step7Panel);
            this.contentPanel.Controls.Add(this.handHistoryPanel);
            this.contentPanel.Controls.Add(this.step8Panel);
            this.contentPanel.Location = new System.Drawing.Point(0, 120);
            this.contentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.contentPanel.Name = StringTable.GetString2(621084);
            this.contentPanel.Padding = new System.Windows.Forms.Padding(3);
            this.contentPanel.Size = new System.Drawing.Size(1109, 695);
            this.contentPanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(233)))), ((int)(((byte)(224)))));
            this.contentPanel.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.contentPanel.Style.BackColorGradientAngle = 90;
            this.contentPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.contentPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderBottomWidth = 1;
            this.contentPanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.contentPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderLeftWidth = 1;
            this.contentPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderRightWidth = 1;
            this.contentPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderTopWidth = 1;
            this.contentPanel.Style.Class = "";
            this.contentPanel.Style.CornerDiameter = 1;
            this.contentPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.contentPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.contentPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.contentPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.contentPanel.StyleMouseDown.Class = "";
            this.contentPanel.StyleMouseOver.Class = "";
            this.contentPanel.TabIndex = 3;
            // 
            // combinationPanel
            // 
            this.combinationPanel.BackColor = System.Drawing.Color.Transparent;
            this.combinationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.combinationPanel.Location = new System.Drawing.Point(3, 3);
            this.combinationPanel.Name = StringTable.GetString2(621116);
            this.combinationPanel.Size = new System.Drawing.Size(1101, 687);
            this.combinationPanel.TabIndex = 61;
            this.combinationPanel.Visible = false;
            // 
            // handAnalysisPanel
            // 
            this.handAnalysisPanel.BackColor = System.Drawing.Color.Transparent;
            this.handAnalysisPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handAnalysisPanel.Location = new System.Drawing.Point(3, 3);
            this.handAnalysisPanel.Name = StringTable.GetString2(621136);
            this.handAnalysisPanel.Size = new System.Drawing.Size(1101, 687);
            this.handAnalysisPanel.TabIndex = 60;
            this.handAnalysisPanel.Visible = false;
            // 
            // leakReportPanel
            // 
            this.leakReportPanel.BackColor = System.Drawing.Color.Transparent;
            this.leakReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leakReportPanel.Location = new System.Drawing.Point(3, 3);
            this.leakReportPanel.Name = StringTable.GetString2(621156);
            this.leakReportPanel.Size = new System.Drawing.Size(1101, 687);
            this.leakReportPanel.TabIndex = 59;
            this.leakReportPanel.Visible = false;
            // 
            // statPanel
            // 
            this.statPanel.AutoScroll = true;
            this.statPanel.BackColor = System.Drawing.Color.Transparent;
            this.statPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statPanel.Location = new System.Drawing.Point(3, 3);
            this.statPanel.Name = StringTable.GetString2(621176);
            this.statPanel.Size = new System.Drawing.Size(1101, 687);
            this.statPanel.TabIndex = 58;
            this.statPanel.Visible = false;
            // 
            // statsPreviewPanel
            // 
            this.statsPreviewPanel.AutoScroll = true;
            this.statsPreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statsPreviewPanel.Location = new System.Drawing.Point(3, 3);
            this.statsPreviewPanel.Name = StringTable.GetString2(621196);
            this.statsPreviewPanel.Size = new System.Drawing.Size(1101, 687);
            this.statsPreviewPanel.TabIndex = 57;
            this.statsPreviewPanel.Visible = false;
            // 
            // step1Panel
            // 
            this.step1Panel.AutoScroll = true;
            this.step1Panel.BackgroundImage = (System.Drawing.Image)(resources.GetObject(StringTable.GetString2(621216)));
            this.step1Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.step1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.step1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step1Panel.Location = new System.Drawing.Point(3, 3);
            this.step1Panel.Margin = new System.Windows.Forms.Padding(0);
            this.step1Panel.MinimumSize = new System.Drawing.Size(1192, 692);
            this.step1Panel.Name = StringTable.GetString2(621268);
            this.step1Panel.Size = new System.Drawing.Size(1192, 692);
            this.step1Panel.TabIndex = 19;
            // 
            // step10Panel
            // 
            this.step10Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step10Panel.Location = new System.Drawing.Point(3, 3);
            this.step10Panel.Name = StringTable.GetString2(621288);
            this.step10Panel.Size = new System.Drawing.Size(1101, 687);
            this.step10Panel.TabIndex = 65;
            this.step10Panel.Visible = false;
            // 
            // step7Panel
            // 
            this.step7Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step7Panel.Location = new System.Drawing.Point(3, 3);
            this.step7Panel.Name = StringTable.GetString2(621310);
            this.step7Panel.Size = new System.Drawing.Size(1101, 687);
            this.step7Panel.TabIndex = 64;
            this.step7Panel.Visible = false;
            // 
            // handHistoryPanel
            // 
            this.handHistoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handHistoryPanel.Location = new System.Drawing.Point(3, 3);
            this.handHistoryPanel.Name = StringTable.GetString2(621330);
            this.handHistoryPanel.Size = new System.Drawing.Size(1101, 687);
            this.handHistoryPanel.TabIndex = 63;
            this.handHistoryPanel.Visible = false;
            // 
            // step8Panel
            //
            this.step8Panel.BackColor = System.Drawing.Color.Transparent;
            this.step8Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step8Panel.Location = new System.Drawing.Point(3, 3);
            this.step8Panel.Name = StringTable.GetString2(621350);
            this.step8Panel.Size = new System.Drawing.Size(1101, 687);
            this.step8Panel.TabIndex = 62;
            this.step8Panel.Visible = false;
            // 
            // headerPanel
            // 
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Font = new System.Drawing.Font(StringTable.GetString2(621370), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.MinimumSize = new System.Drawing.Size(1109, 120);
            this.headerPanel.Name = StringTable.GetString2(621404);
            this.headerPanel.ProgressValue = 0;
            this.headerPanel.RunningCompleteAnalysis = false;
            this.headerPanel.Size = new System.Drawing.Size(1109, 120);
            this.headerPanel.TabIndex = 4;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;

            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.contentPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = StringTable.GetString2(621426);
            this.Size = new System.Drawing.Size(1109, 815);
            this.Load += new System.EventHandler(this.Mainf_Load);
            this.Resize += new System.EventHandler(this.Mainf_Resize);
            this.contextMenu.ResumeLayout(false);
            ((System.Windows.Forms.Control)this.contentPanel).ResumeLayout(false);
            base.ResumeLayout(false);
        }
         

    }
}
