using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// A plain fixed dialog built in code; the program's dialogs derive from it.
    /// </summary>
    class Dialog : Form
    {
        public Dialog(string title, int width, int height)
        {
            Text = title;
            ClientSize = new Size(width, height);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Places control at x, y with the given width, keeping its height, and returns it.
        /// </summary>
        protected T Add<T>(T control, int x, int y, int width) where T : Control
        {
            control.SetBounds(x, y, width, control.Height);
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Adds a label and a text box on the given row and returns the box.
        /// </summary>
        protected TextBox Field(string label, int row)
        {
            Add(new Label { Text = label }, 10, 13 + row * 30, 90);
            return Add(new TextBox(), 100, 10 + row * 30, ClientSize.Width - 110);
        }

        protected Button Button(string text, int x, int y, EventHandler click)
        {
            Button button = Add(new Button { Text = text }, x, y, 90);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Runs job and shows its failure as a message; tells whether it succeeded.
        /// </summary>
        protected static bool Try(Action job)
        {
            try
            {
                job();
                return true;
            }
            catch (Exception ex)
            {
                string message = ex is CryptographicException ? "Nieprawidłowe hasło."
                    : ex is FormatException ? "To nie jest zaszyfrowany tekst." : ex.Message;
                MessageBox.Show(message, "mSzyfr", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
