using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    public class LabaRugiForm : SfForm
    {

    }
}
