using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachSummaryView : UserControl
    {
        public CoachSummaryView()
        {
            InitializeComponent();
        }
    }
}
