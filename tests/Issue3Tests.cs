/*
 * Drives the master-data and utility forms opened from MainForm3 as a user would, checking both
 * what they say and what they write to the MySQL test database. Each test opens a form with
 * ui.Open, passing the menu handler that shows it and a body that runs against the open form. The
 * body sets controls by name and calls handlers by name through Ui. The texts collected in
 * ui.Messages are compared in full and in order, and TestDb reads rows back by the codes it handed
 * out. Tests that change VarGlobal.Operator set it back to "1" in finally.
 */
using ClosedXML.Excel;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Forms.Operator;
using SoftwareApotek.Forms.Stok;
using SoftwareApotek.Forms.Supplier;
using SoftwareApotek.Forms.Utility;
using System;
using System.IO;
using System.Linq;
using Syncfusion.Windows.Forms.Tools;
using System.Windows.Forms;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class Issue3Tests
    {
        /// <summary>
        /// Sets only Text on the control found by name; Enter, Leave and key handlers are not run
        /// by this, which is why the tests call those handlers separately.
        /// </summary>
        static void Set(Form f, string name, string text) { Ui.Get<Control>(f, name).Text = text; }

        /// <summary>Clicks the grid row whose cell in column col holds value.</summary>
        static void Pilih(Form f, string grid, string handler, int col, string value)
        {
            var g = Ui.Get<DataGridView>(f, grid);
            // First throws when no row holds the value, which fails the test; Convert.ToString
            // turns a null cell into an empty string, so the comparison itself never throws.
            int row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == value).Index;
            // The handler is called directly, with the grid as sender and the arguments in
            // (column, row) order, so only what that handler does takes effect; this call does not
            // move the grid's CurrentCell.
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(col, row));
        }

        static string Operator(string no, string kolom) =>
            TestDb.Scalar<string>("select " + kolom + " from tb_operator where no_karyawan=@no", new { no });

        [Fact]
        public void SettingKaryawanSavesFindsResetsAndDeletesStaff()
        {
            // The name carries the staff number, so the search by name later in the test is
            // expected to match exactly this one row.
            string no = TestDb.Kode("K"), nama = "Kasir " + no;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<OperatorForm>(() => Ui.Click(main, "settingKaryawanToolStripMenuItem_Click"), f =>
                {
                    Set(f, "noKaryawanTxt", no);
                    Set(f, "namaTxt", nama);
                    Ui.Get<ComboBox>(f, "divisiCombo").SelectedItem = "KASIR";
                    Set(f, "passwordTxt", "rahasia");
                    // Saving a new number inserts the row, and login with the typed password
                    // succeeding right after shows the password was stored in the form login
                    // checks.
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.Equal("KASIR", Operator(no, "divisi"));
                    Assert.NotNull(new OperatorClass().login(no, "rahasia"));

                    // The number box is cleared first, so its value after the grid click can only
                    // come from the clicked row.
                    Set(f, "noKaryawanTxt", "");
                    Set(f, "cariTxt", nama);
                    // Typing in cariTxt filters the grid down to the one staff row made here.
                    Assert.Equal(1, Ui.Get<DataGridView>(f, "dgOperator").Rows.Count);
                    Pilih(f, "dgOperator", "dgOperator_CellClick", 0, no);
                    Assert.Equal(no, Ui.Get<Control>(f, "noKaryawanTxt").Text);
                    Assert.Equal("KASIR", Ui.Get<ComboBox>(f, "divisiCombo").Text);
                    // The password is not loaded: saving without typing it again is refused.
                    Set(f, "namaTxt", "Baru");
                    Ui.Click(f, "simpanBtn_Click");
                    // The stored name is still the first one and the old password still works, so
                    // the refused save wrote nothing.
                    Assert.Equal(nama, Operator(no, "nama"));
                    Assert.NotNull(new OperatorClass().login(no, "rahasia"));

                    // Reset writes the fixed password 12345 for the staff member on screen, which
                    // login then accepts.
                    Ui.Click(f, "resetBtn_Click");
                    Assert.NotNull(new OperatorClass().login(no, "12345"));
                    // Deleting marks hapus with "Y" rather than removing the row, and login then
                    // refuses the member even with the right password.
                    Ui.Click(f, "hapusBtn_Click");
                    Assert.Equal("Y", Operator(no, "hapus"));
                    Assert.Null(new OperatorClass().login(no, "12345"));
                });
                // The list must match in full and in order; the first text ends in a space, and
                // the delete's confirmation text comes before its result.
                Assert.Equal(new[] { "Data Operator Sudah Tersimpan ", "Password harus diisi", "Password Di Reset Menjadi 12345", "Hapus Data Karyawan", "Data Karyawan Berhasil Di Hapus" }, ui.Messages);
            }
            main.Dispose();
        }

        [Fact]
        public void GantiPasswordChangesTheLoggedInOperatorsPassword()
        {
            string no = TestDb.Kode("K");
            // The staff row is written straight to the table with md5('lama') as its password,
            // which login(no, "lama") accepts in these tests.
            TestDb.Exec("insert into tb_operator set no_karyawan=@no, nama='Tes', divisi='KASIR', password=md5('lama')", new { no });
            // The password form works on VarGlobal.Operator, so it is pointed at the new row; this
            // static value is seen by every later test, hence the reset in finally even when an
            // assertion fails.
            VarGlobal.Operator = no;
            var main = new MainForm3();
            try
            {
                using (var ui = new Ui())
                {
                    ui.Open<GantiPasswordFrom>(() => Ui.Click(main, "gantiPasswordToolStripMenuItem_Click"), f =>
                    {
                        Set(f, "passLamaTxt", "lama");
                        Set(f, "passBaruTxt", "baru");
                        Set(f, "passUlangTxt", "baru");
                        Ui.Click(f, "simpanBtn_Click");
                    });
                    // One message and a working login with the new password show the change was
                    // written for the operator in VarGlobal.Operator.
                    Assert.Equal(new[] { "Password Sudah Diganti" }, ui.Messages);
                }
                Assert.NotNull(new OperatorClass().login(no, "baru"));
            }
            finally { VarGlobal.Operator = "1"; main.Dispose(); }
        }

        [Fact]
        public void SettingMemberGivesNextCodeSavesPriceLevelLoadsAndDeletes()
        {
            // No code is typed: the form makes one when baruBtn is clicked, and kode keeps it for
            // the checks after the form closes.
            string nama = "Member " + TestDb.Kode("M");
            string kode = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<KonsumenForm>(() => Ui.Click(main, "mnMember_Click"), f =>
                {
                    // The expected code is one above KodeBaru's value, padded to three digits: a
                    // value of "041" gives "042", and null gives "001". It is read before baruBtn
                    // so both see the same last code.
                    string terakhir = new supplierClass().KodeBaru();
                    Ui.Click(f, "baruBtn_Click");
                    kode = Ui.Get<Control>(f, "kodeTxt").Text;
                    Assert.Equal((int.Parse(terakhir ?? "0") + 1).ToString("000"), kode);
                    Set(f, "namaTxt", nama);
                    Set(f, "telpTxt", "0812");
                    Set(f, "alamatTxt", "Jl. Tes");
                    Set(f, "keteranganTxt", "langganan");
                    // The discount goes in through the number box's text; the row then holds 5,
                    // the percent as typed, while a purchase line in the purchasing tests stores 5
                    // percent as 0.05.
                    Ui.Get<DoubleTextBox>(f, "diskonDbl").DoubleValue = 5;
                    // H3 is saved as the member's price level in the harga column.
                    Ui.Get<ComboBox>(f, "hargaCombo").SelectedItem = "H3";
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.Equal("H3", TestDb.Scalar<string>("select harga from tb_konsumen where kode=@kode", new { kode }));
                    Assert.Equal(5, TestDb.Scalar<double>("select diskon from tb_konsumen where kode=@kode", new { kode }));

                    // baruBtn clears the form again, so the phone and price level seen after the
                    // grid click come from the loaded row.
                    Ui.Click(f, "baruBtn_Click");
                    Set(f, "cariTxt", nama);
                    Pilih(f, "dgKonsumen", "dgKonsumen_CellClick", 0, kode);
                    Assert.Equal("0812", Ui.Get<Control>(f, "telpTxt").Text);
                    Assert.Equal("H3", Ui.Get<ComboBox>(f, "hargaCombo").Text);
                    // Delete leaves the member row in place with hapus "Y", checked after the form
                    // closes, yet the grid filtered by the name then shows no row, so deleted
                    // members drop out of the list.
                    Ui.Click(f, "hapusBtn_Click");
                    Assert.Equal(0, Ui.Get<DataGridView>(f, "dgKonsumen").Rows.Count);
                });
                Assert.Equal(new[] { "Data Tersimpan", "Hapus Data Member", "Data Terhapus" }, ui.Messages);
            }
            // kode was caught inside the form body, so the row can still be found after the form
            // is gone.
            Assert.Equal("Y", TestDb.Scalar<string>("select hapus from tb_konsumen where kode=@kode", new { kode }));
            main.Dispose();
        }

        [Fact]
        public void SettingSupplierAddsEditsAndDeletesSuppliers()
        {
            // Supplier codes are typed by hand, so a fresh TestDb code keys the row.
            string kode = TestDb.Kode("S");
            // One query returns nama, telp and hapus joined by "|", for example "PBF Satu|111|N";
            // MySQL's concat gives null if any of them is null, which would fail the compare.
            string Nama() => TestDb.Scalar<string>("select concat(nama,'|',telp,'|',hapus) from tb_supplier where kode_supplier=@kode", new { kode });
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<SupplierForm>(() => Ui.Click(main, "settingSuplierToolStripMenuItem_Click"), f =>
                {
                    Set(f, "kodeTxt", kode);
                    Set(f, "namaTxt", "PBF Satu");
                    Set(f, "alamatTxt", "Jl. Satu");
                    Set(f, "telpTxt", "111");
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.Equal("PBF Satu|111|N", Nama());

                    // The code box is cleared so the click has to fill it; the row is found
                    // without any search, so the grid must list the supplier saved a moment
                    // before.
                    Set(f, "kodeTxt", "");
                    Pilih(f, "dgSupplier", "dgSupplier_CellClick", 0, kode);
                    Assert.Equal("Jl. Satu", Ui.Get<Control>(f, "alamatTxt").Text);
                    Set(f, "namaTxt", "PBF Dua");
                    // Saving under a code that already exists changes the name and keeps the
                    // phone, and the form reports "Data Tersimpan" just as for the insert.
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.Equal("PBF Dua|111|N", Nama());

                    // Delete marks hapus "Y" and GetSupplier then leaves the supplier out, while
                    // the row itself stays.
                    Ui.Click(f, "hapusBtn_Click");
                    Assert.Equal("PBF Dua|111|Y", Nama());
                    Assert.DoesNotContain(new supplierClass().GetSupplier(), s => s.kode_supplier == kode);
                });
                Assert.Equal(new[] { "Data Tersimpan", "Data Tersimpan", "Hapus Data Supplier", "Data Terhapus" }, ui.Messages);
            }
            main.Dispose();
        }

        [Fact]
        public void SettingBarangSavesLoadsPicksSupplierLooksUpAndDeactivates()
        {
            // TestDb.Barang makes an item named "Barang " plus its code; the update gives it an
            // expiry, a lokasi and a min_stok, so later steps can tell whether those values are
            // loaded or left behind.
            string ada = TestDb.Barang();
            TestDb.Exec("update barang set tgl_expired='2027-03-31', lokasi='R1', min_stok=3 where kode_barang=@ada", new { ada });
            // The name starts with Q, the letter the generated code is then expected to begin
            // with.
            string nama = "Qbarang " + TestDb.Kode();
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<inputBarangForm>(() => Ui.Click(main, "settingToolStripMenuItem_Click"), f =>
                {
                    var kodeTxt = Ui.Get<Control>(f, "kode_barangText");
                    // New item: the code comes from the first letter of the name.
                    Set(f, "namaBarangText", nama);
                    Set(f, "satuanText", "BOX");
                    // A second form opens from the item form, and clicking the SUPT row in it
                    // fills supplierTxt on the item form once it closes; SUPT is the supplier
                    // these tests expect in the test database.
                    ui.Open<SupplierForm>(() => Ui.Click(f, "suppliBtn_Click"), s => Pilih(s, "dgSupplier", "dgSupplier_CellClick", 0, "SUPT"));
                    Assert.Equal("SUPT", Ui.Get<Control>(f, "supplierTxt").Text);
                    // sfButton2 saves the new item and fills kode_barangText with the code it
                    // made; the row is saved active, is_aktif "Y", with the chosen supplier.
                    Ui.Click(f, "sfButton2_Click");
                    string kode = kodeTxt.Text;
                    Assert.Matches("^Q[0-9]{5}$", kode);
                    Assert.Equal(nama + "|SUPT|Y", TestDb.Scalar<string>("select concat(nama_barang,'|',kd_supplier,'|',is_aktif) from barang where kode_barang=@kode", new { kode }));

                    // A typed code loads the item.
                    kodeTxt.Text = ada;
                    // The Leave handler is called by name, since setting Text alone fires no focus
                    // events.
                    Ui.Click(f, "kode_barangText_Leave");
                    Assert.Equal("Barang " + ada, Ui.Get<Control>(f, "namaBarangText").Text);

                    // A grid click loads the item, leaving nothing of the one shown before.
                    Set(f, "textBoxExt1", nama);
                    Pilih(f, "dataGridView1", "dataGridView1_CellClick", 0, kode);
                    Assert.Equal(kode, kodeTxt.Text);
                    Assert.Equal(nama, Ui.Get<Control>(f, "namaBarangText").Text);
                    // Barcode, lokasi and minimum stock read "", "" and 1. Had the item loaded
                    // before stayed on screen, this would read its code, "R1" and 3.
                    Assert.Equal("||1", Ui.Get<Control>(f, "barcodeText").Text + "|" + Ui.Get<Control>(f, "lokasi").Text + "|" + Ui.Get<IntegerTextBox>(f, "minStokInt").IntegerValue);

                    // F7 opens the lookup; a double-clicked row loads that item, with its barcode and expiry.
                    Set(f, "barcodeText", "8993003");
                    // The key handler is called with the form as sender and F7 in the event
                    // arguments; it opens the tampilbarang lookup, whose body runs next.
                    ui.Open<tampilbarang>(() => Ui.Call(f, "inputBarangForm_KeyDown", f, new KeyEventArgs(Keys.F7)), t =>
                    {
                        var g = Ui.Get<DataGridView>(t, "dgBarang");
                        // The lookup fills its grid without blocking, so the test polls with
                        // Ui.Until: first for any rows, then for the filter to leave exactly the
                        // one row whose first cell is the existing code.
                        Assert.True(Ui.Until(() => g.Rows.Count > 0));
                        Set(t, "cariTxt", "Barang " + ada);
                        Assert.True(Ui.Until(() => g.Rows.Count == 1 && (string)g[0, 0].Value == ada));
                        // The double-click is on column 1 of row 0; the lookup then holds the
                        // chosen code in its kodeBarang field, and the item form loads that item
                        // once the lookup closes.
                        Ui.Call(t, "dgBarang_CellDoubleClick", g, new DataGridViewCellEventArgs(1, 0));
                        Assert.Equal(ada, t.kodeBarang);
                    });
                    Assert.Equal(ada, kodeTxt.Text);
                    Assert.Equal("Barang " + ada, Ui.Get<Control>(f, "namaBarangText").Text);
                    Assert.Equal(ada, Ui.Get<Control>(f, "barcodeText").Text);
                    // The expiry set by the update at the start comes back in the date picker;
                    // only the date part is compared.
                    Assert.Equal(new DateTime(2027, 3, 31), Ui.Get<DateTimePicker>(f, "dateTimePicker1").Value.Date);

                    // Hapus deactivates the item on screen; its row still listed then loads nothing.
                    Set(f, "textBoxExt1", "Barang " + ada);
                    // HapusBtn acts on the item on screen, the existing one loaded through the
                    // lookup, and sets its is_aktif to "N".
                    Ui.Click(f, "HapusBtn_Click");
                    Assert.Equal("N", TestDb.Scalar<string>("select is_aktif from barang where kode_barang=@ada", new { ada }));
                    Pilih(f, "dataGridView1", "dataGridView1_CellClick", 0, ada);
                    // The grid still lists the inactive item, since Pilih finds it, but the click
                    // loads nothing and leaves the code box empty.
                    Assert.Equal("", kodeTxt.Text);
                });
                // Loading, looking up and picking show no message; only the save and the delete's
                // two texts are expected.
                Assert.Equal(new[] { "Barang Baru Telah Tersimpan", "Hapus Data Barang", "Data Barang Berhasil di Hapus" }, ui.Messages);
            }
            main.Dispose();
        }

        [Fact]
        public void ImporDataReadsTheSpreadsheetIntoItemsStockCardAndFifo()
        {
            // Three fresh codes fill the sheet; the first also names the temporary file.
            string k1 = TestDb.Kode("X"), k2 = TestDb.Kode("X"), k3 = TestDb.Kode("X");
            string file = Path.Combine(Path.GetTempPath(), k1 + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Sheet1");
                // Row 1 holds a title and row 2 a header; data starts on row 3 in the column order
                // code, name, stock, unit, buy price, price 1 and mark-up 1, as the values checked
                // at the end show.
                ws.Cell(1, 1).Value = "Data Barang";
                ws.Cell(2, 1).Value = "inv_code";
                // The third row gives the buy price as an empty string, which the import stores as
                // 0.00.
                object[][] rows = { new object[] { k1, "Impor Satu", 5, "PCS", 1000, 1500, 50 }, new object[] { k2, "Impor Dua", 7, "BOX", 2000, 2600, 30 }, new object[] { k3, "Impor Tiga", 2, "PCS", "", 900, 10 } };
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 3, c + 1).Value = rows[r][c];
                wb.SaveAs(file);
            }
            // Joins the item with its 'Awal' stock-card row and its 'Awal' FIFO row into nine
            // fields split by "|"; if either row is missing the join gives no row at all, so each
            // check also proves both rows exist.
            string Hasil(string kode) => TestDb.Scalar<string>(@"select concat(b.nama_barang,'|',b.satuan,'|',b.stok,'|',b.stok_awal,'|',b.harga_beli_terakhir,'|',b.harga_1,'|',b.mark_up_1,'|',k.masuk,'|',f.qty_masuk)
                from barang b join tb_kartu_stok k on k.kode_barang=b.kode_barang and k.transaksi='Awal' join barang_fifo f on f.kode_barang=b.kode_barang and f.noref='Awal' where b.kode_barang=@kode", new { kode });
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                // Both menu items open the same import form.
                ui.Open<ImporExcelForm>(() => Ui.Click(main, "imporDataExcelToolStripMenuItem_Click"), f => { });
                ui.Open<ImporExcelForm>(() => Ui.Click(main, "imporDataToolStripMenuItem_Click"), f =>
                {
                    // A cancelled file choice loads nothing and leaves the import off.
                    ui.Open<Form>(() => Ui.Click(f, "sfButton1_Click"), d => { });
                    Assert.False(Ui.Get<Control>(f, "sfButton2").Enabled);
                    // LoadXls is called directly with the path, skipping the file dialog.
                    Ui.Call(f, "LoadXls", file);
                    var g = Ui.Get<DataGridView>(f, "dgExcel");
                    int baris = g.Rows.Count;
                    // Grid row 1, column 0 holds the second code, so the title and header rows of
                    // the sheet are not loaded as data.
                    Assert.Equal(k2, (string)g[0, 1].Value);
                    // listBox1 names the sheet's codes that already exist in the database; before
                    // the first import there are none.
                    Assert.Empty(Ui.Get<ListBox>(f, "listBox1").Items);
                    Ui.Click(f, "sfButton2_Click");
                    // The import shows its message once it has committed; the form stays open
                    // until that message is answered.
                    Assert.True(Ui.Until(() => ui.Messages.Contains("Data Telah Berhasil Di Impor"), 30000));

                    // Loaded again, the file replaces the rows; its codes now exist, and importing them fails and says so.
                    Ui.Call(f, "LoadXls", file);
                    // The same row count means reloading replaces the grid's rows rather than
                    // adding to them, and listBox1 now names all three codes.
                    Assert.Equal(baris, g.Rows.Count);
                    Assert.Equal(new[] { k1, k2, k3 }, Ui.Get<ListBox>(f, "listBox1").Items.Cast<string>());
                    Ui.Click(f, "sfButton2_Click");
                    // The second import fails; waiting for the fourth message covers its prompt
                    // and its failure text, after which the import button is enabled again.
                    Assert.True(Ui.Until(() => ui.Messages.Count == 4, 30000));
                    Assert.True(Ui.Get<Control>(f, "sfButton2").Enabled);
                });
                // Each import starts with the prompt "Impor data ke database"; only the start of
                // the failure text is pinned.
                Assert.Equal(new[] { "Impor data ke database", "Data Telah Berhasil Di Impor", "Impor data ke database" }, ui.Messages.Take(3));
                Assert.StartsWith("Data Gagal Di Impor", ui.Messages[3]);
            }
            // The values are those of the first import: for the first code, 5 as stok, 5 as
            // opening stock, 5 in on the stock card and 5 on the FIFO row, with prices 1000.00 and
            // 1500.00 and mark-up 50. So the failed second import added nothing.
            Assert.Equal("Impor Satu|PCS|5|5|1000.00|1500.00|50|5|5", Hasil(k1));
            Assert.Equal("Impor Dua|BOX|7|7|2000.00|2600.00|30|7|7", Hasil(k2));
            // The empty buy price of the third row ends as 0.00, while its other fields load as
            // given.
            Assert.Equal("Impor Tiga|PCS|2|2|0.00|900.00|10|2|2", Hasil(k3));
            File.Delete(file);
            main.Dispose();
        }

        [Fact]
        public void StokAwalWritesTheOpeningStockCardAndFifoRow()
        {
            // The item starts with 2 in stok and 1 in stok_gudang.
            string kode = TestDb.Barang(stok: 2, stokGudang: 1);
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<StokAwalForm>(() => Ui.Click(main, "stokAwalToolStripMenuItem_Click"), f =>
                {
                    Set(f, "kodeBarangTxt", kode);
                    // The Enter handler is called with a null sender to load the typed code, which
                    // fills the item name.
                    Ui.Call(f, "kodeBarangTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Assert.Equal("Barang " + kode, Ui.Get<Control>(f, "namaBarangTxt").Text);
                    Ui.Get<DoubleTextBox>(f, "jumlahDbl").DoubleValue = 10;
                    Ui.Get<CurrencyTextBox>(f, "hargaBeliDec").DecimalValue = 1200;
                    // Gudang is chosen, so the ten units go to stok_gudang.
                    Ui.Get<ComboBox>(f, "lokasiCombo").SelectedItem = "Gudang";
                    Ui.Click(f, "simpanBtn_Click");
                });
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages);
            }
            // stok stays 2 and stok_gudang becomes 1 + 10 = 11.
            Assert.Equal("2|11", TestDb.Scalar<string>("select concat(stok,'|',stok_gudang) from barang where kode_barang=@kode", new { kode }));
            // The stock-card row for the opening stock stores the lokasi as "gd" and the note
            // number "Awal", with 10 in at 1200.00.
            Assert.Equal("gd|Awal|10|1200.00", TestDb.Scalar<string>("select concat(lokasi,'|',no_nota,'|',masuk,'|',harga_beli) from tb_kartu_stok where kode_barang=@kode and transaksi='Awal'", new { kode }));
            // The FIFO row keyed "Awal" holds the same quantity and buy price.
            Assert.Equal("10|1200.00", TestDb.Scalar<string>("select concat(qty_masuk,'|',harga_beli) from barang_fifo where kode_barang=@kode and noref='Awal'", new { kode }));
            main.Dispose();

            // Taken out first in, first out: the opening batch, then the rest from the next; a later take adds to what the batch gave.
            using (var con = new MySqlConnector.MySqlConnection(VarGlobal.Constring))
            {
                var fifo = new BarangFifo();
                // A second batch of 5 at 1300 is added after the opening batch of 10.
                fifo.InsertNoAsync(new System.Collections.Generic.List<barang_fifo> { new barang_fifo { tgl = DateTime.Now, noref = "B2", kode_barang = kode, qty_masuk = 5, harga_beli = 1300 } }, con, null);
                // Taking 12 empties the opening batch of 10 and takes 2 from the second; taking 1
                // more adds to that batch's 2.
                fifo.AmbilFiFo(kode, 12, con);
                fifo.AmbilFiFo(kode, 1, con);
            }
            // Ordered by id, the opening batch reads 10 out and 0 left, and the second reads 2 + 1
            // = 3 out and 5 - 3 = 2 left, giving "10:0,3:2".
            Assert.Equal("10:0,3:2", TestDb.Scalar<string>("select group_concat(concat(qty_keluar,':',sisa) order by id) from barang_fifo where kode_barang=@kode", new { kode }));
        }

        [Fact]
        public void BackupKeepsTheFolderAndWritesTheBackupNow()
        {
            // The backup folder is a fresh one under the temp path, deleted with its contents in
            // finally.
            string folder = Path.Combine(Path.GetTempPath(), TestDb.Kode("bk"));
            Directory.CreateDirectory(folder);
            // The folder choice is kept in backup.txt in the program's startup folder, which
            // finally deletes.
            string txt = Application.StartupPath + "/backup.txt";
            var main = new MainForm3();
            try
            {
                using (var ui = new Ui())
                {
                    ui.Open<backup>(() => Ui.Click(main, "backupToolStripMenuItem_Click"), f =>
                    {
                        Set(f, "folderTxt", folder);
                        // Saving writes the folder to backup.txt. The backup then writes a file in
                        // that folder named by today's date with the .tirian extension, whose text
                        // includes the table name tb_operator.
                        Ui.Click(f, "simpanBtn_Click");
                        Ui.Click(f, "backupBtn_Click");
                    });
                    Assert.Equal(new[] { "Data Tersimpan", "Backup Selesai" }, ui.Messages);
                }
                Assert.Equal(folder, File.ReadAllText(txt));
                Assert.Contains("tb_operator", File.ReadAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".tirian")));
            }
            finally { File.Delete(txt); Directory.Delete(folder, true); main.Dispose(); }
        }

        [Fact]
        public void AboutSaysBeNice()
        {
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                // The handler is called directly; it opens no form, so no ui.Open is needed and
                // one message is expected.
                Ui.Click(main, "aboutToolStripMenuItem_Click");
                Assert.Equal(new[] { "BE NICE :)" }, ui.Messages);
            }
            main.Dispose();
        }

        [Fact]
        public void EmptyOrWrongInputSaysSoAndSavesNothing()
        {
            // kb is a fresh code that no item has, so saving under it must create nothing.
            string no = TestDb.Kode("K"), kode = TestDb.Barang(), nama = "Kosong " + no, kb = TestDb.Kode("Q");
            // The staff row has no divisi and the password md5('lama'); it is made the logged-in
            // operator for the password form.
            TestDb.Exec("insert into tb_operator set no_karyawan=@no, nama='Tes', password=md5('lama')", new { no });
            VarGlobal.Operator = no;
            var main = new MainForm3();
            try
            {
                using (var ui = new Ui())
                {
                    ui.Open<OperatorForm>(() => Ui.Click(main, "settingKaryawanToolStripMenuItem_Click"), f =>
                    {
                        Set(f, "namaTxt", nama);
                        // With a name but no number, save is refused; the second try gives a
                        // number but clears the name and gets the same text.
                        Ui.Click(f, "simpanBtn_Click");
                        Set(f, "noKaryawanTxt", TestDb.Kode("K"));
                        Set(f, "namaTxt", "");
                        Ui.Click(f, "simpanBtn_Click");
                    });
                    ui.Open<GantiPasswordFrom>(() => Ui.Click(main, "gantiPasswordToolStripMenuItem_Click"), f =>
                    {
                        Set(f, "passLamaTxt", "salah");
                        Set(f, "passBaruTxt", "baru");
                        Set(f, "passUlangTxt", "baru");
                        // The wrong old password is refused first; the right one with a differing
                        // repeat is refused next, and login with "lama" still works afterwards.
                        Ui.Click(f, "simpanBtn_Click");
                        Set(f, "passLamaTxt", "lama");
                        Set(f, "passUlangTxt", "beda");
                        Ui.Click(f, "simpanBtn_Click");
                    });
                    ui.Open<StokAwalForm>(() => Ui.Click(main, "stokAwalToolStripMenuItem_Click"), f =>
                    {
                        Ui.Get<DoubleTextBox>(f, "jumlahDbl").DoubleValue = 3;
                        // A quantity with no item code gives "Pilih Barang". Next, a code is typed
                        // without pressing Enter and the quantity set to 0, which gives "Jumlah
                        // Stok Awal Tidak Boleh 0" and writes no stock-card row.
                        Ui.Click(f, "simpanBtn_Click");
                        Set(f, "kodeBarangTxt", kode);
                        Ui.Get<DoubleTextBox>(f, "jumlahDbl").DoubleValue = 0;
                        Ui.Click(f, "simpanBtn_Click");
                    });
                    ui.Open<inputBarangForm>(() => Ui.Click(main, "settingToolStripMenuItem_Click"), f =>
                    {
                        // Closing the lookup without a choice leaves the code empty.
                        ui.Open<tampilbarang>(() => Ui.Click(f, "tampilBtn_Click"), t => { });
                        Assert.Equal("", Ui.Get<Control>(f, "kode_barangText").Text);
                        Set(f, "kode_barangText", kb);
                        // Saving an item with only a code shows no message, since none is expected
                        // between the stock texts and "Pilih Folder", and adds no barang row.
                        Ui.Click(f, "sfButton2_Click");
                    });
                    ui.Open<backup>(() => Ui.Click(main, "backupToolStripMenuItem_Click"), f =>
                    {
                        Set(f, "folderTxt", "");
                        // An empty folder box makes the backup ask for a folder.
                        Ui.Click(f, "backupBtn_Click");
                    });
                    Assert.Equal(new[] { "No Karyawan dan Nama harus diisi", "No Karyawan dan Nama harus diisi", "Password Lama Salah", "Password Baru Tidak Sama",
                        "Pilih Barang", "Jumlah Stok Awal Tidak Boleh 0", "Pilih Folder" }, ui.Messages);
                }
                // No staff row has the first try's name, so neither refused save wrote.
                Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_operator where nama=@nama", new { nama }));
                Assert.NotNull(new OperatorClass().login(no, "lama"));
                Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_kartu_stok where kode_barang=@kode", new { kode }));
                Assert.Equal(0, TestDb.Scalar<int>("select count(*) from barang where kode_barang=@kb", new { kb }));
            }
            finally { VarGlobal.Operator = "1"; main.Dispose(); }
        }
    }
}
