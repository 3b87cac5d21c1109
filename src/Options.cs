using System.Windows.Forms;

namespace Szyfrator
{
    /// <summary>
    /// Chooses the algorithm that encrypting uses.
    /// </summary>
    class Options : Dialog
    {
        /// <summary>
        /// Shows the stored default algorithm in a fixed list and writes the choice back to
        /// Config.Handle only when OK is pressed.
        /// </summary>
        public Options() : base("Opcje", 300, 75)
        {
            Add(new Label { Text = "Algorytm:" }, 10, 13, 90);
            ComboBox algorithm = Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 100, 10, 190);
            // Those that Encrypt.GetAlgorithm creates.
            algorithm.Items.AddRange(new object[] { "Rijndael", "DES", "TripleDES", "RC2" });
            // Selects the entry whose string equals the stored name.
            algorithm.SelectedItem = Config.Handle.DefaultAlgorithm;
            AcceptButton = Button("OK", 200, 40, (s, e) =>
            {
                // Closing with the window's own button skips this line, so the stored algorithm
                // stays unchanged.
                Config.Handle.DefaultAlgorithm = (string)algorithm.SelectedItem;
                Close();
            });
        }
    }
}
