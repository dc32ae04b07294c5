using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Stok
{
    public class RptKartuStokForm : SfForm
    {
        public string kodeBarang;
        public string namaBarang;
        public string lokasi;
    }
}
