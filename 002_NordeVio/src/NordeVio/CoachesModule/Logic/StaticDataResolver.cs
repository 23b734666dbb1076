/*
 * Process-wide cache of four lookup tables keyed by Id, filled from CoachesModuleManager. On
 * construction it requests all static data; on arrival the result is cached, each non-null list
 * refills its dictionary, and queued subscribers are called. Subscribe queues a callback until
 * data is cached, then calls it at once. Single-item getters read the dictionary and, on a miss,
 * fetch that one item from the manager and keep it if found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbConnector;

namespace NordeVio.CoachesModule.Logic
{
    internal class StaticDataResolver
    {
        private readonly Dictionary<int, GameType> _gameTypeById;
        private readonly Dictionary<int, YearsCoachingRange> _yearsCoachingById;
        private readonly Dictionary<int, StakeLevel> _stakeLevelById;
        private readonly Dictionary<int, PricingType> _pricingTypeById;

        /// <summary>
        /// Multicast callback of subscribers that arrived before any data; it is never cleared, so
        /// it is invoked on each later delivery.
        /// </summary>
        private Action<StaticData> onReceiveFunction;
        /// <summary>
        /// Null until the first non-null StaticData arrives; Subscribe uses it to choose between
        /// queueing and calling back at once.
        /// </summary>
        private StaticData cachedData;

        public static StaticDataResolver Instance { get { return _instance; } }
        private static readonly StaticDataResolver _instance;

        static StaticDataResolver()
        {
            _instance = new StaticDataResolver();
        }

        private StaticDataResolver()
        {
            _gameTypeById = new Dictionary<int, GameType>();
            _yearsCoachingById = new Dictionary<int, YearsCoachingRange>();
            _stakeLevelById = new Dictionary<int, StakeLevel>();
            _pricingTypeById = new Dictionary<int, PricingType>();

            // The data request starts as soon as the singleton is built, so first use of the class
            // through the static constructor triggers it.
            init();
        }

        public void Subscribe(Action<StaticData> setData)
        {
            if (setData == null)
                return;

            if (cachedData == null)
            {
                if (onReceiveFunction == null)
                    onReceiveFunction = setData;
                else
                    onReceiveFunction += setData;
            }
            else
            {
                // Late subscribers get the cached object directly and are not added to
                // onReceiveFunction.
                setData(cachedData);
            }
        }

        private void init()
        {
            CoachesModuleManager.Instance.GetAllStaticData(onReceiveAllStaticData);
        }

        private void onReceiveAllStaticData(StaticData data)
        {
            // A null result is ignored, leaving cachedData and the dictionaries as they were.
            if (data == null)
                return;

            cachedData = data;

            // A null list keeps that dictionary's earlier entries; a non-null one replaces them,
            // including entries added by single-item fetches.
            if (data.GameTypes != null)
            {
                _gameTypeById.Clear();
                // Dictionary.Add throws ArgumentException on a duplicate Id, which would stop the
                // remaining tables and the subscriber call.
                foreach (var item in data.GameTypes)
                    _gameTypeById.Add(item.Id, item);
            }

            if (data.PricingTypes != null)
            {
                _pricingTypeById.Clear();
                foreach (var item in data.PricingTypes)
                    _pricingTypeById.Add(item.Id, item);
            }

            if (data.StakeLevels != null)
            {
                _stakeLevelById.Clear();
                foreach (var item in data.StakeLevels)
                    _stakeLevelById.Add(item.Id, item);
            }

            if (data.YearsCoachingRanges != null)
            {
                _yearsCoachingById.Clear();
                foreach (var item in data.YearsCoachingRanges)
                    _yearsCoachingById.Add(item.Id, item);
            }

            // Subscribers run only after all four dictionaries are refilled, so their lookups see
            // the new data.
            if (onReceiveFunction != null)
                onReceiveFunction(data);
        }

        /// <summary>
        /// Synchronous fallback for one Id; a null reply is not stored, so the next miss asks the
        /// manager again.
        /// </summary>
        private void requestGameTypeById(int id)
        {
            if (_gameTypeById.ContainsKey(id))
                return;

            GameType data = CoachesModuleManager.Instance.GetGameTypeById(id);

            if (data != null)
                _gameTypeById.Add(id, data);
        }

        private void requestStakeLevelById(int id)
        {
            if (_stakeLevelById.ContainsKey(id))
                return;

            StakeLevel data = CoachesModuleManager.Instance.GetStakeLevelById(id);

            if (data != null)
                _stakeLevelById.Add(id, data);
        }

        private void requestYearsCoachingById(int id)
        {
            if (_yearsCoachingById.ContainsKey(id))
                return;

            YearsCoachingRange data = CoachesModuleManager.Instance.GetYearsCoachingById(id);

            if (data != null)
                _yearsCoachingById.Add(id, data);
        }

        private void requestPricingTypeById(int id)
        {
            if (_pricingTypeById.ContainsKey(id))
                return;

            PricingType data = CoachesModuleManager.Instance.GetPricingTypeById(id);

            if (data != null)
                _pricingTypeById.Add(id, data);
        }

        /// <summary>
        /// Example: id 7 not cached calls requestGameTypeById(7); if the manager returns an item it
        /// is stored and returned, otherwise null is returned.
        /// </summary>
        public GameType GetGameTypeById(int id)
        {
            if (_gameTypeById.ContainsKey(id))
                return _gameTypeById[id];

            requestGameTypeById(id);

            if (_gameTypeById.ContainsKey(id))
                return _gameTypeById[id];

            return null;
        }

        /// <summary>
        /// Returns a new list of the values in dictionary enumeration order; empty until data or
        /// single fetches have filled the table.
        /// </summary>
        public List<GameType> GetAllGameTypes()
        {
            return _gameTypeById.Select(gt => gt.Value).ToList();
        }

        public YearsCoachingRange GetYearsCoachingRangeById(int id)
        {
            if (_yearsCoachingById.ContainsKey(id))
                return _yearsCoachingById[id];

            requestYearsCoachingById(id);

            if (_yearsCoachingById.ContainsKey(id))
                return _yearsCoachingById[id];

            return null;
        }

        public List<YearsCoachingRange> GetAllYearsCoachingRanges()
        {
            return _yearsCoachingById.Select(yc => yc.Value).ToList();
        }

        public StakeLevel GetStakeLevelById(int id)
        {
            if (_stakeLevelById.ContainsKey(id))
                return _stakeLevelById[id];

            requestStakeLevelById(id);

            if (_stakeLevelById.ContainsKey(id))
                return _stakeLevelById[id];

            return null;
        }

        public List<StakeLevel> GetAllStakeLevels()
        {
            return _stakeLevelById.Select(stakeLevel => stakeLevel.Value).ToList();
        }

        /// <summary>
        /// Same lookup-then-fetch pattern as GetGameTypeById, using requestPricingTypeById.
        /// </summary>
        public PricingType GetPricingTypeById(int id)
        {
            if (_pricingTypeById.ContainsKey(id))
                return _pricingTypeById[id];

            requestPricingTypeById(id);

            if (_pricingTypeById.ContainsKey(id))
                return _pricingTypeById[id];

            return null;
        }

        public List<PricingType> GetAllPricingTypes()
        {
            return _pricingTypeById.Select(pricingType => pricingType.Value).ToList();
        }
    }
}
