/*
 * Runs a tray-only program: the constructor builds the tray icon and menu from the designer code,
 * starts an updater beside the executable and then calls Splash1.Fadeout. Each menu handler either
 * opens a new modal dialog or passes a path or web address to Process.Start for the shell to open.
 * Exit starts a version-checking helper, disposes the tray icon and stops the message loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace Szyfrator
{
    public partial class Main : Form
    {
        /// <summary>
        /// These fields are null until InitializeComponent assigns them; notifyIcon1 shows
        /// contextMenuStrip1 through its ContextMenuStrip property.
        /// </summary>
        NotifyIcon notifyIcon1;
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem zakończToolStripMenuItem;
        ToolStripMenuItem szyfrujTekstToolStripMenuItem;
        ToolStripMenuItem szyfrujPlikToolStripMenuItem;
        ToolStripMenuItem odszyfrujPlikToolStripMenuItem;
        ToolStripMenuItem szyfrujKatalogToolStripMenuItem;
        ToolStripMenuItem odszyfrujKatalogToolStripMenuItem;
        ToolStripMenuItem managerToolStripMenuItem;
        ToolStripMenuItem opcjeToolStripMenuItem;
        ToolStripMenuItem rejestracjaProgramuToolStripMenuItem;
        ToolStripMenuItem uzyskajKodZeStronyWwwToolStripMenuItem;
        ToolStripMenuItem wprowadźDaneRejestracjiToolStripMenuItem;
        ToolStripMenuItem pomocToolStripMenuItem;
        ToolStripMenuItem ogólnieOProgramieToolStripMenuItem;
        ToolStripMenuItem szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem;
        ToolStripMenuItem informacjeOProgramieOnlineToolStripMenuItem;
        ToolStripMenuItem informacjeILicencjaToolStripMenuItem;
    
        public Main()
        { 
            // Must run first, because it creates the visible tray icon and wires every handler
            // below.
            InitializeComponent();

           
            string parameters = string.Format(
                "\"mSzyfrFree\"  \"{0}\"  \"http://updates.example/Aktualizacje/\" ",
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                
            
                try 
                {
                    // BaseDirectory ends with a separator, so plain concatenation gives a full
                    // path. The empty catch lets startup continue if the updater is missing or
                    // fails to start, and the updater runs alongside without being awaited.
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "mSzyfr-Updater.exe", parameters);
                }catch(Exception){}
            

            Splash1.Fadeout();
            
           
        }

        private void zakończToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
             
                // Remove drops the trailing separator from BaseDirectory, so "C:\App\" is passed
                // as "C:\App". A backslash just before the closing quote would otherwise escape
                // that quote when Windows splits the arguments.
                string parameters = string.Format(
                    "\"mSzyfrFree\"  \"{0}\"  \"{1}\"  \"{2}\"",
                    System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    AppDomain.CurrentDomain.BaseDirectory.Remove(AppDomain.CurrentDomain.BaseDirectory.Length - 1),
                    AppDomain.CurrentDomain.BaseDirectory + "fbzip.exe");
                try 
                {
                    // Any failure is swallowed so that the exit steps below still run.
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "VersionChecker.exe", parameters);
                }
                catch (Exception) { }

            //Quit program
            // The tray icon goes at once; left to a finalizer, its window keeps Mono from ending.
            notifyIcon1.Dispose();
            // Ends the message loop, and the program with it.
            Application.Exit();
        }

        private void szyfrujTekstToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
            
            // Each click builds a fresh dialog, and ShowDialog blocks this handler until the user
            // closes it; the handlers below follow the same pattern.
            EncryptText encryptText = new EncryptText();
            encryptText.ShowDialog();
        }

        private void szyfrujPlikToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
            EncryptFile encryptfile = new EncryptFile();
         
            
            encryptfile.ShowDialog();
        }

        private void odszyfrujPlikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            
            DecryptFile decryptfile = new DecryptFile();
            
            
           

            decryptfile.ShowDialog();
        }

        private void szyfrujKatalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
          
            EncryptDirectory encryptFolder = new EncryptDirectory();
         
           
           

            encryptFolder.ShowDialog();
        }

        private void odszyfrujKatalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
           
            DecryptDirectory decryptFolder = new DecryptDirectory();
          
          
            decryptFolder.ShowDialog();
        }

        private void managerToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            
            FileManager manager = new FileManager();
          
            manager.ShowDialog();
        }

        private void opcjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
          
            Options option = new Options();
           
            option.ShowDialog();
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click shows the balloon, because right clicks open the context menu
            // assigned in the designer code. The argument is the timeout in milliseconds.
            if (e.Button == MouseButtons.Left)
            {


                notifyIcon1.ShowBalloonTip(1000);
            }
        }

        /// <summary>
        /// This handler is empty but subscribed in InitializeComponent, so deleting it also means
        /// deleting that subscription or the build breaks.
        /// </summary>
        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
           
        }

        private void uzyskajKodZeStronyWwwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
           
            // Opens the page in the default browser. Unlike the helper launches, there is no
            // try/catch here, so a failure is thrown out of the click handler.
            System.Diagnostics.Process.Start("http://vendor.example/index.php?go=rejestracja&program=mSzyfr");
        }

        private void wprowadźDaneRejestracjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            

            RegisterForm rform = new RegisterForm();
            rform.ShowDialog();

         
        }

        private void pomocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shell opens the .chm file with its associated viewer, using the copy next to the
            // executable.
            Process.Start(AppDomain.CurrentDomain.BaseDirectory + "help.chm");   
        }

        private void informacjeOProgramieOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/index.php?go=produkt&id=14");
        }

        private void ogólnieOProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form receives a full path built from the program folder.
            PresentationForm presentationForm = new PresentationForm(AppDomain.CurrentDomain.BaseDirectory + "mSzyfr.swf");
            
            presentationForm.ShowDialog();
        }

        private void szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the previous item but with a different file; the space in its name needs no
            // quoting because the path is passed as a value, not as a command line.
            PresentationForm presentationForm = new PresentationForm(AppDomain.CurrentDomain.BaseDirectory + "mSzyfr-szybka obsługa.swf");
            
            presentationForm.ShowDialog();
        }

        /// <summary>
        /// Empty but wired in InitializeComponent, as is Main_Load below.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
           


       
        }

        private void Main_Load(object sender, EventArgs e)
        {
            
        }


        private void informacjeILicencjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about dialog is modal, like every other dialog here.
            AboutBoxIxsarex about = new AboutBoxIxsarex();
            about.ShowDialog();
        }

    }
}
