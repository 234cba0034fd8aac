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
                int Added = NewText.Replace("●", "").Length, Caret = TargetTB.CaretIndex;
                // The dots left stand for the real characters kept; the edit removed the others just
                // before its new input, which ends at the caret.
                if (NewText.Length - Added < _currentText.Length)
                    _currentText = _currentText.Remove(Caret - Added, _currentText.Length - NewText.Length + Added);
                if (NewText != "")
                {
                    string s = NewText;
                    // Any non-dot character is new input, inserted in the real text before the characters
                    // after the caret and masked, so "●●a" becomes "●●●".
                    for (int i = 0; i < NewText.Length; i++)
                        if (NewText[i] != '●')
                        {
                            s = s.Remove(i, 1).Insert(i, "●");
                            _currentText = _currentText.Insert(_currentText.Length - NewText.Length + Caret, NewText[i].ToString());
                        }
                    // Assigning Text raises TextChanged again, but that pass sees only dots and
                    // changes nothing.
                    if (s != NewText)
                        TargetTB.Text = s;
                    // Assigning Text may move the caret, so it is put back.
                    TargetTB.CaretIndex = Caret;
                }
            }
        }
    }
}
