/*
 * Holds shared lookup data for registration: two 52-by-6 coefficient tables written as literals,
 * and many strings fetched from StringTable.GetString2 by integer key and then gathered into
 * fixed-size arrays. The static constructor fills all of it once, and the runtime runs it before
 * the first access to any member, so callers never see these fields before they are assigned.
 * SaveRegistrationXml reads two of those strings, checks PlayerSession.SessionState.Registered,
 * and writes one of them to disk as XML. Placeholder has an empty body, so a call to it can do
 * nothing but run the constructor if it has not yet run.
 */
using System;

namespace Registration
{
    /// <summary>
    /// Static with no instance state, so every field is shared by all callers; because the type
    /// declares an explicit static constructor, initialization happens at the first use of the type
    /// rather than at some earlier point the runtime picks.
    /// </summary>
    static class RegistrationData
    {
        /// <summary>
        /// Literal table indexed [row, column] with 52 rows of six values. Column 0 may be
        /// negative, columns 1 to 3 stay between 0 and 100, and column 5 is positive in every row.
        /// Column 4 is zero except in rows 7 and 9.
        /// </summary>
        internal static double[,] PrimaryCoefficients;
        /// <summary>
        /// Same 52-by-6 shape as PrimaryCoefficients with different values, so any row number valid
        /// for one table is valid for the other.
        /// </summary>
        internal static double[,] SecondaryCoefficients;
        /// <summary>
        /// Single strings loaded from the string table in the static constructor. Each CopyOf field
        /// receives the same reference as its source rather than a second lookup, so it equals its
        /// source until one of them is reassigned.
        /// </summary>
        public static string StatusLabelOff, SecondaryLabel, FallbackXml, ProfileTagA, ProfileTagB, RegistrationXml, 
            ProfileTagC, ProfileTagD, ProfileTagE, ProfileTagF, CopyOfFallbackXml, CopyOfRegistrationXml, CopyOfProfileTagD, CopyOfProfileTagF,
            GroupTagA, GroupTagB, GroupTagC, GroupTagD;

        /// <summary>
        /// Four-element groupings of the single strings above. Element order follows the
        /// initializer lists in the constructor.
        /// </summary>
        public static string[] XmlGroupOne, XmlGroupTwo, XmlGroupCopies, GroupTagArray;

        /// <summary>
        /// Eight strings whose keys come in pairs. Each SetThree tag is loaded first, and its
        /// SetTwo partner is loaded right after with the larger key of the pair.
        /// </summary>
        public static string SetThreeTagA, SetTwoTagA,
            SetThreeTagB, SetTwoTagB, SetThreeTagC, SetTwoTagC, SetThreeTagD, SetTwoTagD;

        /// <summary>
        /// Index k of SetTwoArray and SetThreeArray comes from the same key pair; for example,
        /// index 0 holds SetTwoTagA and SetThreeTagA.
        /// </summary>
        public static string[] SetTwoArray, SetThreeArray;

        /// <summary>
        /// 104 strings loaded in name order A, B, ..., Z, AA, ..., CZ, which forms 52 consecutive
        /// pairs. The first name of each pair goes to ItemTagArrayTwo and the second to
        /// ItemTagArrayOne.
        /// </summary>
        public static string ItemTagA, ItemTagB, ItemTagC, ItemTagD, ItemTagE, ItemTagF,
            ItemTagG, ItemTagH, ItemTagI, ItemTagJ, ItemTagK, ItemTagL, ItemTagM,
            ItemTagN, ItemTagO, ItemTagP, ItemTagQ, ItemTagR, ItemTagS, ItemTagT, ItemTagU,
            ItemTagV, ItemTagW, ItemTagX, ItemTagY, ItemTagZ, ItemTagAA, ItemTagAB, ItemTagAC,
            ItemTagAD, ItemTagAE, ItemTagAF, ItemTagAG, ItemTagAH, ItemTagAI, ItemTagAJ, ItemTagAK,
            ItemTagAL, ItemTagAM, ItemTagAN, ItemTagAO, ItemTagAP, ItemTagAQ, ItemTagAR, ItemTagAS,
            ItemTagAT, ItemTagAU, ItemTagAV, ItemTagAW, ItemTagAX, ItemTagAY, ItemTagAZ, ItemTagBA,
            ItemTagBB, ItemTagBC, ItemTagBD, ItemTagBE, ItemTagBF, ItemTagBG, ItemTagBH, ItemTagBI,
            ItemTagBJ, ItemTagBK, ItemTagBL, ItemTagBM, ItemTagBN, ItemTagBO, ItemTagBP, ItemTagBQ,
            ItemTagBR, ItemTagBS, ItemTagBT, ItemTagBU, ItemTagBV, ItemTagBW, ItemTagBX, ItemTagBY,
            ItemTagBZ, ItemTagCA, ItemTagCB, ItemTagCC, ItemTagCD, ItemTagCE, ItemTagCF, ItemTagCG,
            ItemTagCH, ItemTagCI, ItemTagCJ, ItemTagCK, ItemTagCL, ItemTagCM, ItemTagCN, ItemTagCO,
            ItemTagCP, ItemTagCQ, ItemTagCR, ItemTagCS, ItemTagCT, ItemTagCU, ItemTagCV, ItemTagCW,
            ItemTagCX, ItemTagCY, ItemTagCZ;

