/*
 * Holds registration state in static bool fields that are shared across the whole process, and
 * each starts as false.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PreflopTrainer
{
    class RegFuncs
    {
        public static bool Registered; public static bool IsPro;
public static bool RegistrationChecked;        

        /// <summary>
        /// NoInlining keeps GetHash a separate call instead of letting it be inlined into its
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetHash()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegFuncs()
        {
        }
    }
}
