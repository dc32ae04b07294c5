/*
 * Shows the shop stock of every active item as of a chosen date. One grouped query left-joins each
 * active item to its shop stock-card rows dated before the start of the next day and sums masuk
 * minus keluar. The result table is then bound to the grid. An item with no such rows still
 * appears, with a stock of 0, because of the LEFT JOIN and COALESCE.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// Each item's shop stock on a date: its shop stock-card rows (lokasi 'Toko') up to the end of
    /// that day, masuk minus keluar.
    /// </summary>
    public class cekStok : SfForm
    {
        private AutoLabel autoLabel1;
        private DateTimePicker tanggalDtp;
        private SfButton tampilBtn;
        private DataGridView dgStok;

        public cekStok()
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

        private void tampilBtn_Click(object sender, EventArgs e)
        {
            // The location and date filters sit in the ON clause rather than in WHERE, so they
            // limit the summed rows without dropping items that have none.
            string sql = @"SELECT barang.kode_barang,barang.nama_barang,barang.satuan,COALESCE(SUM(k.masuk-k.keluar),0) stok FROM barang
                LEFT JOIN tb_kartu_stok k ON k.kode_barang=barang.kode_barang AND k.lokasi='Toko' AND k.tanggal<@sampai
                WHERE barang.is_aktif='Y' GROUP BY barang.kode_barang,barang.nama_barang,barang.satuan ORDER BY barang.nama_barang";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                var cmd = new MySqlCommand(sql, con);
                // Picking a day at any time of day gives midnight at the start of the following
                // day, so every row on the chosen day up to its last second counts, and no later
                // row does.
                cmd.Parameters.AddWithValue("sampai", tanggalDtp.Value.Date.AddDays(1));
                var t = new DataTable();
                // The data adapter opens and closes the connection itself, which is why no Open
                // call appears.
                new MySqlDataAdapter(cmd).Fill(t);
                dgStok.DataSource = t;
            }
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.tanggalDtp = new DateTimePicker();
            this.tampilBtn = new SfButton();
            this.dgStok = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgStok)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Size = new Size(70, 23);
            this.autoLabel1.Text = "Tanggal";
            this.tanggalDtp.Format = DateTimePickerFormat.Short;
            this.tanggalDtp.Location = new Point(90, 12);
            this.tanggalDtp.Name = "tanggalDtp";
            this.tanggalDtp.Size = new Size(140, 23);
            this.tanggalDtp.TabIndex = 0;
            this.tampilBtn.Location = new Point(240, 9);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new Size(100, 30);
            this.tampilBtn.TabIndex = 1;
            this.tampilBtn.Text = "Tampilkan";
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.dgStok.AllowUserToAddRows = false;
            this.dgStok.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgStok.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgStok.Location = new Point(12, 48);
            this.dgStok.Name = "dgStok";
            this.dgStok.ReadOnly = true;
            this.dgStok.Size = new Size(676, 340);
            this.dgStok.TabIndex = 2;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.tanggalDtp);
            this.Controls.Add(this.tampilBtn);
            this.Controls.Add(this.dgStok);
            this.Name = "cekStok";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Stok Sesuai Tanggal";
            ((System.ComponentModel.ISupportInitialize)(this.dgStok)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
