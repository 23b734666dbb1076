// The program's images (Resources.resx). The art is missing: every image is a blank placeholder.
namespace EquityTrainer.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EquityTrainer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap APD_Arrow_Down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("APD_Arrow_Down"); }
        }

        internal static System.Drawing.Bitmap APD_Arrow_Up
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("APD_Arrow_Up"); }
        }

        internal static System.Drawing.Bitmap APD_ICON_Small
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("APD_ICON_Small"); }
        }

        internal static System.Drawing.Bitmap Answer1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer1"); }
        }

        internal static System.Drawing.Bitmap Answer2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer2"); }
        }

        internal static System.Drawing.Bitmap Answer3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer3"); }
        }

        internal static System.Drawing.Bitmap Answer4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Answer4"); }
        }

        internal static System.Drawing.Bitmap FR_TABLE_Loading
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FR_TABLE_Loading"); }
        }

        internal static System.Drawing.Bitmap HandsListBack
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HandsListBack"); }
        }

        internal static System.Drawing.Bitmap Help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Help"); }
        }

        internal static System.Drawing.Bitmap Lamp_icon_small
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Lamp_icon_small"); }
        }

        internal static System.Drawing.Bitmap Play_icon2_copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Play_icon2_copy"); }
        }

        internal static System.Drawing.Bitmap Stats_Icon_copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Stats_Icon_copy"); }
        }

        internal static System.Drawing.Bitmap _6_MAX_TABLE
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_6_MAX_TABLE"); }
        }

        internal static System.Drawing.Bitmap _6_MAX_TABLE_Loading
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_6_MAX_TABLE_Loading"); }
        }

        internal static System.Drawing.Bitmap _left
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_left"); }
        }

        internal static System.Drawing.Bitmap _right
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_right"); }
        }

        internal static System.Drawing.Bitmap bet1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet1"); }
        }

        internal static System.Drawing.Bitmap bet10
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet10"); }
        }

        internal static System.Drawing.Bitmap bet105
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet105"); }
        }

        internal static System.Drawing.Bitmap bet12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet12"); }
        }

        internal static System.Drawing.Bitmap bet125
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet125"); }
        }

        internal static System.Drawing.Bitmap bet18
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet18"); }
        }

        internal static System.Drawing.Bitmap bet2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet2"); }
        }

        internal static System.Drawing.Bitmap bet20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet20"); }
        }

        internal static System.Drawing.Bitmap bet21
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet21"); }
        }

        internal static System.Drawing.Bitmap bet25
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet25"); }
        }

        internal static System.Drawing.Bitmap bet28
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet28"); }
        }

        internal static System.Drawing.Bitmap bet3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet3"); }
        }

        internal static System.Drawing.Bitmap bet33
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet33"); }
        }

        internal static System.Drawing.Bitmap bet37
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet37"); }
        }

        internal static System.Drawing.Bitmap bet4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet4"); }
        }

        internal static System.Drawing.Bitmap bet5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet5"); }
        }

        internal static System.Drawing.Bitmap bet50
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet50"); }
        }

        internal static System.Drawing.Bitmap bet55
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet55"); }
        }

        internal static System.Drawing.Bitmap bet58
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet58"); }
        }

        internal static System.Drawing.Bitmap bet6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet6"); }
        }

        internal static System.Drawing.Bitmap bet60
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet60"); }
        }

        internal static System.Drawing.Bitmap bet7
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet7"); }
        }

        internal static System.Drawing.Bitmap bet72
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet72"); }
        }

        internal static System.Drawing.Bitmap bet75
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet75"); }
        }

        internal static System.Drawing.Bitmap bet8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet8"); }
        }

        internal static System.Drawing.Bitmap bet80
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bet80"); }
        }

        internal static System.Drawing.Bitmap book_blue_copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("book_blue_copy"); }
        }

        internal static System.Drawing.Bitmap cardback
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cardback"); }
        }

        internal static System.Drawing.Bitmap deal1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deal1"); }
        }

        internal static System.Drawing.Bitmap deal_auto
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deal_auto"); }
        }

        internal static System.Drawing.Bitmap dealer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dealer"); }
        }

        internal static System.Drawing.Bitmap first_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("first_gray"); }
        }

        internal static System.Drawing.Bitmap first_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("first_red"); }
        }

        internal static System.Drawing.Bitmap first_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("first_white"); }
        }

        internal static System.Drawing.Bitmap last_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("last_gray"); }
        }

        internal static System.Drawing.Bitmap last_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("last_red"); }
        }

        internal static System.Drawing.Bitmap last_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("last_white"); }
        }

        internal static System.Drawing.Bitmap minimize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize"); }
        }

        internal static System.Drawing.Bitmap minimize_on
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize_on"); }
        }

        internal static System.Drawing.Bitmap next_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("next_gray"); }
        }

        internal static System.Drawing.Bitmap next_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("next_red"); }
        }

        internal static System.Drawing.Bitmap next_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("next_white"); }
        }

        internal static System.Drawing.Bitmap pause_RED
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pause_RED"); }
        }

        internal static System.Drawing.Bitmap pause_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pause_white"); }
        }

        internal static System.Drawing.Bitmap play_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("play_gray"); }
        }

        internal static System.Drawing.Bitmap play_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("play_red"); }
        }

        internal static System.Drawing.Bitmap play_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("play_white"); }
        }

        internal static System.Drawing.Bitmap previous_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("previous_gray"); }
        }

        internal static System.Drawing.Bitmap previous_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("previous_red"); }
        }

        internal static System.Drawing.Bitmap previous_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("previous_white"); }
        }

        internal static System.Drawing.Bitmap registerIcon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("registerIcon"); }
        }

        internal static System.Drawing.Bitmap session_manager
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("session_manager"); }
        }

        internal static System.Drawing.Bitmap table
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table"); }
        }

        internal static System.Drawing.Bitmap update
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("update"); }
        }

        internal static System.Drawing.Bitmap video_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("video_icon"); }
        }
    }
}
