using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Supplier
{
    public class KonsumenForm : SfForm
    {

    }
}
