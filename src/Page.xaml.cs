/*
 * Sets up the page and places a single new LoginPanel inside its LayoutRoot.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PasswordBox
{
    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();
            // Needs InitializeComponent first, which assigns LayoutRoot from the markup.
            LayoutRoot.Children.Add(new LoginPanel());
        }
    }
}
