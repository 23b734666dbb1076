/*
 * Loads recent poker sessions from three hand databases and returns them ordered by absolute net
 * amount won, largest first. PT3 sessions come from a session view, with each session's hands read
 * by a follow-up query. Hm2 sessions come ready-made from a repository. HM sessions are rebuilt
 * from one player's hand timestamps by walking backwards in 30-minute windows until an empty
 * window ends the session. The static NewSessionRetrieved event is raised once per session as it
 * is found; PT3 and HM loading log any exception and return whatever they had gathered.
 */
using System;
using System.Collections.Generic;
using NordeVio.Shared.Enums;
using Npgsql;

namespace NordeVio.Shared
{
    /// <summary>
    /// A poker game session (one sitting at the tables.)
    /// </summary>
    public class Session
    {
        #region Properties

        /// <summary>
        /// Created empty by the constructor; each loader appends hands here and adds each hand's
        /// NetAmountWon to the session total.
        /// </summary>
        internal List<EquityTrainer.HandHistory> AllHHsInSession;

        public DateTime StartDate;

        public DateTime EndDate;

        public double NetAmountWon;

        public string ID;

        /// <summary>
        /// Public backing field for PokerSystemType, defaulted to Hm by the constructor.
        /// </summary>
        public PokerSystemTypes _pokerSystemType;

        public PokerSystemTypes PokerSystemType
        {
            get
            {
                return _pokerSystemType;
            }
            set
            {
                _pokerSystemType = value;
            }
        }

        #endregion
        /// <summary>
        /// Raised with the Session as sender and null event args; PT3 and HM raise it before that
        /// session's hands are loaded, Hm2 after the repository returns.
        /// </summary>
        internal static event EventHandler NewSessionRetrieved;

        #region Methods

        /// <summary>
        /// Reads up to limit sessions that have at least one game, newest start first, then loads
        /// every hand of each session and sums the wonusd values into NetAmountWon.
        /// </summary>
        internal static List<Session> GetAllPT3Sessions(int limit)
        {
            List<Session> sessions = new List<Session>();

            try
            {
                string LimitParam = "Limit " + limit.ToString();

                string s_OlDbCommandSESSIONS = @"SELECT session.sessioncode, session.starttime, session.endtime FROM public.sessionsview AS session where session.gamecount > 0 order by session.starttime DESC " + LimitParam;
                NpgsqlDataReader dR_session = PostgresConnection.Instance.f_OlDbReader(s_OlDbCommandSESSIONS, PokerSystemTypes.Pt3);
                // The reader is closed in finally even if a cast throws, and before any
                // per-session query is issued.
                try
                {
                while (dR_session.Read())
                {
                    Session session = new Session();
                    session.StartDate = (DateTime)dR_session["starttime"];
                    session.EndDate = (DateTime)dR_session["endtime"];
                    session.ID = dR_session["sessioncode"].ToString();
                    session.PokerSystemType = PokerSystemTypes.Pt3;
                    sessions.Add(session);
                }
                }
                finally
                {
                dR_session.Close();
                }

                foreach (Session session in sessions)
                {
                    if (NewSessionRetrieved != null)
                        NewSessionRetrieved(session, null);

                    // The session code is appended to the query as is, without quotes or
                    // parameters.
                    string s_OlDbCommandHANDHISTORIES = @"SELECT * FROM public.handhistoriesview WHERE sessioncode = " + session.ID;
                    NpgsqlDataReader dR_hhs = PostgresConnection.Instance.f_OlDbReader(s_OlDbCommandHANDHISTORIES, PokerSystemTypes.Pt3);
                    try
                    {
                    while (dR_hhs.Read())
                    {
                        EquityTrainer.HandHistory hh = new EquityTrainer.HandHistory()
                        {
                            ID = dR_hhs["gamenumber"].ToString(),
                            PokerSystemType = PokerSystemTypes.Pt3,
                            TimeStamp = (DateTime)dR_hhs["starttime"],
                            NetAmountWon = double.Parse(dR_hhs["wonusd"].ToString()),
                            HH = dR_hhs["hand"].ToString(),
                            GameTypeDesc = dR_hhs["gamedesc"].ToString()
                        };
                        hh.PokerSystemType = PokerSystemTypes.Pt3;
                        session.NetAmountWon += hh.NetAmountWon;
                        session.AllHHsInSession.Add(hh);
                    }
                    }
                    finally
                    {
                    dR_hhs.Close();
                    }
                }
            }
            catch (Exception e)
            {
                PokerDrillBridge.Logger.Log(e.ToString());
            }

            sessions.Sort(new SessionSortByAbsUsd());

            return sessions;
        }

