using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Stok
{
    public class PenyesuaianStokForm : SfForm
    {
        public string kodeBarang;
        public string lokasi;
        public double stokBaru;
    }
}
