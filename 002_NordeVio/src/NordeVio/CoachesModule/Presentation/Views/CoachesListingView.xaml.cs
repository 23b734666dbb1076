using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachesListingView : UserControl
    {
        public CoachesListingView()
        {
            InitializeComponent();
        }
    }
}
