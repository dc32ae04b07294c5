using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Barang
{
    public class barcodeFrm : SfForm
    {

    }
}
