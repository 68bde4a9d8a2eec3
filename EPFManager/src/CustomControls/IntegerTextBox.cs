using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A text box for whole numbers: only digits can be typed. Value reads the text as an int, 0
    /// when it is empty, and setting it writes the text.
    /// </summary>
    public class IntegerTextBox : TextBox
    {
        public int Value
        {
            get
            {
                int value;
                return int.TryParse(Text, out value) ? value : 0;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
            base.OnKeyPress(e);
        }
    }
}
