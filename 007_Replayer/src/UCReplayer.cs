/*
 * Shows a poker hand history as a table picture that the user steps through one action at a time.
 * ReplayHand parses the text into a Game, sets the remote's range to the hand's action list,
 * places the players for the table picture's size and draws the first state. Each remote press or
 * toggle link then calls DrawTableState again with the stored game, the action index and three
 * display flags. DrawTableState paints cards, the dealer button, the board and bets straight into
 * the table image, then rebuilds the child labels and stats popups on top of it, keeping only the
 * pot label between draws. The remote and both link panels stay hidden until the first draw, so
 * their handlers run only after a game has been loaded.
 */
namespace Replayer
{
    using DevComponents.DotNetBar;
    using PokerDrillBridge;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public class UCReplayer : UCDPI
    {
        private IContainer components = null;
        private PictureBox pbTable;
        private Label lbPot;
        /// <summary>
        /// Equals the control size that InitializeComponent assigns (794 by 560).
        /// </summary>
        internal Size OriginalSize = new Size(0x31a, 0x230);
        internal Size OriginalPBSize;
        private PictureBox pictureBox1;
        private LinkLabel lkShowHideStats;
        private Panel pnlStats;
        private UCNewRemote ucNewRemote1;
        /// <summary>
        /// Created here but only added to Controls in UCReplayer_Load, where it is placed at the
        /// top-left corner and hidden until a hand is replayed.
        /// </summary>
        private UCPlayersList ucPlayersList1 = new UCPlayersList();
        /// <summary>
        /// Set only by ReplayHand and reused by every redraw; the handlers below assume it is not
        /// null.
        /// </summary>
        private Game game;
        /// <summary>
        /// Index into game.StreetActions of the action being shown; it mirrors the remote's
        /// CurrentValue, which never goes below 2.
        /// </summary>
        private int actionIndex = 2;
        /// <summary>
        /// Toggled by the "Stats" link; it decides whether stack popups are built at all, while
        /// showStats is only passed on to each popup.
        /// </summary>
        private bool showStackPanels = true;
        private bool showStats = true;
        private Size previousSize;
        private Panel pnlShowOpponentsCards;
        private LinkLabel lkShowHideOpponentsCards;
        private PictureBox pictureBox2;
        private bool showOpponentsCards = true;
        // The id the hosting program gives the replayer (004's step 8 sets 1).
        public static int ApplicationID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lbPot is placed inside pbTable rather than on the control itself, which DrawTableState
        /// relies on when it clears pbTable's children. The remote's range of 2 to 5 is only a
        /// design value that ReplayHand replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbTable = new PictureBox();
            this.lbPot = new Label();
            this.pictureBox1 = new PictureBox();
            this.lkShowHideStats = new LinkLabel();
            this.pnlStats = new Panel();
            this.pnlShowOpponentsCards = new Panel();
            this.lkShowHideOpponentsCards = new LinkLabel();
            this.pictureBox2 = new PictureBox();
            this.ucNewRemote1 = new UCNewRemote();
            ((ISupportInitialize) this.pbTable).BeginInit();
            this.pbTable.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.pnlStats.SuspendLayout();
            this.pnlShowOpponentsCards.SuspendLayout();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            base.SuspendLayout();
            this.pbTable.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbTable.Controls.Add(this.lbPot);
            this.pbTable.Image = Properties.Resources._6_MAX_TABLE;
            this.pbTable.Location = new Point(0, 0);
            this.pbTable.Name = "pbTable";
            this.pbTable.Size = new Size(0x32e, 0x259);
            this.pbTable.TabIndex = 0;
            this.pbTable.TabStop = false;
            this.lbPot.Anchor = (AnchorStyles.Right | AnchorStyles.Left) | AnchorStyles.Top;
            this.lbPot.BackColor = Color.Transparent;
            this.lbPot.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbPot.ForeColor = Color.Black;
            this.lbPot.Location = new Point(5, 0x5e);
            this.lbPot.Name = "lbPot";
            this.lbPot.Size = new Size(0x315, 0x1f);
            this.lbPot.TabIndex = 1;
            this.lbPot.TextAlign = ContentAlignment.MiddleCenter;
            this.pictureBox1.Image = Properties.Resources.Stats_Icon_copy;
            this.pictureBox1.Location = new Point(5, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 20);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.lkShowHideStats.ActiveLinkColor = Color.DarkRed;
            this.lkShowHideStats.AutoSize = true;
            this.lkShowHideStats.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lkShowHideStats.LinkColor = Color.DarkRed;
            this.lkShowHideStats.Location = new Point(0x1d, 10);
            this.lkShowHideStats.Name = "lkShowHideStats";
            this.lkShowHideStats.Size = new Size(0x42, 13);
            this.lkShowHideStats.TabIndex = 2;
            this.lkShowHideStats.TabStop = true;
            this.lkShowHideStats.Text = "Hide Stats";
            this.lkShowHideStats.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkShowHideStats_LinkClicked);
            this.pnlStats.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlStats.BackColor = Color.Black;
            this.pnlStats.Controls.Add(this.lkShowHideStats);
            this.pnlStats.Controls.Add(this.pictureBox1);
            this.pnlStats.Location = new Point(0, 0x211);
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.Size = new Size(0x65, 0x1f);
            this.pnlStats.TabIndex = 6;
            this.pnlStats.Visible = false;
            this.pnlShowOpponentsCards.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlShowOpponentsCards.BackColor = Color.Black;
            this.pnlShowOpponentsCards.Controls.Add(this.lkShowHideOpponentsCards);
            this.pnlShowOpponentsCards.Controls.Add(this.pictureBox2);
            this.pnlShowOpponentsCards.Location = new Point(0x66, 0x211);
            this.pnlShowOpponentsCards.Name = "pnlShowOpponentsCards";
            this.pnlShowOpponentsCards.Size = new Size(0xa9, 0x1f);
            this.pnlShowOpponentsCards.TabIndex = 8;
            this.pnlShowOpponentsCards.Visible = false;
            this.lkShowHideOpponentsCards.ActiveLinkColor = Color.DarkRed;
            this.lkShowHideOpponentsCards.AutoSize = true;
            this.lkShowHideOpponentsCards.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lkShowHideOpponentsCards.LinkColor = Color.DarkRed;
            this.lkShowHideOpponentsCards.Location = new Point(0x1d, 10);
            this.lkShowHideOpponentsCards.Name = "lkShowHideOpponentsCards";
            this.lkShowHideOpponentsCards.Size = new Size(0x86, 13);
            this.lkShowHideOpponentsCards.TabIndex = 2;
            this.lkShowHideOpponentsCards.TabStop = true;
            this.lkShowHideOpponentsCards.Text = "Hide opponents cards";
            this.lkShowHideOpponentsCards.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkShowHideOpponentsCards_LinkClicked);
            this.pictureBox2.Image = Properties.Resources.cards;
            this.pictureBox2.Location = new Point(5, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(20, 20);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.ucNewRemote1.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
            this.ucNewRemote1.BackColor = Color.Black;
            this.ucNewRemote1.CurrentValue = 2;
            this.ucNewRemote1.Location = new Point(0x173, 0x209);
            this.ucNewRemote1.MaxValue = 5;
            this.ucNewRemote1.MinValue = 2;
            this.ucNewRemote1.Name = "ucReplayerRemote";
            this.ucNewRemote1.Size = new Size(0x1a7, 0x27);
            this.ucNewRemote1.TabIndex = 7;
            this.ucNewRemote1.Visible = false;
            this.ucNewRemote1.ButtonPressed += new EventHandler(this.replayerRemote1_ButtonPressed);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources._6_MAX_TABLE;
            base.Controls.Add(this.pnlShowOpponentsCards);
            base.Controls.Add(this.ucNewRemote1);
            base.Controls.Add(this.pnlStats);
            base.Controls.Add(this.pbTable);
            base.Name = "UCReplayer";
            base.Size = new Size(0x31a, 0x230);
            base.Load += new EventHandler(this.UCReplayer_Load);
            base.SizeChanged += new EventHandler(this.UCReplayer_SizeChanged);
            ((ISupportInitialize) this.pbTable).EndInit();
            this.pbTable.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.pnlStats.ResumeLayout(false);
            this.pnlStats.PerformLayout();
            this.pnlShowOpponentsCards.ResumeLayout(false);
            this.pnlShowOpponentsCards.PerformLayout();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            base.ResumeLayout(false);
        }

        public UCReplayer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Throws a plain Exception unless the lower-cased full name of the entry assembly starts
        /// with one of eight listed prefixes, so ReplayHand fails before any parsing when hosted by
        /// another program.
        /// </summary>
        internal static void CheckSecurity()
        {
            if (!(((Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("quavivio.pokerxplore") || Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("torrarel.pokerxplore")) || (Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("quavivio.zhe_player") || Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("torrarel.zhe_player"))) || ((Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("quavivio.tmcgpro") || Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("torrarel.tmcgpro")) || (Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("quavivio.teamtelvano") || Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("torrarel.teamtelvano")))))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Shows the player list and stores the popup stats flag, which later redraws keep until
        /// the next call with this overload.
        /// </summary>
        public void ReplayHand(string HH, bool showStats)
        {
            this.ucPlayersList1.Show();
            this.showStats = showStats;
            this.ReplayHand(HH);
        }

        /// <summary>
        /// Hand.InitPositions runs before parsing, and the players are positioned for pbTable's
        /// size before the first draw, because DrawTableState reads those positions. The remote's
        /// range runs from 2 to the last action index, so the first state shown already includes
        /// the first two actions in the list.
        /// </summary>
        public void ReplayHand(string HH)
        {
            this.ucPlayersList1.Visible = true;
            CheckSecurity();
            Hand.InitPositions();
            this.game = Game.ParseGameByHH(HH, true);
            this.actionIndex = 2;
            this.ucNewRemote1.MinValue = 2;
            this.ucNewRemote1.MaxValue = this.game.StreetActions.Count - 1;
            this.ucNewRemote1.CurrentValue = 2;
            this.ucNewRemote1.StreetActions = this.game.StreetActions;
            Player.RefreshPlayersPositions(this.game.Players, this.pbTable.Size);
            this.DrawTableState(this.game, this.actionIndex, this.showStackPanels, this.showStats, this.showOpponentsCards);
            this.ucPlayersList1.FillPlayers(this.game);
        }

        /// <summary>
        /// Passes the stop request to the remote; no redraw happens here.
        /// </summary>
        public void Stop()
        {
            this.ucNewRemote1.Stop();
        }

        /// <summary>
        /// Draws the state after streetActions[actionIndex] by repainting a fresh table image and
        /// rebuilding the controls on it. The 9-seat table image is chosen when there are more than
        /// six players, and the old image is disposed after it is swapped out.
        /// </summary>
        internal void DrawTableState(Game game, int actionIndex, bool showStackPanel, bool showStats, bool showOpponentsCards)
        {
            Control control;
            this.pnlShowOpponentsCards.Visible = this.ucNewRemote1.Visible = this.pnlStats.Visible = this.ucPlayersList1.Visible = true;
            Size size = this.pbTable.Size;
            Image previousImage = this.pbTable.Image;
            this.pbTable.Image = (game.Players.Count <= 6) ? Properties.Resources._6_MAX_TABLE : Properties.Resources.table;
            if (previousImage != null)
            {
                previousImage.Dispose();
            }
            List<Action> streetActions = game.StreetActions;
            Graphics graphics = Graphics.FromImage(this.pbTable.Image);
            // Removes and disposes every child except lbPot. When lbPot sits at index 0 the loop
            // takes index 1 instead, so it stops once only the pot label is left.
            while (this.pbTable.Controls.Count > 1)
            {
                control = this.pbTable.Controls[(this.pbTable.Controls[0] == this.lbPot) ? 1 : 0];
                this.pbTable.Controls.Remove(control);
                control.Dispose();
            }
            this.lbPot.Text = game.GetPot(actionIndex, true).ToString();
            if (streetActions.Count != 0)
            {
                // Each action is visited, not each player, so a player who acts several times is
                // drawn again at the same positions.
                for (int i = 0; i < streetActions.Count; i++)
                {
                    Action action = streetActions[i];
                    if (action.ActionType == Action.action_types.ACTION_NONE)
                    {
                        continue;
                    }
                    Player player = action.Player;
                    bool flag = false;
                    // A player is hidden only if they folded strictly before the current index. A
                    // fold at actionIndex itself still shows their cards.
                    for (int j = 0; j < actionIndex; j++)
                    {
                        if ((streetActions[j].Player == player) && (streetActions[j].ActionType == Action.action_types.ACTION_FOLD))
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        Point cardPosition = player.CardPosition;
                        Point point2 = new Point(cardPosition.X + 20, cardPosition.Y);
                        Bitmap holeCardsImages = Hand.GetHoleCardsImages(player.HandShownInHH)[0];
                        Bitmap bitmap2 = Hand.GetHoleCardsImages(player.HandShownInHH)[1];
                        // Face-up cards need a known hand and either the opponents-cards flag or
                        // the hero; otherwise a single card back is drawn at the card position.
                        if ((player.HandShownInHH != null) && (showOpponentsCards || player.Hero))
                        {
                            graphics.DrawImage(holeCardsImages, cardPosition);
                            graphics.DrawImage(bitmap2, point2);
                        }
                        else
                        {
                            graphics.DrawImage(Properties.Resources.cardback, (Point) player.CardPosition);
                        }
                        if (showStackPanel)
                        {
                            StatsPopup popup;
                            bool flag2 = false;
                            // This check looks at the preflop actions (street 0) regardless of the
                            // current index, so a preflop folder never gets a popup, even at
                            // earlier steps.
                            foreach (Action action2 in game.GetActionsOnStreet(0))
                            {
                                if ((action2.Player == player) && (action2.ActionType == Action.action_types.ACTION_FOLD))
                                {
                                    flag2 = true;
                                    break;
                                }
                            }
                            if (!flag2)
                            {
                                popup = new StatsPopup(player, player.GetStackLeft(game, streetActions[actionIndex]), showStats);
                                // By default the popup sits above the cards, with its bottom 5
                                // pixels overlapping the top of the cards.
                                popup.Location = new Point(cardPosition.X, (cardPosition.Y - popup.Height) + 5);
                                // Heads-up tables never flip. With more than six players, seats 0,
                                // 1, 2, 7 and 8 flip; with six or fewer, seats 0, 1, 4 and 5 flip.
                                // Flipped popups move 50 pixels left and below the cards, 4 pixels
                                // above their bottom edge.
                                if ((game.Players.Count != 2) && (((game.Players.Count > 6) && ((action.Player.SeatIndex == 0) || (action.Player.SeatIndex == 1) || (action.Player.SeatIndex == 2) || (action.Player.SeatIndex == 7) || (action.Player.SeatIndex == 8))) || ((game.Players.Count <= 6) && ((action.Player.SeatIndex == 0) || (action.Player.SeatIndex == 1) || (action.Player.SeatIndex == 4) || (action.Player.SeatIndex == 5)))))
                                {
                                    popup.ReverseBack();
                                    popup.Location = new Point(popup.Location.X - 50, (cardPosition.Y + TableConfig.CardSize.Height) - 4);
                                    popup.SendToBack();
                                }
                                this.pbTable.Controls.Add(popup);
                                // Keeps the pot label beneath the popups that were just added.
                                this.lbPot.SendToBack();
                            }
                            Label label = new Label();
                            label.Font = new Font(label.Font.FontFamily, 7.5f, FontStyle.Bold);
                            label.BackColor = Color.Black;
                            label.ForeColor = Color.White;
                            label.AutoSize = true;
                            label.Text = "Sitting out: " + player.GetStackLeft(game, streetActions[actionIndex]).ToString();
                            int num3 = !(player.HandShownInHH != null) ? cardPosition.X : point2.X;
                            label.Location = new Point(((num3 + TableConfig.CardSize.Width) - label.Width), point2.Y);
                            label.BringToFront();
                        }
                    }
                    // In heads-up play the button is drawn beside the big blind, not beside
                    // POS_BTN.
                    if ((player.GetPosition(game) == Hand.hand_position.POS_BTN) || ((game.Players.Count == 2) && (player.GetPosition(game) == Hand.hand_position.POS_BB)))
                    {
                        Bitmap dealer = Properties.Resources.dealer;
                        ImageAttributes dealerAttributes = this.GetImageAttributes(dealer);
                        // Only the DealerSize rectangle at the image's top-left is copied, with
                        // the key colour turned transparent. The bitmap and its attributes are
                        // disposed right after.
                        graphics.DrawImage(dealer, new Rectangle((Point) player.DealerPosition, (Size) TableConfig.DealerSize), 0, 0, TableConfig.DealerSize.Width, TableConfig.DealerSize.Height, GraphicsUnit.Pixel, dealerAttributes);
                        dealerAttributes.Dispose();
                        dealer.Dispose();
                    }
                }
                if (actionIndex < streetActions.Count)
                {
                    bool flag3 = false;
                    // The board is redrawn for every action up to the index. Street 1 adds three
                    // cards, street 2 or more a fourth, and street 3 a fifth.
                    for (int k = 0; k <= actionIndex; k++)
                    {
                        // Any exception for one action, such as an index past the end of
                        // CommunityCards, is swallowed, and the loop moves on to the next action.
                        try
                        {
                            int y = 220;
                            if (streetActions[k].Street >= 1)
                            {
                                // Five cards with 10-pixel gaps are centred on pbTable. For an
                                // 814-wide table and 50-wide cards the flop starts at
                                // 407-25-120=262, and the cards sit at 262, 322, 382, 442 and 502.
                                int x = (this.pbTable.Width / 2) - (TableConfig.CardSize.Width / 2);
                                x -= (10 + TableConfig.CardSize.Width) * 2;
                                graphics.DrawImage(Hand.GetCardImage(game.CommunityCards[0]), x, y);
                                x += TableConfig.CardSize.Width + 10;
                                graphics.DrawImage(Hand.GetCardImage(game.CommunityCards[1]), x, y);
                                x += TableConfig.CardSize.Width + 10;
                                graphics.DrawImage(Hand.GetCardImage(game.CommunityCards[2]), x, y);
                            }
                            if (streetActions[k].Street >= 2)
                            {
                                int num8 = (this.pbTable.Width / 2) - (TableConfig.CardSize.Width / 2);
                                num8 -= (10 + TableConfig.CardSize.Width) * 2;
                                num8 += 3 * (TableConfig.CardSize.Width + 10);
                                graphics.DrawImage(Hand.GetCardImage(game.CommunityCards[3]), num8, y);
                            }
                            if (streetActions[k].Street == 3)
                            {
                                int num9 = (this.pbTable.Width / 2) - (TableConfig.CardSize.Width / 2);
                                num9 -= (10 + TableConfig.CardSize.Width) * 2;
                                num9 += 4 * (TableConfig.CardSize.Width + 10);
                                graphics.DrawImage(Hand.GetCardImage(game.CommunityCards[4]), num9, y);
                            }
                            if (streetActions[k].ActionType == Action.action_types.ACTION_NONE)
                            {
                                continue;
                            }
                            Player player2 = streetActions[k].Player;
                            bool flag4 = false;
                            // Only a player's latest action up to the index shows chips; an
                            // earlier action by the same player is skipped once a later one
                            // exists.
                            for (int m = k + 1; m <= actionIndex; m++)
                            {
                                if (streetActions[m].Player == player2)
                                {
                                    flag4 = true;
                                    break;
                                }
                            }
                            if (!flag4)
                            {
                                // A win shows the amount won; any other action shows the player's
                                // total bets on the street up to the index. Folds draw no chips.
                                double amount = (streetActions[k].ActionType == Action.action_types.ACTION_WIN) ? streetActions[k].TotAmount : player2.GetTotalBetsOnStreet(streetActions, actionIndex);
                                Image betImage = BetImageCreator.GetBetImage(amount);
                                if ((!flag3 && (betImage != null)) && (streetActions[k].ActionType != Action.action_types.ACTION_FOLD))
                                {
                                    graphics.DrawImage(betImage, (Point) player2.BetPosition);
                                }
                                string action3 = streetActions[k].SAction;
                                // The text label appears only for the action at the current index.
                                // Bets, raises and wins add their total amount after a colon.
                                if (!action3.Equals("") && (k == actionIndex))
                                {
                                    Label box = new Label
                                    {
                                        Text = action3
                                    };
                                    if (((streetActions[k].ActionType == Action.action_types.ACTION_BET) || (streetActions[k].ActionType == Action.action_types.ACTION_RAISE)) || (streetActions[k].ActionType == Action.action_types.ACTION_WIN))
                                    {
                                        box.Text = box.Text + ": " + streetActions[k].TotAmount.ToString();
                                    }
                                    Font font = new Font(this.Font.FontFamily, 8f, FontStyle.Bold);
                                    SizeF ef = graphics.MeasureString(box.Text, font);
                                    font.Dispose();
                                    box.Font = new Font("Arial", 8f, FontStyle.Bold);
                                    box.Location = (Point)player2.ActionPosition;
                                    box.BackColor = Color.Black;
                                    box.AutoSize = true;
                                    box.ForeColor = Color.Yellow;
                                    box.Show();
                                    this.pbTable.Controls.Add(box);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                this.pbTable.Refresh();
            }
            graphics.Dispose();
        }

        /// <summary>
        /// Uses the top-left pixel's colour as both bounds of the colour key, so every pixel of
        /// exactly that colour is drawn transparent. The caller disposes the result.
        /// </summary>
        private ImageAttributes GetImageAttributes(Bitmap bmp)
        {
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorKey(bmp.GetPixel(0, 0), bmp.GetPixel(0, 0));
            return attributes;
        }

        private void replayerRemote1_ButtonPressed(object sender, EventArgs e)
        {
            // The remote holds the position, so its CurrentValue is copied before the redraw.
            this.actionIndex = this.ucNewRemote1.CurrentValue;
            this.DrawTableState(this.game, this.actionIndex, this.showStackPanels, this.showStats, this.showOpponentsCards);
        }

        private void lkShowHideStats_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Flips whether stack popups are drawn, then redraws the current action with the new
            // setting.
            this.showStackPanels = !this.showStackPanels;
            this.lkShowHideStats.Text = (this.showStackPanels ? "Hide" : "Show") + " Stats";
            this.DrawTableState(this.game, this.actionIndex, this.showStackPanels, this.showStats, this.showOpponentsCards);
        }

        private void UCReplayer_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the initial sizes, then adds the player list at the top-left in front of the
        /// table and hides it until ReplayHand shows it.
        /// </summary>
        private void UCReplayer_Load(object sender, EventArgs e)
        {
            this.ucPlayersList1.Visible = true;
            this.OriginalPBSize = this.pbTable.Size;
            this.previousSize = base.Size;
            this.ucPlayersList1.Location = new Point(1, 1);
            base.Controls.Add(this.ucPlayersList1);
            this.ucPlayersList1.BringToFront();
            this.ucPlayersList1.Hide();
        }

        private void lkShowHideOpponentsCards_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Flips whether opponents' known hands are shown face up; the hero's known cards stay
            // face up either way.
            this.showOpponentsCards = !this.showOpponentsCards;
            this.lkShowHideOpponentsCards.Text = (this.showOpponentsCards ? "Hide" : "Show") + " opponents cards";
            this.DrawTableState(this.game, this.actionIndex, this.showStackPanels, this.showStats, this.showOpponentsCards);
        }
    }
}
