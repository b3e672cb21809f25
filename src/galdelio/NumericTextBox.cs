using System.Globalization;
using System.Windows.Forms;

namespace galdelio
{
    /// <summary>
    /// Textfeld für Zahlen: nimmt Ziffern und Steuerzeichen an, ein Minuszeichen am Anfang nur mit
    /// AllowNegative, Leerzeichen nur mit AllowSpace und ein Dezimaltrennzeichen nur, wenn
    /// NumericPrecision Nachkommastellen erlaubt.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public int NumericPrecision { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool allowed = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (AllowNegative && e.KeyChar == '-' && SelectionStart == 0 && Text.IndexOf('-') < 0)
                || (AllowSpace && e.KeyChar == ' ')
                || (NumericPrecision > 0 && decimalSeparator.IndexOf(e.KeyChar) >= 0 && Text.IndexOf(decimalSeparator) < 0);
            if (!allowed)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
