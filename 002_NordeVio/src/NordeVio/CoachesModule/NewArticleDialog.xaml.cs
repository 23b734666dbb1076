/*
 * Dialog that asks for a new article (caption, description, PDF file); ShowDialog tells whether a file was given.
 */
using System.Windows;

using Forms = System.Windows.Forms;

namespace NordeVio.CoachesModule
{
    public partial class NewArticleDialog : Window
    {
        public string Caption;
        public string Description;
        public string File;

        public NewArticleDialog()
        {
            InitializeComponent();
        }

        void okBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Caption = this.captionTbx.Text;
            this.Description = this.descTbx.Text;
            this.File = this.fileTbx.Text;
            this.Close();
        }

        void cancelBtn_Click(object sender, RoutedEventArgs e)
        {
            this.File = "";
            this.Close();
        }

        void browseFileBtn_Click(object sender, RoutedEventArgs e)
        {
            var file = new Forms.OpenFileDialog { Filter = "PDF (*.pdf)|*.pdf" };

            if (file.ShowDialog() == Forms.DialogResult.OK)
            {
                this.fileTbx.Text = file.FileName;
            }
        }

        public bool ShowDialog()
        {
            base.ShowDialog();

            return !string.IsNullOrEmpty(File);
        }
    }
}
