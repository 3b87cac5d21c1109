using System;
using System.Drawing;
using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// A small borderless window with the product's name, shown while the program starts.
    /// </summary>
    class Splash1 : Form
    {
        static Splash1 splash;
        static DateTime until;

        Splash1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            ClientSize = new Size(300, 120);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(Font.FontFamily, 20),
                Text = Application.ProductName
            });
        }

        /// <summary>
        /// Shows the splash for at least ms milliseconds.
        /// </summary>
        public static void ShowSplash(int ms)
        {
            splash = new Splash1();
            splash.Show();
            splash.Refresh();
            until = DateTime.Now.AddMilliseconds(ms);
        }

        /// <summary>
        /// Once that time has passed, fades the splash out and disposes of it; Close would not end
        /// it while a dialog is modal.
        /// </summary>
        public static void Fadeout()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now < until)
                    return;
                splash.Opacity -= 0.1;
                if (splash.Opacity <= 0.05)
                {
                    timer.Dispose();
                    splash.Dispose();
                }
            };
            timer.Start();
        }
    }
}
