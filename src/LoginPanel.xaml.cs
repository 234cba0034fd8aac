using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PasswordBox
{
    public partial class LoginPanel : UserControl
    {
        private string _currentText = "";
        public LoginPanel()
        {
            InitializeComponent();
            tbPassword.TextChanged += new TextChangedEventHandler(tbPassword_TextChanged);
            tbLogin.TabIndex = 0;
            tbPassword.TabIndex = 1;
            btLogin.TabIndex = 2;
            btPassword.TabIndex = 3;
            btRegister.TabIndex = 4;
        }

        private void tbPassword_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox TargetTB = sender as TextBox;
            if (TargetTB != null)
            {
                string NewText = TargetTB.Text;
                // A shorter text trims the real text from the end to the new length.
                if (NewText.Length < _currentText.Length)
                    _currentText = _currentText.Substring(0, NewText.Length);
                if (NewText != "")
                {
                    string s = NewText;
                    // Any non-dot character is new input, appended to the real text and masked, so
                    // "●●a" becomes "●●●".
                    for (int i = 0; i < NewText.Length; i++)
                        if (NewText[i] != '●')
                        {
                            s = s.Remove(i, 1).Insert(i, "●");
                            _currentText = _currentText.Insert(_currentText.Length, NewText[i].ToString());
                        }
                    // Assigning Text raises TextChanged again, but that pass sees only dots and
                    // changes nothing.
                    if (s != NewText)
                        TargetTB.Text = s;
                }
            }
        }
    }
}
