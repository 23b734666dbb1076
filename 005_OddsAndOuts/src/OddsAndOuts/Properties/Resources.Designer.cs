namespace OddsAndOuts.Properties
{
    /// <summary>
    /// The images of Resources.resx: blank placeholders, the size of the control that shows them
    /// (the art is missing).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("OddsAndOuts.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _6_MAX_TABLE { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_6_MAX_TABLE"); } }
        internal static System.Drawing.Bitmap Answer1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer1"); } }
        internal static System.Drawing.Bitmap Answer1_correct { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer1_correct"); } }
        internal static System.Drawing.Bitmap Answer1_wrong { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer1_wrong"); } }
        internal static System.Drawing.Bitmap Answer2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer2"); } }
        internal static System.Drawing.Bitmap Answer2_correct { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer2_correct"); } }
        internal static System.Drawing.Bitmap Answer2_wrong { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer2_wrong"); } }
        internal static System.Drawing.Bitmap Answer3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer3"); } }
        internal static System.Drawing.Bitmap Answer3_correct { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer3_correct"); } }
        internal static System.Drawing.Bitmap Answer3_wrong { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer3_wrong"); } }
        internal static System.Drawing.Bitmap Answer4 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer4"); } }
        internal static System.Drawing.Bitmap Answer4_correct { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer4_correct"); } }
        internal static System.Drawing.Bitmap Answer4_wrong { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer4_wrong"); } }
        internal static System.Drawing.Bitmap APD_ICON_Small { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("APD_ICON_Small"); } }
        internal static System.Drawing.Bitmap APD_Logo_Small { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("APD_Logo_Small"); } }
        internal static System.Drawing.Bitmap application_exit_copy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("application_exit_copy"); } }
        internal static System.Drawing.Bitmap bet1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet1"); } }
        internal static System.Drawing.Bitmap bet10 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet10"); } }
        internal static System.Drawing.Bitmap bet105 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet105"); } }
        internal static System.Drawing.Bitmap bet12 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet12"); } }
        internal static System.Drawing.Bitmap bet18 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet18"); } }
        internal static System.Drawing.Bitmap bet2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet2"); } }
        internal static System.Drawing.Bitmap bet20 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet20"); } }
        internal static System.Drawing.Bitmap bet21 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet21"); } }
        internal static System.Drawing.Bitmap bet25 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet25"); } }
        internal static System.Drawing.Bitmap bet28 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet28"); } }
        internal static System.Drawing.Bitmap bet3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet3"); } }
        internal static System.Drawing.Bitmap bet33 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet33"); } }
        internal static System.Drawing.Bitmap bet37 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet37"); } }
        internal static System.Drawing.Bitmap bet4 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet4"); } }
        internal static System.Drawing.Bitmap bet5 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet5"); } }
        internal static System.Drawing.Bitmap bet50 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet50"); } }
        internal static System.Drawing.Bitmap bet58 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet58"); } }
        internal static System.Drawing.Bitmap bet6 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet6"); } }
        internal static System.Drawing.Bitmap bet7 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet7"); } }
        internal static System.Drawing.Bitmap bet72 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet72"); } }
        internal static System.Drawing.Bitmap bet8 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet8"); } }
        internal static System.Drawing.Bitmap bet80 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet80"); } }
        internal static System.Drawing.Bitmap btBottomBack1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btBottomBack1"); } }
        internal static System.Drawing.Bitmap calculator_black_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calculator_black_icon"); } }
        internal static System.Drawing.Bitmap calculator_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calculator_icon"); } }
        internal static System.Drawing.Bitmap cardback { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cardback"); } }
        internal static System.Drawing.Bitmap checkMark_red { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkMark_red"); } }
        internal static System.Drawing.Bitmap chip_small { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chip_small"); } }
        internal static System.Drawing.Bitmap close { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close"); } }
        internal static System.Drawing.Bitmap closeOn { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closeOn"); } }
        internal static System.Drawing.Bitmap deal1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deal1"); } }
        internal static System.Drawing.Bitmap deal_auto { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deal_auto"); } }
        internal static System.Drawing.Bitmap dealer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dealer"); } }
        internal static System.Drawing.Bitmap Document_Copy_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Document_Copy_icon"); } }
        internal static System.Drawing.Bitmap HollerOkSvgThumb { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HollerOkSvgThumb"); } }
        internal static System.Drawing.Bitmap imgTitleOuts { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("imgTitleOuts"); } }
        internal static System.Drawing.Bitmap leftArrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("leftArrow"); } }
        internal static System.Drawing.Bitmap Logo_Score { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Logo_Score"); } }
        internal static System.Drawing.Bitmap Menu_arrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Menu_arrow"); } }
        internal static System.Drawing.Bitmap minimize { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize"); } }
        internal static System.Drawing.Bitmap minimize_on { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize_on"); } }
        internal static System.Drawing.Bitmap ms_exchange_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ms_exchange_icon"); } }
        internal static System.Drawing.Bitmap noPic { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("noPic"); } }
        internal static System.Drawing.Bitmap numbers_icone_9065_96 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("numbers_icone_9065_96"); } }
        internal static System.Drawing.Bitmap program_group_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("program_group_icon"); } }
        internal static System.Drawing.Bitmap question_icon_small { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("question_icon_small"); } }
        internal static System.Drawing.Bitmap questionaire { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("questionaire"); } }
        internal static System.Drawing.Bitmap quit { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("quit"); } }
        internal static System.Drawing.Bitmap registerIcon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("registerIcon"); } }
        internal static System.Drawing.Bitmap rightArrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rightArrow"); } }
        internal static System.Drawing.Bitmap settings { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings"); } }
        internal static System.Drawing.Bitmap statistics_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("statistics_icon"); } }
        internal static System.Drawing.Bitmap table { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table"); } }
        internal static System.Drawing.Bitmap update { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("update"); } }
        internal static System.Drawing.Bitmap your_card_icon_copy { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("your_card_icon_copy"); } }
    }
}
