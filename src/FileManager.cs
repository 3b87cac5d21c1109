/*
 * Lets the user pick a folder, reads the header of each .enc or .end file in it and shows one row
 * per readable header. Activating a row opens the decrypt dialog that matches the header's Dir
 * flag, with the path filled in.
 */
using System.IO;
using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// Lists the encrypted files of a folder with what their headers say, and opens one for
    /// decrypting.
    /// </summary>
    class FileManager : Dialog
    {
        /// <summary>
        /// Internal, so the tests can count and inspect the rows.
        /// </summary>
        internal ListView list = new ListView { View = View.Details, FullRowSelect = true, Height = 250 };

        public FileManager() : base("Manager", 600, 300)
        {
            Button("Katalog...", 10, 10, (s, e) =>
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                    List(dialog.SelectedPath);
            });
            Add(list, 10, 40, 580);
            foreach (string column in new[] { "Plik", "Oryginalna nazwa", "Algorytm", "Czas", "Komputer" })
                list.Columns.Add(column, 115);
            list.ItemActivate += (s, e) =>
            {
                // With FullRowSelect, activation acts on the first selected row.
                ListViewItem item = list.SelectedItems[0];
                // The Tag holds the Header stored by List, and the item's Name is the file's full
                // path.
                if (((Header)item.Tag).Dir)
                    new DecryptDirectory(item.Name, true).ShowDialog();
                else
                    new DecryptFile(item.Name, true).ShowDialog();
            };
        }

        public void List(string folder)
        {
            list.Items.Clear();
            // Directory.GetFiles lists only the folder's top level, without subfolders.
            foreach (string file in Directory.GetFiles(folder))
            {
                // ToLower lets ".ENC" and ".End" count as well.
                string ext = Path.GetExtension(file).ToLower();
                if (ext != ".enc" && ext != ".end")
                    continue;
                Header header;
                try
                {
                    using (FileStream fs = File.OpenRead(file))
                        header = Encrypt.ReadHeader(fs);
                }
                catch (InvalidDataException)
                {
                    // A file that only carries the extension has no readable header and is
                    // skipped; other exceptions are not caught and leave the list partly filled.
                    continue;
                }
                // The key is the full path, which ItemActivate passes on and the tests use to look
                // rows up.
                ListViewItem item = list.Items.Add(file, Path.GetFileName(file), 0);
                item.SubItems.AddRange(new[] { header.OriginalName, header.Algorithm, header.Time.ToString(), header.Computer });
                item.Tag = header;
            }
        }
    }
}
