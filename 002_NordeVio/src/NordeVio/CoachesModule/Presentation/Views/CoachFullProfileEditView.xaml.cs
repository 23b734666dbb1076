using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachFullProfileEditView : UserControl
    {
        public CoachFullProfileEditView()
        {
            InitializeComponent();
        }
    }
}
