using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachFullProfileView : UserControl
    {
        public CoachFullProfileView()
        {
            InitializeComponent();
        }
    }
}
