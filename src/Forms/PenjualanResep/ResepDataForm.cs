using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.PenjualanResep
{
    public class ResepDataForm : SfForm
    {
        public string no_resep;
        public System.Collections.Generic.List<Class.tb_resep_detail> _Resep_Detail;
    }
}
