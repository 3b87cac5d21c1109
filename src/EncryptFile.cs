/*
 * Opens the chosen file as a stream and passes it to Encrypt.EncryptStream, writing the result to
 * the same path with .enc appended.
 */
using System.IO;

namespace Szyfrator
{
    /// <summary>
    /// Encrypts a file X into X.enc beside it.
    /// </summary>
    class EncryptFile : PathForm
    {
        public EncryptFile() : this("", false) { }

        public EncryptFile(string file, bool given)
            : base("Szyfruj plik", "Szyfruj", "Wszystkie pliki (*.*)|*.*", file, given) { }

        public override void Work(string file, string password)
        {
            // The false argument marks the output as a file rather than a folder; the tests read
            // it back as Header.Dir being false.
            using (FileStream content = File.OpenRead(file))
                Encrypt.EncryptStream(content, file, false, file + ".enc", password);
        }
    }
}
