using System;
using System.Collections.Generic;

namespace Shuffling
{
    /// <summary>
    /// Puts a list in random order, in place (Fisher-Yates).
    /// </summary>
    static class ListShuffler
    {
        static readonly Random random = new Random();

        public static void Shuffle<T>(List<T> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                T t = list[i];
                list[i] = list[j];
                list[j] = t;
            }
        }
    }
}
