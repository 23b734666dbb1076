using System;
using System.Collections.Generic;
using EquityTrainer;
using NordeVio.Shared.Enums;
using Npgsql;

namespace NordeVio.Shared.HandRepositories
{
    /// <summary>
    /// The sessions of a Hold'em Manager 2 database, newest first, each with its hands: a hand's game number,
    /// net amount won and equity come from its comma-separated data (Hm2NosqlHandEntity), its game type text
    /// and whether it is Hold'em from its game type (Hm2GameTypeHelper).
    /// </summary>
    public class Hm2HandsRepository
    {
        public static readonly Hm2HandsRepository Instance = new Hm2HandsRepository();

        public List<Session> GetSessions(int limit)
        {
            List<Session> sessions = new List<Session>();
            Hm2GameTypeHelper helper = new Hm2GameTypeHelper();
            try
            {
                using (NpgsqlDataReader r = PostgresConnection.Instance.f_OlDbReader("SELECT sessionid, starttime, endtime FROM hm2_sessions ORDER BY starttime DESC LIMIT @limit", PokerSystemTypes.Hm2, new NpgsqlParameter("limit", limit)))
                {
                    while (r.Read())
                        sessions.Add(new Session() { ID = r["sessionid"].ToString(), StartDate = (DateTime)r["starttime"], EndDate = (DateTime)r["endtime"], PokerSystemType = PokerSystemTypes.Hm2 });
                }
                foreach (Session session in sessions)
                {
                    using (NpgsqlDataReader r = PostgresConnection.Instance.f_OlDbReader("SELECT h.handdata, h.handtimestamp, h.handhistory, g.bigblindcents, g.smallblindcents, g.currencyid, g.pokergametypeid FROM hm2_hands h JOIN hm2_gametypes g ON g.gametypeid = h.gametypeid WHERE h.sessionid = @session ORDER BY h.handtimestamp", PokerSystemTypes.Hm2, new NpgsqlParameter("session", int.Parse(session.ID))))
                    {
                        while (r.Read())
                        {
                            Hm2NosqlHandEntity entity = new Hm2NosqlHandEntity(r["handdata"].ToString());
                            Hm2GameTypeData gameType = new Hm2GameTypeData() { BigBlindCents = (int)r["bigblindcents"], SmallBlindCents = (int)r["smallblindcents"], CurrencyId = (int)r["currencyid"], PokerGameTypeId = (int)r["pokergametypeid"] };
                            HandHistory hh = new HandHistory()
                            {
                                ID = entity.GameNumber.ToString(),
                                TimeStamp = (DateTime)r["handtimestamp"],
                                NetAmountWon = entity.NetAmountWon,
                                EquityPct = entity.EquityPcnt,
                                HH = r["handhistory"].ToString(),
                                GameTypeDesc = helper.GameTypeDescription(gameType),
                                IsHoldem = helper.IsHoldem(gameType),
                                PokerSystemType = PokerSystemTypes.Hm2
                            };
                            session.NetAmountWon += hh.NetAmountWon;
                            session.AllHHsInSession.Add(hh);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PokerDrillBridge.Logger.Log(e.ToString());
            }
            return sessions;
        }
    }
}
