using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// Shows a presentation file of the install folder.
    /// </summary>
    class PresentationForm : Dialog
    {
        public PresentationForm(string file) : base("Prezentacja", 640, 480)
        {
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(browser);
            browser.Navigate(file);
        }
    }
}
