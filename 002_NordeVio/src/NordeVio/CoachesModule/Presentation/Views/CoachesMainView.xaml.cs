using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachesMainView : UserControl
    {
        public CoachesMainView()
        {
            InitializeComponent();
        }
    }
}
