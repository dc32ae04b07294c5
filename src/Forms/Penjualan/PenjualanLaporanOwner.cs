/*
 * Fills the base report form with the prescriptions of the chosen date range and, for the chosen
 * prescription number, the sale lines recorded against it; kolomNo is set to no_resep and
 * reprinting is hidden.
 */
using SoftwareApotek.Class;
using System;
using System.Data;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// The prescriptions of a date range; a chosen one shows its lines.
    /// </summary>
    public class PenjualanLaporanOwner : PejualanDataForm
    {
        public PenjualanLaporanOwner()
        {
            InitializeComponent();
        }

        protected override DataTable Data(DateTime awal, DateTime akhir)
        {
            return new ResepClass().DataResep("", awal, akhir);
        }

        protected override DataTable Detail(string no)
        {
            return new PenjualanClass().GetDataJualResepDataTable(no);
        }

        private void InitializeComponent()
        {
            this.kolomNo = "no_resep";
            this.cetakUlangBtn.Visible = false;
            this.Name = "PenjualanLaporanOwner";
            this.Text = "Laporan Jual Resep";
        }
    }
}
