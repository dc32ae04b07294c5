using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Utility
{
    public class backup : SfForm
    {

    }
}
