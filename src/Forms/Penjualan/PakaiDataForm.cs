/*
 * Reuses the history form for store-use notes: it overrides Data and Detail to read from
 * PakaiClass, so the base form's Tampil and row-click flow fill both grids.
 */
using SoftwareApotek.Class;
using System;
using System.Data;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// The store-use notes of a date range; a chosen one shows its lines.
    /// </summary>
    public class PakaiDataForm : PejualanDataForm
    {
        public PakaiDataForm()
        {
            InitializeComponent();
        }

        protected override DataTable Data(DateTime awal, DateTime akhir)
        {
            return new PakaiClass().GetDataPakaiDataTable(awal, akhir, 3);
        }

        protected override DataTable Detail(string no)
        {
            return new PakaiClass().GetDataPakaiDetailDataTable(no);
        }

        /// <summary>
        /// Runs after the base constructor has built every control, so it only hides the reprint
        /// button and renames the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.cetakUlangBtn.Visible = false;
            this.Name = "PakaiDataForm";
            this.Text = "History Pemakaian Barang";
        }
    }
}
