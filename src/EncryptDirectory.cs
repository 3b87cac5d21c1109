using System.IO;
using System.IO.Compression;

namespace Szyfrator
{
    /// <summary>
    /// Packs a folder D as a zip and encrypts it into D.end beside it.
    /// </summary>
    class EncryptDirectory : PathForm
    {
        public EncryptDirectory() : this("", false) { }

        public EncryptDirectory(string folder, bool given)
            : base("Szyfruj katalog", "Szyfruj", null, folder, given) { }

        public override void Work(string folder, string password)
        {
            folder = folder.TrimEnd('\\', '/');
            Encrypt.WithTemp(zip =>
            {
                File.Delete(zip);
                ZipFile.CreateFromDirectory(folder, zip);
                using (FileStream content = File.OpenRead(zip))
                    Encrypt.EncryptStream(content, folder, true, folder + ".end", password);
            });
        }
    }
}
