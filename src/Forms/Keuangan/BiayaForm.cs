using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    public class BiayaForm : SfForm
    {

    }
}
