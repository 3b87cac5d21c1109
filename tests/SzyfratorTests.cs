/*
 * Each test works in its own fresh temporary folder and switches the shared default algorithm,
 * putting the previous one back afterwards.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Szyfrator.Tests
{
    // The dialogs' Work runs what their button runs, without the dialog or its messages.
    public class SzyfratorTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a separate random folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Config.Handle is shared by all the tests, so its value is kept here and restored in
        /// Dispose.
        /// </summary>
        readonly string algorithm = Config.Handle.DefaultAlgorithm;

        public SzyfratorTests()
        {
            Directory.CreateDirectory(dir);
            Config.Handle.DefaultAlgorithm = "Rijndael";
        }

        public void Dispose()
        {
            Config.Handle.DefaultAlgorithm = algorithm;
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void TrayMenuLoadsItsArt()
        {
            // A delay of 0 lets the fade start at once.
            Splash1.ShowSplash(0);
            using (new Main()) { }
        }

        [Fact]
        public void FileDecryptsWithTheAlgorithmItWasEncryptedWith()
        {
            string file = Write("notatka.txt", "Zażółć gęślą jaźń");
            // Encrypting with DES and then decrypting while Rijndael is the default shows that
            // decryption reads the algorithm from the header, not from the settings.
            Config.Handle.DefaultAlgorithm = "DES";
            new EncryptFile(file, true).Work(file, "hasło");
            File.Delete(file);
            Config.Handle.DefaultAlgorithm = "Rijndael";
            new DecryptFile().Work(file + ".enc", "hasło");
            Assert.Equal("Zażółć gęślą jaźń", File.ReadAllText(file));
            using (FileStream fs = File.OpenRead(file + ".enc"))
                Assert.Equal("DES", Encrypt.ReadHeader(fs).Algorithm);
        }

        [Fact]
        public void RefusalsLeaveNoOutput()
        {
            string file = Write("a.txt", "tekst");
            // An empty password is refused before any .enc file is written.
            Assert.Throws<ArgumentException>(() => new EncryptFile().Work(file, ""));
            Assert.False(File.Exists(file + ".enc"));
            // The five-second wait makes GenerateKey fail the test if it hangs on an empty
            // password instead of throwing.
            Assert.True(Task.Run(() => Assert.Throws<ArgumentException>(
                () => Encrypt.GenerateKey("", Aes.Create()))).Wait(5000));
            new EncryptFile().Work(file, "dobre");
            File.Delete(file);
            // A wrong password surfaces as CryptographicException, which Try reports as a wrong
            // password, and no decrypted file is left.
            Assert.Throws<CryptographicException>(() => new DecryptFile().Work(file + ".enc", "złe"));
            Assert.False(File.Exists(file));
            string plain = Write("b.enc", "to nie jest szyfr");
            // Plain text with an .enc extension fails when the header is read, the same exception
            // FileManager.List skips.
            Assert.Throws<InvalidDataException>(() => new DecryptFile().Work(plain, "dobre"));
        }

        [Fact]
        public void FolderRoundTripRestoresEveryFile()
        {
            Write("dok/a.txt", "jeden");
            Write("dok/sub/b.txt", "dwa");
            string folder = Path.Combine(dir, "dok");
            new EncryptDirectory(folder, true).Work(folder, "hasło");
            // The folder is deleted so that extraction does not collide with existing files.
            Directory.Delete(folder, true);
            new DecryptDirectory().Work(folder + ".end", "hasło");
            Assert.Equal("jeden", File.ReadAllText(Path.Combine(folder, "a.txt")));
            Assert.Equal("dwa", File.ReadAllText(Path.Combine(folder, "sub", "b.txt")));
        }

        [Fact]
        public void TextRoundTripKeepsPolishLetters()
        {
            string cipher = Encrypt.EncryptText("Zażółć gęślą jaźń", "hasło");
            Assert.Equal("Zażółć gęślą jaźń", Encrypt.DecryptText(cipher, "hasło"));
            // Decrypting with the wrong password has to throw rather than return garbled text.
            Assert.Throws<CryptographicException>(() => Encrypt.DecryptText(cipher, "złe"));
        }

        [Fact]
        public void ManagerListsOnlyEncryptedFiles()
        {
            string file = Write("x.txt", "x");
            new EncryptFile().Work(file, "h");
            Write("dok/a.txt", "a");
            new EncryptDirectory().Work(Path.Combine(dir, "dok"), "h");
            // This file has the right extension but no header, so List skips it and the count is
            // 2.
            Write("zwykly.enc", "zwykły plik");
            FileManager manager = new FileManager();
            manager.List(dir);
            Assert.Equal(2, manager.list.Items.Count);
            ListViewItem item = manager.list.Items[file + ".enc"];
            // Column 1 holds the original full path and column 2 the algorithm name set in the
            // constructor.
            Assert.Equal(new[] { "x.txt.enc", file, "Rijndael" },
                new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text });
            // Column 4 holds the name of the encrypting computer, here this host.
            Assert.Equal(System.Net.Dns.GetHostName(), item.SubItems[4].Text);
            Assert.False(((Header)item.Tag).Dir);
            Assert.True(((Header)manager.list.Items[Path.Combine(dir, "dok.end")].Tag).Dir);
        }

        [Fact]
        public void RegistrationDataIsSaved()
        {
            // A unique name makes sure the check cannot pass on a value left over from an earlier
            // run.
            string name = "Jan " + Guid.NewGuid();
            RegisterForm.Register(name, "jan@example.com", "ABC-123");
            // Reload discards the in-memory values, so the asserts read what Save actually stored.
            Properties.Settings.Default.Reload();
            Assert.Equal(name, Properties.Settings.Default.Reg_name);
            Assert.Equal("jan@example.com", Properties.Settings.Default.Reg_email);
            Assert.Equal("ABC-123", Properties.Settings.Default.Reg_code);
        }
    }
}
