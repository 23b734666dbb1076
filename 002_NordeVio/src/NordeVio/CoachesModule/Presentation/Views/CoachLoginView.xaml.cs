using System.Windows;
using System.Windows.Controls;
using NordeVio.CoachesModule.Presentation.ViewModels;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachLoginView : UserControl
    {
        public CoachLoginView()
        {
            InitializeComponent();
        }

        // A password box cannot be bound: hand its secure text to the view model.
        void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            ((CoachLoginViewModel)DataContext).CoachPassword = ((PasswordBox)sender).SecurePassword;
        }
    }
}
