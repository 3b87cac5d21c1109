using System;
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
    }
}
