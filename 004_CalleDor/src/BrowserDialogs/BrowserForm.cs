/*
 * Shows a WebBrowser that fills a resizable window and loads a given URL into it. URLs with one
 * particular ending are wrapped in generated HTML and assigned as the document text; all other
 * URLs are navigated to directly.
 */
namespace BrowserDialogs
{

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class BrowserForm : Form
{
	private IContainer components;

	public WebBrowser Browser;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BrowserForm()
	{
		InitializeComponent();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LoadContent(string url)
	{
		// The suffix is matched against a lowercased copy, so the match ignores case; url must not
		// be null.
		if (url.ToLower().EndsWith(StringTable.StringTable.GetString2(538882)))
		{
			Browser.DocumentText = StringTable.StringTable.GetString2(538894) + url + StringTable.StringTable.GetString2(538924);
			// Pumps the message loop until the generated document reports Complete, so LoadContent
			// does not return while loading is still in progress.
			while (Browser.ReadyState != WebBrowserReadyState.Complete)
			{
				Application.DoEvents();
			}
		}
		else
		{
			Browser.Navigate(url);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BrowserForm_Load(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
	{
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		Browser = new WebBrowser();
		this.SuspendLayout();
		Browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		Browser.Location = new Point(12, 12);
		Browser.MinimumSize = new Size(20, 20);
		Browser.Name = StringTable.StringTable.GetString2(539046);
		Browser.Size = new Size(666, 555);
		Browser.TabIndex = 0;
		Browser.DocumentCompleted += Browser_DocumentCompleted;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.None;
		this.ClientSize = new Size(690, 579);
		this.Controls.Add(Browser);
		this.Name = StringTable.StringTable.GetString2(539062);
		this.Text = StringTable.StringTable.GetString2(539086);
		this.Load += BrowserForm_Load;
		this.ResumeLayout(false);
	}
}
}