        /// <summary>
        /// Both arrays hold 52 entries, split from the pairs above so that the same index gives the
        /// two halves of one pair.
        /// </summary>
        public static string[] ItemTagArrayOne, ItemTagArrayTwo;

        /// <summary>
        /// Writes one stored XML string to a file and reports whether it worked. It returns true
        /// only when the session is registered and both parsing and saving finish. Every exception
        /// inside is caught and turned into false, so a caller cannot tell malformed XML from a
        /// file-system failure. With e true it writes RegistrationXml, and with e false it writes
        /// FallbackXml, each under its own file name. NoInlining keeps the method as a call of its
        /// own instead of being merged into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SaveRegistrationXml(bool e)
        {
            try
            {
                // The middle part of the file name is chosen by the same flag that later picks the
                // XML source, so the two always agree. Key 32366 goes with RegistrationXml and key
                // 32326 goes with FallbackXml.
                string h = e ? StringTable.StringTable.GetString2(32366)
                    : StringTable.StringTable.GetString2(32326);

                // This check comes after the name part is fetched. An unregistered session
                // therefore still performs that lookup, but it never touches the file system and
                // returns false.
                if (!PlayerSession.SessionState.Registered)
                    return false;

                // Parsing into an XmlDocument before saving means a string that is not well-formed
                // XML throws here. The catch below turns that into false, and no file is written.
                System.Xml.XmlDocument s = new System.Xml.XmlDocument();
                string i = e ? RegistrationXml : FallbackXml;
                s.LoadXml(i);
                // The path joins three parts: a prefix, the flag-dependent middle part and a
                // suffix. Save writes the parsed document and replaces any existing file at that
                // path.
                s.Save(StringTable.StringTable.GetString2(32402)
                    + h + StringTable.StringTable.GetString2(32420));
                return true;
            }
            catch (Exception)
            {
            }

            // Reached only through the catch block, because every path through the try returns.
            return false;
        }

        /// <summary>
        /// The empty body means the only effect of a call is that the first call into the type runs
        /// the static constructor. Calling it early moves the cost of loading every string to a
        /// chosen moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Placeholder()
        {
        }

