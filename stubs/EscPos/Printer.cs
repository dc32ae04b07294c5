// Stand-in for ESC_POS_USB_NET, a receipt-printer device library that no registry serves here.
// It prints on no device: the composed text is appended to the file named by the printer name.
using System.IO;
using System.Text;

namespace ESC_POS_USB_NET.Enums
{
    public enum PrinterModeState { On, Off }
}

namespace ESC_POS_USB_NET.Printer
{
    using ESC_POS_USB_NET.Enums;

    public class Printer
    {
        private readonly string printerName;
        private readonly StringBuilder document = new StringBuilder();

        public Printer(string printerName, string codepage = "IBM860")
        {
            this.printerName = printerName.Trim();
        }

        public void Append(string value) { document.Append(value).Append('\n'); }
        public void AppendWithoutLf(string value) { document.Append(value); }
        public void NewLine() { document.Append('\n'); }
        public void InitializePrint() { }
        public void OpenDrawer() { }
        public void AlignLeft() { }
        public void AlignCenter() { }
        public void CondensedMode(PrinterModeState state) { }
        public void ExpandedMode(PrinterModeState state) { }
        public void BoldMode(PrinterModeState state) { }
        public void DoubleWidth2() { }
        public void FullPaperCut() { }

        /// <summary>A CODE128 barcode, written into the text as "[CODE128 code]".</summary>
        public void Code128(string code) { document.Append("[CODE128 ").Append(code).Append("]\n"); }

        /// <summary>Writes what was composed and starts a new document.</summary>
        public void PrintDocument()
        {
            File.AppendAllText(printerName, document.ToString());
            document.Clear();
        }
    }
}
