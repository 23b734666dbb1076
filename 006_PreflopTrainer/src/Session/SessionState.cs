/*
 * Keeps hint, review and session flags in static fields shared across the whole process.
 */
namespace Session
{
    class SessionState
    {
        public static bool IsHintShown;
        public static bool IsReviewMode;
        public static bool IsSessionActive;

        public string GetBlankText()
        {
            return "";
        }
    }
}
