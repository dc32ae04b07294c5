// Stand-in for Syncfusion.Windows.Forms.Tools, a paid library that no registry serves here:
// ordinary Windows Forms controls with the members the forms set. The number boxes really parse
// and format their text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum AutoLabelPosition { Left, Bottom }
    public enum CheckBoxAdvStyle { Default, Metro }
    public enum SpecialCultureValues { None }

    public class AutoLabel : Label
    {
        public Control LabeledControl { get; set; }
        public AutoLabelPosition Position { get; set; }
        public int DX { get; set; }
        public int DY { get; set; }
    }

    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        public bool AccessibilityEnabled { get; set; }
        public Size BeforeTouchSize { get; set; }
        public CheckBoxAdvStyle Style { get; set; }
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Base of the number boxes: reads the number out of the text in the box's culture.</summary>
    public abstract class NumberTextBox : TextBox, ISupportInitialize
    {
        public bool AccessibilityEnabled { get; set; }
        public Size BeforeTouchSize { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public SpecialCultureValues SpecialCultureValue { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Keeps digits, the minus sign and the culture's decimal separator; 0 when none.</summary>
        protected decimal ParseText()
        {
            string sep = Culture.NumberFormat.NumberDecimalSeparator;
            var sb = new StringBuilder();
            string text = Text ?? "";
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c)) sb.Append(c);
                else if (c == '-' && sb.Length == 0) sb.Append(c);
                else if (string.CompareOrdinal(text, i, sep, 0, sep.Length) == 0) { sb.Append('.'); i += sep.Length - 1; }
            }
            return decimal.TryParse(sb.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;
        }
    }

    public class CurrencyTextBox : NumberTextBox
    {
        public int CurrencyDecimalDigits { get; set; } = 2;
        public decimal DecimalValue
        {
            get => ParseText();
            set => Text = value.ToString("C" + CurrencyDecimalDigits, Culture);
        }
    }

    public class DoubleTextBox : NumberTextBox
    {
        public double DoubleValue
        {
            get => (double)ParseText();
            set => Text = value.ToString("N2", Culture);
        }
    }

    public class IntegerTextBox : NumberTextBox
    {
        public long IntegerValue
        {
            get => (long)Math.Truncate(ParseText());
            set => Text = value.ToString("N0", Culture);
        }
    }
}
