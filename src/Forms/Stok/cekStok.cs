using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Stok
{
    public class cekStok : SfForm
    {

    }
}
