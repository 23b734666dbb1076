-- Stand-in for the tracker databases that 003's Session Manager reads (PokerTracker 3, Hold'em Manager 1
-- and 2 keep theirs in PostgreSQL; they can't be had here): only the tables, views and columns that
-- 003's SQL reads. Load it into one database on this machine, e.g.
--   createdb -h 127.0.0.1 -U postgres trackerdb && psql -h 127.0.0.1 -U postgres -d trackerdb -f schema.sql

-- PokerTracker 3 (Session.GetAllPT3Sessions)
CREATE TABLE pt3_session (sessioncode integer PRIMARY KEY, starttime timestamp NOT NULL, endtime timestamp NOT NULL, gamecount integer NOT NULL);
CREATE TABLE pt3_handhistory (gamenumber bigint PRIMARY KEY, sessioncode integer NOT NULL REFERENCES pt3_session, starttime timestamp NOT NULL, wonusd numeric NOT NULL, hand text NOT NULL, gamedesc text NOT NULL);
CREATE VIEW sessionsview AS SELECT sessioncode, starttime, endtime, gamecount FROM pt3_session;
CREATE VIEW handhistoriesview AS SELECT gamenumber, sessioncode, starttime, wonusd, hand, gamedesc FROM pt3_handhistory;

-- Hold'em Manager 1 (Session.GetAllHMSessions)
CREATE TABLE handhistories (handid integer PRIMARY KEY, handtimestamp timestamp NOT NULL, handdescription text, gamedescription text, mybesthandvalue text);
CREATE TABLE handplayers (handid integer NOT NULL REFERENCES handhistories, playerid integer NOT NULL, netprofit integer);

-- Hold'em Manager 2 (Hm2HandsRepository.GetSessions); handdata is the hand's comma-separated data
-- (field 6 game number, 21 net amount in cents, 49 equity in tenths of a percent).
CREATE TABLE hm2_sessions (sessionid integer PRIMARY KEY, starttime timestamp NOT NULL, endtime timestamp NOT NULL);
CREATE TABLE hm2_gametypes (gametypeid integer PRIMARY KEY, bigblindcents integer NOT NULL, smallblindcents integer NOT NULL, currencyid integer NOT NULL, pokergametypeid integer NOT NULL);
CREATE TABLE hm2_hands (sessionid integer NOT NULL REFERENCES hm2_sessions, gametypeid integer NOT NULL REFERENCES hm2_gametypes, handtimestamp timestamp NOT NULL, handdata text NOT NULL, handhistory text NOT NULL);
