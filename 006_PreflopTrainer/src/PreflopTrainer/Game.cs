/*
 * Runs one simulated preflop hand at a poker table of nine seats or six-max, and draws it.
 * InitGame fills Players with nine seats, and seat index 0 is the human. Deal then rotates every
 * seat's position number, deals the human two cards through Shuffle, and lets the other seats act
 * through BetLimit or BetNoLimit. It then passes the whole game to Answer. The betting methods
 * leave their results in public fields (lastBet, raises, callsArr, playersIn, raisePos and each
 * Player's Bet, Action and Fold), which DrawTableState reads to repaint the table image and label
 * each opponent's action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace PreflopTrainer
{
   /// <summary>
   /// Holds one table's seats and betting state. Call InitGame before Deal or DrawTableState,
   /// because the constructor leaves Players empty and both of those index into it.
   /// </summary>
   class Game
   {
      public Game()
      {
         // Starts at nine seats. Deal resets this to 6 or 9 for each hand, and every loop over
         // seats stops at this count.
         num_players = 9;
         // Stays empty until InitGame fills it, so Deal, Shuffle and SetRectanglesPositions would
         // fail on index 0 before then.
         Players = new List<Player>();
         Dealer = new Player();
         deck = new List<string>();
         raises = new List<int[]>();
         callsArr = new List<int[]>();
         folds = new List<int[]>();
         DefaultCard1 = null;
         DefaultCard2 = null;
         limit = false;
         is6Max = false;
         random = new Random();
         test = false;
      }

      // public functions
      
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public void InitGame( int texture, bool is6Max )
      {
         {
            // Passing -1 keeps the texture already set. BetLimit uses that texture as the row of
            // GameRules.texture_bets.
            if ( texture != -1 )
               this.texture = texture;
            // Replaces the whole seat list, so cards, bets and positions from any earlier hand are
            // dropped.
            Players = new List<Player>();
            if ( !is6Max )
            {
               // Seat index 0 is the human. Positions start equal to the seat index, 0 to 8, and
               // Deal moves each one down by one before the first hand is played.
               for ( int i = 0; i < 9; i++ )
               {
                  Player p = new Player();
                  p.Human = (i == 0 ? true : false);
                  p.Fold = false;
                  p.Hand.Card1.Value = 0;
                  p.Hand.Card2.Value = 0;
                  p.Position = i;
                  Players.Add(p);
               }
            }
            else
            {
               // Six-max still builds nine seats because SetRectanglesPositions writes rectangles
               // for indexes 0 to 8. Only the first six take positions from hand_6max_position;
               // the other three get 0 and are skipped by the seat loops once Deal sets
               // num_players to 6.
               for ( int i = 0; i < 9; i++ )
               {
                  Player p = new Player();
                  p.Human = (i == 0 ? true : false);
                  p.Fold = false;
                  p.Hand.Card1.Value = 0;
                  p.Hand.Card2.Value = 0;
                  if ( i < 6 )
                     p.Position = GameRules.hand_6max_position[i];
                  else
                     p.Position = 0;
                  Players.Add(p);
               }
            }
         }
      }

      /// <summary>
      /// Assigns fixed pixel rectangles on the table image for every seat: card slots, bet chips
      /// and the dealer button, each in a nine-seat and a six-max version. Only seat 0 gets a
      /// second card slot, because only the human's cards are drawn face up. The method runs on
      /// every redraw because chip rectangle sizes follow each seat's current Bet.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      private void SetRectanglesPositions()
      {
         Players[0].pRect = new Rectangle( 348, 330, GameRules.CARDW, GameRules.CARDH );
         Players[0].pRect2 = new Rectangle( 350 + GameRules.CARDW, 330,
                             GameRules.CARDW, GameRules.CARDH );
         Players[1].pRect = new Rectangle( 200, 330, GameRules.CARDW, GameRules.CARDH );
         Players[2].pRect = new Rectangle( 82, 280, GameRules.CARDW, GameRules.CARDH );
         Players[3].pRect = new Rectangle( 82, 160, GameRules.CARDW, GameRules.CARDH );
         Players[4].pRect = new Rectangle( 182, 113, GameRules.CARDW, GameRules.CARDH );
         Players[5].pRect = new Rectangle( 557, 113, GameRules.CARDW, GameRules.CARDH );
         Players[6].pRect = new Rectangle( 650, 160, GameRules.CARDW, GameRules.CARDH );
         Players[7].pRect = new Rectangle( 650, 280, GameRules.CARDW, GameRules.CARDH );
         Players[8].pRect = new Rectangle( 540, 330, GameRules.CARDW, GameRules.CARDH );

         // Six-max card slots are set only for seats 0 to 5, matching the six seats that are drawn
         // when num_players is 6.
         Players[0].p6MaxRect = new Rectangle( 246, 330, GameRules.CARDW, GameRules.CARDH );
         Players[0].p6MaxRect2 = new Rectangle( 246 + GameRules.CARDW + 2, 330,
                             GameRules.CARDW, GameRules.CARDH );
         Players[1].p6MaxRect = new Rectangle( 120, 290, GameRules.CARDW, GameRules.CARDH );
         Players[2].p6MaxRect = new Rectangle( 145, 128, GameRules.CARDW, GameRules.CARDH );
         Players[3].p6MaxRect = new Rectangle( 630, 140, GameRules.CARDW, GameRules.CARDH );
         Players[4].p6MaxRect = new Rectangle( 625, 300, GameRules.CARDW, GameRules.CARDH );
         Players[5].p6MaxRect = new Rectangle( 473, 330, GameRules.CARDW, GameRules.CARDH );

         // A Bet of exactly 1 uses the small chip size BETW by BETH, and any other value uses
         // BET2W by BET2H. These rectangles therefore only match the Bet values that were set
         // before this call.
         Players[0].pBet = new Rectangle( 375, 312, Players[0].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[0].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[1].pBet = new Rectangle( 215, 312, Players[1].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[1].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[2].pBet = new Rectangle( 125, 280, Players[2].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[2].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[3].pBet = new Rectangle( 125, 210, Players[3].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[3].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[4].pBet = new Rectangle( 215, 172, Players[4].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[4].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[5].pBet = new Rectangle( 570, 172, Players[5].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[5].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[6].pBet = new Rectangle( 638, 214, Players[6].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[6].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[7].pBet = new Rectangle( 638, 274, Players[7].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[7].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[8].pBet = new Rectangle( 550, 312, Players[8].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[8].Bet == 1 ? GameRules.BETH : GameRules.BET2H );

         Players[0].p6MaxBet = new Rectangle( 269, 312, Players[0].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[0].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[1].p6MaxBet = new Rectangle( 157, 287, Players[1].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[1].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[2].p6MaxBet = new Rectangle( 175, 190, Players[2].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[2].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[3].p6MaxBet = new Rectangle( 617, 190, Players[3].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[3].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[4].p6MaxBet = new Rectangle( 612, 290, Players[4].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[4].Bet == 1 ? GameRules.BETH : GameRules.BET2H );
         Players[5].p6MaxBet = new Rectangle( 477, 313, Players[5].Bet == 1 ? GameRules.BETW : GameRules.BET2W
                              , Players[5].Bet == 1 ? GameRules.BETH : GameRules.BET2H );

         Players[0].pDeal = new Rectangle( 372, 345, GameRules.DEALW, GameRules.DEALH );
         Players[1].pDeal = new Rectangle( 221, 345, GameRules.DEALW, GameRules.DEALH );
         Players[2].pDeal = new Rectangle( 100, 300, GameRules.DEALW, GameRules.DEALH );
         Players[3].pDeal = new Rectangle( 100, 185, GameRules.DEALW, GameRules.DEALH );
         Players[4].pDeal = new Rectangle( 196, 138, GameRules.DEALW, GameRules.DEALH );
         Players[5].pDeal = new Rectangle( 573, 138, GameRules.DEALW, GameRules.DEALH );
         Players[6].pDeal = new Rectangle( 660, 185, GameRules.DEALW, GameRules.DEALH );
         Players[7].pDeal = new Rectangle( 660, 300, GameRules.DEALW, GameRules.DEALH );
         Players[8].pDeal = new Rectangle( 545, 345, GameRules.DEALW, GameRules.DEALH );

         Players[0].p6MaxDeal = new Rectangle( 270, 345, GameRules.DEALW, GameRules.DEALH );
         Players[1].p6MaxDeal = new Rectangle( 136, 309, GameRules.DEALW, GameRules.DEALH );
         Players[2].p6MaxDeal = new Rectangle( 163, 148, GameRules.DEALW, GameRules.DEALH );
         Players[3].p6MaxDeal = new Rectangle( 648, 165, GameRules.DEALW, GameRules.DEALH );
         Players[4].p6MaxDeal = new Rectangle( 639, 325, GameRules.DEALW, GameRules.DEALH );
         Players[5].p6MaxDeal = new Rectangle( 489, 355, GameRules.DEALW, GameRules.DEALH );
      }

      /// <summary>
      /// Paints the current seat state onto pbTable.Image in place and rebuilds the action labels
      /// as child controls of the PictureBox. The is6Max argument picks which set of rectangles
      /// from SetRectanglesPositions is used for every seat.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public void DrawTableState( PictureBox pbTable, bool is6Max )
      {
         using ( Graphics g = Graphics.FromImage( pbTable.Image ) )
         {
            // Disposing a control removes it from pbTable.Controls, which is what lets this loop
            // end. Each label's own Font is disposed with it, but never the PictureBox's font,
            // which child controls may share.
            while ( pbTable.Controls.Count > 0 )
            {
               Control c = pbTable.Controls[0];
               Font f = c.Font;
               c.Dispose();
               if ( f != pbTable.Font )
                  f.Dispose();
            }
            pbTable.Controls.Clear();
            // Recomputed here so that chip sizes reflect the bets made in the last betting round.
            SetRectanglesPositions();
            for ( int i = 0; i < num_players; i++ )
            {
               // The human's two cards are drawn face up every time. Every other seat gets one
               // card back, and only while it has not folded.
               if ( i == 0 )
               {
                  Bitmap card1 = (Bitmap)Players[i].Hand.Card1.GetCardImage();
                  Bitmap card2 = (Bitmap)Players[i].Hand.Card2.GetCardImage();
                  g.DrawImage( card1, is6Max ? Players[i].p6MaxRect : Players[i].pRect );
                  g.DrawImage( card2, is6Max ? Players[i].p6MaxRect2 : Players[i].pRect2 );

               }
               else if ( !Players[i].Fold )
               {
                  Bitmap back = (Bitmap)Card.GetBackCardImage();
                  g.DrawImage( back, is6Max ? Players[i].p6MaxRect : Players[i].pRect );
               }
               // Bets below 4 are scaled into their rectangle, with the top-left pixel's colour
               // made transparent. Larger bets draw the chip image at its own size at the
               // rectangle's corner.
               if ( Players[i].Bet > 0 )
               {
                  Bitmap bet = (Bitmap)Card.GetBetImage( Players[i].Bet );
                  if ( Players[i].Bet < 4 )
                     using ( System.Drawing.Imaging.ImageAttributes attr = GetImageAttributes( bet ) )
                        g.DrawImage( bet, is6Max ? Players[i].p6MaxBet : Players[i].pBet, 0, 0, Players[i].Bet == 1 ? GameRules.BETW : GameRules.BET2W, Players[i].Bet == 1 ? GameRules.BETH : GameRules.BET2H, GraphicsUnit.Pixel, attr );
                  else
                     g.DrawImage( bet, is6Max ? Players[i].p6MaxBet.X : Players[i].pBet.X, is6Max ? Players[i].p6MaxBet.Y : Players[i].pBet.Y );
               }


               // Position 0 carries the dealer button, so Deal's rotation of position numbers
               // moves the button around the table.
               if ( Players[i].Position == 0 )
               {
                  Bitmap deal = (Bitmap)Card.GetDealerButtonImage();
                  using ( System.Drawing.Imaging.ImageAttributes attr = GetImageAttributes( deal ) )
                     g.DrawImage( deal, is6Max ? Players[i].p6MaxDeal : Players[i].pDeal, 0, 0, GameRules.DEALW, GameRules.DEALH, GraphicsUnit.Pixel, attr );
               }

               // The human gets no label. The betting methods set Action 1 when position 1 puts in
               // 1 or position 2 puts in 2, 2 for a fold, 4 for a call, 5 for the first raise and
               // 6 for a later raise. A value of 0 or anything outside 1 to 6 gives an empty
               // label, and no control is added.
               if ( i != 0 )
               {
                  String label = "";
                  switch ( Players[i].Action )
                  {
                     case 1: label = Resources.DT_PlayerAct1;
                        break;
                     case 2: label = Resources.DT_PlayerAct2;
                        break;
                     case 3: label = Resources.DT_PlayerAct3;
                        break;
                     case 4: label = Resources.DT_PlayerAct4;
                        break;
                     case 5: label = Resources.DT_PlayerAct5;
                        break;
                     case 6: label = Resources.DT_PlayerAct6;
                        break;

                     default:
                        label = "";
                        break;
                  }

                  if ( !label.Equals( "" ) )
                  {
                     // Each label gets a Font of its own, which the clearing loop above disposes
                     // on the next redraw. The label sits 1 pixel right of and 20 pixels below the
                     // seat's card slot.
                     Label lbl = new Label();
                     lbl.Text = label;
                     lbl.Font = new Font( Resources.DT_FontName, 8.0f, FontStyle.Bold );
                     lbl.Location = new Point( is6Max ? Players[i].p6MaxRect.X + 1 : Players[i].pRect.X + 1,
                     is6Max ? Players[i].p6MaxRect.Y + 20 : Players[i].pRect.Y + 20 );
                     lbl.BackColor = Color.Black;
                     lbl.AutoSize = true;
                     lbl.ForeColor = Color.Yellow;
                     pbTable.Controls.Add( lbl );
                  }

               }

            }
         }
      }

      /// <summary>
      /// Makes the colour of the bitmap's top-left pixel transparent by using it as both ends of
      /// the colour-key range, so chip and button images show without their background. The caller
      /// owns the returned ImageAttributes and disposes it with a using block.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      private System.Drawing.Imaging.ImageAttributes GetImageAttributes( Bitmap bmp )
      {
         System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes();
         imageAttr.SetColorKey( bmp.GetPixel( 0, 0 ), bmp.GetPixel( 0, 0 ) );
         return imageAttr;
      }

      /// <summary>
      /// Plays one no-limit preflop round in seat-index order, not position order. At each seat,
      /// lastBet and raises therefore hold only what lower-indexed seats did. The method clears the
      /// round lists, gives each computer seat a random Willing amount and turns it into a Bet and
      /// Action.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public void BetNoLimit()
      {
         {
            callsArr = new List<int[]>();
            raises = new List<int[]>();
            folds = new List<int[]>();
            lastBet = 0;
            playersIn = 0;
            for ( int i = 0; i < num_players; i++ )
            {
               Player p = Players[i];
               // Willing is the most this seat will put in for the round, and 0 means fold.
               p.Willing = 0;

               // The human is left with Bet 0 and Action 0 so the player can choose. The
               // exceptions are position 2, which is handled just below, and position 1, which
               // goes through the random branch like any other seat.
               if ( i == 0 && p.Position != 1 && p.Position != 2 )
               {
                  p.Bet = 0;
                  p.Action = 0;
               }
               else if ( p.Position == 2 )
               {
                  // Position 2 puts in 2 and sets lastBet to 2 without any random roll, whichever
                  // seat holds it.
                  lastBet = p.Bet = 2;
                  p.Action = 1;
               }
               else
               {
                  // roundRaise is 0 to 99, because Random.Next excludes its upper bound. It is
                  // compared against percentage thresholds from Settings.
                  int roundRaise = GetRandom( 0, 100 );
                  if ( raises.Count == 0 )
                  {
                     // With no raise yet, a roll at or below NoRaiseRaise (scaled up 5% per entry
                     // in folds) makes the seat open for 6 or 7. A roll up to NoRaiseFold plus
                     // NoRaiseRaise makes it fold, and anything above that makes it match lastBet.
                     // For example, NoRaiseRaise 10, NoRaiseFold 60 and no folds give raise on
                     // 0–10, fold on 11–70 and call on 71–99.
                     if ( roundRaise <= Settings.NoRaiseRaise * ( 1 + 5 * folds.Count / 100.0 ) )
                        p.Willing = GetRandom( 6, 8 );
                     else if ( roundRaise <= Settings.NoRaiseFold + Settings.NoRaiseRaise )
                        p.Willing = 0;
                     else
                        p.Willing = lastBet;
                  }
                  else
                  {
                     // After a raise, the fold threshold grows 5% per raise already made. A roll
                     // past it but still within the raise threshold sets Willing to lastBet + 1,
                     // which the raise branch below turns into a multiplied re-raise.
                     if ( roundRaise <= Settings.RaiseFold * ( 1 + 5 * raises.Count / 100.0 ) )
                        p.Willing = 0;
                     else if ( roundRaise <= ( Settings.RaiseFold + Settings.RaiseRaise ) * ( 1 + 5 * folds.Count / 100.0 ) )
                        p.Willing = lastBet + 1;
                     else
                        p.Willing = lastBet;
                  }

                  // While the human sits outside positions 0, 1 and 2, any seat whose position
                  // number is above the human's is left undecided, with no bet and no action.
                  if ( p.Position > Players[0].Position &&
                     Players[0].Position != 2 && Players[0].Position != 1 &&
                     Players[0].Position != 0 )
                  {
                     p.Bet = 0;
                     p.Action = 0;
                  }
                  else if ( p.Position == 0 && raises.Count == 0 && lastBet == 0 )
                  {
                     p.Bet = 0;
                     p.Action = 0;
                  }
                  else
                  if ( p.Position == 1 ) // small blind
                  {
                     // Position 1 puts in 1 only when no lower-indexed seat has bet. Otherwise it
                     // calls 2, or calls a raise its Willing reaches, and folds in every other
                     // case.
                     if ( lastBet < 1 )
                     {
                        lastBet = p.Bet = p.Willing = 1;
                        p.Action = 1;
                     }
                     else if ( lastBet == 2 && p.Willing > 1 )
                     {
                        p.Bet = 2;
                        p.Action = 4; // call
                     }
                     else if ( lastBet > 2 && p.Willing >= lastBet )
                     {
                        p.Bet = lastBet;
                        p.Action = 4; // call
                        calls++;
                     }
                     else
                     {
                        p.Bet = 0;
                        p.Fold = true;
                        p.Action = 2; // fold
                     }
                  }
                  else
                     if ( p.Position == 0 && ( lastBet >= 2 || raises.Count > 0 ) )
                     {
                        if ( lastBet == 2 && p.Willing > 1 )
                        {
                           p.Bet = 2;
                           p.Action = 4; // call
                        }
                        else if ( lastBet > 2 && p.Willing >= lastBet )
                        {
                           p.Bet = lastBet;
                           p.Action = 4; // call
                           calls++;
                        }
                        else
                        {
                           p.Bet = 0;
                           p.Fold = true;
                           p.Action = 2; // fold
                        }
                     }
                     else if ( p.Willing > 0 )
                     {
                        if ( i > 0 && p.Position > Players[0].Position && Players[0].Position > 2 )
                        {
                           p.Bet = 0;
                           p.Action = 0;
                        }
                        else if ( p.Willing < lastBet )
                        {
                           p.Bet = 0;
                           p.Fold = true;
                           p.Action = 2; // fold
                        }
                        else if ( p.Willing == lastBet )
                        {
                           p.Bet = lastBet;
                           p.Action = 4; // call
                           calls++;
                        }
                        else if ( p.Willing > lastBet )
                        {
                           // A re-raise multiplies lastBet by 3, 3.5 or 4, chosen at random, and
                           // rounds down; a result of 24 becomes 25. For example, lastBet 7 with
                           // 3.5 gives 24.5, which floors to 24 and then becomes 25, while lastBet
                           // 7 with 3 gives 21. The first raise instead uses Willing, which is 6
                           // or 7.
                           if ( raises.Count > 0 )
                           {
                              double[] multiplier = { 3.0, 3.5, 4.0 };
                              p.Bet = (int)Math.Floor( lastBet * multiplier[GetRandom( 0, multiplier.Length )] );
                              if ( p.Bet == 24 )
                                 p.Bet = 25;
                           }
                           else
                              p.Bet = p.Willing;
                           // raisePos and lastBet follow the latest raiser. raises records the
                           // seat index and amount, so later seats switch to the after-raise odds.
                           // Action is 5 for the first raise and 6 for any raise after it.
                           raisePos = p.Position;
                           lastBet = p.Bet;
                           p.Action = raises.Count == 0 ? 5 : 6; // raise
                           raises.Add( new int[] { i, p.Bet } );
                        }
                        else
                           MessageBox.Show( Resources.DT_BNLErr1, Resources.DT_BNLErr1Lbl );
                     }
                     else if ( p.Willing == 0 )
                     {
                        p.Bet = 0;
                        p.Fold = true;
                        p.Action = 2; // fold
                     }
                     else
                     {
                        MessageBox.Show( Resources.DT_BNLErr2 );
                     }
               }
               // playersIn counts every seat not marked folded, including the human and any seat
               // left with no action.
               if ( !p.Fold )
                  playersIn++;
               // Only seats with Action 4 are listed in callsArr, each as its seat index and
               // amount.
               if ( p.Action == 4 )
                  callsArr.Add( new int[] { i, p.Bet } );
            }
         }
      }

      /// <summary>
      /// Uses the same seat-order round and the same position rules as BetNoLimit. The difference
      /// is that Willing is a level from 2 to 5, drawn from the texture_bets row for texture, and
      /// raises go up one unit at a time.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public void BetLimit()
      {
         {
            raises = new List<int[]>();
            callsArr = new List<int[]>();
            folds = new List<int[]>();
            lastBet = 0;
            playersIn = 0;
            for ( int i = 0; i < num_players; i++ )
            {
               Player p = Players[i];
               p.Willing = 0;

               if ( i == 0 && p.Position != 1 && p.Position != 2 )
               {
                  p.Bet = 0;
                  p.Action = 0;
               }
               else if ( p.Position == 2 )
               {
                  lastBet = p.Bet = 2;
                  p.Action = 1;
               }
               else
               {
                  // roll is 1 to 9999 and is kept on the player as Roll. Each deeper level needs
                  // the roll to fall under the product of one more texture_bets column, so the
                  // levels are nested odds. For example, columns 3, 2, 1 and 0 of 0.3, 0.5, 0.5
                  // and 0.5 give cut-offs of 3000, 1500, 750 and 375. A roll of 1200 then yields
                  // Willing 3, and a roll above 3000 leaves Willing at 0.
                  int roll = GetRandom( 1, 10000 );
                  p.Roll = roll;

                  if ( roll <= GameRules.texture_bets[texture, 3] * 10000 )
                  {
                     p.Willing = 2;
                     if ( roll <= GameRules.texture_bets[texture, 2] * GameRules.texture_bets[texture, 3] * 10000 )
                     {
                        p.Willing = 3;
                        if ( roll <= GameRules.texture_bets[texture, 1] * GameRules.texture_bets[texture, 2] * GameRules.texture_bets[texture, 3] * 10000 )
                        {
                           p.Willing = 4;
                           if ( roll <= GameRules.texture_bets[texture, 0] * GameRules.texture_bets[texture, 1] * GameRules.texture_bets[texture, 2] * GameRules.texture_bets[texture, 3] * 10000 )
                              p.Willing = 5;
                        }
                     }
                  }

                  // Once anyone has raised, a second roll of 0 to 19 sets Willing to 0 on 0 to 14.
                  // That is three chances in four, whatever the first roll gave.
                  if ( raises.Count > 0 )
                  {
                     roll = GetRandom( 0, 20 );
                     if ( roll < 15 )
                        p.Willing = 0;
                  }
                  if ( p.Position > Players[0].Position &&
                     Players[0].Position != 2 && Players[0].Position != 1 &&
                     Players[0].Position != 0 )
                  {
                     p.Bet = 0;
                     p.Action = 0;
                  }
                  else if ( p.Position == 0 && raises.Count == 0 && lastBet == 0 )
                  {
                     p.Bet = 0;
                     p.Action = 0;
                  }
                  else
                  if ( p.Position == 1 ) // small blind
                  {
                     if ( lastBet < 1 )
                     {
                        lastBet = p.Bet = p.Willing = 1;
                        p.Action = 1;
                     }
                     else if ( lastBet == 2 && p.Willing > 1 )
                     {
                        p.Bet = 2;
                        p.Action = 4; // call
                     }
                     else if ( lastBet > 2 && p.Willing >= lastBet )
                     {
                        p.Bet = lastBet;
                        p.Action = 4; // call
                        calls++;
                     }
                     else
                     {
                        p.Bet = 0;
                        p.Fold = true;
                        p.Action = 2; // fold
                     }
                  }
                  else
                     if ( p.Position == 0 && ( lastBet >= 2 || raises.Count > 0 ) )
                     {
                        if ( lastBet == 2 && p.Willing > 1 )
                        {
                           p.Bet = 2;
                           p.Action = 4; // call
                        }
                        else if ( lastBet > 2 && p.Willing >= lastBet )
                        {
                           p.Bet = lastBet;
                           p.Action = 4; // call
                           calls++;
                        }
                        else
                        {
                           p.Bet = 0;
                           p.Fold = true;
                           p.Action = 2; // fold
                        }
                     }
                     else if ( p.Willing > 0 )
                     {
                        if ( i > 0 && p.Position > Players[0].Position && Players[0].Position > 2 )
                        {
                           p.Bet = 0;
                           p.Action = 0;
                        }
                        else if ( p.Willing < lastBet )
                        {
                           p.Bet = 0;
                           p.Fold = true;
                           p.Action = 2; // fold
                        }
                        else if ( p.Willing == lastBet )
                        {
                           p.Bet = lastBet;
                           p.Action = 4; // call
                           calls++;
                        }
                        else if ( p.Willing > lastBet )
                        {
                           // Willing 3 raises only over a bet of exactly 2, making it 3. Willing 4
                           // raises by one while lastBet is under 4, and calls once lastBet
                           // reaches 4. For example, starting from lastBet 2, two Willing-4 seats
                           // make it 3 and then 4, and a third Willing-4 seat calls 4. Willing 5
                           // and any other case just call lastBet.
                           if ( p.Willing == 3 && lastBet == 2 )
                           {
                              p.Bet = lastBet + 1;
                              raisePos = p.Position;
                              lastBet = p.Bet;
                              p.Action = raises.Count == 0 ? 5 : 6; // raise
                              raises.Add( new int[] { i, p.Bet } );
                           }
                           else if ( p.Willing == 4 )
                           {
                              if ( lastBet < 4 )
                              {
                                 p.Bet = lastBet + 1;
                                 raisePos = p.Position;
                                 lastBet = p.Bet;
                                 p.Action = raises.Count == 0 ? 5 : 6; // raise
                                 raises.Add( new int[] { i, p.Bet } );
                              }
                              else
                              {
                                 p.Bet = lastBet;
                                 p.Action = 4; // call
                                 calls++;
                              }
                           }
                           else
                           {
                              p.Bet = lastBet;
                              p.Action = 4; // call
                              calls++;
                           }
                        }
                        else
                           MessageBox.Show( Resources.DT_BLErr1, Resources.DT_BLErr1Lbl );
                     }
                     else if ( p.Willing == 0 )
                     {
                        p.Bet = 0;
                        p.Fold = true;
                        p.Action = 2; // fold
                     }
                     else
                     {
                        MessageBox.Show( Resources.DT_BLErr2 );
                     }
               }
               if ( !p.Fold )
                  playersIn++;
               if ( p.Action == 4 )
                  callsArr.Add( new int[] { i, p.Bet } );
            }
         }
      }

      /// <summary>
      /// Deals the human's two cards and redraws until the cards differ in value or suit and their
      /// hand code is not in the omit list. DefaultCard1 and DefaultCard2 can then override the
      /// draw. This method deals cards to seat 0 only.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public void Shuffle()
      {
         Player p = Players[0];
         p.Hand.Card1.Value = p.Hand.Card2.Value;
         // omit holds resource strings. A draw is rejected when the first characters of the two
         // card names, joined in either order, equal any entry.
         List<string> omit = new List<string>();
         omit.Add( Resources.DT_ExOmitA32o );
         omit.Add( Resources.DT_ExOmitA42o );
         omit.Add( Resources.DT_ExOmitA52o );
         omit.Add( Resources.DT_ExOmitJ52o );
         omit.Add( Resources.DT_ExOmitK32o );
         omit.Add( Resources.DT_ExOmitK42o );
         omit.Add( Resources.DT_ExOmitK52o );
         omit.Add( Resources.DT_ExOmitK62o );
         omit.Add( Resources.DT_ExOmitK72o );
         omit.Add( Resources.DT_ExOmitK82o );
         omit.Add( Resources.DT_ExOmitQ72o );
         omit.Add( Resources.DT_ExOmitQ82o );
         omit.Add( Resources.DT_ExOmitQ92o );
         omit.Add( Resources.DT_ExOmitT32o );
         omit.Add( Resources.DT_ExOmitT42o );
         omit.Add( Resources.DT_ExOmitT52o );
         omit.Add( Resources.DT_ExOmitT62o );
         omit.Add( Resources.DT_ExOmitT72o );
         omit.Add( Resources.DT_ExOmitT82o );
         omit.Add( Resources.DT_ExOmitT92o );
         omit.Add( Resources.DT_ExOmit52_32 );
         omit.Add( Resources.DT_ExOmit52_42 );
         omit.Add( Resources.DT_ExOmit52_62 );
         omit.Add( Resources.DT_ExOmit52_72 );
         omit.Add( Resources.DT_ExOmit52_82 );
         omit.Add( Resources.DT_ExOmit62_32 );
         omit.Add( Resources.DT_ExOmit62_42 );
         omit.Add( Resources.DT_ExOmit62_72 );
         omit.Add( Resources.DT_ExOmit62_82 );
         omit.Add( Resources.DT_ExOmit62_92 );
         omit.Add( Resources.DT_ExOmit72_32 );
         omit.Add( Resources.DT_ExOmit72_42 );
         omit.Add( Resources.DT_ExOmit72_82 );
         omit.Add( Resources.DT_ExOmit72_92 );
         omit.Add( Resources.DT_ExOmit72_T2 );
         omit.Add( Resources.DT_ExOmit82_32 );
         omit.Add( Resources.DT_ExOmit82_42 );
         omit.Add( Resources.DT_ExOmit82_92 );
         omit.Add( Resources.DT_ExOmit82_T2 );
         omit.Add( Resources.DT_ExOmit82_T3 );
         omit.Add( Resources.DT_ExOmit82_J2 );
         omit.Add( Resources.DT_ExOmit82_J3 );
         omit.Add( Resources.DT_ExOmit82_Q2 );
         omit.Add( Resources.DT_ExOmit82_Q3 );
         omit.Add( Resources.DT_ExOmit82_K2 );
         omit.Add( Resources.DT_ExOmit82_K3 );
         omit.Add( Resources.DT_ExOmit82_K4 );
         bool isInOmit;
         do
         {
            // The deck is rebuilt from all 52 GameRules.card_names on every attempt.
            deck.Clear();
            for ( int i = 0; i < 52; i++ )
            {
               string cardName = GameRules.card_names[i];
               deck.Add( cardName );
            }
            // GetRandom(1, 53) gives 1 to 52, so rndm - 1 indexes card_names and card_data. In
            // card_data, column 0 supplies the Value and column 1 the Suit.
            int rndm = GetRandom( 1, deck.Count + 1 );
            p.Hand.Card1.Name = GameRules.card_names[rndm - 1];
            p.Hand.Card1.Suit = GameRules.card_data[rndm - 1, 1];
            p.Hand.Card1.Value = GameRules.card_data[rndm - 1, 0];
            deck.RemoveAt( rndm - 1 );
            // With 51 cards left, this also draws 1 to 52 from the full card_names table, then
            // removes that card from deck by name. A draw of the same card as the first is caught
            // by the value-and-suit check below.
            rndm = GetRandom( 1, deck.Count + 2 );
            p.Hand.Card2.Name = GameRules.card_names[rndm - 1];
            p.Hand.Card2.Suit = GameRules.card_data[rndm - 1, 1];
            p.Hand.Card2.Value = GameRules.card_data[rndm - 1, 0];
            deck.Remove( p.Hand.Card2.Name );
            isInOmit = ( p.Hand.Card1.Value == p.Hand.Card2.Value && p.Hand.Card1.Suit == p.Hand.Card2.Suit ) || ( omit.Contains( p.Hand.Card1.Name[0].ToString() + p.Hand.Card2.Name[0].ToString() ) || omit.Contains( p.Hand.Card2.Name[0].ToString() + p.Hand.Card1.Name[0].ToString() ) );
         } while ( isInOmit );
         // When DefaultCard1 is set, the card strings are applied directly. The first character
         // gives the value: A 14, K 13, Q 12, J 11, T 10, otherwise its digit, and any other
         // character makes int.Parse throw. The second character gives the suit: s 0, h 2, d 3,
         // anything else 1. For example, "Kh" becomes value 13, suit 2. A null DefaultCard2 keeps
         // the randomly drawn second card.
         if ( DefaultCard1 != null )
         {
            p.Hand.Card1.Name = DefaultCard1 == null ? p.Hand.Card1.Name : DefaultCard1;
            p.Hand.Card2.Name = DefaultCard2 == null ? p.Hand.Card2.Name : DefaultCard2;
            p.Hand.Card1.Value = DefaultCard1 == null ? p.Hand.Card1.Value : ( DefaultCard1[0].Equals( 'A' ) ? 14 : ( DefaultCard1[0].Equals( 'K' ) ? 13 : ( DefaultCard1[0].Equals( 'Q' ) ? 12 : ( DefaultCard1[0].Equals( 'J' ) ? 11 : ( DefaultCard1[0].Equals( 'T' ) ? 10 : int.Parse( DefaultCard1[0].ToString() ) ) ) ) ) );
            p.Hand.Card2.Value = DefaultCard2 == null ? p.Hand.Card2.Value : ( DefaultCard2[0].Equals( 'A' ) ? 14 : ( DefaultCard2[0].Equals( 'K' ) ? 13 : ( DefaultCard2[0].Equals( 'Q' ) ? 12 : ( DefaultCard2[0].Equals( 'J' ) ? 11 : ( DefaultCard2[0].Equals( 'T' ) ? 10 : int.Parse( DefaultCard2[0].ToString() ) ) ) ) ) );
            p.Hand.Card1.Suit = DefaultCard1 == null ? p.Hand.Card1.Suit : ( DefaultCard1[1].Equals( 's' ) ? 0 : ( DefaultCard1[1].Equals( 'h' ) ? 2 : ( DefaultCard1[1].Equals( 'd' ) ? 3 : 1 ) ) );
            p.Hand.Card2.Suit = DefaultCard2 == null ? p.Hand.Card2.Suit : ( DefaultCard2[1].Equals( 's' ) ? 0 : ( DefaultCard2[1].Equals( 'h' ) ? 2 : ( DefaultCard2[1].Equals( 'd' ) ? 3 : 1 ) ) );
         }
         // Warns when both cards end up with the same name and value, for example when
         // DefaultCard1 and DefaultCard2 are equal.
         if ( p.Hand.Card1.Name == p.Hand.Card2.Name && p.Hand.Card1.Value == p.Hand.Card2.Value )
         {
            MessageBox.Show( Resources.DT_ErrorShu );
         }
      }

      /// <summary>
      /// Starts a new hand: it records the mode, rotates positions, deals the human, runs the
      /// betting round for the mode, and then calls the matching Answer method with this game.
      /// Debugger.On is true only for the duration of that call. InitGame must have run first.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public void Deal( bool limit, bool is6Max )
      {
         this.limit = limit;
         this.is6Max = is6Max;
         // num_players limits every seat loop, so in six-max seats 6 to 8 are neither reset here
         // nor drawn.
         if ( is6Max )
            num_players = 6;
         else
            num_players = 9;
         for ( int i = 0; i < num_players; i++ )
         {
            Players[i].Fold = false;
            Players[i].Acted = false;
            Players[i].Bet = 0;
            // Nine-handed, each position number drops by one and 0 wraps to 8. For example,
            // position 0 becomes 8 and position 1 becomes 0, which moves the button one seat.
            if ( !is6Max )
            {
               Players[i].Position--;
               if ( Players[i].Position < 0 )
                  Players[i].Position = 8;
            }
            else
            {
               // Six-max moves each position to the entry before it in hand_6max_position and
               // wraps the first entry to the last. A position that is not in that table stays
               // unchanged.
               for ( int j = 0; j < GameRules.hand_6max_position.Length; j++ )
               {
                  if ( GameRules.hand_6max_position[j] == Players[i].Position )
                     if ( j != 0 )
                     {
                        Players[i].Position = GameRules.hand_6max_position[j - 1];
                        break;
                     }
                     else
                     {
                        Players[i].Position = GameRules.hand_6max_position[GameRules.hand_6max_position.Length - 1];
                        break;
                     }
               }
            }
         }
         Shuffle();
         // The group is computed after Shuffle so that it matches the cards just dealt.
         Players[0].Hand.Group = Players[0].Hand.GetGroup();
         if ( limit )
            BetLimit();
         else
            BetNoLimit();
         Debugger.On = true;
         if ( limit )
            Answer.GetAnswerLimit( this, is6Max );
         else
            Answer.GetAnswerNoLimit( this, is6Max );
         Debugger.On = false;
      }

      // private functions
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      private int GetRandom( int min, int max )
      {
         // Random.Next excludes max, so GetRandom(6, 8) yields 6 or 7 and GetRandom(0, 100) yields
         // 0 to 99. One Random instance serves every draw.
         return random.Next( min, max );
      }

      // variables

      public int num_players;          // number of people included in the game
      public List<Player> Players;      // list that contains all the data of the players in the game
      public Player Dealer;            // the person who deals the cards
      /// <summary>
      /// Reset to 0 at the start of each betting round. It then rises with position 1's 1, position
      /// 2's 2 and each raise, in seat-index order.
      /// </summary>
      public int lastBet;             // stores the highest bet of the betting round (to be used in later calculations)
      public int calls;                // number of people that call the bet
      public int raisePos;             // position of the last player who raised the bet
      public int playersIn;            // how many players didn't fold their hand
      public int texture;              // index into the texture betting table
      /// <summary>
      /// Private to this class and used only by Shuffle, which rebuilds it on every draw attempt.
      /// </summary>
      private List<String> deck;      // cards deck
      /// <summary>
      /// Each entry is {seat index, bet}. Its count switches the betting methods to their
      /// after-raise rules and scales the no-limit fold threshold by 5% per entry.
      /// </summary>
      public List<int[]> raises;        // players who raise, with their bets
      public List<int[]> callsArr;      // players who just call, with their bets
      /// <summary>
      /// Cleared at the start of each betting round. Its count scales the no-limit raise thresholds
      /// by 5% per entry.
      /// </summary>
      public List<int[]> folds;         // players who fold
      /// <summary>
      /// When non-null, Shuffle replaces the human's first card with this name, read as a rank
      /// character then a suit character. DefaultCard2 is applied only in that case.
      /// </summary>
      public String DefaultCard1;
      public String DefaultCard2;
      /// <summary>
      /// Mode of the current hand as passed to Deal. DrawTableState takes its own is6Max argument
      /// rather than reading the field.
      /// </summary>
      private bool limit;
      private bool is6Max;
      /// <summary>
      /// Created once per Game, so successive draws continue one sequence instead of reseeding.
      /// </summary>
      private Random random;
      private bool test;
   }
}
