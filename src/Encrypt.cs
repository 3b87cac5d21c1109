using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Szyfrator
{
    class Encrypt
    {
        public static object GetAlgorithm(string name)
        {
            var type = Type.GetType("System.Security.Cryptography." + name, false, true);
            if (type == null) return null;
            return type.InvokeMember("Create",
                System.Reflection.BindingFlags.InvokeMethod,
                null, null, null);
        }
        public static byte[] GenerateKey(string pass, SymmetricAlgorithm sa)
        {
            // Doubling an empty password never makes it longer.
            if (pass.Length == 0)
                throw new ArgumentException("Podaj hasło.");
            int maxKeyLength = sa.LegalKeySizes[0].MaxSize / 8;

            while (true)
            {              
                byte[] b = Encoding.Default.GetBytes(pass);
                if (b.Length >= maxKeyLength) break;
                else pass += pass;
            }

            byte[] key = new byte[maxKeyLength];
            Array.Copy(Encoding.Default.GetBytes(pass), key, maxKeyLength);
            return key;
        }

        /// <summary>
        /// The algorithm with its key from the password and, as the header holds no IV, an IV
        /// taken from the start of that key, so the password alone decrypts.
        /// </summary>
        static SymmetricAlgorithm Prepare(string name, string pass)
        {
            SymmetricAlgorithm sa = (SymmetricAlgorithm)GetAlgorithm(name);
            sa.Key = GenerateKey(pass, sa);
            byte[] iv = new byte[sa.BlockSize / 8];
            Array.Copy(sa.Key, iv, iv.Length);
            sa.IV = iv;
            return sa;
        }

        /// <summary>
        /// Encrypts text with the default algorithm into Base64.
        /// </summary>
        public static string EncryptText(string text, string pass)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Prepare(Config.Handle.DefaultAlgorithm, pass)
                .CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
        }

        public static string DecryptText(string text, string pass)
        {
            byte[] b = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Prepare(Config.Handle.DefaultAlgorithm, pass)
                .CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
        }

        /// <summary>
        /// Writes output: the header of source, then content encrypted with the default algorithm.
        /// </summary>
        public static void EncryptStream(Stream content, string source, bool dir, string output, string pass)
        {
            string algorithm = Config.Handle.DefaultAlgorithm;
            SymmetricAlgorithm sa = Prepare(algorithm, pass);
            Header header = new Header(algorithm, source, dir);
            WithTemp(tmp =>
            {
                using (FileStream fs = File.Create(tmp))
                {
                    header.Write(new BinaryWriter(fs));
                    using (CryptoStream cs = new CryptoStream(fs, sa.CreateEncryptor(), CryptoStreamMode.Write))
                        content.CopyTo(cs, Config.Handle.BlockSize);
                }
                File.Copy(tmp, output, true);
            });
        }

        /// <summary>
        /// Reads the header at the start of an encrypted file; any other file is refused.
        /// </summary>
        public static Header ReadHeader(Stream fs)
        {
            Header header = Header.Read(new BinaryReader(fs));
            if (header.Signature != "mSzyfrator")
                throw new InvalidDataException("To nie jest zaszyfrowany plik.");
            return header;
        }

        /// <summary>
        /// Decrypts input into a temporary file and hands it to place with the target: the
        /// original name beside input.
        /// </summary>
        public static void Decrypt(string input, string pass, Action<string, string> place)
        {
            using (FileStream fs = File.OpenRead(input))
            {
                Header header = ReadHeader(fs);
                SymmetricAlgorithm sa = Prepare(header.Algorithm, pass);
                WithTemp(tmp =>
                {
                    using (FileStream o = File.Create(tmp))
                        new CryptoStream(fs, sa.CreateDecryptor(), CryptoStreamMode.Read).CopyTo(o, Config.Handle.BlockSize);
                    place(tmp, Path.Combine(Path.GetDirectoryName(Path.GetFullPath(input)),
                        Path.GetFileName(header.OriginalName)));
                });
            }
        }

        /// <summary>
        /// Runs work on a new temporary file, which is deleted afterwards whatever happens, so a
        /// failure leaves no half-written output.
        /// </summary>
        public static void WithTemp(Action<string> work)
        {
            string tmp = Path.GetTempFileName();
            try
            {
                work(tmp);
            }
            finally
            {
                File.Delete(tmp);
            }
        }
    }
}
