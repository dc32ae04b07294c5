using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Barang
{
    public class tampilbarang : SfForm
    {
        public string kodeBarang;
    }
}
