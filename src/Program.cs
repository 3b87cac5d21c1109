/*
 * Starts a single-instance Windows Forms app and passes registration values from settings to a
 * protection component. The first process shows an advert and a splash, adds a Send To shortcut
 * and creates the main form. It then starts the Ipc server and runs a message loop. Any later
 * process only sends its command-line arguments through Ipc.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using EasyProtection;

namespace Szyfrator
{
    static class Program
    {
        static bool firstInstance;
        /// <summary>
        /// Created during type initialization, before Main runs; firstInstance is true only in the
        /// process that created the named mutex. The static field keeps it referenced.
        /// </summary>
        static Mutex mutex = new Mutex(false, "szyfrator", out firstInstance);

        /// <summary>
        /// Saves a shortcut to this executable in the user's Send To folder through the Windows
        /// Script Host COM library. Any failure is swallowed, so startup continues.
        /// </summary>
        static void AddSendTo()
        {
            try
            {
                string linkFile = Environment.GetFolderPath(Environment.SpecialFolder.SendTo) + "\\mSzyfr.lnk";
                // Utworzenie wsh.shell
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
                // Utwóz skrót w pliku
                IWshRuntimeLibrary.WshShortcut shortCut = shell.CreateShortcut(linkFile) as IWshRuntimeLibrary.WshShortcut;
                shortCut.TargetPath = Application.ExecutablePath;
                shortCut.Save();
            }
            catch (Exception)
            { }
        }

        [STAThread]
        static void Main()
        {
            EasyProtection.EasyProtector.WWW = "http://www.vendor.example/Adds/mSzyfrAddBig/mSzyfrAdd.html";
            // Fallbacks kept if reading the settings throws.
            String NAMEK = "1", EMAILK = "3", CODEK = "u";
            try
            {
                NAMEK = Properties.Settings.Default.Reg_name;
                EMAILK = Properties.Settings.Default.Reg_email;
                CODEK = Properties.Settings.Default.Reg_code;
            }
            catch (Exception)
            { }
            EasyProtection.EasyProtector.SetData("mSzyfr", NAMEK, EMAILK, CODEK);           
            
            // StartServer runs before this process handles its own arguments. Application.Run
            // without a form keeps the loop independent of any window.
            if (firstInstance)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                EasyProtection.EasyProtector.ShowAdvert();
                AddSendTo();
                Splash1.ShowSplash(2000);
                new Main();
                Ipc.StartServer();
                new Ipc().Run(Environment.GetCommandLineArgs());
                Application.Run();
            }
            else Ipc.Send(Environment.GetCommandLineArgs());
        }
    }
}
