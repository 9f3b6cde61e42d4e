// Stand-in for CtrlLib.NumEdit: a TextBox that takes numbers only (an optional leading minus and
// digits for Integer), within Min and Max. Not the original library.
using System.Globalization;
using System.Windows.Forms;

namespace CtrlLib
{
    public class NumEdit : TextBox
    {
        public enum NumEditType { Integer, Double, Currency }

        public NumEditType InputType { get; set; }
        public double Min { get; set; } = double.MinValue;
        public double Max { get; set; } = double.MaxValue;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string texto = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
                if (!Aceptable(texto))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// True for a text that can still become a number within Min and Max: typing moves a
        /// positive number away from zero towards Max, a negative one towards Min.
        /// </summary>
        private bool Aceptable(string texto)
        {
            if (texto == "-")
                return Min < 0;
            double d;
            bool numero = InputType == NumEditType.Integer
                ? double.TryParse(texto, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out d)
                : double.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
            return numero && (texto.StartsWith("-") ? d >= Min : d <= Max);
        }
    }
}
