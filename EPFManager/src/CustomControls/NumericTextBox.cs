using System.Globalization;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A text box for amounts and rates: only digits and one decimal separator can be typed.
    /// Value reads the text as a decimal, 0 when it is empty, and setting it writes the text.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, out value) ? value : 0;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool isSeparator = e.KeyChar.ToString() == separator && !Text.Contains(separator);
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !isSeparator;
            base.OnKeyPress(e);
        }
    }
}
