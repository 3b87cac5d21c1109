/*
 * A dialog that encrypts or decrypts the contents of one multiline box in place, so the same box
 * can be reversed with the same password.
 */
using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// Turns text into Base64 ciphertext and back.
    /// </summary>
    class EncryptText : Dialog
    {
        public EncryptText() : base("Szyfruj tekst", 400, 235)
        {
            TextBox text = Add(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 140 }, 10, 10, 380);
            // Row 5 puts this field at y = 10 + 5 * 30 = 160, just below the 140-high text box
            // that ends at 150.
            TextBox password = Field("Hasło:", 5);
            password.UseSystemPasswordChar = true;
            // If Try catches an exception, the text box keeps its previous contents.
            Button("Szyfruj", 200, 200, (s, e) => Try(() => text.Text = Encrypt.EncryptText(text.Text, password.Text)));
            Button("Odszyfruj", 300, 200, (s, e) => Try(() => text.Text = Encrypt.DecryptText(text.Text, password.Text)));
        }
    }
}
