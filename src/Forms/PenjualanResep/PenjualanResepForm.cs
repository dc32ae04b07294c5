/*
 * Runs the prescription sale screen: the user fills in a prescription header, picks items by code,
 * adds them to the grid, and the form keeps the subtotal, the surcharge, the prescription fee and
 * the grand total in step. The Enter key moves focus field by field, and pressing Enter in the
 * quantity field adds the item. Every change to the grid goes through HitungTotal, which reads the
 * grid's subtotal column and recomputes the total fields. Saving and deleting go through the
 * shared resepClass instance; its StatusUpdate check decides whether the current number already
 * exists, and its Saved and Pesan fields report the outcome of each call.
 */
using SoftwareApotek.Class;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.PenjualanResep
{
    public partial class PenjualanResepForm : Syncfusion.WinForms.Controls.SfForm
    {
        public PenjualanResepForm()
        {
            InitializeComponent();
            // Title-bar styling is applied after InitializeComponent so that it overrides the
            // designer settings.
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same 11pt font.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;

        }

        private void PenjualanResepForm_Load(object sender, EventArgs e)
        {
            // Each new form starts with a fresh prescription number from resepClass; kosongForm
            // asks for another one after every successful save or delete.
            noResep.Text = resepClass.NoResep();
            operatorTxt.Text = VarGlobal.Operator;
            this.Text = "HITUNG RESEP : RESEP BARU ";
        }

        private void btnTutup_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void namaCustomerTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves through the header fields in order: number, customer name, address, then
            // item code.
            if (e.KeyCode == Keys.Return)
            {
                alamatTxt.Focus();
            }
        }


        private void noResep_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void noResep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                namaCustomerTxt.Focus();
            }
        }

        /// <summary>
        /// Handles two ways of finding an item. F7 opens the item picker dialog; Enter looks up the
        /// code typed in the box. A found item fills the name, stock, prescription price, cost
        /// price and unit, then moves focus to the quantity field.
        /// </summary>
        private async void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {

            // A new BarangClass is created on every key press, including keys that neither branch
            // handles.
            BarangClass barangClass = new BarangClass();

            if (e.KeyCode == Keys.F7)
            {


                SoftwareApotek.Forms.Barang.tampilbarang tampilbarang = new SoftwareApotek.Forms.Barang.tampilbarang();


                tampilbarang.ShowInTaskbar = false;
                tampilbarang.ShowDialog();

                // An empty kodeBarang means the picker was closed without choosing an item, so the
                // fields stay as they are.
                if (!string.IsNullOrEmpty(tampilbarang.kodeBarang))
                {

                    // GetBarang is awaited inside Task.Run, so the blocking .Result waits on a
                    // thread-pool thread and the UI thread stays free.
                    var data = await Task.Run(() => barangClass.GetBarang(tampilbarang.kodeBarang).Result);

                    kodeBrgTxt.Text = data.kode_barang;
                    namaBrgTxt.Text = data.nama_barang;
                    stokAkhir.DoubleValue = data.stok;
                    hargaResepDec.DecimalValue = data.harga_2;
                    hargaPokokDec.DecimalValue = data.harga_beli_terakhir;
                    satuanLabel.Text = data.satuan;
                    jumlhDbl.Focus();
                }

            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(kodeBrgTxt.Text))
                {
                    var data = await Task.Run(() => barangClass.GetBarang(kodeBrgTxt.Text).Result);

                    // A code that matches no item clears the name, price and unit, shows a warning
                    // that points to F7, and returns focus to the code box.
                    if (data != null)
                    {

                        kodeBrgTxt.Text = data.kode_barang;
                        namaBrgTxt.Text = data.nama_barang;
                        hargaResepDec.DecimalValue = data.harga_2;
                        stokAkhir.DoubleValue = data.stok;
                        satuanLabel.Text = data.satuan;
                        hargaPokokDec.DecimalValue = data.harga_beli_terakhir;
                        jumlhDbl.Focus();
                    }
                    else
                    {

                        namaBrgTxt.Text = "";
                        hargaResepDec.DecimalValue = 0;
                        satuanLabel.Text = "";
                        MessageBox.Show("Tidak Ada Barang dengan Kode Tersebut Tekan F7", "Data Tidak Di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        kodeBrgTxt.Focus();
                    }
                }
            }


        }

        private void hargaResepDec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                jumlhDbl.Focus();
            }
        }

        private void jumlhDbl_TextChanged(object sender, EventArgs e)
        {

        }

        private void PenjualanResepForm_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The designer sets KeyPreview, so the form sees each key before its controls. Marking
            // the carriage-return character as handled stops the controls from acting on it, while
            // the KeyDown handlers still receive Enter for moving focus.
            if (e.KeyChar == '\r')
                e.Handled = true;
        }

        private void alamatTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                kodeBrgTxt.Focus();
            }
        }

        private void jumlhDbl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity field acts like pressing "Masuk Resep", so an item can be
            // added without the mouse.
            if (e.KeyCode == Keys.Return)
                addBtn.PerformClick();
        }

        private void addBtn_Click(object sender, EventArgs e)
        {

            // An item is added only if it has a code, a name filled in by a successful lookup, and
            // a quantity above zero. kosong must run after addItems, because addItems reads the
            // input fields that kosong clears.
            if (!string.IsNullOrEmpty(kodeBrgTxt.Text) && !string.IsNullOrEmpty(namaBrgTxt.Text) && jumlhDbl.DoubleValue > 0)
            {
                addItems();
                kosong();
                HitungTotal();
            }
        }

        /// <summary>
        /// Recomputes every total field from the grid. Each value in the subtotal column is summed,
        /// and an empty cell converts to 0.
        /// </summary>
        private void HitungTotal()
        {

            decimal _total = 0;
            for (int i = 0; i < dgBeli.RowCount; i++)
            {
                _total += (Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value));
            }

            totalSubtotalDec.DecimalValue = _total;
            // A chosen surcharge percentage follows the subtotal as items come and go. The items
            // carry a comma decimal ("7,5"), so the text is parsed with the id-ID culture; index 0
            // ("Pilih") is not a number. Example: "7,5" on 200000 gives 0.075 × 200000 = 15000.
            if (comboTambahan.SelectedIndex > 0)
                tambahanRp.DecimalValue = (decimal)(double.Parse(comboTambahan.Text, new System.Globalization.CultureInfo("id-ID")) / 100) * _total;
            // Example: a subtotal of 200000, a 5% surcharge of 10000 and a fee of 3000 give a
            // total of 213000.
            totalResep.DecimalValue = _total + tambahanRp.DecimalValue + uangResepDec.DecimalValue;
        }

        /// <summary>
        /// Resets the item input panel for the next entry and sets the quantity back to 1. The unit
        /// label and the cost price keep their last values.
        /// </summary>
        void kosong()
        {
            kodeBrgTxt.Text = "";
            namaBrgTxt.Text = "";
             kategoriText.Text = "";
            hargaResepDec.DecimalValue = 0;
            jumlhDbl.DoubleValue = 1;
            kodeBrgTxt.Focus();
            stokProses.DoubleValue = 0;
            stokAkhir.DoubleValue = 0;

        }

        /// <summary>
        /// Starts a new prescription after a save or delete by taking a fresh number and clearing
        /// the header, the totals and all grid rows. Setting the combo back to index 0 raises
        /// SelectedIndexChanged, which ignores that index.
        /// </summary>
        void kosongForm()
        {
            noResep.Text = resepClass.NoResep();
            namaCustomerTxt.Text = "";
            alamatTxt.Text = "";
            totalSubtotalDec.DecimalValue = 0;
            totalResep.DecimalValue = 0;
            tambahanRp.DecimalValue = 0;
            uangResepDec.DecimalValue = 0;
            comboTambahan.SelectedIndex = 0;
            dgBeli.Rows.Clear();


        }


        /// <summary>
        /// Appends one row built from the input panel. The price is written before the quantity
        /// because CellValueChanged on the quantity column reads the price to compute the subtotal.
        /// </summary>
        private void addItems()
        {
            dgBeli.Rows.Add();
            int _Baris = dgBeli.RowCount - 1;
            dgBeli[c_kodebrg.Index, _Baris].Value = kodeBrgTxt.Text;
            dgBeli[c_namabrg.Index, _Baris].Value = namaBrgTxt.Text;
            dgBeli[c_harga_resep.Index, _Baris].Value = hargaResepDec.DecimalValue;
            dgBeli[c_satuan.Index, _Baris].Value = satuanLabel.Text;
            dgBeli[c_qty.Index, _Baris].Value = jumlhDbl.DoubleValue;
            // The quantity is a double and is cast to decimal for the money calculation, so 2.5 ×
            // 12000 gives 30000.
            dgBeli[c_subtotal.Index, _Baris].Value = hargaResepDec.DecimalValue * (decimal)jumlhDbl.DoubleValue;
            dgBeli[c_harga_beli.Index, _Baris].Value = hargaPokokDec.DecimalValue;
            // Scrolls the grid so the new row is visible.
            dgBeli.FirstDisplayedScrollingRowIndex = dgBeli.RowCount - 1;
        }

        /// <summary>
        /// Takes a row back into the input panel for editing. The row is removed and the totals are
        /// recomputed, so the edited item is added again through "Masuk Resep". A double-click on
        /// the header (row -1) is ignored.
        /// </summary>
        private void dgBeli_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgBeli.CurrentCell == null)
                return;
            int _Baris = dgBeli.CurrentCell.RowIndex;
            kodeBrgTxt.Text = dgBeli[c_kodebrg.Index, _Baris].Value.ToString();
            namaBrgTxt.Text = dgBeli[c_namabrg.Index, _Baris].Value.ToString();
            satuanLabel.Text = dgBeli[c_satuan.Index, _Baris].Value.ToString();
            hargaResepDec.DecimalValue = Convert.ToDecimal(dgBeli[c_harga_resep.Index, _Baris].Value);
            jumlhDbl.DoubleValue = Convert.ToDouble(dgBeli[c_qty.Index, _Baris].Value);
            hargaPokokDec.DecimalValue = Convert.ToDecimal(dgBeli[c_harga_beli.Index, _Baris].Value);
            dgBeli.Rows.RemoveAt(_Baris);
            HitungTotal();
            kodeBrgTxt.Focus();
        }

        private void comboTambahan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HitungTotal takes the surcharge from the chosen percentage, here and whenever the
            // items change.
            if (comboTambahan.SelectedIndex > 0)
            {
                // Choosing "Pilih" (index 0) leaves the last computed surcharge amount in place.
                HitungTotal();
            }
        }



        private void uangResepDec_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so the total follows the fee as the user types.
            HitungTotal();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // Saving sends the header and all grid rows together. The header is given no nota
            // number (no_nota is null).
            DialogResult dialogResult = MessageBox.Show("Apakah Resep Sudah Benar?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                tb_resep _Resep = new tb_resep
                {
                    no_resep = noResep.Text,
                    nama_konsumen = namaCustomerTxt.Text,
                    alamat = alamatTxt.Text,
                    no_nota = null,
                    tgl = tgl_resep.Value,
                    catatan = catatanTxt.Text,
                    subtotal = totalSubtotalDec.DecimalValue,
                    tambahan = tambahanRp.DecimalValue,
                    uang_resep = uangResepDec.DecimalValue,
                    total = totalResep.DecimalValue
                };
                List<tb_resep_detail> details = new List<tb_resep_detail>();
                // Each grid row becomes one detail record keyed by the same prescription number.
                // The subtotal is taken from the grid as it stands and is not recomputed here.
                for (int i = 0; i < dgBeli.RowCount; i++)
                {
                    details.Add(new tb_resep_detail
                    {
                        no_resep = noResep.Text,
                        kode_barang = dgBeli[c_kodebrg.Index, i].Value.ToString(),
                        jumlah = Convert.ToDouble(dgBeli[c_qty.Index, i].Value),
                        harga_resep = Convert.ToDecimal(dgBeli[c_harga_resep.Index, i].Value),
                        subtotal = Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value),
                        harga_pokok = Convert.ToDecimal(dgBeli[c_harga_beli.Index, i].Value)
                    });
                }

                _Resep.details = details;

                // A number that StatusUpdate reports as existing is updated; any other number is
                // inserted. Both paths read resepClass.Saved afterwards and clear the form only on
                // success, so a failed save keeps the user's data on screen.
                if (resepClass.StatusUpdate(_Resep.no_resep))
                {
                    resepClass.UpdateResep(_Resep);

                    if (resepClass.Saved)
                    {
                        MessageBox.Show("Resep Telah Di Update", "Rubah Resep", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        kosongForm();
                    }
                    else
                    {
                        MessageBox.Show("Resep Gagal Di Update " + resepClass.Pesan, "Gagal Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    resepClass.InsertResep(_Resep);

                    if (resepClass.Saved)
                    {
                        MessageBox.Show("Resep Telah Tersimpan", "Simpan Resep", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        kosongForm();
                    }
                    else
                    {
                        MessageBox.Show("Resep Gagal DiSimpan " + resepClass.Pesan, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Hapus RESEP", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // A number that is not saved yet only clears the form.
                if (resepClass.StatusUpdate(noResep.Text))
                {
                    resepClass.HapusResep(noResep.Text);
                    // When the delete fails, the method returns early and keeps the form filled so
                    // the user can try again.
                    if (!resepClass.Saved)
                    {
                        MessageBox.Show("Resep Gagal Di Hapus " + resepClass.Pesan, "Gagal Hapus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                kosongForm();
            }
        }


        /// <summary>
        /// Loads an earlier prescription chosen in the history dialog. The header is reloaded
        /// through CariResep, and the detail rows come from the dialog's _Resep_Detail list.
        /// </summary>
        private void historyBtn_Click(object sender, EventArgs e)
        {
            ResepDataForm resepDataForm = new ResepDataForm();
            resepDataForm.ShowInTaskbar = false;

            resepDataForm.ShowDialog();

            if (!string.IsNullOrEmpty(resepDataForm.no_resep))
            {
                noResep.Text = resepDataForm.no_resep;


                // The surcharge and fee amounts are loaded as they were stored; the percentage
                // combo is not set from them.
                tb_resep _getResep = resepClass.CariResep(noResep.Text);
                namaCustomerTxt.Text = _getResep.nama_konsumen;
                alamatTxt.Text = _getResep.alamat;
                tambahanRp.DecimalValue = _getResep.tambahan;
                uangResepDec.DecimalValue = _getResep.uang_resep;
            }
            // This check is separate from the number check above, so the grid is replaced whenever
            // the dialog returns a detail list.
            if (resepDataForm._Resep_Detail != null)
            {
                dgBeli.Rows.Clear();
                foreach (var _res in resepDataForm._Resep_Detail)
                {
                    dgBeli.Rows.Add();
                    int _Baris = dgBeli.Rows.Count - 1;
                    dgBeli[c_kodebrg.Index, _Baris].Value = _res.kode_barang;
                    dgBeli[c_namabrg.Index, _Baris].Value = _res.nama_barang;
                    dgBeli[c_satuan.Index, _Baris].Value = _res.satuan;
                    dgBeli[c_harga_resep.Index, _Baris].Value = _res.harga_resep;
                    dgBeli[c_satuan.Index, _Baris].Value = _res.satuan;
                    dgBeli[c_qty.Index, _Baris].Value = _res.jumlah;
                    // Each subtotal is rebuilt from the stored price × quantity, and the totals
                    // are then recomputed from the grid.
                    dgBeli[c_subtotal.Index, _Baris].Value = _res.harga_resep * (decimal)_res.jumlah;
                    dgBeli[c_harga_beli.Index, _Baris].Value = _res.harga_pokok;
                }

                HitungTotal();

            }

        }

        private void dgBeli_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgBeli.Rows.Count > 0)
            {
                // Only the quantity column triggers a recalculation, because it is one of the
                // editable columns. Example: changing the quantity from 2 to 3 at a price of 5000
                // sets the row's subtotal to 15000 and refreshes the totals.
                if (e.ColumnIndex == c_qty.Index)
                {

                    decimal _subtotal = Convert.ToDecimal(dgBeli[c_qty.Index, e.RowIndex].Value) * Convert.ToDecimal(dgBeli[c_harga_resep.Index, e.RowIndex].Value);
                    dgBeli[c_subtotal.Index, e.RowIndex].Value = _subtotal;
                    HitungTotal();
                }
            }

        }
    }
}
