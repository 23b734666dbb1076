// Stand-in for the obfuscator's string store: each index gives a distinct
// placeholder ("#" + index), never the hidden text.
using System.Collections.Generic;

namespace StringTable
{
    internal static class StringTable
    {
        // Indices that the code writes under one and reads under the other as one name: each pair is joined to one
        // placeholder (the reader's), the text staying hidden.
        private static readonly Dictionary<int, int> SameName = new Dictionary<int, int>
        {
            { 673552, 673588 },                                         // LBSettings: the settings file Save writes, Load reads (LeakBusterControl.xaml.cs)
            { 673536, 673520 },                                         // LBSettings.Save: the folder it creates, and checks for
            { 614340, 614550 }, { 614430, 614550 }, { 614640, 614550 }, // Mainf: the first-run flag's key, MarkFirstRunDone writes,
            { 614520, 614760 }, { 614730, 614760 },                     // IsFirstRun reads; and the flag's value name
            { 776790, 770902 },                                         // CombinationForm: the net-won column the designer names, the hand list colours
        };

        internal static string GetString2(int index)
        {
            int name;
            return "#" + (SameName.TryGetValue(index, out name) ? name : index);
        }
    }
}
