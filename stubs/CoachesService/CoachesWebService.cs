/*
 * Stand-in for the coaches web service (CoachesWebService.svc) that the coaches module of 002_NordeVio calls:
 * the module's ICoachesWebService contract, kept in memory. It holds a few reference lists (game types, stakes,
 * years coaching, pricing types), registers coaches, answers logins by login and password hash, lists coaches
 * by admin position, keeps feedback with the coach's average rating, videos, articles and click counts.
 * It has no notion of who calls, so admin operations are not refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using DbConnector;

namespace CoachesService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CoachesWebService : ICoachesWebService
    {
        private readonly GameType[] gameTypes =
        {
            new GameType { Id = 1, Name = "No-Limit Hold'em", GroupName = "Hold'em", GroupNumber = 1 },
            new GameType { Id = 2, Name = "Limit Hold'em", GroupName = "Hold'em", GroupNumber = 1 },
            new GameType { Id = 3, Name = "Pot-Limit Omaha", GroupName = "Omaha", GroupNumber = 2 },
        };
        private readonly StakeLevel[] stakeLevels =
        {
            new StakeLevel { Id = 1, Name = "Micro stakes", ShortName = "Micro" },
            new StakeLevel { Id = 2, Name = "Low stakes", ShortName = "Low" },
            new StakeLevel { Id = 3, Name = "High stakes", ShortName = "High" },
        };
        private readonly YearsCoachingRange[] yearsCoaching =
        {
            new YearsCoachingRange { Id = 1, Range = "0-2" },
            new YearsCoachingRange { Id = 2, Range = "3-5" },
            new YearsCoachingRange { Id = 3, Range = "6+" },
        };
        private readonly PricingType[] pricingTypes =
        {
            new PricingType { Id = 1, Name = "Hour" },
            new PricingType { Id = 2, Name = "Hand history review" },
        };

        private readonly List<Coach> coaches = new List<Coach>();
        private int lastId;

        public Coach Login(string login, string password)
        {
            return coaches.FirstOrDefault(c => c.Login == login && c.Password == password);
        }

        /// <summary>
        /// Coaches by admin position; others than admins do not see declined coaches. The short form leaves out
        /// articles and feedback.
        /// </summary>
        public Coach[] GetAllCoachesByMode(bool isAdminMode, bool fullInfo)
        {
            return coaches.Where(c => isAdminMode || c.CoachAdminConfig.IsApproved || c.CoachAdminConfig.IsWaitAction)
                .OrderBy(c => c.CoachAdminConfig.Position)
                .Select(c => fullInfo ? c : new Coach(c) { CoachArticles = new CoachArticle[0], CoachFeedbacks = new CoachFeedback[0] })
                .ToArray();
        }

        public Coach GetFullCoachProfile(int id)
        {
            return Find(id);
        }

        public GameType[] GetAllGameTypes() => gameTypes;
        public GameType GetGameTypeById(int id) => gameTypes.FirstOrDefault(t => t.Id == id);
        public StakeLevel[] GetAllStakeLevels() => stakeLevels;
        public StakeLevel GetStakeLevelById(int id) => stakeLevels.FirstOrDefault(t => t.Id == id);
        public YearsCoachingRange[] GetAllYearsCoaching() => yearsCoaching;
        public YearsCoachingRange GetYearsCoachingById(int id) => yearsCoaching.FirstOrDefault(t => t.Id == id);
        public PricingType[] GetAllPricingTypes() => pricingTypes;
        public PricingType GetPricingTypeById(int id) => pricingTypes.FirstOrDefault(t => t.Id == id);

        public StaticData GetAllStaticData()
        {
            return new StaticData { GameTypes = gameTypes, StakeLevels = stakeLevels, YearsCoachingRanges = yearsCoaching, PricingTypes = pricingTypes };
        }

        /// <summary>
        /// Registers a coach at the end of the list; -1 when the login is taken.
        /// </summary>
        public int AddCoach(Coach ch)
        {
            if (coaches.Any(c => c.Login == ch.Login))
                return -1;

            ch.Id = ++lastId;
            ch.CoachAdminConfig = ch.CoachAdminConfig ?? new CoachAdminConfig();
            ch.CoachAdminConfig.Position = coaches.Count == 0 ? 1 : coaches.Max(c => c.CoachAdminConfig.Position) + 1;
            ch.Clicks = new ClickInfo(ch.Id, 0);
            Store(ch);
            coaches.Add(ch);
            return ch.Id;
        }

        /// <summary>
        /// Swaps the coach's position with the neighbour above or below; false when there is none.
        /// </summary>
        public bool MoveCoach(int id, bool up)
        {
            List<Coach> ordered = coaches.OrderBy(c => c.CoachAdminConfig.Position).ToList();
            int index = ordered.FindIndex(c => c.Id == id);
            int other = up ? index - 1 : index + 1;
            if (index < 0 || other < 0 || other >= ordered.Count)
                return false;

            CoachAdminConfig a = ordered[index].CoachAdminConfig, b = ordered[other].CoachAdminConfig;
            int position = a.Position;
            a.Position = b.Position;
            b.Position = position;
            return true;
        }

        public bool SetApprovement(int id, bool approve)
        {
            Coach coach = Find(id);
            if (coach == null)
                return false;

            coach.CoachAdminConfig.IsApproved = approve;
            coach.CoachAdminConfig.IsWaitAction = false;
            return true;
        }

        /// <summary>
        /// Takes the profile as sent, keeping what only the service sets: admin state, feedback, rating and clicks.
        /// </summary>
        public bool UpdateCoachProfile(Coach ch)
        {
            Coach old = Find(ch.Id);
            if (old == null)
                return false;

            ch.CoachAdminConfig = old.CoachAdminConfig;
            ch.CoachFeedbacks = old.CoachFeedbacks;
            ch.Rating = old.Rating;
            ch.RatingVotes = old.RatingVotes;
            ch.Clicks = old.Clicks;
            Store(ch);
            coaches[coaches.IndexOf(old)] = ch;
            return true;
        }

        /// <summary>
        /// Adds the feedback and sets the coach's rating to the average of all rated feedback.
        /// </summary>
        public int AddFeedBack(CoachFeedback feedBack)
        {
            return Add(feedBack.IdCoach, id => feedBack.Id = id, coach =>
            {
                coach.CoachFeedbacks = coach.CoachFeedbacks.Concat(new[] { feedBack }).ToArray();
                float[] ratings = coach.CoachFeedbacks.Where(f => f.Rating.HasValue).Select(f => f.Rating.Value).ToArray();
                coach.RatingVotes = ratings.Length;
                coach.Rating = ratings.Length == 0 ? (float?)null : ratings.Average();
            });
        }

        public int AddVideo(CoachVideo video)
        {
            return Add(video.IdCoach, id => video.Id = id, coach => coach.CoachVideos = coach.CoachVideos.Concat(new[] { video }).ToArray());
        }

        public bool DeleteVideo(int id)
        {
            return Remove(coach => coach.CoachVideos.Any(v => v.Id == id), coach => coach.CoachVideos = coach.CoachVideos.Where(v => v.Id != id).ToArray());
        }

        public int AddArticle(CoachArticle art)
        {
            return Add(art.IdCoach, id => art.Id = id, coach => coach.CoachArticles = coach.CoachArticles.Concat(new[] { art }).ToArray());
        }

        public bool DeleteArticle(int id)
        {
            return Remove(coach => coach.CoachArticles.Any(a => a.Id == id), coach => coach.CoachArticles = coach.CoachArticles.Where(a => a.Id != id).ToArray());
        }

        /// <summary>
        /// Adds each click count to the coach whose id it carries.
        /// </summary>
        public bool UpdateClicks(ClickInfo[] clicks)
        {
            foreach (ClickInfo click in clicks)
            {
                Coach coach = Find(click.Id);
                if (coach != null)
                    coach.Clicks.ClickCount += click.ClickCount;
            }
            return true;
        }

        public bool RemoveCoach(int id)
        {
            return coaches.RemoveAll(c => c.Id == id) > 0;
        }

        private Coach Find(int id)
        {
            return coaches.FirstOrDefault(c => c.Id == id);
        }

        /// <summary>
        /// Gives a record of the coach with id idCoach a new id and adds it to him; the new id, or -1 when there is no such coach.
        /// </summary>
        private int Add(int idCoach, Action<int> setId, Action<Coach> append)
        {
            Coach coach = Find(idCoach);
            if (coach == null)
                return -1;

            setId(++lastId);
            append(coach);
            return lastId;
        }

        /// <summary>
        /// Takes a record off the coach who holds it; false when none does.
        /// </summary>
        private bool Remove(Func<Coach, bool> holds, Action<Coach> takeOff)
        {
            Coach coach = coaches.FirstOrDefault(holds);
            if (coach == null)
                return false;

            takeOff(coach);
            return true;
        }

        /// <summary>
        /// Gives a coach about to be stored empty lists for those not sent, ties his records to him and fills in the
        /// reference entries they name.
        /// </summary>
        private void Store(Coach ch)
        {
            ch.CoachArticles = ch.CoachArticles ?? new CoachArticle[0];
            ch.CoachFeedbacks = ch.CoachFeedbacks ?? new CoachFeedback[0];
            ch.CoachPricings = ch.CoachPricings ?? new CoachPricing[0];
            ch.CoachVideos = ch.CoachVideos ?? new CoachVideo[0];
            ch.CoachingGameTypes = ch.CoachingGameTypes ?? new CoachingGameType[0];
            ch.CoachingStakeLevels = ch.CoachingStakeLevels ?? new CoachStakeLevelsCoaching[0];
            ch.PlayingStakeLevels = ch.PlayingStakeLevels ?? new CoachStakeLevelsPlaying[0];
            ch.IdYearsCoaching = ch.YearCoachingRange != null ? ch.YearCoachingRange.Id : ch.IdYearsCoaching;
            ch.YearCoachingRange = GetYearsCoachingById(ch.IdYearsCoaching ?? 0);

            foreach (CoachVideo v in ch.CoachVideos.Where(v => v.Id == 0))
                v.Id = ++lastId;
            foreach (CoachArticle a in ch.CoachArticles.Where(a => a.Id == 0))
                a.Id = ++lastId;
            foreach (CoachVideo v in ch.CoachVideos)
                v.IdCoach = ch.Id;
            foreach (CoachArticle a in ch.CoachArticles)
                a.IdCoach = ch.Id;
            foreach (CoachPricing p in ch.CoachPricings)
            {
                p.IdCoach = ch.Id;
                p.PricingType = GetPricingTypeById(p.IdPricingTypes);
            }
            foreach (CoachingGameType g in ch.CoachingGameTypes)
            {
                g.IdCoach = ch.Id;
                g.GameType = GetGameTypeById(g.IdGameType);
            }
            foreach (CoachStakeLevelsCoaching s in ch.CoachingStakeLevels)
            {
                s.IdCoach = ch.Id;
                s.StakeLevel = GetStakeLevelById(s.IdStakeLevel);
            }
            foreach (CoachStakeLevelsPlaying s in ch.PlayingStakeLevels)
            {
                s.IdCoach = ch.Id;
                s.StakeLevel = GetStakeLevelById(s.IdStakeLevel);
            }
        }

        // WCF serves each operation through its synchronous form; the Begin/End pairs are the client's.
        IAsyncResult ICoachesWebService.BeginLogin(string login, string password, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        Coach ICoachesWebService.EndLogin(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetAllCoachesByMode(bool isAdminMode, bool fullInfo, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        Coach[] ICoachesWebService.EndGetAllCoachesByMode(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetFullCoachProfile(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        Coach ICoachesWebService.EndGetFullCoachProfile(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetAllGameTypes(AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        GameType[] ICoachesWebService.EndGetAllGameTypes(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetGameTypeById(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        GameType ICoachesWebService.EndGetGameTypeById(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetAllStakeLevels(AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        StakeLevel[] ICoachesWebService.EndGetAllStakeLevels(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetStakeLevelById(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        StakeLevel ICoachesWebService.EndGetStakeLevelById(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetAllYearsCoaching(AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        YearsCoachingRange[] ICoachesWebService.EndGetAllYearsCoaching(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetYearsCoachingById(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        YearsCoachingRange ICoachesWebService.EndGetYearsCoachingById(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetAllPricingTypes(AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        PricingType[] ICoachesWebService.EndGetAllPricingTypes(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetPricingTypeById(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        PricingType ICoachesWebService.EndGetPricingTypeById(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginAddCoach(Coach ch, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        int ICoachesWebService.EndAddCoach(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginMoveCoach(int id, bool up, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndMoveCoach(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginSetApprovement(int id, bool approve, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndSetApprovement(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginUpdateCoachProfile(Coach ch, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndUpdateCoachProfile(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginAddFeedBack(CoachFeedback feedBack, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        int ICoachesWebService.EndAddFeedBack(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginAddVideo(CoachVideo video, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        int ICoachesWebService.EndAddVideo(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginDeleteVideo(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndDeleteVideo(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginAddArticle(CoachArticle art, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        int ICoachesWebService.EndAddArticle(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginDeleteArticle(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndDeleteArticle(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginUpdateClicks(ClickInfo[] clicks, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndUpdateClicks(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginGetAllStaticData(AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        StaticData ICoachesWebService.EndGetAllStaticData(IAsyncResult result) => throw new NotSupportedException();
        IAsyncResult ICoachesWebService.BeginRemoveCoach(int id, AsyncCallback callback, object asyncState) => throw new NotSupportedException();
        bool ICoachesWebService.EndRemoveCoach(IAsyncResult result) => throw new NotSupportedException();
    }
}
