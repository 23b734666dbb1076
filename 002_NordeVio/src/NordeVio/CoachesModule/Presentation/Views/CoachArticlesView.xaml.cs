using System.Windows.Controls;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachArticlesView : UserControl
    {
        public CoachArticlesView()
        {
            InitializeComponent();
        }
    }
}
