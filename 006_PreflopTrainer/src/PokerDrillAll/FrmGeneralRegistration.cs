/*
 * Works out the licence state by loading the bridge assembly at run time and reading the string
 * from its GetRegistrationStatus(true, false), with MainNew.RS(true, false) as a second source. It
 * then sets the button captions, Tag page names and form height to match. Init runs once from the
 * constructor, after InitializeComponent has created the controls it writes to. All three buttons
 * share one click handler, which picks its action from the Tag string alone and then closes the
 * form. The title panel drags the borderless window: mouse_offset holds the cursor offset, and
 * lbl_title_lock stays set between mouse down and mouse up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PokerDrillBridge.Properties;
using PreflopTrainer;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;


namespace PokerDrillAll
{
    public class FrmGeneralRegistration : Form
	{
		#region declarations
		private Point mouse_offset;
		/// <summary>
		/// True only between a left mouse-down and the next mouse-up on the title panel, and gates
		/// ContinueDrag in the move handler.
		/// </summary>
		private bool lbl_title_lock;
		private IContainer components;
		private Panel pnlBar;
		private PictureBox lblClose;
		private Label lblTitle;
		private DevComponents.DotNetBar.PanelEx panelExRegister;
		private DevComponents.DotNetBar.PanelEx panelExOpenFree;
		private DevComponents.DotNetBar.PanelEx panelExCancel;

		#endregion

		#region dll standard
		[DllImport("user32.dll")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		internal static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		#endregion
				
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ShouldShowRegistrationButton()
		{
			// Example: no source starts with OK, and both the bridge string and the RS string
			// start with Product Expired; both right-hand tests are then true, so the result is
			// false.
			return !CheckRegisteredAssembly() && (!CheckRemoteStatus() || !HasTriedOutsideDrillMode());
		}

		#region Helpers
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal bool CheckRegisteredAssembly()
		{
			// The assembly is loaded by relative path on every call. A missing file, or a missing
			// type reaching CreateInstance as null, throws outside the try below, so the exception
			// reaches the caller.
			Assembly assembly = Assembly.LoadFrom("PokerDrillBridge.dll");
			Type bridgeType = assembly.GetType("PokerDrillBridge.PokerDrillBridge");
			var instance = Activator.CreateInstance(bridgeType);
			string facts = null;
			try
			{
				// Any exception from the invoke, including a null result meeting ToString, leaves
				// facts null, so the check falls through to the second source.
				facts = bridgeType.InvokeMember("GetRegistrationStatus", BindingFlags.InvokeMethod, null, instance, new object[] { true, false }).ToString();
			}
			catch (Exception e)
			{
				facts = null;
			}
			// Only text starting with OK counts as registered; any other text, such as an expiry
			// message, moves on to the RS string.
			if (facts != null && facts.StartsWith("OK"))
				return true;
			else
			{
				facts = MainNew.RS(true, false);
				if (facts != null && facts.StartsWith("OK"))
					return true;
				else
					return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal bool CheckRemoteStatus()
		{
			Assembly assembly = Assembly.LoadFrom("PokerDrillBridge.dll");
			Type bridgeType = assembly.GetType("PokerDrillBridge.PokerDrillBridge");
			var instance = Activator.CreateInstance(bridgeType);
			string facts = null;
			try
			{
				facts = bridgeType.InvokeMember("GetRegistrationStatus", BindingFlags.InvokeMethod, null, instance, new object[] { true, false }).ToString();
			}
			catch (Exception e)
			{
				facts = null;
			}
			// True only for the two expiry or missing-licence prefixes; an OK string, any other
			// text or a failed call gives false.
			if (facts != null)
				return facts.StartsWith("Product Expired") || facts.StartsWith("Can Not find licene file"); // There is no license file to check this product.
			else
				return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal bool HasTriedOutsideDrillMode()
		{
			// Applies the same prefix test as CheckRemoteStatus, but to the RS string rather than
			// the bridge's.
			string facts = MainNew.RS(true, false);
			if (facts != null)
				return facts.StartsWith("Product Expired") || facts.StartsWith("Can Not find licene file"); // There is no license file to check this product.
			else
				return false;
		}

		#endregion

		#region constructor
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmGeneralRegistration()
        {           
            InitializeComponent();
			lbl_title_lock = false;
			Init();
		}
        #endregion

        #region Metodos Publicos
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {
            bool registered = CheckRegisteredAssembly();
            // A registered install forces both flags true, so it also takes the first branch.
            // Short-circuit evaluation means each status check runs only when registered is false.
            bool expired = registered || HasTriedOutsideDrillMode();
            bool bridge = registered || CheckRemoteStatus();
            bool displayRegistration = expired || bridge;

            if (displayRegistration == true)
            {
                // The caption reads EXPIRED whenever expired is true, and NOT REGISTERED only when
                // just the bridge check matched.
                panelExRegister.Text = "FREE TRIAL  " + (expired?"EXPIRED":"NOT REGISTERED");
                panelExOpenFree.Text = "OPEN FREE TRIAL";
                panelExRegister.Tag = (expired) ? "licensestatus.aspx?" : "registration.php?"; // Alter link depending on whether app is registered, expired and not in rtial mode or expired and for clean machine /new user
                panelExOpenFree.Tag = (expired) ? "licensestatus.aspx?" : "registration.php?";
				// Because the form is borderless, a height of 97 leaves the third panel, placed at
				// y 96, almost entirely below the visible edge.
				this.Height = 97;
            } 
            else // Not registered, AND has not tried OOTM already.. 
            {                
				// Each button gets its own Tag here, so each one leads to a separate action in the
				// shared click handler.
				panelExRegister.Tag = "registration.php?";
                panelExOpenFree.Tag = "licensestatus.aspx?";
				panelExCancel.Tag = "registration.php?";
            }
        }
		#endregion

		#region title bar
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void BeginDrag()
		{
			// Stores the cursor's offset from the form's corner in screen coordinates. Example:
			// cursor at (500, 300) and form at (400, 280) store (100, 20).
			mouse_offset = new Point(Control.MousePosition.X - this.Location.X, Control.MousePosition.Y - this.Location.Y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ContinueDrag()
		{
			// Keeps the stored offset fixed. Example: cursor at (520, 310) with offset (100, 20)
			// puts the form at (420, 290).
			this.Location = new Point(Control.MousePosition.X - mouse_offset.X, Control.MousePosition.Y - mouse_offset.Y);
			this.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pnlBar_MouseDown(object sender, MouseEventArgs e)
        {
			// Only the left button starts a drag; any other button leaves the lock false, so moves
			// do nothing.
			if (e.Button == MouseButtons.Left)
            {
				this.Cursor = System.Windows.Forms.Cursors.SizeAll;
				lbl_title_lock = true;
				BeginDrag();
			}
        }
        
		private void pnlBar_MouseMove(object sender, MouseEventArgs e)
        {
			if (lbl_title_lock)
            {
				ContinueDrag();
			}
        }
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pnlBar_MouseUp(object sender, MouseEventArgs e)
        {
			lbl_title_lock = false;
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
        #endregion

		#region Close Form
		private void lblClose_MouseEnter(object sender, EventArgs e)
		{
			lblClose.Image = Resources.closeOn;
		}

		private void lblClose_MouseLeave(object sender, EventArgs e)
		{
			lblClose.Image = Resources.close;
		}

		private void lblClose_MouseClick(object sender, MouseEventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Eventos para los componentes
		private void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.Close();
		}   

		private void panelExRegister_Click(object sender, EventArgs e)
		{
			DevComponents.DotNetBar.PanelEx panelex = sender as DevComponents.DotNetBar.PanelEx;
			// Exactly registration.php? calls MainNew.RS(false, true); any other tag calls the
			// bridge's GetRegistrationStatus with (false, true) instead.
			string link = panelex.Tag.ToString();
			if (link.Equals("registration.php?"))
				MainNew.RS(false, true);
			else
			{
				Assembly assembly = Assembly.LoadFrom("PokerDrillBridge.dll");
				Type bridgeType = assembly.GetType("PokerDrillBridge.PokerDrillBridge");
				var instance = Activator.CreateInstance(bridgeType);
				try
				{
					// Exceptions from the bridge call are swallowed, so the form still closes
					// below.
					bridgeType.InvokeMember("GetRegistrationStatus", BindingFlags.InvokeMethod, null, instance, new object[] { false, true });
				}
				catch (Exception ex)
				{
				}
				
			}
			this.Close();

		}
		#endregion

		#region dispose
		protected override void Dispose(bool disposing)
		{
			// components is not assigned anywhere in this class, so the null check keeps disposal
			// from failing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}	
		#endregion

		#region InitializeComponent
		/// <summary>
		/// The three button panels sit 33 pixels apart, at y 31, 64 and 96, and all of them are
		/// wired to panelExRegister_Click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGeneralRegistration));
			this.pnlBar = new Panel();
			this.lblClose = new PictureBox();
			this.lblTitle = new Label();
			this.panelExRegister = new DevComponents.DotNetBar.PanelEx();
			this.panelExOpenFree = new DevComponents.DotNetBar.PanelEx();
			this.panelExCancel = new DevComponents.DotNetBar.PanelEx();
			this.pnlBar.SuspendLayout();
			((ISupportInitialize)this.lblClose).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBar
			// 
			this.pnlBar.BackColor = Color.Black;
			this.pnlBar.Controls.Add(this.lblClose);
			this.pnlBar.Controls.Add(this.lblTitle);
			this.pnlBar.Dock = DockStyle.Top;
			this.pnlBar.Location = new Point(0, 0);
			this.pnlBar.Name = "pnlBar";
			this.pnlBar.Size = new Size(250, 21);
			this.pnlBar.TabIndex = 1;
			this.pnlBar.MouseMove += new MouseEventHandler(this.pnlBar_MouseMove);
			this.pnlBar.MouseDown += new MouseEventHandler(this.pnlBar_MouseDown);
			this.pnlBar.MouseUp += new MouseEventHandler(this.pnlBar_MouseUp);
			// 
			// lblClose
			// 
			this.lblClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblClose.Image = Resources.close;
			this.lblClose.Location = new Point(238, 3);
			this.lblClose.Name = "lblClose";
			this.lblClose.Size = new Size(7, 7);
			this.lblClose.SizeMode = PictureBoxSizeMode.StretchImage;
			this.lblClose.TabIndex = 0;
			this.lblClose.TabStop = false;
			this.lblClose.MouseLeave += new EventHandler(this.lblClose_MouseLeave);
			this.lblClose.MouseClick += new MouseEventHandler(this.lblClose_MouseClick);
			this.lblClose.MouseEnter += new EventHandler(this.lblClose_MouseEnter);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = Color.Transparent;
			this.lblTitle.Font = new Font(Control.DefaultFont.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblTitle.ForeColor = SystemColors.ControlLightLight;
			this.lblTitle.Location = new Point(3, 4);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(154, 13);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "Registration";
			// 
			// panelExRegister
			// 
			this.panelExRegister.CanvasColor = SystemColors.Control;
			this.panelExRegister.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelExRegister.Location = new Point(32, 31);
			this.panelExRegister.Name = "panelExRegister";
			this.panelExRegister.Size = new Size(189, 23);
			this.panelExRegister.Style.Alignment = StringAlignment.Center;
			this.panelExRegister.Style.BackColor1.Color = Color.Gray;
			this.panelExRegister.Style.BackColor2.Color = Color.Black;
			this.panelExRegister.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelExRegister.Style.BorderColor.Color = Color.Black;
			this.panelExRegister.Style.Font = new Font(Control.DefaultFont.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.panelExRegister.Style.ForeColor.Color = Color.White;
			this.panelExRegister.Style.GradientAngle = 90;
			this.panelExRegister.StyleMouseOver.Alignment = StringAlignment.Center;
			this.panelExRegister.StyleMouseOver.ForeColor.Color = Color.Gainsboro;
			this.panelExRegister.TabIndex = 21;
			this.panelExRegister.Text = "REGISTER";
			this.panelExRegister.Click += new EventHandler(this.panelExRegister_Click);
			// 
			// panelExOpenFree
			// 
			this.panelExOpenFree.CanvasColor = SystemColors.Control;
			this.panelExOpenFree.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelExOpenFree.Location = new Point(32, 64);
			this.panelExOpenFree.Name = "panelExOpenFree";
			this.panelExOpenFree.Size = new Size(189, 23);
			this.panelExOpenFree.Style.Alignment = StringAlignment.Center;
			this.panelExOpenFree.Style.BackColor1.Color = Color.Gray;
			this.panelExOpenFree.Style.BackColor2.Color = Color.Black;
			this.panelExOpenFree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelExOpenFree.Style.BorderColor.Color = Color.Black;
			this.panelExOpenFree.Style.Font = new Font(Control.DefaultFont.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.panelExOpenFree.Style.ForeColor.Color = Color.White;
			this.panelExOpenFree.Style.GradientAngle = 90;
			this.panelExOpenFree.StyleMouseOver.Alignment = StringAlignment.Center;
			this.panelExOpenFree.StyleMouseOver.ForeColor.Color = Color.Gainsboro;
			this.panelExOpenFree.TabIndex = 22;
			this.panelExOpenFree.Text = "LICENSE STATUS";
			this.panelExOpenFree.Click += new EventHandler(this.panelExRegister_Click);
			// 
			// panelExCancel
			// 
			this.panelExCancel.CanvasColor = SystemColors.Control;
			this.panelExCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelExCancel.Location = new Point(32, 96);
			this.panelExCancel.Name = "panelExCancel";
			this.panelExCancel.Size = new Size(189, 23);
			this.panelExCancel.Style.Alignment = StringAlignment.Center;
			this.panelExCancel.Style.BackColor1.Color = Color.Gray;
			this.panelExCancel.Style.BackColor2.Color = Color.Black;
			this.panelExCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelExCancel.Style.BorderColor.Color = Color.Black;
			this.panelExCancel.Style.Font = new Font(Control.DefaultFont.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.panelExCancel.Style.ForeColor.Color = Color.White;
			this.panelExCancel.Style.GradientAngle = 90;
			this.panelExCancel.StyleMouseOver.Alignment = StringAlignment.Center;
			this.panelExCancel.StyleMouseOver.ForeColor.Color = Color.Gainsboro;
			this.panelExCancel.TabIndex = 23;
			this.panelExCancel.Text = "OPEN FREE TRIAL";
			this.panelExCancel.Click += new EventHandler(this.panelExRegister_Click);
			// 
			// FrmGeneralRegistration
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(31, 31, 31);
			this.ClientSize = new Size(250, 133);
			this.Controls.Add(this.panelExCancel);
			this.Controls.Add(this.panelExOpenFree);
			this.Controls.Add(this.panelExRegister);
			this.Controls.Add(this.pnlBar);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FrmGeneralRegistration";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Registration";
			this.pnlBar.ResumeLayout(false);
			this.pnlBar.PerformLayout();
			((ISupportInitialize)this.lblClose).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
