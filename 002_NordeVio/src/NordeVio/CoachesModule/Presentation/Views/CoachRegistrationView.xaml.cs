using System.Windows;
using System.Windows.Controls;
using NordeVio.CoachesModule.Presentation.ViewModels;

namespace NordeVio.CoachesModule.Presentation.Views
{
    public partial class CoachRegistrationView : UserControl
    {
        public CoachRegistrationView()
        {
            InitializeComponent();
        }

        // A password box cannot be bound: hand its secure text to the view model.
        void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            ((CoachRegistrationViewModel)DataContext).SecurePassword = ((PasswordBox)sender).SecurePassword;
        }
    }
}
