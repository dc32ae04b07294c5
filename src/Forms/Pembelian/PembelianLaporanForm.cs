/*
 * Lists the purchases between two picked dates, either for one supplier code or for all of them,
 * and shows the sum of their grand totals. The supplier code can be typed in or filled in by
 * PembelianForm.PilihSupplier. Pressing Tampil passes both dates and that code to
 * PembelianClass.GetPembelian, binds the returned table to the grid and writes the total below it.
 * Nothing is loaded until Tampil is pressed.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// The purchases of a period, for one supplier or all, with the period's grand total.
    /// </summary>
    public class PembelianLaporanForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private DateTimePicker tglAwal;
        private DateTimePicker tglAkhir;
        private TextBoxExt kodeSupplierTxt;
        private SfButton cariSupplierBtn;
        private SfButton tampilBtn;
        private DataGridView dgBeli;
        private CurrencyTextBox totalDec;
        private SfButton tutupBtn;

        public PembelianLaporanForm()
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
            // The same 11 pt font goes to the form and to its title bar in one chained assignment.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// The supplier box may be cleared by hand to report every supplier again.
        /// </summary>
        private void cariSupplierBtn_Click(object sender, EventArgs e)
        {
            var s = PembelianForm.PilihSupplier();
            // A cancelled pick returns null and leaves whatever code is already in the box.
            if (s != null) kodeSupplierTxt.Text = s.kode_supplier;
        }

        private async void tampilBtn_Click(object sender, EventArgs e)
        {
            // The handler is async void, so the form stays responsive while the query runs. Each
            // date is passed with whatever time of day its picker holds.
            DataTable dt = await new PembelianClass().GetPembelian(tglAwal.Value, tglAkhir.Value, kodeSupplierTxt.Text);
            decimal total = 0;
            // The total comes from the grand_total column of the returned rows. For example, rows
            // of 100,000 and 250,000 show 350,000, and an empty result shows 0.
            foreach (DataRow row in dt.Rows)
                total += Convert.ToDecimal(row["grand_total"]);
            dgBeli.DataSource = dt;
            totalDec.DecimalValue = total;
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.tglAwal = new DateTimePicker();
            this.tglAkhir = new DateTimePicker();
            this.kodeSupplierTxt = new TextBoxExt();
            this.cariSupplierBtn = new SfButton();
            this.tampilBtn = new SfButton();
            this.dgBeli = new DataGridView();
            this.totalDec = new CurrencyTextBox();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Text = "Tanggal";
            this.tglAwal.Format = DateTimePickerFormat.Short;
            this.tglAwal.Location = new Point(90, 12);
            this.tglAwal.Name = "tglAwal";
            this.tglAwal.Size = new Size(120, 23);
            this.tglAwal.TabIndex = 0;
            this.tglAkhir.Format = DateTimePickerFormat.Short;
            this.tglAkhir.Location = new Point(220, 12);
            this.tglAkhir.Name = "tglAkhir";
            this.tglAkhir.Size = new Size(120, 23);
            this.tglAkhir.TabIndex = 1;
            this.autoLabel2.Location = new Point(360, 15);
            this.autoLabel2.Text = "Supplier";
            this.kodeSupplierTxt.Location = new Point(440, 12);
            this.kodeSupplierTxt.Name = "kodeSupplierTxt";
            this.kodeSupplierTxt.Size = new Size(100, 23);
            this.kodeSupplierTxt.TabIndex = 2;
            this.cariSupplierBtn.Location = new Point(545, 11);
            this.cariSupplierBtn.Name = "cariSupplierBtn";
            this.cariSupplierBtn.Size = new Size(70, 25);
            this.cariSupplierBtn.TabIndex = 3;
            this.cariSupplierBtn.Text = "Pilih";
            this.cariSupplierBtn.Click += new EventHandler(this.cariSupplierBtn_Click);
            this.tampilBtn.Location = new Point(630, 9);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new Size(100, 30);
            this.tampilBtn.TabIndex = 4;
            this.tampilBtn.Text = "Tampil";
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.Location = new Point(12, 50);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.Size = new Size(960, 400);
            this.dgBeli.TabIndex = 5;
            this.autoLabel3.Location = new Point(12, 467);
            this.autoLabel3.Text = "Total";
            this.totalDec.Location = new Point(90, 464);
            this.totalDec.Name = "totalDec";
            this.totalDec.ReadOnly = true;
            this.totalDec.Size = new Size(180, 23);
            this.tutupBtn.Location = new Point(872, 460);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 32);
            this.tutupBtn.TabIndex = 6;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(985, 505);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.autoLabel2, this.autoLabel3, this.tglAwal, this.tglAkhir,
                this.kodeSupplierTxt, this.cariSupplierBtn, this.tampilBtn, this.dgBeli, this.totalDec, this.tutupBtn });
            this.Name = "PembelianLaporanForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Laporan Pembelian";
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
