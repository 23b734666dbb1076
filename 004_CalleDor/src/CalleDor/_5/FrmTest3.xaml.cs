using System.Windows;
using System.Windows.Controls;

namespace CalleDor._5
{
    /// <summary>
    /// Interaction logic for FrmTest3.xaml
    /// </summary>
    public partial class FrmTest3 : UserControl
    {
        public FrmTest3()
        {
            InitializeComponent();
        }
    }
}
