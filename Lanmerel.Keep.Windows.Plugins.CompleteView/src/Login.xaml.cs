using System.Windows;

namespace Lanmerel.Keep.Windows.Plugins.CompleteView
{
    /// <summary>
    /// Asks for the video server's address and a login. OK closes it with DialogResult true;
    /// Cancel, as the cancel button, closes it with false.
    /// </summary>
    public partial class Login : Window
    {
        public Login()
        {
            InitializeComponent();
        }

        public string ServerAddress => ServerAddressBox.Text;
        public string Username => UsernameBox.Text;
        public string Password => PasswordBox.Password;

        private void OkClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
