/*
 * Keeps coaches in memory keyed by id, alongside a second id-keyed map that records whether each
 * entry holds full or basic details. Fill replaces the whole contents, and AddCoach inserts or
 * replaces one entry. Both run the dependent-property resolver on each coach and then recompute
 * the overall State from the detail map. Lookups by id, login or e-mail read only these local
 * maps. The shared instance is created on first access through Instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DbConnector;

namespace NordeVio.CoachesModule.Logic
{
    /// <summary>
    /// A cache of localized Coach objects.
    /// Use this whenever you need to show a Coach object locally (so as not to cross the net)
    /// </summary>
    class CoachesCache
    {
        #region Singleton Members

        private static CoachesCache _instance;
        public static CoachesCache Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_instance == null)
                {
                    _instance = new CoachesCache();
                }

                return _instance;
            }
        }

        #endregion

        #region Cache State

        /// <summary>
        /// EEmpty when nothing is cached, EFull when every entry is Full, and EBasicDataFull when
        /// at least one entry is only Basic.
        /// </summary>
        public enum ECacheState
        {
            EEmpty,
            EBasicDataFull,
            EFull
        }
        public ECacheState State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cacheState; }
        }

        #endregion

        private enum DetailsLevel
        {
            Full,
            Basic
        }

        #region Private Data Members

        private Dictionary<int, Coach> _cache;
        /// <summary>
        /// Holds the same keys as _cache, and every add and remove touches both maps.
        /// </summary>
        private Dictionary<int, DetailsLevel> _cacheDetailsState;
        private ECacheState _cacheState;

        #endregion


        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachesCache()
        {
            _cache = new Dictionary<int, Coach>();
            _cacheDetailsState = new Dictionary<int, DetailsLevel>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fill(Coach[] coachesList, bool isFull)
        {
            // A null list leaves the contents and State unchanged, unlike an empty array, which
            // clears everything and ends in EEmpty.
            if (coachesList == null) return;

            // Provisional only, because ResolveState at the end recomputes it from the stored
            // entries.
            _cacheState = isFull ? ECacheState.EFull : ECacheState.EBasicDataFull;

            _cache.Clear();
            _cacheDetailsState.Clear();

            foreach(Coach coach in coachesList)
            {
                AddCoach(coach, isFull);
                DependentPropertiesResolver.ResolveDependentProperties(coach);
            }


            ResolveState();
        }

        /// <summary>
        /// Retrieves a previously cached Coach from the cache
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Coach GetByLogin(string login)
        {
            // Linear scan over all entries; if several coaches share a login, whichever the
            // dictionary enumerates first is returned.
            foreach (var coach in _cache.Values)
                if (login == coach.Login)
                    return coach;

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Coach GetByEmail(string mail)
        {
            foreach (var coach in _cache.Values)
                if (mail == coach.Email)
                    return coach;

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Coach[] GetAll()
        {
            // Returns a snapshot array, so later changes to the cache do not alter it.
            return _cache.Values.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Coach GetCachedCoach(int id)
        {
            if (_cache.Keys.Contains<int>(id))
                return _cache[id];

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddCoach(Coach coach)
        {
            if (coach == null)
                return;

            // Re-adding a known coach keeps its recorded detail level, while an unknown id is
            // stored as Basic; for example, coach 7 stored as Full stays Full when replaced
            // through this overload.
            bool isFull = false;
            if (_cacheDetailsState.Keys.Contains<int>(coach.Id))
                isFull = _cacheDetailsState[coach.Id] == DetailsLevel.Basic ? false : true;

            AddCoach(coach, isFull);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddCoach(Coach coach, bool full)
        {
            if (coach == null)
                return;

            DependentPropertiesResolver.ResolveDependentProperties(coach);

            // Indexer assignment overwrites an existing entry with the same id instead of
            // throwing.
            _cache[coach.Id] = coach;
            _cacheDetailsState[coach.Id] = full ? DetailsLevel.Full : DetailsLevel.Basic;

            ResolveState();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasAllCachedData(Coach ch)
        {
            if (!_cache.Keys.Contains<int>(ch.Id) ||
                !_cacheDetailsState.Keys.Contains<int>(ch.Id))
                return false;

            return _cacheDetailsState[ch.Id] == DetailsLevel.Full;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveCoach(int id)
        {
            _cache.Remove(id);
            _cacheDetailsState.Remove(id);

            ResolveState();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResolveState()
        {
            // For example, details {1: Full, 2: Basic} give EBasicDataFull, {1: Full} gives EFull,
            // and no entries give EEmpty.
            if (_cache.Count == 0 ||
                _cacheDetailsState.Count == 0)
            {
                _cacheState = ECacheState.EEmpty;
                return;
            }

            _cacheState = ECacheState.EFull;
            foreach (var state in _cacheDetailsState.Values)
                if (state == DetailsLevel.Basic)
                {
                    _cacheState = ECacheState.EBasicDataFull;
                    return;
                }
        }
    }
}
