using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Supplier
{
    public class SupplierForm : SfForm
    {
        public string model;
        public string kode_supplier;
    }
}
