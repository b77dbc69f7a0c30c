using System.Windows;

namespace aaaaaaaaaaaaaaaaaa
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        // A new window each time: FPSUnlockerTab closes itself, and AccountGen stays hidden and
        // faded out, with its intro run only on its first load.
        private void AccountGenButton_Click(object sender, RoutedEventArgs e)
        {
            AccountGen p = new AccountGen();
            p.Show();
        }

        private void FPSUnlockerTabButton_Click(object sender, RoutedEventArgs e)
        {
            FPSUnlockerTab p = new FPSUnlockerTab();
            p.Show();
        }
    }
}
