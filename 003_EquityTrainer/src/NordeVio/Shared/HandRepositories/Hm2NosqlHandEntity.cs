/*
 * Wraps one comma-separated hand record, splitting it once in the constructor and parsing fixed
 * columns on each property read.
 */
using System;

namespace NordeVio.Shared.HandRepositories
{
    public class Hm2NosqlHandEntity
    {
        public Hm2NosqlHandEntity(string commaSeparatedData)
        {
            _commaSeparatedData = commaSeparatedData;
            _splittedParameters = _commaSeparatedData.Split(',');
        }

        public long GameNumber => Convert.ToInt64(_splittedParameters[(int)RoughDataParams.GameNumber]);

        /// <summary>
        /// Column holds whole cents, so "-250" gives -2.5; non-integer text makes Convert.ToInt32
        /// throw.
        /// </summary>
        public float NetAmountWon => Convert.ToInt32(_splittedParameters[(int)RoughDataParams.NetAmountWon]) / 100f;
        /// <summary>
        /// Column holds tenths of a percent, so "455" gives 45.5.
        /// </summary>
        public float EquityPcnt => Convert.ToInt32(_splittedParameters[(int)RoughDataParams.EquityPcnt]) / 10f;

        private readonly string _commaSeparatedData;
        private readonly string[] _splittedParameters;

        /// <summary>
        /// Values are zero-based column indexes into the split record; a record with fewer columns
        /// makes the matching property throw IndexOutOfRangeException.
        /// </summary>
        enum RoughDataParams
        {
            GameNumber = 6,
            NetAmountWon = 21,
            EquityPcnt = 49
        }
    }
}
