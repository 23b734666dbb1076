/*
 * Modal dialog that asks for a video location and a description. The location can be typed or
 * chosen with a Windows Forms file browser. OK copies both text boxes into the public fields and
 * Cancel blanks them. ShowDialog reports whether a non-empty location was kept.
 */
using System.Windows;
using System.Windows.Controls;

using Forms = System.Windows.Forms;

namespace NordeVio.CoachesModule
{
    /// <summary>
    /// Interaction logic for NewVideoDialog.xaml
    /// </summary>
    public partial class NewVideoDialog : Window
    {
        public string VideoUrl;
        public string Description;

        public NewVideoDialog()
        {
            InitializeComponent();
        }

        void okBtn_Click(object sender, RoutedEventArgs e)
        {
            this.VideoUrl = this.urlTbx.Text;
            this.Description = this.descTbx.Text;
            this.Close();
        }

        void cancelBtn_Click(object sender, RoutedEventArgs e)
        {
            this.VideoUrl = "";
            this.Description = "";
            this.Close();
        }

        void browseNewUrlBtn_Click(object sender, RoutedEventArgs e)
        {
            Forms.OpenFileDialog file = new System.Windows.Forms.OpenFileDialog();

            if (file.ShowDialog() == Forms.DialogResult.OK)
            {
                // This only fills the text box; nothing is kept until OK is pressed.
                this.urlTbx.Text = file.FileName;
            }
        }

        /// <summary>
        /// Hides Window.ShowDialog. Closing the window from the title bar leaves VideoUrl unset, so
        /// the result is false unless a value was set earlier.
        /// </summary>
        public bool ShowDialog()
        {
            base.ShowDialog();

            return (VideoUrl != null && VideoUrl.Length != 0);
        }
    }
}
