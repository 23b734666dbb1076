/*
 * Hosts the Skip Hand, Next Level and Finish buttons together in one reusable control.
 */
using System.Windows.Forms;
using PreflopTrainer;

namespace PreflopTrainer
{
    public partial class NavigationButtons : UserControl
    {
        public NavigationButtons()
        {
            InitializeComponent();
        }
    }
}
