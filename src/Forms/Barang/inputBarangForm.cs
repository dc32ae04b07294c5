/*
 * Loads, saves and deletes item records through BarangClass, with a side grid that lists matching
 * items. An item reaches the fields in one of three ways: the code box loses focus, the "..."
 * picker dialog returns a code, or a grid row is clicked. Save writes every field in one MySQL
 * transaction and generates a code from the name when the code box is blank. Delete removes the
 * item by the code in the box, then clears the fields. The grid is refilled whenever the name box
 * loses focus and on every keystroke in the search box.
 */
using MySqlConnector;
using Serilog;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SoftwareApotek.Forms;

namespace SoftwareApotek.Forms.Barang
{
    public partial class inputBarangForm : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Shared by save, delete, picker and lookup. Its Pesan is read right after Insert and
        /// Delete to show their result. The grid methods make their own local instances instead.
        /// </summary>
        Class.BarangClass barangClass = new Class.BarangClass();

        public inputBarangForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent so these title-bar settings replace whatever the
            // designer set.
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void inputBarangForm_Load(object sender, EventArgs e)
        {
            // MaxDate stands for "no expiry" here, the same value Kosong and the lookups use.
            this.dateTimePicker1.Value = dateTimePicker1.MaxDate;

            // Only a Divisi of exactly "Owner" sees cost prices; everyone else loses the two cost
            // boxes and the Harga Beli grid column. The hidden boxes still feed the save.
            if (Class.VarGlobal.Divisi != "Owner")
            {
                hargaBeliTerakhirDec.Visible = false;
                hargaPokokRataDec.Visible = false;
                dataGridView1.Columns[cHargaBeli.Index].Visible = false;
            }
        }

