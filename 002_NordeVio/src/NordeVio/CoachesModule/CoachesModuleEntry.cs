/*
 * The coaches module's start: the host program calls CoachesModuleEntry.Show on its UI thread to open the coaches
 * directory in a window; the window closes when the user goes back from the directory.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using NordeVio.CoachesModule.Base;
using NordeVio.CoachesModule.Presentation.ViewModels;
using NordeVio.CoachesModule.Presentation.Views;

[assembly: InternalsVisibleTo("NordeVio.Tests")]

namespace NordeVio.CoachesModule
{
    public static class CoachesModuleEntry
    {
        /// <summary>
        /// Opens the coaches directory; isAdminMode shows the admin buttons (the service decides what an admin may do).
        /// </summary>
        public static Window Show(bool isAdminMode)
        {
            CoachesModuleEnv.Instance.IsAdminMode = isAdminMode;
            var viewModel = new CoachesMainViewModel();
            CoachesModuleEnv.Instance.CoachesMainViewModel = viewModel;

            var window = new ApplicationWindowBase { Title = "Coaches", Content = new CoachesMainView(), DataContext = viewModel };
            viewModel.GoBackFromCoaches += window.Close;
            window.Show();
            return window;
        }
    }
}
