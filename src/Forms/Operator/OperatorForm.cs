using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Operator
{
    public class OperatorForm : SfForm
    {

    }
}
