/*
 * On startup, opens one window whose content is a new Page.
 */
using System.Windows;

namespace PasswordBox
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Show is non-modal, so this handler returns right after the window opens.
            new Window { Content = new Page() }.Show();
        }
    }
}
