namespace EmbeddedProcessHost
{
    using CalleDor._5;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    class EmbeddedProcessForm : LBUC
    {
        public Process HostProcess;
        private IntPtr hostWindowHandle = IntPtr.Zero;
        internal static bool VerboseLogging = false;
        
        const int GWL_STYLE = -16;
        const int WS_VISIBLE = 0x10000000;

        private IContainer components;
        private BackgroundWorker backgroundWorker;
        private Timer timer;

        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        static extern long SetParent(IntPtr child, IntPtr newParent);
        [DllImport("user32.dll", EntryPoint = "SetWindowLongA", SetLastError = true)]
        static extern long SetWindowLong(IntPtr window, int index, long newValue);
        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        static extern bool MoveWindow(IntPtr window, int x, int y, int width, int height, bool repaint);
        
        public EmbeddedProcessForm()
        {
            InitializeComponent();
        }

        internal void CloseHostProcess()
        {
            try
            {
                if (!(HostProcess == null))
                {
                    HostProcess.Kill();
                }
            }
            catch (Exception)
            {
            }
        }

        internal void StartAndEmbed(string path, string name, bool option)
        {
            string logArgument = null;
            if (VerboseLogging)
            {
                logArgument = path.Trim().Replace(StringTable.StringTable.GetString2(662754), StringTable.StringTable.GetString2(662766) + Localization.LocalizationManager.CurrentLanguageCode + StringTable.StringTable.GetString2(662772));
                logArgument = logArgument.Substring(logArgument.LastIndexOf(StringTable.StringTable.GetString2(662784)) + 1);
                logArgument = StringTable.StringTable.GetString2(662790) + logArgument;
            }
            HostProcess = Process.Start(StringTable.StringTable.GetString2(662916), StringTable.StringTable.GetString2(662944) + path + StringTable.StringTable.GetString2(662964) + name + StringTable.StringTable.GetString2(662988) + logArgument + StringTable.StringTable.GetString2(663020) + option.ToString());
            HostProcess.WaitForInputIdle();
            do
            {
                hostWindowHandle = HostProcess.MainWindowHandle;
                HostProcess.Refresh();
            }
            while (hostWindowHandle == IntPtr.Zero);
            SetParent(hostWindowHandle, Handle);
            SetWindowLong(hostWindowHandle, GWL_STYLE, WS_VISIBLE);
            MoveWindow(hostWindowHandle, 0, 0, Width, Height, true);
        }

        void EmbeddedProcessForm_Resize(object sender, EventArgs args)
        {
            try
            {
                if (!(hostWindowHandle == IntPtr.Zero))
                {
                    MoveWindow(hostWindowHandle, 0, 0, Width, Height, false);
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new Container();
            backgroundWorker = new BackgroundWorker();
            timer = new Timer(components);
            SuspendLayout();
            backgroundWorker.WorkerSupportsCancellation = true;
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            AutoSize = false;
            Name = StringTable.StringTable.GetString2(663048);
            Size = new Size(0x1db, 0x159);
            Resize += EmbeddedProcessForm_Resize;
            ResumeLayout(false);
        }
    }
}
