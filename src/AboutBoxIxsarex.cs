/*
 * Builds the about box: a fixed dialog with one label giving the product name, the executing
 * assembly's version and the company name, and an OK button that closes it.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Szyfrator
{
    class AboutBoxIxsarex : Dialog
    {
        public AboutBoxIxsarex() : base("Informacje i licencja", 300, 105)
        {
            Add(new Label
            {
                Height = 55,
                Text = Application.ProductName + "\r\nWersja " + Assembly.GetExecutingAssembly().GetName().Version
                    + "\r\nProducent: " + Application.CompanyName
            }, 10, 10, 280);
            // Being the accept button, OK also closes the box when Enter is pressed.
            AcceptButton = Button("OK", 200, 70, (s, e) => Close());
        }
    }
}
