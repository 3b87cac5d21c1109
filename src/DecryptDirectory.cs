/*
 * Hands the chosen .end file and password to Encrypt.Decrypt, with ZipFile.ExtractToDirectory as
 * the step that unpacks the decrypted archive into a folder.
 */
using System.IO.Compression;

namespace Szyfrator
{
    /// <summary>
    /// Decrypts D.end and unpacks the folder beside it.
    /// </summary>
    class DecryptDirectory : PathForm
    {
        public DecryptDirectory() : this("", false) { }

        public DecryptDirectory(string file, bool given)
            : base("Odszyfruj katalog", "Odszyfruj", "Katalogi zaszyfrowane (*.end)|*.end", file, given) { }

        public override void Work(string file, string password)
        {
            // ZipFile.ExtractToDirectory throws if a file it would write already exists.
            Encrypt.Decrypt(file, password, ZipFile.ExtractToDirectory);
        }
    }
}
