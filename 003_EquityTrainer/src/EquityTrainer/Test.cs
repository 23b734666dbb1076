/*
 * Defines one static method that assigns a string literal to a local and has no other effect.
 */
namespace EquityTrainer
{
    class Test
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Mainz()
        {
string throttle="";
throttle="bWFpbg==";

        }
    }
}
