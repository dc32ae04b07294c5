using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Stok
{
    public class StokAwalForm : SfForm
    {

    }
}
