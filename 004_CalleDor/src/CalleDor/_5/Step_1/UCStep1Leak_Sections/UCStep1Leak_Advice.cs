/*
 * Shows a leak report's advice remarks in a gray panel, or an upsell link in place of the panel.
 * DisplayReport builds the advice text, resets the scroll position and updates the arrows.
 * Scrolling works by moving the label inside the panel: each arrow click shifts it 20 pixels, and
 * UpdateArrows then decides which arrows show. SizeChanged fits the label's wrap width to the
 * panel.
 */
using System;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Fonts;
using Localization;
using PlayerSession;
using LeakTracking;
using Links;

namespace CalleDor._5.Step_1.UCStep1Leak_Sections
{
    using StringTable;
  public partial class UCStep1Leak_Advice : LBUC
  {
    #region Globals

    internal Leak CurrentReport;
   
    /// <summary>
    /// Resting top of the advice label. Scrolling never moves the label below this point, and the
    /// up arrow compares against it.
    /// </summary>
    private int TopOffset;


    #endregion
    #region Public Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UCStep1Leak_Advice()
    {
      InitializeComponent();

      TopOffset = 5;

      LnkUpsell.Text = LocalizationManager.TranslateWithFallback(StringTable.GetString2(854282));

      FontHelper.ApplyFontFamily(new Control[] { LblAdvice, LnkUpsell }, StringTable.GetString2(854294));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void DisplayReport(Leak e)
    {
      try
      {
        CurrentReport = e;

        // Filter out duplicates and empty items
        var Remarks = new List<string>();
        var Item = "";
        // Remarks are translated before the duplicate check, so keys that translate to the same
        // text show only once, and blank translations are dropped. For example, remarks A, A and a
        // blank one give just "A".
        foreach (var Remark in CurrentReport.Advice)
        {
          var BannerText = LocalizationManager.LookupTranslation(Remark, true);
          if (!Remarks.Contains(BannerText) && !String.IsNullOrWhiteSpace(BannerText.Trim()))
          {
            Item += BannerText + Environment.NewLine + Environment.NewLine;
            Remarks.Add(BannerText);
          }
        }

        // Removes the separator left after the last kept remark. If no remark was kept, Item stays
        // empty.
        if (Item.EndsWith(Environment.NewLine + Environment.NewLine))
          Item = Item.Substring(0, Item.Length - (Environment.NewLine.Length * 2));

        LblAdvice.Text = Item;
        // Each new report starts scrolled to the top.
        LblAdvice.Top = TopOffset;
        UpdateArrows();

        if (!SessionState.Registered)
        {
          // In an unregistered session, a category above 5 (for example 6) or a disabled leak
          // shows the upsell instead of the advice.
          if (e.Category > 5 || !e.IsEnabled)
          {
            // Force upsell message over banner
            PnlAdvice.Hide();
            MINIUpsell.Show();
            return;
          }
        }

        PnlAdvice.Show();
        MINIUpsell.Hide();
      }
      catch
      {
        throw;
      }
    }

    #endregion
    #region Private Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateArrows()
    {
      // The label's Top and Bottom are measured inside PnlAdvice, so the down arrow shows while
      // the text runs past the panel's lower edge.
      UpArrow.Visible = LblAdvice.Top < TopOffset;
      DownArrow.Visible = LblAdvice.Bottom > PnlAdvice.Height;

      BgArrows1.Visible = BgArrows2.Visible = UpArrow.Visible || DownArrow.Visible;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ScrollAdvice(bool e)
    {
      int Step = 20;
      // True (the down arrow) moves the text up by 20 pixels, for example Top 5 becomes -15.
      LblAdvice.Top += e ? -Step : Step;

      // Stops scrolling up at the resting position, so -15 plus 20 gives 5 rather than 25.
      if (LblAdvice.Top > TopOffset)
        LblAdvice.Top = TopOffset;

      UpdateArrows();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Arrow_Click(object e, EventArgs h)
    {
      ScrollAdvice(e == DownArrow);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Arrow_MouseEnter(object e, EventArgs h)
    {
      Cursor = Cursors.Hand;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Arrow_MouseLeave(object e, EventArgs h)
    {
      Cursor = Cursors.Default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UCStep1Leak_Advice_Load(object e, EventArgs h)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UCStep1Leak_Advice_SizeChanged(object e, EventArgs h)
    {
      // A height of 0 leaves the height unbounded, so the auto-sized label wraps to 2 pixels
      // narrower than the panel and grows downward.
      LblAdvice.MaximumSize = new Size(PnlAdvice.Width - 2, 0);
      LblAdvice.MinimumSize = LblAdvice.MaximumSize;

      LblAdvice.Refresh();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LnkUpsell_LinkClicked(object e, LinkLabelLinkClickedEventArgs h)
    {
      Process.Start(WebLinks.GetBrowserPath(), StringTable.GetString2(854310));
    }

    #endregion
  }
}
