/*
 * Wraps a WCF client for the coaches web service in a singleton that reports each operation's
 * result through a delegate supplied by the caller. Most operations follow one shape. A closure
 * calls the matching End method and passes the result and the delegate to the main view model's
 * ResponseEndWait. The Begin method is then issued, followed by WaitForResponse with a status
 * text. CoachesCache is read before some requests and updated after successful ones. Failures are
 * logged and reported as null, false or -1.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using DbConnector;
using System.ServiceModel;
using System.Windows.Forms;

namespace NordeVio.CoachesModule.Logic
{
    /// <summary>
    /// The constructor is private, so callers reach the single proxy only through Instance.
    /// </summary>
    class CoachesModuleManager
    {
        // The coaches web service: the host's appSettings key "CoachesServiceAddress", by default the stand-in service on this machine.
        internal static readonly string ServiceAddress = ConfigurationManager.AppSettings["CoachesServiceAddress"] ?? "http://127.0.0.1:8733/CoachesWebService.svc";

        /// <summary>
        /// Created on the first read of Instance and kept from then on.
        /// </summary>
        private static CoachesModuleManager instance = null;
        /// <summary>
        /// Channel to the service. It stays null when the constructor's setup throws, and each
        /// later call then fails inside its own try block and reports its failure value.
        /// </summary>
        private ICoachesWebService proxy;
        /// <summary>
        /// Taken while a request is issued or the cache is read. It is assigned once in the
        /// constructor before any method can use it.
        /// </summary>
        private Object objLockProxyActions = null;

        /// <summary>
        /// The first read builds the manager, which also builds the channel. Later reads return
        /// that same object.
        /// </summary>
        public static CoachesModuleManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CoachesModuleManager();
                }
                return CoachesModuleManager.instance;
            }
        }
        private CoachesModuleManager()
        {
            // Created before the try, so the lock exists even when channel setup fails. Otherwise
            // every lock statement below would throw ArgumentNullException on a null object.
            objLockProxyActions = new Object();
            try
            {
                // Uses text-encoded UTF-8 messages with buffered transfer, and each of the four
                // timeouts is one minute. Reader quotas allow arrays of up to int.MaxValue
                // elements and string content of up to 1024 * 1024 = 1,048,576 characters.
                BasicHttpBinding binding = new BasicHttpBinding()
                {
                    MaxReceivedMessageSize = 104857600L,
                    MessageEncoding = WSMessageEncoding.Text,
                    TextEncoding = Encoding.UTF8,
                    TransferMode = TransferMode.Buffered,
                    MaxBufferSize = 104857600,
                    ReceiveTimeout = new TimeSpan(0, 1, 0),
                    OpenTimeout = new TimeSpan(0, 1, 0),
                    SendTimeout = new TimeSpan(0, 1, 0),
                    CloseTimeout = new TimeSpan(0, 1, 0),
                    MaxBufferPoolSize = 104857600L,
                    ReaderQuotas =
                    {
                        MaxArrayLength = int.MaxValue,
                        MaxStringContentLength = 1024 * 1024
                    }
                };
                // establish connection with the WCF server by specifing channel factory
                ChannelFactory<ICoachesWebService> factory = new ChannelFactory<ICoachesWebService>(binding, new EndpointAddress(ServiceAddress));
                // The proxy is used by every method below. It is shared, and each request goes
                // through it with its own callback.
                proxy = factory.CreateChannel();
            }
            catch (Exception ex)
            {
                // The message is both logged and shown. Instance still returns the manager, with
                // proxy left null.
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sends the credentials and delivers the returned Coach, or null on any failure. With a
        /// null delegate there is nothing to report to, so the call does nothing.
        /// </summary>
        public void Login(string login, string password, Action<Coach> retDlg)
        {
            if (retDlg == null)
            {
                return;
            }
            try
            {
                lock (objLockProxyActions)
                {
                    // Runs when the reply arrives and does not take the lock. End rethrows any
                    // fault from the request, and that fault is caught here and reported as null
                    // instead of escaping the callback.
                    AsyncCallback clbk = (res) =>
                        {
                            try
                            {
                                Coach ret = proxy.EndLogin(res);
                                // The delegate is passed on rather than invoked here, so on
                                // success it reaches the caller only through ResponseEndWait.
                                CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Coach>(ret, retDlg);
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.Write(ex.Message);
                                retDlg.Invoke(null);
                            }
                        };

                    // The request is issued before WaitForResponse, so the reply may arrive while
                    // the wait text is still being set.
                    proxy.BeginLogin(login, password, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Requesting user's info...");
                }
            }
            catch (Exception ex)
            {
                // Reached when Begin itself throws, for example with a null proxy. No message box
                // is shown here, unlike most methods below.
                Logger.Instance.Write(ex.Message);
                retDlg.Invoke(null);
            }
        }
        /// <summary>
        /// Loads the coach list for the current mode and refills the cache with it before the
        /// caller gets the list.
        /// </summary>
        public void GetAllCoachesByMode(Action<Coach[]> retDlg)
        {
            if (retDlg == null)
            {
                return;
            }
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Coach[] ret = proxy.EndGetAllCoachesByMode(res);
                            // Fill runs before ResponseEndWait, so the caches's contents already
                            // match this list when the delegate is reached.
                            CoachesCache.Instance.Fill(ret, false);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Coach[]>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg.Invoke(null);
                        }
                    };

                    // IsAdminMode is read when the request is issued, not when the reply comes
                    // back.
                    proxy.BeginGetAllCoachesByMode(CoachesModuleEnv.Instance.IsAdminMode, false, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Requesting coaches list...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                retDlg.Invoke(null);
            }
        }
        /// <summary>
        /// Returns a coach's full profile. The cache answers when it already holds all data for
        /// that coach; otherwise the service is asked.
        /// </summary>
        public void GetFullProfile(Coach coach, Action<Coach> retDlg)
        {
            if (coach == null)
            {
                // Thrown outside the try, so it reaches the caller instead of turning into a null
                // result.
                throw new Exception("Invalid input parameter!");
            }

            try
            {
                lock (objLockProxyActions)
                {
                    // On a cache hit the delegate runs at once on the calling thread, with no
                    // ResponseEndWait and no wait text. The return releases the lock.
                    if (CoachesCache.Instance.HasAllCachedData(coach))
                    {
                        retDlg(CoachesCache.Instance.GetCachedCoach(coach.Id));
                        return;
                    }

                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Coach newCoach = proxy.EndGetFullCoachProfile(res);
                            // Stored before the caller is reached, so the cache holds the fetched
                            // profile from this point on.
                            CoachesCache.Instance.AddCoach(newCoach, true);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Coach>(newCoach, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(null);
                        }
                    };

                    proxy.BeginGetFullCoachProfile(coach.Id, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Requesting coach profile...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                retDlg(null);
            }
        }
        /// <summary>
        /// Sends no service request. Whatever CoachesCache.GetByLogin returns, null included, goes
        /// straight to the delegate.
        /// </summary>
        public void GetCoachByLogin(string login, Action<Coach> retDlg)
        {
            if (login == null)
            {
                throw new Exception("Invalid input parameter!");
            }

            try
            {
                lock (objLockProxyActions)
                {
                    // The delegate runs synchronously while the lock is held.
                    retDlg(CoachesCache.Instance.GetByLogin(login));
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(null);
            }
        }
        /// <summary>
        /// Sends the coach's id and the direction flag. The cache is left as it is.
        /// </summary>
        public void MoveCoach(Coach coach, bool isUp, Action<bool> retDlg)
        {
            if (coach == null)
            {
                throw new Exception("Invalid input parameter!");
            }

            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Boolean ret = proxy.EndMoveCoach(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<bool>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            // Reports false, the same value as a refusal from the service, so the
                            // caller cannot tell the two apart.
                            retDlg(false);
                        }
                    };

                    proxy.BeginMoveCoach(coach.Id, isUp, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Modifying coach profile...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(false);
            }
        }
        /// <summary>
        /// Sends the edited coach and reports the service's true or false answer, or false on
        /// failure.
        /// </summary>
        public void UpdateCoachProfile(Coach coach, Action<bool> retDlg)
        {
            if (coach == null)
            {
                throw new Exception("Invalid input parameter!");
            }

            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Boolean ret = proxy.EndUpdateCoachProfile(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<bool>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(false);
                        }
                    };
                    // The coach is written into the cache before the request is sent, so the cache
                    // holds it even if the service later returns false or throws.
                    CoachesCache.Instance.AddCoach(coach, true);
                    proxy.BeginUpdateCoachProfile(coach, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Modifying coach profile...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(false);
            }
        }
        /// <summary>
        /// Creates a coach through the service and reports the returned value, or -1 on failure.
        /// The new coach is not put into the cache here.
        /// </summary>
        public void InserCoach(Coach coach, Action<Int32> retDlg)
        {
            if (coach == null)
            {
                throw new Exception("Invalid input parameter!");
            }

            try
            {
                // The duplicate check reads only the cache, outside the lock. Throwing inside the
                // try turns it into a log entry, a message box and -1 for the caller.
                if (CoachesCache.Instance.GetByLogin(coach.Login) != null)
                {
                    throw new Exception("Cannot add new coach to the list because it contains given login already!");
                }
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Int32 ret = proxy.EndAddCoach(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Int32>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(-1);
                        }
                    };
                    proxy.BeginAddCoach(coach, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Creating new coach profile...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(-1);
            }
        }
        /// <summary>
        /// Ids below zero throw to the caller. Zero is accepted.
        /// </summary>
        public void RemoveCoach(Int32 id, Action<Boolean> retDlg)
        {
            if (id < 0)
            {
                throw new Exception("Invalid input parameter!");
            }

            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Boolean ret = proxy.EndRemoveCoach(res);
                            // The cache entry is dropped only when the service confirms the
                            // removal; a false answer leaves it in place.
                            if (ret)
                            {
                                CoachesCache.Instance.RemoveCoach(id);
                            }
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Boolean>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(false);
                        }
                    };

                    proxy.BeginRemoveCoach(id, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Removing coach profile...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(false);
            }
        }
        /// <summary>
        /// The delegate is not null-checked here. A null delegate would fail when a result or
        /// failure is reported.
        /// </summary>
        public void GetAllGameTypes(Action<GameType[]> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {

                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            GameType[] ret = proxy.EndGetAllGameTypes(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<GameType[]>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(null);
                        }
                    };

                    proxy.BeginGetAllGameTypes(clbk, null);
                    // The empty text is used for all lookup-list loads in this class.
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(null);
            }
        }
        /// <summary>
        /// Blocks the caller until the service replies and holds the lock for that whole time, so
        /// other requests from this manager wait behind it. Returns null on failure, after logging
        /// and a message box.
        /// </summary>
        public GameType GetGameTypeById(Int32 id)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    return proxy.GetGameTypeById(id);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Loads all stake levels and follows the same callback and failure path as
        /// GetAllGameTypes.
        /// </summary>
        public void GetAllStakeLevels(Action<StakeLevel[]> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            StakeLevel[] ret = proxy.EndGetAllStakeLevels(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<StakeLevel[]>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(null);
                        }
                    };

                    proxy.BeginGetAllStakeLevels(clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(null);
            }
        }
        /// <summary>
        /// Synchronous lookup by id that holds the lock during the call, like GetGameTypeById;
        /// failure yields null.
        /// </summary>
        public StakeLevel GetStakeLevelById(Int32 id)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    return proxy.GetStakeLevelById(id);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Loads all years-coaching ranges; a failure in the reply or in issuing the request
        /// reports null.
        /// </summary>
        public void GetAllYearsCoaching(Action<YearsCoachingRange[]> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            YearsCoachingRange[] ret = proxy.EndGetAllYearsCoaching(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<YearsCoachingRange[]>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(null);
                        }
                    };

                    proxy.BeginGetAllYearsCoaching(clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(null);
            }
        }
        /// <summary>
        /// Blocking lookup of a single range by id; null is returned both on failure and, if so,
        /// when the service itself returns null.
        /// </summary>
        public YearsCoachingRange GetYearsCoachingById(Int32 id)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    return proxy.GetYearsCoachingById(id);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Loads all pricing types. Like the other list loads, the result does not touch
        /// CoachesCache.
        /// </summary>
        public void GetAllPricingTypes(Action<PricingType[]> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            PricingType[] ret = proxy.EndGetAllPricingTypes(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<PricingType[]>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(null);
                        }
                    };

                    proxy.BeginGetAllPricingTypes(clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(null);
            }
        }
        /// <summary>
        /// Blocking lookup of one pricing type; any exception becomes a logged, displayed error and
        /// a null result.
        /// </summary>
        public PricingType GetPricingTypeById(Int32 id)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    return proxy.GetPricingTypeById(id);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// The coach is not checked for null. A null coach throws at coach.Id inside the try, so
        /// the caller gets a message box and false. The cache is not updated with the new state.
        /// </summary>
        public void SetApprovement(Coach coach, Boolean appst, Action<bool> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Boolean ret = proxy.EndSetApprovement(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<bool>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(false);
                        }
                    };
                    proxy.BeginSetApprovement(coach.Id, appst, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Setting up coach's approvement...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(false);
            }
        }
        /// <summary>
        /// Returns silently when either argument is null. Reports the service's value, or -1 on
        /// failure, and reuses the wait text from Login.
        /// </summary>
        public void AddFeedback(CoachFeedback coachFeedback, Action<Int32> retDlg)
        {
            if (retDlg == null || coachFeedback == null)
            {
                return;
            }
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Int32 ret = proxy.EndAddFeedBack(res);
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Int32>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(-1);
                        }
                    };

                    proxy.BeginAddFeedBack(coachFeedback, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Requesting user's info...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(-1);
            }
        }
        /// <summary>
        /// Adds an article through the service. On success the article is also appended to its
        /// cached coach, and the service's value or -1 is reported.
        /// </summary>
        public void ProcessArticle(CoachArticle coachArticle, Action<Int32> retDlg)
        {
            if (coachArticle == null || retDlg == null)
            {
                return;
            }
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                        {
                            try
                            {
                                Int32 ret = proxy.EndAddArticle(res);
                                // -1 is treated as the service's failure value, and any other
                                // value becomes the article's id.
                                if (ret != -1)
                                {
                                    // The id is set on the caller's own object, which is also the
                                    // object placed in the cache below.
                                    coachArticle.Id = ret;
                                    Coach coach = CoachesCache.Instance.GetCachedCoach(coachArticle.IdCoach);
                                    if (coach != null)
                                    {
                                        // Builds a new array instead of changing the old one. For
                                        // example, cached articles with ids [4, 9] plus new id 12
                                        // become [4, 9, 12]. Nothing is added when the coach is
                                        // not cached.
                                        List<CoachArticle> lst = new List<CoachArticle>(coach.CoachArticles);
                                        lst.Add(coachArticle);
                                        coach.CoachArticles = lst.ToArray();
                                    }
                                }
                                CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Int32>(ret, retDlg);
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.Write(ex.Message);
                                retDlg(-1);
                            }
                        };

                    proxy.BeginAddArticle(coachArticle, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Adding new article...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(-1);
            }
        }
        /// <summary>
        /// Sends the clicks without waiting for the reply. True only means the request was issued,
        /// not that the service accepted it.
        /// </summary>
        public Boolean UpdateClicks(List<ClickInfo> clicks)
        {
            if (clicks == null)
            {
                return false;
            }

            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            if (!proxy.EndUpdateClicks(res))
                            {
                                // A refusal from the service is shown from the callback and is
                                // never returned to the caller.
                                MessageBox.Show("Clicks count was not updated sucessfully!");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                        }
                    };
                    // ToArray copies the list when the request is issued, so later changes to the
                    // list are not sent.
                    proxy.BeginUpdateClicks(clicks.ToArray(), clbk, null);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Adds a video through the service. On success the returned id is set on the video and the
        /// video is appended to its cached coach, following the same steps as ProcessArticle.
        /// </summary>
        public void AddVideo(CoachVideo coachVideo, Action<Int32> retDlg)
        {
            if (coachVideo == null || retDlg == null)
            {
                return;
            }
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Int32 ret = proxy.EndAddVideo(res);
                            // -1 is treated as failure; the video is then neither given an id nor
                            // cached.
                            if (ret != -1)
                            {
                                coachVideo.Id = ret;
                                Coach coach = CoachesCache.Instance.GetCachedCoach(coachVideo.IdCoach);
                                if (coach != null)
                                {
                                    // Appends by copying into a new array, so the cached coach
                                    // receives a new array reference.
                                    List<CoachVideo> lst = new List<CoachVideo>(coach.CoachVideos);
                                    lst.Add(coachVideo);
                                    coach.CoachVideos = lst.ToArray();
                                }
                            }
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Int32>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(-1);
                        }
                    };

                    proxy.BeginAddVideo(coachVideo, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Adding new video...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(-1);
            }
        }
        /// <summary>
        /// The video is not null-checked. A null video throws at vid.Id inside the try, so the
        /// caller gets a message box and false.
        /// </summary>
        public void DeleteVideo(CoachVideo vid, Action<Boolean> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Boolean ret = proxy.EndDeleteVideo(res);
                            if (ret)
                            {
                                Coach coach = CoachesCache.Instance.GetCachedCoach(vid.IdCoach);
                                // A coach with no cached videos gets a fresh empty array. This
                                // branch also keeps the capacity below from being -1, which would
                                // throw.
                                if (coach != null && coach.CoachVideos.Length < 1)
                                {
                                    coach.CoachVideos = new List<CoachVideo>().ToArray();
                                }
                                else if (coach != null)
                                {
                                    // Keeps every video whose id differs. For example, ids [3, 5,
                                    // 8] with 5 deleted give capacity 2 and the result [3, 8]. If
                                    // the id is absent, all three are kept and the list grows past
                                    // its capacity.
                                    List<CoachVideo> lst = new List<CoachVideo>(coach.CoachVideos.Length - 1);
                                    foreach (var v in coach.CoachVideos)
                                    {
                                        if (v.Id != vid.Id)
                                        {
                                            lst.Add(v);
                                        }
                                    }
                                    coach.CoachVideos = lst.ToArray();
                                }
                            }
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Boolean>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(false);
                        }
                    };

                    // The id is read when the request is issued; the callback later uses the same
                    // object to find the cached coach.
                    proxy.BeginDeleteVideo(vid.Id, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Deleting selected video...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(false);
            }
        }
        /// <summary>
        /// Deletes an article through the service and, on success, drops it from the cached coach's
        /// articles.
        /// </summary>
        public void DeleteArticle(CoachArticle art, Action<Boolean> retDlg)
        {
            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            Boolean ret = proxy.EndDeleteArticle(res);
                            if (ret)
                            {
                                Coach coach = CoachesCache.Instance.GetCachedCoach(art.IdCoach);
                                if (coach != null)
                                {
                                    // Capacity is the full length, so an empty array needs no
                                    // separate branch. For example, ids [2, 6] with 6 deleted give
                                    // [2].
                                    List<CoachArticle> lst = new List<CoachArticle>(coach.CoachArticles.Length);
                                    foreach (var v in coach.CoachArticles)
                                    {
                                        if (v.Id != art.Id)
                                        {
                                            lst.Add(v);
                                        }
                                    }
                                    coach.CoachArticles = lst.ToArray();
                                }
                            }
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<Boolean>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(false);
                        }
                    };

                    proxy.BeginDeleteArticle(art.Id, clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Deleting selected article...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(false);
            }
        }
        /// <summary>
        /// Loads all static data in one request. With a null delegate the call does nothing;
        /// otherwise the result or null is reported.
        /// </summary>
        public void GetAllStaticData(Action<StaticData> retDlg)
        {
            if (retDlg == null)
            {
                return;
            }

            try
            {
                lock (objLockProxyActions)
                {
                    AsyncCallback clbk = (res) =>
                    {
                        try
                        {
                            StaticData ret = proxy.EndGetAllStaticData(res);
                            // Nothing is cached here; the StaticData object goes to the caller as
                            // received.
                            CoachesModuleEnv.Instance.CoachesMainViewModel.ResponseEndWait<StaticData>(ret, retDlg);
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Write(ex.Message);
                            retDlg(null);
                        }
                    };

                    proxy.BeginGetAllStaticData(clbk, null);
                    CoachesModuleEnv.Instance.CoachesMainViewModel.WaitForResponse("Requesting static data...");
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                MessageBox.Show(ex.Message);
                retDlg(null);
            }
        }
    }
}
