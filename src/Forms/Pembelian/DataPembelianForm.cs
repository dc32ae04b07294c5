/*
 * Browses purchases: Tampil lists the invoices between the two dates, filtered by the supplier
 * code in the box, through PembelianClass.GetPembelian. Clicking a row loads that invoice's lines
 * into the lower grid, and Hapus deletes the current invoice and lists again. One PembelianClass
 * instance serves all calls, and its Pesan holds the message of the last delete.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// The purchases of a period, for one supplier or all; a chosen invoice shows its lines and
    /// can be deleted.
    /// </summary>
    public class DataPembelianForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private DateTimePicker tglAwal;
        private DateTimePicker tglAkhir;
        private TextBoxExt kodeSupplierTxt;
        private SfButton cariSupplierBtn;
        private SfButton tampilBtn;
        private DataGridView dgBeli;
        private DataGridView dgDetail;
        private SfButton hapusBtn;
        private SfButton tutupBtn;
        private PembelianClass pembelianClass = new PembelianClass();

        public DataPembelianForm()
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

        /// <summary>
        /// The supplier box may be cleared by hand to list every supplier again.
        /// </summary>
        private void cariSupplierBtn_Click(object sender, EventArgs e)
        {
            // The supplier is picked through the shared dialog in PembelianForm; when the dialog
            // returns null, the typed code is left unchanged.
            var s = PembelianForm.PilihSupplier();
            if (s != null) kodeSupplierTxt.Text = s.kode_supplier;
        }

        private async void tampilBtn_Click(object sender, EventArgs e)
        {
            // The detail grid is emptied first so it never shows lines of an invoice from the
            // previous list.
            dgDetail.DataSource = null;
            dgBeli.DataSource = await pembelianClass.GetPembelian(tglAwal.Value, tglAkhir.Value, kodeSupplierTxt.Text);
        }

        private async void dgBeli_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row gives index -1 and is ignored.
            if (e.RowIndex < 0) return;
            // Reads the invoice number by column name, so the list GetPembelian returns must have
            // a no_faktur column.
            dgDetail.DataSource = await pembelianClass.GetPembelianDtl(dgBeli["no_faktur", e.RowIndex].Value.ToString());
        }

        /// <summary>
        /// Deletes the invoice of the current row after a Yes, says how it went and lists again.
        /// </summary>
        private void hapusBtn_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty.
            if (dgBeli.CurrentRow == null) return;
            string noFaktur = dgBeli["no_faktur", dgBeli.CurrentRow.Index].Value.ToString();
            if (MessageBox.Show("Hapus Pembelian " + noFaktur, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            pembelianClass.HapusPembelian(noFaktur);
            // The text shown comes from Pesan, as set by HapusPembelian.
            MessageBox.Show(pembelianClass.Pesan, "Hapus", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Calls the list handler directly, so the deleted invoice drops out under the same
            // dates and supplier; this also clears the detail grid.
            tampilBtn_Click(sender, e);
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.tglAwal = new DateTimePicker();
            this.tglAkhir = new DateTimePicker();
            this.kodeSupplierTxt = new TextBoxExt();
            this.cariSupplierBtn = new SfButton();
            this.tampilBtn = new SfButton();
            this.dgBeli = new DataGridView();
            this.dgDetail = new DataGridView();
            this.hapusBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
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
            this.dgBeli.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgBeli.Size = new Size(960, 250);
            this.dgBeli.TabIndex = 5;
            this.dgBeli.CellClick += new DataGridViewCellEventHandler(this.dgBeli_CellClick);
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.Location = new Point(12, 310);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new Size(960, 200);
            this.dgDetail.TabIndex = 6;
            this.hapusBtn.Location = new Point(762, 520);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new Size(100, 32);
            this.hapusBtn.TabIndex = 7;
            this.hapusBtn.Text = "Hapus";
            this.hapusBtn.Click += new EventHandler(this.hapusBtn_Click);
            this.tutupBtn.Location = new Point(872, 520);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 32);
            this.tutupBtn.TabIndex = 8;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(985, 565);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.autoLabel2, this.tglAwal, this.tglAkhir, this.kodeSupplierTxt,
                this.cariSupplierBtn, this.tampilBtn, this.dgBeli, this.dgDetail, this.hapusBtn, this.tutupBtn });
            this.Name = "DataPembelianForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "History Pembelian";
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