        private void inputBarangForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer turns KeyPreview on, so the form sees these keys first. Enter moves
            // focus like Tab, and F7 opens the picker.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.F7)
            {
                tampilBtn.PerformClick();
            }
        }

        private void inputBarangForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks Enter as handled so the focused control does not also receive the character.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sfButton2_Click(object sender, EventArgs e)
        {
            // A blank name does nothing at all, and no message is shown.
            if (namaBarangText.Text == "") { }
            else
            {
                using (var conn = new MySqlConnection(Class.VarGlobal.Constring))
                {
                    conn.Open();
                    // The transaction is passed to newKode as well, so generating the code and
                    // inserting the row commit together.
                    var tran = conn.BeginTransaction();

                    if (kode_barangText.Text == "")
                    {
                        // The generated code is written back into the box, so later lookups and
                        // deletes use it.
                        kode_barangText.Text = barangClass.newKode(namaBarangText.Text, conn, tran);
                    }

                    // Stock, warehouse stock and average cost are always saved as 0 here; the
                    // active flag is stored as "Y" or "N".
                    Class.BarangModel bmdl = new Class.BarangModel() { kode_barang = kode_barangText.Text, barcode = barcodeText.Text, nama_barang = namaBarangText.Text, satuan = satuanText.Text, harga_beli_terakhir = hargaBeliTerakhirDec.DecimalValue, harga_1 = harga1_dec.DecimalValue, harga_2 = harga2_dec.DecimalValue, harga_3 = harga3_dec.DecimalValue,  harga_4 = harga4_dec.DecimalValue,  min_stok = (int)minStokInt.IntegerValue, is_aktif = chkAktif.Checked ? "Y" : "N", lokasi = lokasi.Text, stok = 0, stok_gudang = 0 ,harga_pokok_rata2 = 0, kd_supplier = supplierTxt.Text, tgl_expired = dateTimePicker1.Value };
                    barangClass.Insert(bmdl, conn, tran);
                    tran.Commit();
                    conn.Close();
                    refreshGrid();
                }
                MessageBox.Show(barangClass.Pesan, "Konfirmasi", MessageBoxButtons.OK);
            }
        }

        private void Kosong()
        {
            kode_barangText.Text = "";
            barcodeText.Text = "";
            namaBarangText.Text = "";
            satuanText.Text = "";
            lokasi.Text = "";
            harga1_dec.DecimalValue = 0;
            harga2_dec.DecimalValue = 0;
            harga3_dec.DecimalValue = 0;
            harga4_dec.DecimalValue = 0;
            supplierTxt.Text = "";
            hargaBeliTerakhirDec.DecimalValue = 0;
            hargaPokokRataDec.DecimalValue = 0;
            // Resets minimum stock to 0, although the designer starts it at 1.
            minStokInt.IntegerValue = 0;
            chkAktif.Checked = true;
            dateTimePicker1.Value = dateTimePicker1.MaxDate;
            kode_barangText.Focus();
        }

        private void tampilBtn_Click(object sender, EventArgs e)
        {
            tampilbarang tampilForm = new tampilbarang();
            // ShowDialog blocks, so kodeBarang is read only after the picker closes; cari then
            // ignores an empty code.
            tampilForm.ShowDialog();
            kode_barangText.Text = tampilForm.kodeBarang;
            tampilForm.Dispose();
            cari();
        }

        /// <summary>
        /// An empty code or a null result leaves every field as it was. The active flag is not
        /// loaded here; an item without expiry shows the picker's MaxDate, as Kosong does.
        /// </summary>
        private void cari()
        {
            if (kode_barangText.Text != "")
            {
                Class.BarangModel mdl = barangClass.cariBarang(kode_barangText.Text);
                if (mdl != null)
                {
                    namaBarangText.Text = mdl.nama_barang;
                    barcodeText.Text = mdl.barcode;
                    // The picker throws for values outside MinDate..MaxDate, so any earlier date
                    // is shown as MaxDate.
                    dateTimePicker1.Value = mdl.tgl_expired < dateTimePicker1.MinDate ? dateTimePicker1.MaxDate : mdl.tgl_expired;
                    satuanText.Text = mdl.satuan;
                    supplierTxt.Text = mdl.kd_supplier;
                    hargaBeliTerakhirDec.DecimalValue = mdl.harga_beli_terakhir;
                    hargaPokokRataDec.DecimalValue = mdl.harga_pokok_rata2;
                    harga1_dec.DecimalValue = mdl.harga_1;
                    harga2_dec.DecimalValue =mdl.harga_2;
                    harga3_dec.DecimalValue = mdl.harga_3;
                    harga4_dec.DecimalValue = mdl.harga_4;
                    minStokInt.IntegerValue = mdl.min_stok;
                    lokasi.Text = mdl.lokasi;
                }
            }
        }

        private void markUpBebas_TextChanged(object sender, EventArgs e)
        {
        }

        private void hargaResep_TextChanged(object sender, EventArgs e)
        {

        }

        private void markUpResep_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkAktif_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void HapusBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Hapus Data Barang", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Deletes by whatever code is in the box; the fields are cleared only after the
                // user answers Yes.
                barangClass.Delete(kode_barangText.Text);
                MessageBox.Show(barangClass.Pesan, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Kosong();
            }
        }

        private void kode_barangText_Leave(object sender, EventArgs e)
        {
            // Typing a code and leaving the box loads that item.
            cari();
        }

        private void suppliBtn_Click(object sender, EventArgs e)
        {
            SoftwareApotek.Forms.Supplier.SupplierForm supp = new Supplier.SupplierForm();
            // "cari" puts the supplier form into lookup mode; kode_supplier is read after the
            // dialog closes.
            supp.model = "cari";
            supp.ShowDialog();
            
            supplierTxt.Text = supp.kode_supplier;
            supp.Dispose();
        }

        private void sfButton1_Click_1(object sender, EventArgs e)
        {
            // Clears only the code and barcode and keeps every other field. The next save then
            // takes the blank-code branch and creates a new item with a generated code, copying
            // the rest.
            kode_barangText.Text = "";
            barcodeText.Text = "";

            namaBarangText.Focus();
        }

        private void namaBarangText_Leave(object sender, EventArgs e)
        {
            refreshGrid();
        }
        private void refreshGrid()
        {
            Class.BarangClass barangClass = new Class.BarangClass();
            // false matches only the first letter of the name; textBoxExt1_TextChanged passes
            // true to match the whole text as a name prefix.
            List<Class.BarangModel> barangModel = barangClass.GetBarangLimit(namaBarangText.Text, false);

            dataGridView1.Rows.Clear();

            foreach (Class.BarangModel mdl in barangModel)
            {
                // The array order follows the column order ckode to ch4. "N0" drops decimals and
                // adds group separators. The third column gets harga_1 here, while the search box
                // puts harga_beli_terakhir there.
                dataGridView1.Rows.Add(new[] { mdl.kode_barang, mdl.nama_barang, mdl.harga_1.ToString("N0"), mdl.harga_2.ToString("N0"), mdl.harga_3.ToString("N0"), mdl.harga_4.ToString("N0") });
            }
        }

        private void textBoxExt1_TextChanged(object sender, EventArgs e)
        {
            Class.BarangClass barangClass = new Class.BarangClass();
            // Runs on every keystroke, querying with the whole text as a name prefix.
            List<Class.BarangModel> barangModel = barangClass.GetBarangLimit(textBoxExt1.Text, true);
            

            dataGridView1.Rows.Clear();

            foreach (Class.BarangModel mdl in barangModel)
            {
                dataGridView1.Rows.Add(new[] { mdl.kode_barang, mdl.nama_barang, mdl.harga_beli_terakhir.ToString("N0"), mdl.harga_2.ToString("N0"), mdl.harga_3.ToString("N0"), mdl.harga_4.ToString("N0") });
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a column header gives RowIndex -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Reads the code by the ckode column's index, so it stays correct if columns are
            // reordered.
            string kode = dataGridView1[ckode.Index, e.RowIndex].Value.ToString();
            Class.BarangClass barangClass = new Class.BarangClass();

            Class.BarangModel mdl = barangClass.cariBarang(kode);
            // An item made inactive after the list was filled is no longer found.
            if (mdl == null)
            {
                return;
            }
            kode_barangText.Text = mdl.kode_barang;
            namaBarangText.Text = mdl.nama_barang;
            barcodeText.Text = mdl.barcode;
            dateTimePicker1.Value = mdl.tgl_expired < dateTimePicker1.MinDate ? dateTimePicker1.MaxDate : mdl.tgl_expired;
            satuanText.Text = mdl.satuan;
            supplierTxt.Text = mdl.kd_supplier;
            hargaBeliTerakhirDec.DecimalValue = mdl.harga_beli_terakhir;
            hargaPokokRataDec.DecimalValue = mdl.harga_pokok_rata2;
            harga1_dec.DecimalValue = mdl.harga_1;
            harga2_dec.DecimalValue = mdl.harga_2;
            harga3_dec.DecimalValue = mdl.harga_3;
            harga4_dec.DecimalValue = mdl.harga_4;
            minStokInt.IntegerValue = mdl.min_stok;
            lokasi.Text = mdl.lokasi;
            // Unlike cari, this also loads the active flag.
            chkAktif.Checked = mdl.is_aktif == "Y";
        }
    }
}
