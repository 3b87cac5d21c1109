using System.Windows.Forms;
using EasyProtection;

namespace Szyfrator
{
    /// <summary>
    /// Takes the registration data.
    /// </summary>
    class RegisterForm : Dialog
    {
        public RegisterForm() : base("Dane rejestracji", 300, 135)
        {
            TextBox name = Field("Nazwa:", 0);
            TextBox email = Field("E-mail:", 1);
            TextBox code = Field("Kod:", 2);
            AcceptButton = Button("OK", 200, 100, (s, e) =>
            {
                Register(name.Text, email.Text, code.Text);
                Close();
            });
        }

        /// <summary>
        /// Saves the data for the next start and hands it to the protection library.
        /// </summary>
        public static void Register(string name, string email, string code)
        {
            Properties.Settings.Default.Reg_name = name;
            Properties.Settings.Default.Reg_email = email;
            Properties.Settings.Default.Reg_code = code;
            Properties.Settings.Default.Save();
            EasyProtector.SetData("mSzyfr", name, email, code);
        }
    }
}
