/*
 * Decrypts a chosen .enc file by having Encrypt.Decrypt call back with a decrypted copy and a
 * target path, which is then copied over.
 */
using System.IO;

namespace Szyfrator
{
    /// <summary>
    /// Decrypts X.enc into the original file beside it.
    /// </summary>
    class DecryptFile : PathForm
    {
        public DecryptFile() : this("", false) { }

        public DecryptFile(string file, bool given)
            : base("Odszyfruj plik", "Odszyfruj", "Pliki zaszyfrowane (*.enc)|*.enc", file, given) { }

        public override void Work(string file, string password)
        {
            // The overwrite flag set to true replaces any file already at the target path.
            Encrypt.Decrypt(file, password, (tmp, target) => File.Copy(tmp, target, true));
        }
    }
}
