using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Pembelian
{
    public class DataPembelianForm : SfForm
    {

    }
}
