using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachFeedbacksView : UserControl
    {
        public CoachFeedbacksView()
        {
            InitializeComponent();
        }
    }
}
