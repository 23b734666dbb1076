using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachVideosView : UserControl
    {
        public CoachVideosView()
        {
            InitializeComponent();
        }
    }
}
