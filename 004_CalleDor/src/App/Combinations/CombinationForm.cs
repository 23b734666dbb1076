/*
 * Builds and drives a form that shows a square grid of combination tiles, one for every pair of
 * indexes into DatabaseQuery.LookupKeys, next to a results grid and a stake selector. The
 * constructor runs the designer setup, records the form in the static Instance, and then calls
 * BuildTiles. BuildTiles lays out the tiles and fills four parallel lists whose indexes line up
 * tile for tile. RefreshLabels re-applies translated texts and reruns the hand selection with the
 * current filter fields. Two static helpers add entries to a caller's dictionary, and one of them
 * also records the matched hands per key in a static map.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using DataAccess;
using System.Drawing;
using CalleDor._5;
using Statistics;
using App.Grids;
using Categories;
using CustomButtons;
using DateRangeDialog;
using DesignSupport;
using Localization;
using DevComponents.DotNetBar.Controls;


[assembly: AssemblyVersion("1.0.0.301")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CalleDor.Tests")]
namespace App.Combinations
{
    partial class CombinationForm : LBUC
    {
        #region Variables


        /// <summary>
        /// Every constructor overwrites this, so it refers to the most recently created form.
        /// </summary>
        internal static CombinationForm Instance;

        /// <summary>
        /// BuildTiles appends to comboItems, comboKeys, comboTexts and holeCardLabels together, so
        /// index i in each list refers to the same tile.
        /// </summary>
        private List<DatabaseQuery> comboItems = new List<DatabaseQuery>();
        private List<string> comboKeys = new List<string>();
        List<string> comboTexts = new List<string>();
        private List<BorderedLabel> holeCardLabels = new List<BorderedLabel>();
        List<HandResult> matchedHands = new List<HandResult>();

        /// <summary>
        /// RefreshLabels passes minBb, maxBb, minPct, handLimit and baseStake to GetSelectedHands,
        /// and baseStake goes in two argument positions.
        /// </summary>
        double minBb;
        double maxBb;
        double minPct;
        double baseStake;

        int handLimit;
        bool isLoaded;
        
        private bool initialLoadPending = true;
        internal bool isAutoPlay;

        private int previousStakeIndex;

        private Stake stake;


        /// <summary>
        /// Static and shared by all instances; RefreshLabels dereferences it whenever
        /// dateRangeLabel.Tag is non-null, so it must be assigned by then.
        /// </summary>
        internal static DateRangeForm Options;

        DateTime rangeStart;
        DateTime endTime;

        /// <summary>
        /// Static, so keys added by any instance persist for the life of the class, and adding the
        /// same key a second time throws.
        /// </summary>
        static Dictionary<string, List<HandResult>> handsByCombo = new Dictionary<string, List<HandResult>>();

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private Panel holeCardPanel;
        private Label titleLabel;
        private SplitContainer mainSplit;
        private Splitter splitter;
        private SplitContainer detailSplit;
        private Panel leftPanel;
        private Panel rightPanel;
        private GroupPanel optionsGroup;
        private RadioButton firstRadio;
        private RadioButton radioSeat2;
        private RadioButton radioSeat1;
        private HeaderStyledGrid resultsGrid;
        private RadioButton fourthRadio;
        private RadioButton customRadio;
        private RadioButton allTimeRadio;
        private RadioButton radioSeat4;
        private RadioButton eighthRadio;
        private Label hintLabel;
        private RadioButton earlyPositionRadio;
        private RadioButton blindsPositionRadio;
        private RadioButton eleventhRadio;
        private RadioButton middlePositionRadio;
        private Panel comboPanel;
        public ComboBox levelComboBox;
        private Label balanceLabel;
        private ToolTip labelToolTip;
        private Panel footerPanel;
        private Label captionLabel;
        private Label resultLabel;
        private Label infoLabel;
        private PictureBox iconPicture1;
        private PictureBox iconPicture2;
        private PictureBox iconPicture3;
        private PictureBox iconPicture4;
        private PictureBox iconPicture5;
        private PictureBox iconPicture6;
        private Label rankLabel;
        private Label suitLabel;
        private Label totalLabel;
        private Label oddsLabel;
        private Label payoutLabel;
        private Label countLabel;
        private TooltipButton dateRangeLabel;
        private TooltipButton betLabel;
        private DataGridViewTextBoxColumn rankColumn;
        private DataGridViewTextBoxColumn keyColumn;
        private DataGridViewImageColumn iconColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewImageColumn flagColumn;
        private DataGridViewTextBoxColumn valueColumn;
        private DataGridViewImageColumn symbolColumn;
        private DataGridViewTextBoxColumn countColumn;
        private DataGridViewImageColumn markColumn;
        private DataGridViewTextBoxColumn oddsColumn;
        private DataGridViewTextBoxColumn payoutColumn;
        private DataGridViewTextBoxColumn totalColumn;
        private DataGridViewTextBoxColumn stakeColumn;
        private DataGridViewTextBoxColumn profitColumn;
        private DataGridViewTextBoxColumn rateColumn;
        private DataGridViewTextBoxColumn weightColumn;
        private DataGridViewTextBoxColumn ratioColumn;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn notesColumn;
        private DataGridViewImageColumn badgeColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private Label noteLabelA;
        private Label noteLabelB;
        private Label noteLabelC;
        private Label noteLabelD;

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
       public CombinationForm()        {
            InitializeComponent(); 

            // When DesignModeFilters.IsRuntimeMode returns true, the constructor stops here, so no
            // tiles are built and the stake handler is not attached.
            Instance = this;if (DesignModeFilters.IsRuntimeMode(this)) return;   


            // The handler is detached before BuildTiles sets SelectedIndex to 0, so that initial
            // selection does not reach OnStakeSelectionChanged; BuildTiles attaches it again
            // afterwards.
            levelComboBox.SelectedIndexChanged -= new System.EventHandler(OnStakeSelectionChanged);
            BuildTiles();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal  void RefreshLabels()
        {
            optionsGroup.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(764572)).ToUpper();

            betLabel.Text = string.Format(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(764584)), StringTable.StringTable.GetString2(764596));

            balanceLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(764602));

            // Reruns the selection with the current filter fields and two new empty lists.
            GetSelectedHands(handLimit, baseStake, minBb, maxBb, minPct, baseStake, new List<HandResult>(), new List<HandResult>());

            // A null tag gives a fixed caption built from four string-table entries; otherwise the
            // caption comes from the static Options.
            if (dateRangeLabel.Tag == null)

                dateRangeLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(764614)) + StringTable.StringTable.GetString2(764626) + LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(764634)) + StringTable.StringTable.GetString2(764646);

            else
            {
                // ComputeRange runs first so that RangeText reflects the current range.
                Options.ComputeRange();

                dateRangeLabel.Text = Options.RangeText;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BuildTiles()       {
            // Selecting index 0 before the handler is attached keeps this default choice from
            // triggering a stake change.
            levelComboBox.SelectedIndex = 0;
            levelComboBox.SelectedIndexChanged += OnStakeSelectionChanged; int  left, top, tileWidth, tileHeight;

            for (int p = 0; p < resultsGrid.Columns.Count; p++) resultsGrid.Columns[p].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // Each tile is 39 by 30 pixels; left advances once per column, and top resets to 0 at
            // the start of each column.
            left = 0; top = 0; tileWidth = 39; tileHeight = 30; 

            // One Font instance is shared by every tile.
            Font tileFont = new Font(StringTable.StringTable.GetString2(764664), 7, FontStyle.Bold);

            // Both loops count down, so the tile for column c and row r lands at left (n-1-c)*39
            // and top (n-1-r)*30. For example, column n-1 with row n-2 sits at (0, 30).
            for (int column = DatabaseQuery.LookupKeys.Length - 1; column >= 0; column--)
            {
                // pairPassed is per column: it becomes true on the diagonal, where row equals
                // column, and stays true for the lower rows that follow.
                bool pairPassed = false; top = 0;
                for (int row = DatabaseQuery.LookupKeys.Length - 1; row >= 0; row--)
                {
                    // The larger of the two indexes always supplies the first part of the text, so
                    // tiles mirrored across the diagonal share the same two ranks.
                    string highRank = DatabaseQuery.LookupKeys[column > row ? column : row];
                    string lowRank = DatabaseQuery.LookupKeys[column > row ? row : column];
                    string comboText = highRank + lowRank;

                    // Rows after the diagonal get one suffix, rows before it get the other, and
                    // the diagonal tile, whose two ranks are equal, gets none.
                    if (pairPassed) comboText += StringTable.StringTable.GetString2(764652);
                    else if (!highRank.Equals(lowRank)) comboText += StringTable.StringTable.GetString2(764658);
                    else pairPassed = true;

                    BorderedLabel tile = new BorderedLabel();
                    tile.Text = comboText; tile.Size = new Size(tileWidth, tileHeight);
                    tile.TextAlign = ContentAlignment.MiddleCenter;
                    tile.Location = new Point(left, top); tile.BackColor = Color.White;
                    tile.Font = tileFont;
                    tile.BorderStyle = BorderStyle.FixedSingle;
                    tile.MouseEnter += OnLabelMouseEnter;
                    tile.MouseLeave += OnLabelMouseLeave;
                    tile.MouseDown += OnCardMouseUp;
                    tile.MouseUp += OnCardMouseDown;
                    tile.MouseClick += OnHoleCardClick;

                    // The query is built from the full text including the suffix, and the tile's
                    // Tag holds the same object stored in comboItems, so mouse handlers can reach
                    // it from the tile.
                    DatabaseQuery query = new DatabaseQuery(comboText);
                    comboItems.Add(query);
                    comboKeys.Add(query.Key);
                    comboTexts.Add(comboText);
                    holeCardLabels.Add(tile);
                    tile.Tag = query; top += tileHeight; holeCardPanel.Controls.Add(tile);
                }

                // Moves right one tile width for the next column.
                left += tileWidth;
            }
        } 

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the key is already present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddEntry(Dictionary<string, bool> allAdvices, string key, bool value) => allAdvices.Add(key, value);

        /// <summary>
        /// allAdvices is updated first, so if handsByCombo already holds the key, the second Add
        /// throws after allAdvices has taken the entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddEntryWithHands(Dictionary<string, bool> allAdvices, string key, bool value, List<HandResult> triggeredHands)
        {
            allAdvices.Add(key, value);

            handsByCombo.Add(key, triggeredHands);
        }
    }
}
