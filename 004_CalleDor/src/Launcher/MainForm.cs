/*
 * Hosts a Mainf control in a maximized window with a header strip of labels, a title image and two
 * buttons. On load, FindConfigFile locates an XML config by probing drive letters, then Program
 * Files, then HKCU registry value names. LoadPlayerConfig reads one element's text from that
 * config, builds playerQuery from the IDs Mainf returns, and hands the query and the mode to
 * Mainf.InitializePlayer. Each config load restarts a log file beside the executable through
 * AppendLogEntry, and the toggle button flips playerMode and runs the same path again.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using LocaleSupport;

namespace Launcher
{
	internal class MainForm : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MainForm()
		{
			playerQuery = "";
			playerMode = true;
			InitializeComponent();
		}

		/// <summary>
		/// Returns the first existing path found, or null after showing a message box. Four
		/// searches run in order, each only if the previous one found nothing: one file name under
		/// drive letters c through z, a second file name the same way, a path under Program Files,
		/// then HKCU registry value names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FindConfigFile()
		{
			string text = StringTable.StringTable.GetString2(188);
			char character = 'c';
			string text2 = "" + character + StringTable.StringTable.GetString2(330) + text;
			// Probes 'c', then 'd' and so on, and stops on the first hit or after 'z' has been
			// tried. The first candidate is built with a different middle string than the later
			// ones.
			while (!File.Exists(text2) && character < 'z')
			{
				character += '\u0001';
				text2 = "" + character + StringTable.StringTable.GetString2(338) + text;
			}
			if (!File.Exists(text2))
			{
				text = StringTable.StringTable.GetString2(346);
				character = 'c';
				text2 = "" + character + StringTable.StringTable.GetString2(500) + text;
				while (!File.Exists(text2) && character < 'z')
				{
					character += '\u0001';
					text2 = "" + character + StringTable.StringTable.GetString2(508) + text;
				}
			}
			if (!File.Exists(text2))
			{
				text2 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + StringTable.StringTable.GetString2(516);
			}
			if (!File.Exists(text2))
			{
				text2 = null;
				RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(StringTable.StringTable.GetString2(606), writable: true);
				// A missing key yields an empty array, so the loop below does nothing and text2
				// stays null.
				string[] valueNames = (registryKey == null) ? new string[0] : registryKey.GetValueNames();
				if (registryKey != null)
				{
					registryKey.Close();
				}
				foreach (string text3 in valueNames)
				{
					if (text3.ToLower().EndsWith(StringTable.StringTable.GetString2(756)))
					{
						// Keeps the value name up to and including the last occurrence of the
						// separator string. If that string is absent, LastIndexOf gives -1, the
						// prefix is empty, and only the appended name is tested.
						text2 = text3.Substring(0, text3.LastIndexOf(StringTable.StringTable.GetString2(794)) + 1);
						text2 += StringTable.StringTable.GetString2(800);
						if (File.Exists(text2))
						{
							break;
						}
						// Resetting here stops a non-existing candidate from being returned when
						// the loop ends without a hit.
						text2 = null;
					}
				}
			}
			if (text2 == null)
			{
				MessageBox.Show(StringTable.StringTable.GetString2(858));
			}
			return text2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainForm_Load(object sender, EventArgs e)
		{
			// The config is read under the invariant locale; capturing the original locale first
			// is what lets it be restored afterwards.
			LocaleOverride.CaptureOriginalLocale();
			LocaleOverride.ApplyInvariantLocale();
			LoadPlayerConfig(playerMode);
			LocaleOverride.RestoreOriginalLocale();
			CalleDor.Shell.Logger.LogIsOn = true;
			// Failures here are caught, so the form still opens.
			try
			{
				mainControl.InitializeLeakBuster();
				mainControl.InitHMDB();
			}
			catch (Exception ex)
			{
				ex.GetType().ToString();
			}
		}

		/// <summary>
		/// Writes one timestamped line to a file in the executable's directory; append false
		/// truncates the file first. Any failure is caught, so logging never throws to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AppendLogEntry(string message, bool append)
		{
			try
			{
				string text = Application.ExecutablePath;
				string val = text.Substring(0, text.LastIndexOf(StringTable.StringTable.GetString2(946)) + 1) + StringTable.StringTable.GetString2(952);
				val += StringTable.StringTable.GetString2(966);
				StreamWriter streamWriter = new StreamWriter(val, append);
				DateTime now = DateTime.Now;
				streamWriter.WriteLine(StringTable.StringTable.GetString2(982) + now.ToShortDateString() + StringTable.StringTable.GetString2(988) + now.ToLongTimeString() + StringTable.StringTable.GetString2(994) + message);
				streamWriter.Close();
			}
			catch (Exception ex)
			{
				ex.GetType().ToString();
			}
		}

		/// <summary>
		/// Returns the inner text of the last matching element, or null if no element matched or
		/// loading failed. On failure the exception is logged and playerQuery keeps its previous
		/// value, yet InitializePlayer still runs with it and the given mode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string LoadPlayerConfig(bool mode)
		{
			string text = null;
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				// A null result makes Load throw, and the exception is logged by the catch below.
				string text2 = FindConfigFile();
				// append: false starts a fresh log on each config load.
				AppendLogEntry(StringTable.StringTable.GetString2(1014) + text2, append: false);
				xmlDocument.Load(text2);
				XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName(StringTable.StringTable.GetString2(1044));
				// There is no break, so when several elements match, the last one wins.
				foreach (XmlElement item in elementsByTagName)
				{
					if (item.GetAttribute(StringTable.StringTable.GetString2(1062)).Equals(StringTable.StringTable.GetString2(1074)))
					{
						text = item.InnerText;
					}
				}
				CalleDor.Shell.Mainf.HEMConfigPathForTester = text2;
				List<string> playerIDQuery = mainControl.GetPlayerIDQuery(text);
				// With no IDs, the query embeds the raw element text instead.
				if (playerIDQuery.Count == 0)
				{
					playerQuery = StringTable.StringTable.GetString2(1108) + text + StringTable.StringTable.GetString2(1140);
				}
				else
				{
					string text3 = "";
					foreach (string item2 in playerIDQuery)
					{
						text3 = text3 + StringTable.StringTable.GetString2(1146) + item2 + StringTable.StringTable.GetString2(1176);
					}
					// If the joined text ends with the checked suffix, it is cut at the last
					// occurrence of the marker before being wrapped below.
					if (text3.EndsWith(StringTable.StringTable.GetString2(1188)))
					{
						text3 = text3.Substring(0, text3.LastIndexOf(StringTable.StringTable.GetString2(1200)));
					}
					playerQuery = StringTable.StringTable.GetString2(1212) + text3 + StringTable.StringTable.GetString2(1218);
				}
			}
			catch (Exception ex)
			{
				ex.GetType().ToString();
				AppendLogEntry(ex.ToString(), append: true);
			}
			mainControl.InitializePlayer(playerQuery, mode);
			modeLabel.Text = mode.ToString();
			return text;
		}

		/// <summary>
		/// Errors from CloseLeakBuster are swallowed, so they never block the form from closing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				mainControl.CloseLeakBuster();
			}
			catch (Exception ex)
			{
				ex.GetType().ToString();
			}
		}

		/// <summary>
		/// Unlike the load handler, this reload runs without switching to the invariant locale. It
		/// also reloads Mainf's database settings afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void toggleButton_Click(object sender, EventArgs e)
		{
			playerMode = !playerMode;
			LoadPlayerConfig(playerMode);
			modeLabel.Text = playerMode.ToString();
			mainControl.InitializePlayer(playerQuery, playerMode);
			CalleDor.Shell.Mainf.LoadDatabaseConfig();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void resizeButton_Click(object sender, EventArgs e)
		{
			// Only the height changes; the width stays at the 1109 pixels set in
			// InitializeComponent.
			mainControl.Height = 600;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a horizontal split in which Panel1 stays fixed and holds the header controls, and
		/// Panel2 auto-scrolls around hostPanel. At 1109x1050, hostPanel is larger than the 978x742
		/// client area, so scroll bars can appear. The Load and FormClosing handlers are wired here
		/// as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
			splitContainer = new SplitContainer();
			resizeButton = new Button();
			titlePictureBox = new PictureBox();
			modeLabel = new Label();
			captionLabel = new Label();
			toggleButton = new Button();
			hostPanel = new Panel();
			mainControl = new CalleDor.Shell.Mainf();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			((ISupportInitialize)titlePictureBox).BeginInit();
			hostPanel.SuspendLayout();
			SuspendLayout();
			splitContainer.BackColor = Color.WhiteSmoke;
			splitContainer.Dock = DockStyle.Fill;
			splitContainer.FixedPanel = FixedPanel.Panel1;
			splitContainer.Location = new Point(0, 0);
			splitContainer.Name = StringTable.StringTable.GetString2(1224);
			splitContainer.Orientation = Orientation.Horizontal;
			splitContainer.Panel1.BackColor = SystemColors.ControlLightLight;
			splitContainer.Panel1.Controls.Add(resizeButton);
			splitContainer.Panel1.Controls.Add(titlePictureBox);
			splitContainer.Panel1.Controls.Add(modeLabel);
			splitContainer.Panel1.Controls.Add(captionLabel);
			splitContainer.Panel1.Controls.Add(toggleButton);
			splitContainer.Panel2.AutoScroll = true;
			splitContainer.Panel2.BackColor = Color.Blue;
			splitContainer.Panel2.Controls.Add(hostPanel);
			splitContainer.Size = new Size(978, 742);
			splitContainer.TabIndex = 0;
			resizeButton.Location = new Point(878, 12);
			resizeButton.Name = StringTable.StringTable.GetString2(1258);
			resizeButton.Size = new Size(75, 23);
			resizeButton.TabIndex = 4;
			resizeButton.Text = StringTable.StringTable.GetString2(1276);
			resizeButton.UseVisualStyleBackColor = true;
			resizeButton.Click += resizeButton_Click;
			titlePictureBox.Image = CalleDor._5.Properties.Resources.overCompTitleSPN;
			titlePictureBox.Location = new Point(306, 7);
			titlePictureBox.Name = StringTable.StringTable.GetString2(1294);
			titlePictureBox.Size = new Size(96, 23);
			titlePictureBox.TabIndex = 3;
			titlePictureBox.TabStop = false;
			modeLabel.AutoSize = false;
			modeLabel.Font = new Font(StringTable.StringTable.GetString2(1320), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			modeLabel.Location = new Point(116, 17);
			modeLabel.Name = StringTable.StringTable.GetString2(1364);
			modeLabel.Size = new Size(33, 13);
			modeLabel.TabIndex = 2;
			modeLabel.Text = StringTable.StringTable.GetString2(1378);
			captionLabel.AutoSize = false;
			captionLabel.Font = new Font(StringTable.StringTable.GetString2(1390), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			captionLabel.Location = new Point(20, 17);
			captionLabel.Name = StringTable.StringTable.GetString2(1434);
			captionLabel.Size = new Size(80, 13);
			captionLabel.TabIndex = 1;
			captionLabel.Text = StringTable.StringTable.GetString2(1450);
			toggleButton.Location = new Point(166, 12);
			toggleButton.Name = StringTable.StringTable.GetString2(1480);
			toggleButton.Size = new Size(75, 23);
			toggleButton.TabIndex = 0;
			toggleButton.Text = StringTable.StringTable.GetString2(1498);
			toggleButton.UseVisualStyleBackColor = true;
			toggleButton.Click += toggleButton_Click;
			hostPanel.BackColor = Color.Green;
			hostPanel.Controls.Add(mainControl);
			hostPanel.Location = new Point(0, 0);
			hostPanel.Name = StringTable.StringTable.GetString2(1514);
			hostPanel.Size = new Size(1109, 1050);
			hostPanel.TabIndex = 3;
			mainControl.AutoSize = false;
			mainControl.BackColor = SystemColors.Control;
			mainControl.Location = new Point(-1, -1);
			mainControl.Name = StringTable.StringTable.GetString2(1530);
			mainControl.Size = new Size(1109, 815);
			mainControl.TabIndex = 2;
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(978, 742);
			Controls.Add(splitContainer);
			Icon = (Icon)componentResourceManager.GetObject(StringTable.StringTable.GetString2(1546));
			Name = StringTable.StringTable.GetString2(1570);
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.StringTable.GetString2(1588);
			WindowState = FormWindowState.Maximized;
			FormClosing += MainForm_FormClosing;
			Load += MainForm_Load;
			splitContainer.Panel1.ResumeLayout(false);
			splitContainer.Panel1.PerformLayout();
			splitContainer.Panel2.ResumeLayout(false);
			splitContainer.ResumeLayout(false);
			((ISupportInitialize)titlePictureBox).EndInit();
			hostPanel.ResumeLayout(false);
			hostPanel.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Built by LoadPlayerConfig and passed to InitializePlayer; it starts empty.
		/// </summary>
		private string playerQuery;

		/// <summary>
		/// Starts true and is flipped by the toggle button.
		/// </summary>
		private bool playerMode;

		private IContainer components;

		private SplitContainer splitContainer;

		private Label modeLabel;

		private Label captionLabel;

		private Button toggleButton;

		private CalleDor.Shell.Mainf mainControl;

		private Panel hostPanel;

		private PictureBox titlePictureBox;

		private Button resizeButton;
	}
}
