using System.Windows;

namespace aaaaaaaaaaaaaaaaaa
{
    /// <summary>
    /// Interaction logic for Message.xaml
    /// </summary>
    public partial class Message : System.Windows.Window
    {
        public Message()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Callers save the text to the ErrorMessage setting before they create this window.
            MessageTextBox.Text = Properties.Settings.Default.ErrorMessage;
        }
    }
}
