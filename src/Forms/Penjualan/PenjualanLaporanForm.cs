/*
 * Lists the sales of a date range through the base form's Data hook, filtered by the status combo,
 * and shows their summed grand_total in the read-only total box beside the grid.
 */
using SoftwareApotek.Class;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// The sales of a date range with one status (1 Lunas, as the sale writes it, or 3 for all)
    /// and the period's total.
    /// </summary>
    public class PenjualanLaporanForm : PejualanDataForm
    {
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private ComboBox statusCmb;
        private CurrencyTextBox totalDec;

        public PenjualanLaporanForm()
        {
            InitializeComponent();
        }

        protected override DataTable Data(DateTime awal, DateTime akhir)
        {
            // Index 0 (Lunas) asks for status 1 and any other index, here only Semua, asks for 3;
            // the combo opens on Semua.
            int status = statusCmb.SelectedIndex == 0 ? 1 : 3;
            DataTable dt = new PenjualanClass().GetDataJualDataTable(awal, akhir, status);
            decimal total = 0;
            foreach (DataRow row in dt.Rows)
                total += (decimal)row["grand_total"];
            totalDec.DecimalValue = total;
            return dt;
        }

        private void InitializeComponent()
        {
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.statusCmb = new ComboBox();
            this.totalDec = new CurrencyTextBox();
            this.autoLabel3.Location = new Point(520, 15);
            this.autoLabel3.Text = "Status";
            this.statusCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.statusCmb.Items.AddRange(new object[] { "Lunas", "Semua" });
            this.statusCmb.Location = new Point(580, 12);
            this.statusCmb.Name = "statusCmb";
            this.statusCmb.SelectedIndex = 1;
            this.statusCmb.Size = new Size(120, 23);
            this.statusCmb.TabIndex = 2;
            this.autoLabel4.Location = new Point(560, 315);
            this.autoLabel4.Text = "Total";
            this.totalDec.Location = new Point(640, 312);
            this.totalDec.Name = "totalDec";
            this.totalDec.ReadOnly = true;
            this.totalDec.Size = new Size(275, 23);
            this.dgDetail.Visible = false;
            this.cetakUlangBtn.Visible = false;
            this.Controls.AddRange(new Control[] { this.autoLabel3, this.statusCmb, this.autoLabel4, this.totalDec });
            this.Name = "PenjualanLaporanForm";
            this.Text = "Laporan Penjualan";
        }
    }
}
