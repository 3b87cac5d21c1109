/*
 * Holds metadata for a file (algorithm name, creation time, host name, hidden attribute, original
 * path, a signature string and a directory flag) and stores it in binary form. The public
 * constructor collects these values from the current machine and file, and Read rebuilds a header
 * through the private constructor. Write and Read must keep the same field order, because the
 * stream holds no field tags.
 */
using System;

namespace Szyfrator
{
    class Header
    {
        /// <summary>
        /// This default applies only to headers built by the public constructor; Read replaces it
        /// with the stored value.
        /// </summary>
        private String signature = "mSzyfrator";
        public String Signature{
            get { return signature; }
        }
        private bool dir;
        public bool Dir
        {
            get { return dir; }
        }
        private String algorithm;
        public String Algorithm
        {
            get { return algorithm; }
        }
        private DateTime time;
        private String computer;
        private bool hidden;
        private String originalName;
        public String OriginalName
        {
            get { return originalName; }
        }
        public String Computer
        {
            get { return computer; }
        }
        public DateTime Time
        {
            get { return time; }
        }

        private Header(String _algorithm, DateTime _time, String _computer,
                        bool _hidden, String _originalName, String _signature, bool _dir)
        {
            dir = _dir;
            signature = _signature;
            algorithm = _algorithm;
            time = _time;
            computer = _computer;
            hidden = _hidden;
            originalName = _originalName;
        }
        public Header(String _algorithm, String file, bool _dir)
        {
            dir = _dir;
            algorithm = _algorithm;
            time = DateTime.Now;
            computer = System.Net.Dns.GetHostName();
            // True only when the Hidden bit is set among the file's attributes.
            hidden = (System.IO.File.GetAttributes(file) & System.IO.FileAttributes.Hidden)
                    == System.IO.FileAttributes.Hidden;
            originalName = file;
        }
        
        public void Write(System.IO.BinaryWriter w)
        {
            w.Write(algorithm);
            // Time is stored as text and parsed back by Convert.ToDateTime in Read.
            w.Write(time.ToString());
            w.Write(computer);
            w.Write(hidden);
            w.Write(originalName);
            w.Write(signature);
            w.Write(dir);
        }
        public static Header Read(System.IO.BinaryReader r)
        {
            try
            {
                // C# evaluates arguments left to right, so the reads consume fields in exactly the
                // order Write emitted them.
                return new Header(r.ReadString(),
                Convert.ToDateTime(r.ReadString()),
                r.ReadString(),
                r.ReadBoolean(),
                r.ReadString(),
                r.ReadString(),
                r.ReadBoolean());
            }
            catch (System.Exception)
            {
                // Any exception, such as a truncated stream or an unparsable time, yields this
                // header with UNKNOWN fields instead of propagating.
                return new Header("UNKNOWN", DateTime.MinValue,
                            "UNKNOWN", false, "c:\\somefile.dat" , "UNKNOWN",false);
            }
        }
    }
}
