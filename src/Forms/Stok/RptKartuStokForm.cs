/*
 * Builds a stock card for one item at one location. The caller sets kodeBarang, namaBarang and
 * lokasi before showing the form. Load queries every tb_kartu_stok row with that code and
 * location, sorted by date and id, into a DataTable. Each row also gets a running balance, which
 * starts at zero and is built only from the fetched rows.
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// The stock card of one item at one location ("Toko" or "gd", as StokClass writes it): every
    /// row by date with masuk, keluar and the running balance.
    /// </summary>
    public class RptKartuStokForm : SfForm
    {
        public string kodeBarang;
        public string namaBarang;
        /// <summary>
        /// Matched exactly against the lokasi column, while only "gd" makes the title read Gudang;
        /// every other value is titled Toko.
        /// </summary>
        public string lokasi;
        private DataGridView dgKartu;

        public RptKartuStokForm()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void RptKartuStokForm_Load(object sender, EventArgs e)
        {
            this.Text = "Kartu Stok " + (lokasi == "gd" ? "Gudang" : "Toko") + " : " + kodeBarang + " - " + namaBarang;
            var t = new DataTable();
            t.Columns.Add("tanggal", typeof(DateTime));
            t.Columns.Add("no_nota", typeof(string));
            t.Columns.Add("transaksi", typeof(string));
            t.Columns.Add("masuk", typeof(double));
            t.Columns.Add("keluar", typeof(double));
            t.Columns.Add("saldo", typeof(double));
            // For example, rows with masuk 10, then keluar 3, then keluar 2 give saldo values of
            // 10, 7 and 5.
            double saldo = 0;
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Sorting by id after tanggal puts rows with the same timestamp in id order, and
                // the running balance depends on that sequence.
                var rows = con.Query<tb_kartu_stok>("SELECT tanggal,no_nota,transaksi,masuk,keluar FROM tb_kartu_stok WHERE kode_barang=@kodeBarang AND lokasi=@lokasi ORDER BY tanggal,id", new { kodeBarang, lokasi });
                foreach (var r in rows)
                {
                    // Each row's saldo is the sum of all earlier rows plus this one, so the last
                    // row shows the current balance at that location.
                    saldo += r.masuk - r.keluar;
                    t.Rows.Add(r.tanggal, r.no_nota, r.transaksi, r.masuk, r.keluar, saldo);
                }
            }
            // Bound only after every row has been added and the connection has been disposed.
            dgKartu.DataSource = t;
        }

        private void InitializeComponent()
        {
            this.dgKartu = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgKartu)).BeginInit();
            this.SuspendLayout();
            this.dgKartu.AllowUserToAddRows = false;
            this.dgKartu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKartu.Dock = DockStyle.Fill;
            this.dgKartu.Name = "dgKartu";
            this.dgKartu.ReadOnly = true;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.dgKartu);
            this.Name = "RptKartuStokForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kartu Stok";
            this.Load += new EventHandler(this.RptKartuStokForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgKartu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