        internal static List<Session> GetAllHm2Sessions(int limit)
        {
            // Subscribers are notified only after the repository has returned every session.
            List<Session> sessions = NordeVio.Shared.HandRepositories.Hm2HandsRepository.Instance.GetSessions(limit);

            if (NewSessionRetrieved != null)
            {
                foreach (Session session in sessions)
                {
                    NewSessionRetrieved(session, null);
                }
            }

            sessions.Sort(new SessionSortByAbsUsd());

            return sessions;

        }

        /// <summary>
        /// Each outer pass builds one session: it finds the player's latest hand before
        /// sessionStart, then walks backwards through 30-minute windows, collecting hands until a
        /// window comes back empty. The session is then added, and the next pass searches before
        /// its earliest hand.
        /// </summary>
        internal static List<Session> GetAllHMSessions(string playerIDQuery, bool optimized, int limit)
        {
            PokerDrillBridge.Logger.Log("playerIDQuery = " + playerIDQuery);

            List<Session> sessions = new List<Session>();

            try
            {
                // This query can return up to 1000 rows, but only the first row is read.
                string LimitParam = "Limit " + 1000;
                // Null on the first pass means no upper bound. Afterwards it holds the earliest
                // hand timestamp read so far, so each new session is searched for strictly before
                // the previous one.
                DateTime? sessionStart = null;

                // Besides reaching limit, the loop ends through the break below once no earlier
                // hand exists.
                while (sessions.Count < limit)
                {
                    //Create First new session
                    Session session = new Session()
                    {
                        PokerSystemType = PokerSystemTypes.Hm
                    };


                    string s_OlDbCommandSESSIONS = "SELECT HandHistories.handTimestamp FROM handplayers INNER JOIN HandHistories ON handplayers.handId = HandHistories.handId WHERE handplayers.playerid=" + playerIDQuery + (sessionStart != null ? " AND HandHistories.handTimestamp < @sessionStart" : "") + " ORDER BY HandHistories.handTimestamp DESC " + LimitParam;
                    if (!optimized) s_OlDbCommandSESSIONS = s_OlDbCommandSESSIONS.Replace("ORDER BY", "");

                    NpgsqlDataReader dR_session = sessionStart != null
                        ? PostgresConnection.Instance.f_OlDbReader(s_OlDbCommandSESSIONS, PokerSystemTypes.Hm, new NpgsqlParameter("sessionStart", sessionStart.Value))
                        : PostgresConnection.Instance.f_OlDbReader(s_OlDbCommandSESSIONS, PokerSystemTypes.Hm);

                    // When no earlier hand is left, the reader is closed and the loop exits
                    // without adding an empty session.
                    if (!dR_session.Read()) { dR_session.Close(); break; }

                    DateTime sessionEndTimeGE = (DateTime)dR_session["handTimestamp"];

                    string sessionEndTimeLT ;

                    // The boundary is written as month-day-year hour:minute:second text, which
                    // drops fractional seconds, and is spliced into the next query as a timestamp
                    // literal.
                    sessionEndTimeLT = sessionEndTimeGE.Month + "-"
                        + sessionEndTimeGE.Day + "-"
                        + sessionEndTimeGE.Year + " "
                        + sessionEndTimeGE.Hour + ":"
                        + sessionEndTimeGE.Minute + ":"
                        + sessionEndTimeGE.Second;

                    session.EndDate = sessionEndTimeGE;

                    dR_session.Close();

                    // The first window includes the boundary hand itself (<=); later windows use a
                    // strict < so the hand already read as the boundary is not read again.
                    bool firstLoop = true;

                    // Starts at 1 only so the loop is entered; afterwards it counts the rows of
                    // the last window, and zero means a gap of over 30 minutes has ended the
                    // session.
                    int counter = 1;

                    if (NewSessionRetrieved != null)
                        NewSessionRetrieved(session, null);

                    // Example: hands at 10:50, 10:30 and 9:55. The window 10:20–10:50 reads 10:50
                    // and 10:30, and the window 10:00–10:30 reads none, so the session runs
                    // 10:30–10:50. The next pass then starts from 9:55.
                    while (counter > 0)
                    {

                        counter = 0;

                        // The hands of the 30 minutes before the earliest hand read so far (the session's last
                        // hand the first time, then without the hands already read): a longer pause ends the session.
                        s_OlDbCommandSESSIONS = "SELECT HandHistories.handTimestamp, handplayers.netProfit, HandHistories.handId, HandHistories.handDescription, HandHistories.gameDescription, HandHistories.myBestHandValue FROM handplayers INNER JOIN HandHistories ON handplayers.handId = HandHistories.handId WHERE handplayers.playerid=" + playerIDQuery
                            + " AND handTimestamp >= timestamp '" + sessionEndTimeLT + "' - interval '30 minutes'"
                            + " AND handTimestamp <" + (firstLoop ? "=" : "") + "'" + sessionEndTimeLT + "' ORDER BY HandHistories.handTimestamp DESC "
                            + "Limit " + 1000;

                        if (!optimized) s_OlDbCommandSESSIONS = s_OlDbCommandSESSIONS.Replace("ORDER BY", "");

                        firstLoop = false;

                        dR_session = PostgresConnection.Instance.f_OlDbReader(s_OlDbCommandSESSIONS, PokerSystemTypes.Hm);
                        try
                        {
                        while (dR_session.Read())
                        {
                            // With rows in descending order, each row moves the boundary earlier,
                            // so after the read loop the boundary, sessionStart and StartDate all
                            // hold the earliest hand read. A full window of 1000 rows therefore
                            // simply continues from that point.
                            sessionEndTimeGE = (DateTime)dR_session["handTimestamp"];

                            sessionEndTimeLT = sessionEndTimeGE.Month + "-"
                                + sessionEndTimeGE.Day + "-"
                                + sessionEndTimeGE.Year + " "
                                + sessionEndTimeGE.Hour + ":"
                                + sessionEndTimeGE.Minute + ":"
                                + sessionEndTimeGE.Second;

                            sessionStart = sessionEndTimeGE;

                            EquityTrainer.HandHistory hh = new EquityTrainer.HandHistory();

                            hh.TimeStamp = sessionEndTimeGE;

                            hh.NetAmountWon = double.Parse(dR_session["netProfit"].ToString()) / 100;

                            hh.ID = dR_session["handId"].ToString();

                            hh.HH = dR_session["handDescription"].ToString();

                            hh.GameTypeDesc = dR_session["gameDescription"].ToString();

                            hh.PokerSystemType = PokerSystemTypes.Hm;

                            double tempEquity = 0;
                            // A myBestHandValue that does not parse as a double is stored as 0.
                            hh.EquityPct = (double.TryParse(dR_session["myBestHandValue"].ToString(), out tempEquity)) ? tempEquity : 0;


                            session.StartDate = hh.TimeStamp;

                            session.NetAmountWon += hh.NetAmountWon;

                            session.AllHHsInSession.Add(hh);


                            counter++;
                        }
                        }
                        finally
                        {
                        dR_session.Close();
                        }
                    }

                    sessions.Add(session);

                }

                // Selection sort of each session's hands by absolute NetAmountWon, descending; the
                // strict > keeps the first of equal values. Example: 5, -20, 10 becomes -20, 10,
                // 5.
                foreach (Session session in sessions)
                {
                    for (int i = 0; i < session.AllHHsInSession.Count - 1; i++)
                    {
                        int m = i;
                        for (int j = i + 1; j < session.AllHHsInSession.Count; j++)
                        {
                            if (Math.Abs((session.AllHHsInSession[j].NetAmountWon)) > Math.Abs((session.AllHHsInSession[m].NetAmountWon)))
                            {
                                m = j;
                            }
                        }
                        if (m != i)
                        {
                            EquityTrainer.HandHistory temp = session.AllHHsInSession[m];
                            session.AllHHsInSession[m] = session.AllHHsInSession[i];
                            session.AllHHsInSession[i] = temp;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PokerDrillBridge.Logger.Log(e.ToString());
            }

            PokerDrillBridge.Logger.Log("inq count " + sessions.Count.ToString());

            sessions.Sort(new SessionSortByAbsUsd());

            return sessions;



        }


        #endregion

        public Session()
        {
            AllHHsInSession = new List<EquityTrainer.HandHistory>();
            // Loaders overwrite this default: PT3 sets Pt3, HM sets Hm explicitly.
            _pokerSystemType = PokerSystemTypes.Hm;
        }

        /// <summary>
        /// Sorts by largest amount won overall... 
        /// </summary>
        class SessionSortByAbsUsd : IComparer<Session>
        {
            /// <summary>
            /// Returns 1 when x has the smaller magnitude, so larger absolute results sort first
            /// whatever their sign: -50 comes before 30. Equal magnitudes return 0, and List.Sort
            /// may then leave them in any order.
            /// </summary>
            public int Compare(Session x, Session y)
            {
                if (Math.Abs(x.NetAmountWon) < Math.Abs(y.NetAmountWon)) return 1;
                else if (Math.Abs(x.NetAmountWon) > Math.Abs(y.NetAmountWon)) return -1;
                else return 0;
            }
        }

    }
}