        /// <summary>
        /// Runs once, before the first member access, and fills the fields in a fixed order:
        /// Prepare, then the two tables, then the single strings, then the arrays built from them.
        /// Each array captures the field values present when it is built. An array initializer
        /// moved above the assignments it lists would therefore hold nulls, and reassigning a field
        /// later leaves the array unchanged.
        /// </summary>
        static RegistrationData()
        {
            // Runs before any table or string is loaded, so whatever it sets up is in place for
            // the GetString2 calls below. An exception here, or anywhere in this constructor,
            // leaves the type unusable, and every later access throws TypeInitializationException.
            Bootstrap.StartupPlaceholder.Prepare();

            // Each row must have exactly six values. A rectangular array initializer has to match
            // the declared 52-by-6 bounds, so a short or long row does not compile.
            PrimaryCoefficients = new double[52, 6]{
				{  666.3755,  93.26644,  64.10363,  39.92198,         0,  70.39854 },
				{  1166.932,        100,  74.90281,         0,         0,  72.34273 },
				{  185.8971,  99.99785,  61.59584,         0,         0,  63.03083 },
				{  1315.856,        100,  53.31637,         0,         0,  87.03819 },
				{  61.04757,  85.14156,  58.74783,  23.82224,         0,  50.02646 },
				{ -12.54503,  42.24332,         0,         0,         0,  23.95226 },
				{ -14.20261,  8.936105,         0,         0,         0,  36.24170 },
				{ 4.047564,  22.04102,  18.17436,  6.897438,  45.03589,  47.6641 },
				{  722.5507,        100,  0.7168772,         0,         0,  64.02186 },
				{ 4.43948,  22.21558,  18.24286,  6.857144,  44.90649,  47.7 },
				{  520.3336,        100,  1.953901,         0,         0,  64.85809 },
				{  1141.63,        100,  57.12629,         0,         0,  64.60721 },
				{  736.8014,        100,  0.006958637,         0,         0,  57.82708 },
				{  683.7386,        100,  52.91974,         0,         0,  56.93819 },
				{  1284.456,        100,        100,         0,         0,  71.03152 },
				{  686.8915,        100,        100,         0,         0,  65.30218 },
				{ -1.514035,        100,        100,         0,         0,  46.38452 },
				{ -333.9284,        100,        100,  70.34174,         0,  48.46996 },
				{ -301.981,        100,  57.96462,         0,         0,  38.06182 },
				{ -1545.992,        100,        100,         0,         0,  27.30396 },
				{  309.7172,        100,        100,        100,         0,  58.43815 },
				{ -70.5704,        100,        100,         0,         0,  37.64762 },
				{  222.7099,        100,        100,        100,         0,  57.18332 },
				{   400.474,        100,        100,        100,         0,  57.46068 },
				{  216.0364,        100,        100,        100,         0,  57.86757 },
				{ -867.9261,        100,        100,        100,         0,  38.07630 },
				{  -696.35,        100,        100,        100,         0,  42.97036 },
				{   270.505,        100,        100,        100,         0,   60.4440 },
				{  872.1230,        100,        100,         0,         0,  58.85921 },
				{   850.452,        100,        100,         0,         0,  58.71774 },
				{ 29.99149,  99.99972,  41.60773,  11.10000,         0,  41.05932 },
				{ 96.10282,  99.99834,  59.52502,  18.60000,         0,  42.63840 },
				{ -1.12914,        100,         0,         0,         0,  36.56088 },
				{  510.5845,        100,        100,         0,         0,  52.73642 },
				{  240.6054,        100,        100,         0,         0,  45.82973 },
				{  866.7341,        100,         0,         0,         0,  65.95609 },
				{  342.5664,        100,  13.93828,  13.85439,         0,  61.38313 },
				{-2879.516,   87.1528,  52.56038,  13.16739,         0,   6.512221 },
				{-3858.650,  94.78488,  69.73096,  8.364312,         0,   9.222056 },
				{  596.2539,        100,  0.7901516,  0.8012721,         0,  67.92226 },
				{ -15.57092,  20.02865,  15.40489,  5.429672,         0,  39.11093 },
				{  207.6655,        100,        100,        100,         0,  39.77622 },
				{  1024.233,  87.87572,  51.24799,  14.02538,         0,  87.26759 },
				{ -86.61192,        100, 0.06938688,         0,         0,  36.83029 },
				{ -70.35876,        100,  0.1107257,         0,         0,  36.82983 },
				{ -4803.153,        100,        100,  27.54375,         0,  6.412635 },
				{ -1671.479,  92.04848,  76.03693,  18.47853,         0,  17.02018 },
				{  253.3741,  93.79263,  81.19244,    14.521,         0,  51.74656 },
				{ -1209.901,        100,  53.19226,  53.19226,         0,  37.28891 },
				{ -898.9106,  83.73901,  27.53266,  5.041960,         0,  37.88849 },
				{  851.6807,  81.87311,  40.30599,  14.77378,         0,  85.92019 },
				{  1527.924,  81.79733,  16.54350,  2.337092,         0,  82.91602 } };

            // Rows line up with PrimaryCoefficients by position. Row 0 here starts with 583.4234
            // where the other table has 666.3755, and rows 7 and 9 are the only rows with a
            // nonzero column 4 in both tables.
            SecondaryCoefficients = new double[52, 6]{
				{  583.4234,  92.50473,  64.52705,  44.89938,         0,  70.51005 },
				{  1090.745,        100,  73.13352,         0,         0,  72.23029 },
				{  159.7488,  99.98952,  63.34623,         0,         0,  61.97031 },
				{  779.8166,        100,  55.23714,         0,         0,        80 },
				{  69.64182,  83.30995,  56.77314,  22.83909,         0,  50.45176 },
				{ -12.59158,  43.42619,         0,         0,         0,  22.57647 },
				{ -12.89905,  12.02752,         0,         0,         0,  36.24261 },
				{     1.45,       14.4,       12.2,     5.208333,         43, 46.625 },
				{  650.4038,        100,  1.019933,         0,         0,  64.42368 },
				{     2.897,      13.91,      12.23,      5.12,      44.96, 48.15 },
				{  452.0386,        100,  2.855647,         0,         0,  65.95687 },
				{   927.645,        100,  59.33506,         0,         0,  63.63829 },
				{  711.7359,        100,  0.0212932,         0,         0,  58.90991 },
				{  726.0198,        100,  51.94296,         0,         0,  58.30667 },
				{  977.6719,        100,        100,         0,         0,  68.36813 },
				{  916.0356,        100,        100,         0,         0,  67.08162 },
				{  36.86233,        100,        100,         0,         0,  47.49405 },
				{ -257.2133,        100,        100,  61.28769,         0,  47.90601 },
				{ -257.1633,  99.99483,  61.29935,         0,         0,  38.82536 },
				{ -1149.899,        100,        100,         0,         0,  28.39923 },
				{  307.3581,        100,        100,        100,         0,  57.65398 },
				{ -52.63336,        100,        100,         0,         0,  39.57008 },
				{  234.8320,        100,        100,        100,         0,  55.07420 },
				{  407.5624,        100,        100,        100,         0,  54.32608 },
				{  235.4349,        100,        100,        100,         0,  57.33418 },
				{ -341.4701,        100,        100,        100,         0,  36.96066 },
				{ -561.5740,        100,        100,        100,         0,  41.09297 },
				{  277.2395,        100,        100,        100,         0,  59.66277 },
				{  569.2189,        100,        100,         0,         0,  55.48092 },
				{  577.2903,        100,        100,         0,         0,  55.55275 },
				{ 35.13358,  99.99883,  46.14747,       10.8,         0,  41.40339 },
				{  106.6020,  99.99625,   65.0808,       17.7,         0,  42.57896 },
				{ -0.02258858,        100,         0,         0,         0,  35.92023 },
				{  427.2338,        100,        100,         0,         0,  52.39339 },
				{  151.5409,        100,        100,         0,         0,  40.81979 },
				{  824.9865,        100,         0,         0,         0,  68.14249 },
				{  367.4991,        100,  17.39796,  17.27443,         0,  63.77393 },
				{ -2284.609,  83.81049,  47.97299,  9.122748,         0,  6.557659 },
				{ -3117.353,  95.06195,  60.04546,  6.004377,         0,  9.809091 },
				{  546.7468,        100,  0.7789518,  0.7985026,         0,  68.39110 },
				{ -12.15575,  13.95574,  10.25246,  3.536200,         0,  36.66772 },
				{  222.4421,        100,        100,        100,         0,  37.48863 },
				{  917.2490,  82.56244,  46.60240,  12.40239,         0,  89.40407 },
				{ -92.78964,        100, 0.03583724,         0,         0,  36.69721 },
				{ -65.85531,        100, 0.06461781,         0,         0,  37.74080 },
				{ -4034.135,        100,        100,  18.37456,         0,  5.751061 },
				{ -1619.690,  92.15604,  74.27612,  13.78322,         0,  14.42111 },
				{  195.5883,  93.65013,  76.00642,  14.12110,         0,  52.68287 },
				{ -919.0897,        100,  46.69465,  46.69465,         0,  37.08225 },
				{ -714.1557,  77.96762,  27.90703,  4.778649,         0,  37.55310 },
				{  771.2394,  78.52162,  40.58202,  14.65474,         0,  86.60565 },
				{  1366.610,  77.80138,  18.80127,  2.214066,         0,  82.24501 } };

            // Each call maps one integer key to one string, and the field keeps whatever
            // GetString2 returns for that key. The calls run in the order written, one after
            // another.
            StatusLabelOff = StringTable.StringTable.GetString2(32432);
            SecondaryLabel = StringTable.StringTable.GetString2(32480);
            FallbackXml =   StringTable.StringTable.GetString2(61110);
            ProfileTagA = StringTable.StringTable.GetString2(228546);
            ProfileTagB = StringTable.StringTable.GetString2(228606);
            RegistrationXml = StringTable.StringTable.GetString2(255568);
            ProfileTagC = StringTable.StringTable.GetString2(423508);
            ProfileTagD = StringTable.StringTable.GetString2(423558);
            ProfileTagE = StringTable.StringTable.GetString2(440944);
            ProfileTagF = StringTable.StringTable.GetString2(440974);
            // Reference copies of strings already loaded. They are made after their sources are
            // assigned, so they do not capture null.
            CopyOfFallbackXml = FallbackXml;
            CopyOfRegistrationXml = RegistrationXml;
            CopyOfProfileTagD = ProfileTagD;
            CopyOfProfileTagF = ProfileTagF;
            GroupTagA = StringTable.StringTable.GetString2(470098);
            GroupTagB = StringTable.StringTable.GetString2(470146);
            GroupTagC = StringTable.StringTable.GetString2(470206);
            GroupTagD = StringTable.StringTable.GetString2(470256);

            // Index 0 of XmlGroupOne is FallbackXml and index 1 is RegistrationXml, the two
            // strings SaveRegistrationXml chooses between. XmlGroupTwo lists its four strings in
            // the order they were loaded above.
            XmlGroupOne = new string[4]{ FallbackXml, RegistrationXml, ProfileTagD, ProfileTagF };
            XmlGroupTwo = new string[4]{ StatusLabelOff, ProfileTagA, ProfileTagC, ProfileTagE };
            // Holds the same four references as XmlGroupOne in the same order, but it is a
            // separate array. Writing an element of one leaves the other unchanged.
            XmlGroupCopies = new string[4] { CopyOfFallbackXml, CopyOfRegistrationXml, CopyOfProfileTagD, CopyOfProfileTagF };
            GroupTagArray = new string[4] { GroupTagA, GroupTagB, GroupTagC, GroupTagD };

            // Assigned in pairs, each SetThree tag followed by its SetTwo partner. For example,
            // 470286 goes to SetThreeTagA and 470352 to SetTwoTagA, and within each pair the
            // partner's key is always the larger.
            SetThreeTagA = StringTable.StringTable.GetString2(470286);
            SetTwoTagA = StringTable.StringTable.GetString2(470352); 
            SetThreeTagB = StringTable.StringTable.GetString2(475110);
            SetTwoTagB = StringTable.StringTable.GetString2(475180);
            SetThreeTagC = StringTable.StringTable.GetString2(479146);
            SetTwoTagC = StringTable.StringTable.GetString2(479218);
            SetThreeTagD = StringTable.StringTable.GetString2(482602);
            SetTwoTagD = StringTable.StringTable.GetString2(482674);

            // Built only after all eight tags are set; both arrays list the A to D tags in that
            // order.
            SetTwoArray = new string[4]{ SetTwoTagA, SetTwoTagB, SetTwoTagC, SetTwoTagD };
            SetThreeArray = new string[4] { SetThreeTagA, SetThreeTagB, SetThreeTagC, SetThreeTagD };
            // Assigned in name order A, B, ..., Z, AA, ..., CZ with strictly increasing keys, from
            // 485302 for ItemTagA up to 537716 for ItemTagCZ.
            ItemTagA = StringTable.StringTable.GetString2(485302);
            ItemTagB = StringTable.StringTable.GetString2(485372);
            ItemTagC = StringTable.StringTable.GetString2(486146);
            ItemTagD = StringTable.StringTable.GetString2(486216);
            ItemTagE = StringTable.StringTable.GetString2(487524);
            ItemTagF = StringTable.StringTable.GetString2(487652);
            ItemTagG = StringTable.StringTable.GetString2(489154);
            ItemTagH = StringTable.StringTable.GetString2(489268);
            ItemTagI = StringTable.StringTable.GetString2(490898);
            ItemTagJ = StringTable.StringTable.GetString2(490984);
            ItemTagK = StringTable.StringTable.GetString2(491564);
            ItemTagL = StringTable.StringTable.GetString2(491664);
            ItemTagM = StringTable.StringTable.GetString2(492422);
            ItemTagN = StringTable.StringTable.GetString2(492518);
            ItemTagO = StringTable.StringTable.GetString2(493282);
            ItemTagP = StringTable.StringTable.GetString2(493358);
            ItemTagQ = StringTable.StringTable.GetString2(493684);
            ItemTagR = StringTable.StringTable.GetString2(493798);
            ItemTagS = StringTable.StringTable.GetString2(494328);
            ItemTagT = StringTable.StringTable.GetString2(494406);
            ItemTagU = StringTable.StringTable.GetString2(494752);
            ItemTagV = StringTable.StringTable.GetString2(494870);
            ItemTagW = StringTable.StringTable.GetString2(495422);
            ItemTagX = StringTable.StringTable.GetString2(495510);
            ItemTagY = StringTable.StringTable.GetString2(496556);
            ItemTagZ = StringTable.StringTable.GetString2(496644);
            ItemTagAA = StringTable.StringTable.GetString2(497790);
            ItemTagAB = StringTable.StringTable.GetString2(497878);
            ItemTagAC = StringTable.StringTable.GetString2(499048);
            ItemTagAD = StringTable.StringTable.GetString2(499176);
            ItemTagAE = StringTable.StringTable.GetString2(500130);
            ItemTagAF = StringTable.StringTable.GetString2(500250);
            ItemTagAG = StringTable.StringTable.GetString2(501204);
            ItemTagAH = StringTable.StringTable.GetString2(501306);
            ItemTagAI = StringTable.StringTable.GetString2(502154);
            ItemTagAJ = StringTable.StringTable.GetString2(502254);
            ItemTagAK = StringTable.StringTable.GetString2(503266);
            ItemTagAL = StringTable.StringTable.GetString2(503330);
            ItemTagAM = StringTable.StringTable.GetString2(504750);
            ItemTagAN = StringTable.StringTable.GetString2(504860);
            ItemTagAO = StringTable.StringTable.GetString2(506448);
            ItemTagAP = StringTable.StringTable.GetString2(506514);
            ItemTagAQ = StringTable.StringTable.GetString2(506934);
            ItemTagAR = StringTable.StringTable.GetString2(507014);
            ItemTagAS = StringTable.StringTable.GetString2(507348);
            ItemTagAT = StringTable.StringTable.GetString2(507438);
            ItemTagAU = StringTable.StringTable.GetString2(508986);
            ItemTagAV = StringTable.StringTable.GetString2(509098);
            ItemTagAW = StringTable.StringTable.GetString2(510744);
            ItemTagAX = StringTable.StringTable.GetString2(510828);
            ItemTagAY = StringTable.StringTable.GetString2(511636);
            ItemTagAZ = StringTable.StringTable.GetString2(511728);
            ItemTagBA = StringTable.StringTable.GetString2(512626);
            ItemTagBB = StringTable.StringTable.GetString2(512720);
            ItemTagBC = StringTable.StringTable.GetString2(513618);
            ItemTagBD = StringTable.StringTable.GetString2(513720);
            ItemTagBE = StringTable.StringTable.GetString2(514618);
            ItemTagBF = StringTable.StringTable.GetString2(514744);
            ItemTagBG = StringTable.StringTable.GetString2(516264);
            ItemTagBH = StringTable.StringTable.GetString2(516398);
            ItemTagBI = StringTable.StringTable.GetString2(518042);
            ItemTagBJ = StringTable.StringTable.GetString2(518156);
            ItemTagBK = StringTable.StringTable.GetString2(519650);
            ItemTagBL = StringTable.StringTable.GetString2(519764);
            ItemTagBM = StringTable.StringTable.GetString2(521258);
            ItemTagBN = StringTable.StringTable.GetString2(521368);
            ItemTagBO = StringTable.StringTable.GetString2(521852);
            ItemTagBP = StringTable.StringTable.GetString2(521918);
            ItemTagBQ = StringTable.StringTable.GetString2(522252);
            ItemTagBR = StringTable.StringTable.GetString2(522354);
            ItemTagBS = StringTable.StringTable.GetString2(523876);
            ItemTagBT = StringTable.StringTable.GetString2(523952);
            ItemTagBU = StringTable.StringTable.GetString2(524788);
            ItemTagBV = StringTable.StringTable.GetString2(524878);
            ItemTagBW = StringTable.StringTable.GetString2(525604);
            ItemTagBX = StringTable.StringTable.GetString2(525698);
            ItemTagBY = StringTable.StringTable.GetString2(526532);
            ItemTagBZ = StringTable.StringTable.GetString2(526632);
            ItemTagCA = StringTable.StringTable.GetString2(527482);
            ItemTagCB = StringTable.StringTable.GetString2(527600);
            ItemTagCC = StringTable.StringTable.GetString2(528276);
            ItemTagCD = StringTable.StringTable.GetString2(528342);
            ItemTagCE = StringTable.StringTable.GetString2(528656);
            ItemTagCF = StringTable.StringTable.GetString2(528750);
            ItemTagCG = StringTable.StringTable.GetString2(529772);
            ItemTagCH = StringTable.StringTable.GetString2(529878);
            ItemTagCI = StringTable.StringTable.GetString2(530638);
            ItemTagCJ = StringTable.StringTable.GetString2(530746);
            ItemTagCK = StringTable.StringTable.GetString2(531764);
            ItemTagCL = StringTable.StringTable.GetString2(531900);
            ItemTagCM = StringTable.StringTable.GetString2(533000);
            ItemTagCN = StringTable.StringTable.GetString2(533074);
            ItemTagCO = StringTable.StringTable.GetString2(534380);
            ItemTagCP = StringTable.StringTable.GetString2(534490);
            ItemTagCQ = StringTable.StringTable.GetString2(535138);
            ItemTagCR = StringTable.StringTable.GetString2(535238);
            ItemTagCS = StringTable.StringTable.GetString2(535748);
            ItemTagCT = StringTable.StringTable.GetString2(535854);
            ItemTagCU = StringTable.StringTable.GetString2(536466);
            ItemTagCV = StringTable.StringTable.GetString2(536548);
            ItemTagCW = StringTable.StringTable.GetString2(537058);
            ItemTagCX = StringTable.StringTable.GetString2(537124);
            ItemTagCY = StringTable.StringTable.GetString2(537634);
            ItemTagCZ = StringTable.StringTable.GetString2(537716);


            // Takes the second name of each pair, B, D, F and so on up to CZ. Index k therefore
            // holds the tag that follows ItemTagArrayTwo[k] in name order: index 0 is ItemTagB and
            // index 51 is ItemTagCZ.
            ItemTagArrayOne = new string[52] { ItemTagB, ItemTagD, ItemTagF, ItemTagH, ItemTagJ, ItemTagL, 
                ItemTagN, ItemTagP, ItemTagR, ItemTagT, ItemTagV, ItemTagX, ItemTagZ, ItemTagAB, ItemTagAD, 
                ItemTagAF, ItemTagAH, ItemTagAJ, ItemTagAL, ItemTagAN, ItemTagAP, ItemTagAR, ItemTagAT, ItemTagAV, 
                ItemTagAX, ItemTagAZ, ItemTagBB, ItemTagBD, ItemTagBF, ItemTagBH, ItemTagBJ, ItemTagBL, ItemTagBN, ItemTagBP, 
                ItemTagBR, ItemTagBT, ItemTagBV, ItemTagBX, ItemTagBZ, ItemTagCB, ItemTagCD, ItemTagCF, ItemTagCH, 
                ItemTagCJ, ItemTagCL, ItemTagCN, ItemTagCP, ItemTagCR, ItemTagCT, ItemTagCV, ItemTagCX, ItemTagCZ 
            };
            // Takes the first name of each pair, A, C, E and so on up to CY. Its 52 entries match
            // the 52 rows of each coefficient table, so any row number is also a valid index here.
            ItemTagArrayTwo = new string[52] { ItemTagA, ItemTagC, ItemTagE, ItemTagG, ItemTagI, ItemTagK, ItemTagM, 
				ItemTagO, ItemTagQ, ItemTagS, ItemTagU, ItemTagW, ItemTagY, ItemTagAA, ItemTagAC, ItemTagAE, 
                ItemTagAG, ItemTagAI, ItemTagAK, ItemTagAM, ItemTagAO, ItemTagAQ, ItemTagAS, ItemTagAU, ItemTagAW, 
                ItemTagAY, ItemTagBA, ItemTagBC, ItemTagBE, ItemTagBG, ItemTagBI, ItemTagBK, ItemTagBM, ItemTagBO, 
                ItemTagBQ, ItemTagBS, ItemTagBU, ItemTagBW, ItemTagBY, ItemTagCA, ItemTagCC, ItemTagCE, ItemTagCG, 
                ItemTagCI, ItemTagCK, ItemTagCM, ItemTagCO, ItemTagCQ, ItemTagCS, ItemTagCU, ItemTagCW, ItemTagCY 
            };
        }
    }
}
