// The plug-in's resources: each image it names is a blank placeholder (the art is not in
// the repo); one that a user clicks in an auto-sized picture box has the size the designer lays that box out at (the 6-max
// switch's back and slider, arrows, zoom and other icons). Its strings come from Resources.resx.
using System.Drawing;
using System.Resources;

namespace CalleDor._5.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new ResourceManager("CalleDor._5.Properties.Resources", typeof(Resources).Assembly)); }
        }

        private static Bitmap Blank()
        {
            return new Bitmap(1, 1);
        }

        internal static string Common_Panel_BigLeaks { get { return ResourceManager.GetString("Common_Panel_BigLeaks"); } }
        internal static string Common_Panel_CallerLeaks { get { return ResourceManager.GetString("Common_Panel_CallerLeaks"); } }
        internal static string Common_Panel_DefenseLeaks { get { return ResourceManager.GetString("Common_Panel_DefenseLeaks"); } }
        internal static string Common_Panel_InefficientlyPlayedHands { get { return ResourceManager.GetString("Common_Panel_InefficientlyPlayedHands"); } }
        internal static string Common_Panel_NoLose { get { return ResourceManager.GetString("Common_Panel_NoLose"); } }
        internal static string Common_Panel_RecentBigPots { get { return ResourceManager.GetString("Common_Panel_RecentBigPots"); } }
        internal static string Common_Panel_RecentBitPotsWithNumber { get { return ResourceManager.GetString("Common_Panel_RecentBitPotsWithNumber"); } }
        internal static string Common_Panel_SmallRaises { get { return ResourceManager.GetString("Common_Panel_SmallRaises"); } }

        internal static Bitmap BigBlind1 { get { return Blank(); } }
        internal static Bitmap InfoImage { get { return Blank(); } }
        internal static Bitmap LBDefaultSettings { get { return Blank(); } }
        internal static Bitmap LEAK_BUSTER_LOGO_3_copy { get { return Blank(); } }
        internal static Bitmap Step2_Back { get { return Blank(); } }
        internal static Bitmap Step3_Back { get { return Blank(); } }
        internal static Bitmap Warning_Icon { get { return Blank(); } }
        internal static Bitmap Warning_Icon1 { get { return Blank(); } }
        internal static Bitmap arrowDown { get { return Blank(); } }
        internal static Bitmap arrowDown1 { get { return Blank(); } }
        internal static Bitmap arrowDown2 { get { return new Bitmap(15, 15); } }
        internal static Bitmap arrowLeft { get { return Blank(); } }
        internal static Bitmap arrowRight { get { return Blank(); } }
        internal static Bitmap arrowUp { get { return Blank(); } }
        internal static Bitmap arrowUp1 { get { return new Bitmap(15, 15); } }
        internal static Bitmap arrow_green_down { get { return Blank(); } }
        internal static Bitmap arrow_green_up { get { return Blank(); } }
        internal static Bitmap arrow_red_up { get { return Blank(); } }
        internal static Bitmap article_icon { get { return Blank(); } }
        internal static Bitmap back { get { return Blank(); } }
        internal static Bitmap backStep1 { get { return Blank(); } }
        internal static Bitmap biggestLeaks1 { get { return Blank(); } }
        internal static Bitmap biggestLeaks_DUTCH { get { return Blank(); } }
        internal static Bitmap biggestLeaks_FRA { get { return Blank(); } }
        internal static Bitmap biggestLeaks_GERMAN { get { return Blank(); } }
        internal static Bitmap biggestLeaks_ITA { get { return Blank(); } }
        internal static Bitmap biggestLeaks_RSN { get { return Blank(); } }
        internal static Bitmap biggestLeaks_SPN { get { return Blank(); } }
        internal static Bitmap button_normal { get { return Blank(); } }
        internal static Bitmap button_normal_big { get { return Blank(); } }
        internal static Bitmap button_normal_small { get { return Blank(); } }
        internal static Bitmap button_normal_vert { get { return Blank(); } }
        internal static Bitmap button_press { get { return Blank(); } }
        internal static Bitmap button_select { get { return Blank(); } }
        internal static Bitmap button_select_big { get { return Blank(); } }
        internal static Bitmap button_select_small { get { return Blank(); } }
        internal static Bitmap button_select_ver { get { return Blank(); } }
        internal static Bitmap calendar_icon1 { get { return new Bitmap(13, 17); } }
        internal static Bitmap cards_icon_small1 { get { return new Bitmap(25, 25); } }
        internal static Bitmap checkMark_red { get { return Blank(); } }
        internal static Bitmap clean1 { get { return new Bitmap(20, 20); } }
        internal static Bitmap close { get { return new Bitmap(10, 10); } } // the first-run dialog's close button, at its designed size
        internal static Bitmap copy { get { return Blank(); } }
        internal static Bitmap down_arrow { get { return new Bitmap(12, 7); } }
        internal static Bitmap drop { get { return Blank(); } }
        internal static Bitmap empty_step1_1 { get { return Blank(); } }
        internal static Bitmap empty_step1_2 { get { return Blank(); } }
        internal static Bitmap empty_step1_3 { get { return Blank(); } }
        internal static Bitmap empty_step1_4 { get { return Blank(); } }
        internal static Bitmap export_small { get { return Blank(); } }
        internal static Bitmap f1 { get { return Blank(); } }
        internal static Bitmap f2 { get { return Blank(); } }
        internal static Bitmap f3 { get { return Blank(); } }
        internal static Bitmap f41 { get { return Blank(); } }
        internal static Bitmap f5 { get { return Blank(); } }
        internal static Bitmap flashplayer100x10zz0 { get { return Blank(); } }
        internal static Bitmap grade_circled_a_minus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_a_plus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_a_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_b_minus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_b_plus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_b_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_c_minus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_c_plus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_c_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_d_minus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_d_plus_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_d_pt_res { get { return Blank(); } }
        internal static Bitmap grade_circled_f_pt_res { get { return Blank(); } }
        internal static Bitmap gridHeader { get { return Blank(); } }
        internal static Bitmap icon_coaching { get { return Blank(); } }
        internal static Bitmap icon_collapse { get { return new Bitmap(14, 14); } }
        internal static Bitmap icon_expand { get { return new Bitmap(14, 14); } }
        internal static Bitmap leakInfoBack { get { return Blank(); } }
        internal static Bitmap left_arrow { get { return new Bitmap(7, 12); } }
        internal static Bitmap left_black { get { return new Bitmap(25, 25); } }
        internal static Bitmap loader { get { return Blank(); } }
        internal static Bitmap logo_small1 { get { return Blank(); } }
        internal static Bitmap modulesTitle { get { return Blank(); } }
        internal static Bitmap overCompTitle1 { get { return Blank(); } }
        internal static Bitmap overCompTitleSPN { get { return Blank(); } }
        internal static Bitmap pdf_icon { get { return Blank(); } }
        internal static Bitmap pdf_icon1 { get { return Blank(); } }
        internal static Bitmap red_collapse { get { return new Bitmap(11, 6); } }
        internal static Bitmap red_expand { get { return new Bitmap(11, 6); } }
        internal static Bitmap regBack { get { return Blank(); } }
        internal static Bitmap repairGuide { get { return Blank(); } }
        internal static Bitmap repairGuideShort { get { return Blank(); } }
        internal static Bitmap right_arrow { get { return new Bitmap(7, 12); } }
        internal static Bitmap right_arrow1 { get { return new Bitmap(7, 12); } }
        internal static Bitmap right_black { get { return new Bitmap(25, 25); } }
        internal static Bitmap smallDrop { get { return Blank(); } }
        internal static Bitmap stop_error1 { get { return Blank(); } }
        internal static Bitmap switch_back { get { return new Bitmap(94, 27); } }
        internal static Bitmap switch_slider1 { get { return new Bitmap(41, 27); } }
        internal static Bitmap table_resized { get { return Blank(); } }
        internal static Bitmap table_resized_withoutLogo { get { return Blank(); } }
        internal static Bitmap thermFinal { get { return Blank(); } }
        internal static Bitmap up_arrow { get { return new Bitmap(12, 7); } }
        internal static Bitmap video { get { return Blank(); } }
        internal static Bitmap video8 { get { return new Bitmap(20, 20); } }
        internal static Bitmap video_icon { get { return Blank(); } }
        internal static Bitmap videosTitle { get { return Blank(); } }
        internal static Bitmap water1_drop_small { get { return Blank(); } }
        internal static Bitmap water_drop__2_ { get { return Blank(); } }
        internal static Bitmap web { get { return Blank(); } }
        internal static Bitmap zoomIn { get { return new Bitmap(14, 15); } }
        internal static Bitmap zoomIn_disabled { get { return Blank(); } }
        internal static Bitmap zoomOut { get { return new Bitmap(14, 15); } }
        internal static Bitmap zoomOut_disabled { get { return Blank(); } }
    }
}
