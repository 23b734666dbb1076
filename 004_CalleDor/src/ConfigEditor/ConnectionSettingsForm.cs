/*
 * Edits database connection settings (host, port, user, password, database name) that are kept in
 * shared static SessionState fields. When the form loads, it copies non-empty shared values into
 * the text boxes. If no host is set yet, it also searches for a configuration file, parses it with
 * LoadSettings and fills the boxes from the result. The load button runs the same search and parse
 * on demand, and OK writes all five boxes back to SessionState. FindConfigFile returns an empty
 * string when nothing is found, and every caller treats that as "skip loading".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using PlayerSession;
namespace ConfigEditor
{
	internal class ConnectionSettingsForm:Form
	{
		/// <summary>
		/// Set to empty in the constructor; within this class nothing else assigns it, and
		/// StatusMessage only returns it.
		/// </summary>
		private string statusMessage;
		private IContainer components;
		private ButtonX okButton;
		private ButtonX cancelButton;
		private GroupBox settingsGroupBox;
		private TextBox passwordTextBox;
		private TextBox userTextBox;
		private TextBox portTextBox;
		private TextBox databaseTextBox;
		private TextBox hostTextBox;
		private Label databaseLabel;
		private Label passwordLabel;
		private Label userLabel;
		private Label portLabel;
		private Label hostLabel;
		private ButtonX loadFromConfigButton;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConnectionSettingsForm()
		{
			this.statusMessage = "";
			InitializeComponent();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FindConfigFile()
		{
			// The first candidate is under SessionState.DataFolder; if it is absent, one substring
			// is replaced to try a second variant of the same path.
			string text = SessionState.DataFolder + StringTable.StringTable.GetString2(23430);
			string text2 = text;
			if (!File.Exists(text2))
			{
				text2 = text2.Replace(StringTable.StringTable.GetString2(23490), StringTable.StringTable.GetString2(23508));
			}
			if (!File.Exists(text2))
			{
				text = StringTable.StringTable.GetString2(23526);
				// Tries each leading character from 'c' up to 'z' and stops at the first path that
				// exists; if only the 'e' path exists, the loop checks c, d, e and stops.
				char c = 'c';
				text2 = c.ToString() + StringTable.StringTable.GetString2(23668) + text;
				while (!File.Exists(text2) && c < 'z')
				{
					c += '\u0001';
					text2 = c.ToString() + StringTable.StringTable.GetString2(23676) + text;
				}
				// A second relative path is scanned the same way, but only when the first scan
				// found nothing.
				if (!File.Exists(text2))
				{
					text = StringTable.StringTable.GetString2(23684);
					c = 'c';
					text2 = c.ToString() + StringTable.StringTable.GetString2(23838) + text;
					while (!File.Exists(text2) && c < 'z')
					{
						c += '\u0001';
						text2 = c.ToString() + StringTable.StringTable.GetString2(23846) + text;
					}
				}
			}
			string result;
			// On failure the user sees a message and the result is an empty string, which
			// LoadSettings and both handlers treat as "no file".
			if (!File.Exists(text2))
			{
				MessageBox.Show(StringTable.StringTable.GetString2(23854));
				result = "";
			}
			else
			{
				result = text2;
			}
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadSettings(string path)
		{
			if (path != "")
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With a null resolver, Load does not fetch external entities or DTDs referenced
				// by the file.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(path);
				XmlNode xmlNode = xmlDocument.DocumentElement.SelectSingleNode(StringTable.StringTable.GetString2(23942));
				if (xmlNode != null)
				{
					// The text is cut at a separator into host, port, user and password, in that
					// order, and each part keeps what follows a marker. A missing marker gives
					// IndexOf -1, so Substring(0) keeps the whole part. A missing separator makes
					// Substring(0, -1) throw ArgumentOutOfRangeException.
					string innerText = xmlNode.FirstChild.InnerText;
					int num = innerText.IndexOf(StringTable.StringTable.GetString2(24042));
					string text = innerText.Substring(0, num);
					int value = text.IndexOf(StringTable.StringTable.GetString2(24048));
					SessionState.DbHost = text.Substring(value + 1);
					string text2 = innerText.Substring(num + 1);
					num = text2.IndexOf(StringTable.StringTable.GetString2(24054));
					string text3 = text2.Substring(0, num);
					value = text3.IndexOf(StringTable.StringTable.GetString2(24060));
					text3 = text3.Substring(value + 1);
					string s = text2.Substring(num + 1);
					SessionState.DbPort = text3;
					num = s.IndexOf(StringTable.StringTable.GetString2(24066));
					string text4 = s.Substring(0, num);
					value = text4.IndexOf(StringTable.StringTable.GetString2(24072));
					text4 = text4.Substring(value + 1);
					string s2 = s.Substring(num + 1);
					SessionState.DbUser = text4;
					value = s2.IndexOf(StringTable.StringTable.GetString2(24078));
					// The password is everything after the marker in the remaining text, so it may
					// itself contain separators.
					SessionState.DbPassword = s2.Substring(value + 1);
				}
				// Either node may be absent; the fields it would set then keep their earlier
				// values.
				xmlNode = xmlDocument.DocumentElement.SelectSingleNode(StringTable.StringTable.GetString2(24084));
				if (xmlNode != null)
				{
					SessionState.DbName = xmlNode.FirstChild.InnerText;
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFormLoad(object sender, EventArgs e)
		{
			// Boxes are filled only from non-empty values, so empty shared fields leave the
			// designer defaults in place.
			if (SessionState.DbHost != "")
			{
				hostTextBox.Text = SessionState.DbHost;
			}
			if (SessionState.DbPort != "")
			{
				portTextBox.Text = SessionState.DbPort;
			}
			if (SessionState.DbName != "")
			{
				databaseTextBox.Text = SessionState.DbName;
			}
			if (SessionState.DbPassword != "")
			{
				passwordTextBox.Text = SessionState.DbPassword;
			}
			if (SessionState.DbUser != "")
			{
				userTextBox.Text = SessionState.DbUser;
			}
			try
			{
				// The file is consulted only when no host is set; any exception from the search or
				// parse is swallowed, so the form still opens.
				if (SessionState.DbHost == "")
				{
					string text = FindConfigFile();
					if (text != "")
					{
						LoadSettings(text);
						hostTextBox.Text = SessionState.DbHost;
						portTextBox.Text = SessionState.DbPort;
						passwordTextBox.Text = SessionState.DbPassword;
						userTextBox.Text = SessionState.DbUser;
						databaseTextBox.Text = SessionState.DbName;
					}
				}
			}
			catch
			{
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string StatusMessage()
		{
			return this.statusMessage;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOkClick(object sender, EventArgs e)
		{
			// The text is copied without validation, and the port stays a string; the button's
			// DialogResult then closes the dialog.
			SessionState.DbHost = hostTextBox.Text;
			SessionState.DbPort = portTextBox.Text;
			SessionState.DbPassword = passwordTextBox.Text;
			SessionState.DbUser = userTextBox.Text;
			SessionState.DbName = databaseTextBox.Text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLoadFromConfigClick(object sender, EventArgs e)
		{
			string text = FindConfigFile();
			if (text != "")
			{
				try
				{
					// Only the Substring error is caught here. After it, the boxes are not
					// refreshed, although some SessionState fields may already have been
					// overwritten. Other exceptions, such as XML parse errors, propagate.
					LoadSettings(text);
				}
				catch (ArgumentOutOfRangeException ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
				hostTextBox.Text = SessionState.DbHost;
				portTextBox.Text = SessionState.DbPort;
				passwordTextBox.Text = SessionState.DbPassword;
				userTextBox.Text = SessionState.DbUser;
				databaseTextBox.Text = SessionState.DbName;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnGroupBoxEnter(object sender, EventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPortTextChanged(object sender, EventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPasswordTextChanged(object sender, EventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// OK and Cancel carry DialogResult values for ShowDialog; only OK, the load button and the
		/// form Load event are wired to logic.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ConnectionSettingsForm));
			this.okButton = new ButtonX();
			this.cancelButton = new ButtonX();
			this.settingsGroupBox = new GroupBox();
			this.passwordTextBox = new TextBox();
			this.userTextBox = new TextBox();
			this.portTextBox = new TextBox();
			this.databaseTextBox = new TextBox();
			this.hostTextBox = new TextBox();
			this.databaseLabel = new Label();
			this.passwordLabel = new Label();
			this.userLabel = new Label();
			this.portLabel = new Label();
			this.hostLabel = new Label();
			this.loadFromConfigButton = new ButtonX();
			this.settingsGroupBox.SuspendLayout();
			base.SuspendLayout();
			this.okButton.AccessibleRole = AccessibleRole.PushButton;
			this.okButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.okButton.BackColor = Color.Khaki;
			this.okButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(12, 237);
			this.okButton.Name = StringTable.StringTable.GetString2(24182);
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = StringTable.StringTable.GetString2(24200);
			this.okButton.Click += new EventHandler(this.OnOkClick);
			this.cancelButton.AccessibleRole = AccessibleRole.PushButton;
			this.cancelButton.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.cancelButton.BackColor = Color.Khaki;
			this.cancelButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(176, 237);
			this.cancelButton.Name = StringTable.StringTable.GetString2(24208);
			this.cancelButton.Size = new Size(75, 23);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = StringTable.StringTable.GetString2(24226);
			this.settingsGroupBox.Controls.Add(this.passwordTextBox);
			this.settingsGroupBox.Controls.Add(this.userTextBox);
			this.settingsGroupBox.Controls.Add(this.portTextBox);
			this.settingsGroupBox.Controls.Add(this.databaseTextBox);
			this.settingsGroupBox.Controls.Add(this.hostTextBox);
			this.settingsGroupBox.Controls.Add(this.databaseLabel);
			this.settingsGroupBox.Controls.Add(this.passwordLabel);
			this.settingsGroupBox.Controls.Add(this.userLabel);
			this.settingsGroupBox.Controls.Add(this.portLabel);
			this.settingsGroupBox.Controls.Add(this.hostLabel);
			this.settingsGroupBox.Font = new Font(StringTable.StringTable.GetString2(24242), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.settingsGroupBox.Location = new Point(12, 12);
			this.settingsGroupBox.Name = StringTable.StringTable.GetString2(24286);
			this.settingsGroupBox.Size = new Size(239, 179);
			this.settingsGroupBox.TabIndex = 3;
			this.settingsGroupBox.TabStop = false;
			this.settingsGroupBox.Text = StringTable.StringTable.GetString2(24308);
			this.settingsGroupBox.Enter += new EventHandler(this.OnGroupBoxEnter);
			this.passwordTextBox.Font = new Font(StringTable.StringTable.GetString2(24350), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.passwordTextBox.Location = new Point(90, 114);
			this.passwordTextBox.Name = StringTable.StringTable.GetString2(24394);
			this.passwordTextBox.Size = new Size(120, 20);
			this.passwordTextBox.TabIndex = 9;
			this.passwordTextBox.TextChanged += new EventHandler(this.OnPasswordTextChanged);
			this.userTextBox.Font = new Font(StringTable.StringTable.GetString2(24408), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.userTextBox.Location = new Point(90, 88);
			this.userTextBox.Name = StringTable.StringTable.GetString2(24452);
			this.userTextBox.Size = new Size(120, 20);
			this.userTextBox.TabIndex = 8;
			this.portTextBox.Font = new Font(StringTable.StringTable.GetString2(24470), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.portTextBox.Location = new Point(90, 59);
			this.portTextBox.Name = StringTable.StringTable.GetString2(24514);
			this.portTextBox.Size = new Size(120, 20);
			this.portTextBox.TabIndex = 7;
			this.portTextBox.TextChanged += new EventHandler(this.OnPortTextChanged);
			this.databaseTextBox.Font = new Font(StringTable.StringTable.GetString2(24528), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.databaseTextBox.Location = new Point(90, 144);
			this.databaseTextBox.Name = StringTable.StringTable.GetString2(24572);
			this.databaseTextBox.Size = new Size(120, 20);
			this.databaseTextBox.TabIndex = 6;
			this.hostTextBox.Font = new Font(StringTable.StringTable.GetString2(24594), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.hostTextBox.Location = new Point(90, 34);
			this.hostTextBox.Name = StringTable.StringTable.GetString2(24638);
			this.hostTextBox.Size = new Size(120, 20);
			this.hostTextBox.TabIndex = 5;
			this.databaseLabel.AutoSize = false;
			this.databaseLabel.Location = new Point(6, 147);
			this.databaseLabel.Name = StringTable.StringTable.GetString2(24656);
			this.databaseLabel.Size = new Size(65, 13);
			this.databaseLabel.TabIndex = 4;
			this.databaseLabel.Text = StringTable.StringTable.GetString2(24672);
			this.passwordLabel.AutoSize = false;
			this.passwordLabel.Location = new Point(6, 118);
			this.passwordLabel.Name = StringTable.StringTable.GetString2(24694);
			this.passwordLabel.Size = new Size(65, 13);
			this.passwordLabel.TabIndex = 3;
			this.passwordLabel.Text = StringTable.StringTable.GetString2(24710);
			this.userLabel.AutoSize = false;
			this.userLabel.Location = new Point(6, 91);
			this.userLabel.Name = StringTable.StringTable.GetString2(24732);
			this.userLabel.Size = new Size(50, 13);
			this.userLabel.TabIndex = 2;
			this.userLabel.Text = StringTable.StringTable.GetString2(24748);
			this.portLabel.AutoSize = false;
			this.portLabel.Location = new Point(6, 62);
			this.portLabel.Name = StringTable.StringTable.GetString2(24766);
			this.portLabel.Size = new Size(34, 13);
			this.portLabel.TabIndex = 1;
			this.portLabel.Text = StringTable.StringTable.GetString2(24782);
			this.hostLabel.AutoSize = false;
			this.hostLabel.Location = new Point(6, 34);
			this.hostLabel.Name = StringTable.StringTable.GetString2(24796);
			this.hostLabel.Size = new Size(48, 13);
			this.hostLabel.TabIndex = 0;
			this.hostLabel.Text = StringTable.StringTable.GetString2(24812);
			this.loadFromConfigButton.AccessibleRole = AccessibleRole.PushButton;
			this.loadFromConfigButton.BackColor = Color.Khaki;
			this.loadFromConfigButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.loadFromConfigButton.Location = new Point(12, 204);
			this.loadFromConfigButton.Name = StringTable.StringTable.GetString2(24830);
			this.loadFromConfigButton.Size = new Size(239, 23);
			this.loadFromConfigButton.TabIndex = 4;
			this.loadFromConfigButton.Text = StringTable.StringTable.GetString2(24848);
			this.loadFromConfigButton.Click += new EventHandler(this.OnLoadFromConfigClick);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(262, 272);
			base.Controls.Add(this.loadFromConfigButton);
			base.Controls.Add(this.settingsGroupBox);
			base.Controls.Add(this.cancelButton);
			base.Controls.Add(this.okButton);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.StringTable.GetString2(24904));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringTable.StringTable.GetString2(24928);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.GetString2(24944);
			base.Load += new EventHandler(this.OnFormLoad);
			this.settingsGroupBox.ResumeLayout(false);
			this.settingsGroupBox.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
