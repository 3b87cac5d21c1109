using System;
using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// What the file and folder dialogs share: a path with a browse button, a password and one
    /// button that runs Work on them.
    /// </summary>
    abstract class PathForm : Dialog
    {
        TextBox path;
        TextBox password;
        // The open file dialog's filter; null browses for a folder.
        string filter;

        /// <summary>
        /// When given, file is filled in.
        /// </summary>
        protected PathForm(string title, string action, string _filter, string file, bool given)
            : base(title, 400, 105)
        {
            filter = _filter;
            path = Field("Ścieżka:", 0);
            path.Width -= 35;
            Button("...", 365, 9, Browse).Width = 25;
            password = Field("Hasło:", 1);
            password.UseSystemPasswordChar = true;
            AcceptButton = Button(action, 300, 70, (s, e) =>
            {
                if (Try(() => Work(path.Text, password.Text)))
                    Close();
            });
            if (given)
                path.Text = file;
        }

        void Browse(object sender, EventArgs e)
        {
            if (filter == null)
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                    path.Text = dialog.SelectedPath;
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog { Filter = filter };
                if (dialog.ShowDialog() == DialogResult.OK)
                    path.Text = dialog.FileName;
            }
        }

        public abstract void Work(string path, string password);
    }
}
