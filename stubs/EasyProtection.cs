// Stand-in for the advert and licence library the program is sold with, which is not to be had
// here. It keeps the registration data and registers nobody: no code is ever accepted, so the
// advert always shows.
using System.Drawing;
using System.Windows.Forms;

namespace EasyProtection
{
    public static class EasyProtector
    {
        /// <summary>
        /// The address of the advert page.
        /// </summary>
        public static string WWW;

        static string program, name, email;

        /// <summary>
        /// Keeps the registration data; the code is never accepted.
        /// </summary>
        public static void SetData(string _program, string _name, string _email, string _code)
        {
            program = _program;
            name = _name;
            email = _email;
        }

        /// <summary>
        /// Opens a plain non-modal window naming the advert's address; nothing is fetched.
        /// </summary>
        public static void ShowAdvert()
        {
            Form advert = new Form();
            advert.Text = program + " - wersja niezarejestrowana";
            advert.ClientSize = new Size(420, 80);
            advert.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Dane rejestracji: " + name + " " + email + "\r\n" + WWW
            });
            advert.Show();
        }
    }
}
