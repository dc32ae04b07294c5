using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    public class PemakaianForm : SfForm
    {

    }
}
