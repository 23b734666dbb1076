// Stand-in for the Hold'em Manager 2 host: its hand helper. The stand-in database (HandDatabase) keeps each hand's
// history already in the standardized text form, so the standardized string is the stored text.
namespace HMClass
{
    public static class Hand
    {
        public static string GetStandardizedHandString(string rawHandHistory, string heroName)
        {
            return rawHandHistory;
        }
    }
}
