/*
 * The k-element combinations of n items in lexicographic order: ApplyTo picks the current one out
 * of an array, Successor gives the next one, or null after the last.
 */
namespace Calculator
{
    internal class Combination
    {
        readonly int n;
        readonly int[] data;

        internal Combination(int n, int k)
        {
            this.n = n;
            data = new int[k];
            for (int i = 0; i < k; i++) data[i] = i;
        }

        internal string[] ApplyTo(string[] items)
        {
            string[] result = new string[data.Length];
            for (int i = 0; i < data.Length; i++) result[i] = items[data[i]];
            return result;
        }

        internal Combination Successor()
        {
            int k = data.Length, i = k - 1;
            while (i >= 0 && data[i] == n - k + i) i--;
            if (i < 0) return null;
            Combination next = new Combination(n, k);
            for (int j = 0; j < k; j++) next.data[j] = data[j];
            next.data[i]++;
            for (int j = i + 1; j < k; j++) next.data[j] = next.data[j - 1] + 1;
            return next;
        }
    }
}
