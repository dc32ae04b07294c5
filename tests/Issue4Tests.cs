/*
 * Covers purchasing: entering and reloading invoices, their history and report, paying them off in
 * installments, and returns to the supplier. Forms are driven through Ui as in the master-data
 * tests, with Ui.Until polling wherever a form loads or saves without blocking. Beli writes a
 * finished invoice through PembelianClass for tests that start from one. Supplier and Barang
 * repeat the steps of picking a supplier and entering an item line. Checks then read invoice
 * totals, stock, stock card and journal rows back from the database.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Pembelian;
using SoftwareApotek.Forms.Supplier;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class Issue4Tests
    {
        /// <summary>A saved purchase of 10 × harga of kode into lokasi, without discount or PPN.</summary>
        static string Beli(string kode, string supp = "SUPT", decimal harga = 10000, string lokasi = "Toko")
        {
            // Each call makes a new invoice number, so one test can hold several invoices.
            string no = TestDb.Kode("F");
            var beli = new tb_beli
            {
                no_faktur = no, kode_supplier = supp, tgl_faktur = DateTime.Today, jatuh_tempo = DateTime.Today, kode_operator = "1",
                total_subtotal = harga * 10, grand_total = harga * 10,
                details = new List<tb_beli_detail> { new tb_beli_detail { no_faktur = no, kode_barang = kode, jumlah = 10, harga = harga, subtotal = harga * 10, expired = DateTime.Today.AddYears(1), lokasi = lokasi } }
            };
            // PembelianClass.Insert writes the invoice on a new connection, and its number is
            // returned for the test to look it up.
            using (var con = new MySqlConnection(VarGlobal.Constring)) new PembelianClass().Insert(beli, con);
            return no;
        }

        static T C<T>(Form f, string name) => Ui.Get<T>(f, name);

        static void Supplier(Ui ui, Form f, string kode)
        {
            // The picker's body sets its kode_supplier field and the picker closes; the calling
            // form takes the code from it, as the saved invoices show.
            ui.Open<SupplierForm>(() => Ui.Click(f, "cariSupplierBtn_Click"), s => s.kode_supplier = kode);
        }

        static void Barang(Form f, string kode, double jumlah)
        {
            C<Control>(f, "kodeBrgTxt").Text = kode;
            // Enter is sent by calling the key handler with a null sender, which loads the item
            // and puts its buy price in hargaDec; the quantity is set after that.
            Ui.Call(f, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
            C<DoubleTextBox>(f, "jumlahDbl").DoubleValue = jumlah;
        }

        /// <summary>
        /// Gives the index of the first row whose cell in column kolom reads nilai; it throws when
        /// no row matches or the cell holds null.
        /// </summary>
        static int Row(DataGridView g, string kolom, string nilai) => Enumerable.Range(0, g.RowCount).First(i => g[kolom, i].Value.ToString() == nilai);


        [Fact]
        public void PembelianSavesInvoiceLinesStockAndJournal()
        {
            // The item's buy price of 10000 is what the form loads as the line price.
            string kode = TestDb.Barang(hargaBeli: 10000);
            string no = TestDb.Kode("F");
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PembelianForm>(() => Ui.Click(main, "transaksiPembelianToolStripMenuItem_Click"), f =>
                {
                    C<Control>(f, "noFakturTxt").Text = no;
                    Supplier(ui, f, "SUPT");
                    // PPN of 11 percent is set for the invoice; a 5 percent line discount follows.
                    C<DoubleTextBox>(f, "ppnDbl").DoubleValue = 11;
                    Barang(f, kode, 10);
                    Assert.Equal(10000m, C<CurrencyTextBox>(f, "hargaDec").DecimalValue);
                    C<DoubleTextBox>(f, "diskonPDbl").DoubleValue = 5;
                    Ui.Click(f, "addBtn_Click");
                    // 10 × 10000 = 100000, less 5 percent gives 95000, and adding 11 percent PPN
                    // of 10450 gives 105450.
                    Assert.Equal(105450m, C<CurrencyTextBox>(f, "grandTotalDec").DecimalValue);
                    Ui.Click(f, "simpanBtn_Click");
                    // The save does not block the test, so the message is awaited before the form
                    // closes.
                    Assert.True(Ui.Until(() => ui.Messages.Count > 0));
                });
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages);
            }
            main.Dispose();
            // Nothing is paid, so jumlah_sisa equals the grand total; total_diskon 5000 and
            // total_ppn 10450 are part of the match.
            Assert.Equal(105450m, TestDb.Scalar<decimal>("select jumlah_sisa from tb_beli where no_faktur=@no and kode_supplier='SUPT' and total_diskon=5000 and total_ppn=10450", new { no }));
            // The line stores the discount as a fraction, 0.05 for 5 percent, along with the PPN
            // amount and the subtotal before discount.
            Assert.Equal(0.05, TestDb.Scalar<double>("select diskon_p from tb_beli_detail where no_faktur=@no and ppn_rp=10450 and subtotal=100000", new { no }));
            Assert.Equal(10, TestDb.Stok(kode));
            // The stock-card unit price includes discount and PPN: 105450 / 10 = 10545, that is
            // 10000 × 0.95 × 1.11.
            Assert.Equal(10545m, TestDb.Scalar<decimal>("select harga_beli from tb_kartu_stok where no_nota=@no and lokasi='Toko'", new { no }));
            // Accounts are joined in order as no_akun:debet:kredit; the debits 95000 + 10450 equal
            // the single credit of 105450.
            Assert.Equal("1.111:95000.00:0.00,1.114:10450.00:0.00,2-101:0.00:105450.00",
                TestDb.Scalar<string>("select group_concat(concat(no_akun,':',debet,':',kredit) order by no_akun) from tb_jurnal where no_referensi=@no", new { no }));
        }

        [Fact]
        public void TypingSavedInvoiceLoadsItAndSavingAgainReplacesIt()
        {
            string kode = TestDb.Barang(stok: 4), kode2 = TestDb.Barang();
            // The invoice puts 10 units into Gudang, and an installment of 40000 is added straight
            // to the table.
            string no = Beli(kode, lokasi: "Gudang");
            TestDb.Exec("INSERT INTO tb_beli_angsuran SET no_faktur=@no, jumlah_bayar=40000", new { no });
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PembelianForm>(() => Ui.Click(main, "toolStripButton2_Click"), f =>
                {
                    C<Control>(f, "noFakturTxt").Text = no;
                    // Enter on the invoice number loads the invoice; its lines arrive without
                    // blocking, hence the wait for one row.
                    Ui.Call(f, "noFakturTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    var g = C<DataGridView>(f, "dgBeli");
                    Assert.True(Ui.Until(() => g.RowCount == 1));
                    Assert.Equal("SUPT", C<Control>(f, "kodeSupplierTxt").Text);
                    // The loaded line keeps its lokasi of Gudang.
                    Assert.Equal("Gudang", g["c_lokasi", 0].Value);
                    Barang(f, kode2, 2);
                    // A second item of 2 units is added and the invoice saved again.
                    Ui.Click(f, "addBtn_Click");
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.True(Ui.Until(() => ui.Messages.Count > 0));
                });
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages);
            }
            main.Dispose();
            // stok stays 4 and stok_gudang stays 10, so saving again did not count the first
            // line's stock twice.
            Assert.Equal(4, TestDb.Stok(kode));
            Assert.Equal(10, TestDb.Stok(kode, "stok_gudang"));
            // The new line goes to Toko, giving 2 in stok.
            Assert.Equal(2, TestDb.Stok(kode2));
            Assert.Equal("Gudang,Toko", TestDb.Scalar<string>("select group_concat(lokasi order by lokasi) from tb_beli_detail where no_faktur=@no", new { no }));
            // The two new units add 2000 to the 100000. The installment of 40000 counts as paid,
            // leaving 62000, and the invoice is not settled ("N").
            Assert.Equal("102000.00:40000.00:62000.00:N", TestDb.Scalar<string>("select concat_ws(':',grand_total,jumlah_dibayar,jumlah_sisa,status_lunas) from tb_beli where no_faktur=@no", new { no }));
            // The invoice has three journal rows after the second save.
            Assert.Equal(3, TestDb.Scalar<int>("select count(*) from tb_jurnal where no_referensi=@no", new { no }));
        }

        [Fact]
        public void HistoryPembelianShowsLinesAndDeletes()
        {
            string kode = TestDb.Barang(stok: 4);
            string no = Beli(kode, lokasi: "Gudang");
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<DataPembelianForm>(() => Ui.Click(main, "historyPembelianToolStripMenuItem_Click"), f =>
                {
                    // The list is asked for by supplier; rows come in without blocking, so the
                    // test waits until the invoice shows.
                    Supplier(ui, f, "SUPT");
                    Ui.Click(f, "tampilBtn_Click");
                    var g = C<DataGridView>(f, "dgBeli");
                    Assert.True(Ui.Until(() => g.RowCount > 0 && Enumerable.Range(0, g.RowCount).Any(i => g["no_faktur", i].Value.ToString() == no)));
                    int i0 = Row(g, "no_faktur", no);
                    // CurrentCell is set to the invoice row before its handler is called, so the
                    // grid's selection and the event arguments agree.
                    g.CurrentCell = g[0, i0];
                    Ui.Call(f, "dgBeli_CellClick", g, new DataGridViewCellEventArgs(0, i0));
                    var d = C<DataGridView>(f, "dgDetail");
                    // The detail grid then holds the invoice's single line.
                    Assert.True(Ui.Until(() => d.RowCount == 1));
                    Assert.Equal(kode, d["kode_barang", 0].Value);
                    // Delete takes the invoice out of the list and out of the table.
                    Ui.Click(f, "hapusBtn_Click");
                    Assert.True(Ui.Until(() => !Enumerable.Range(0, g.RowCount).Any(i => g["no_faktur", i].Value.ToString() == no)));
                });
                // Only the last message is pinned.
                Assert.Equal("Berhasil Di Hapus", ui.Messages.Last());
            }
            main.Dispose();
            Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_beli where no_faktur=@no", new { no }));
            // stok stays 4, and the 10 units the invoice put into Gudang are taken off again,
            // leaving stok_gudang 0.
            Assert.Equal(4, TestDb.Stok(kode));
            Assert.Equal(0, TestDb.Stok(kode, "stok_gudang"));
        }

        [Fact]
        public void LaporanPembelianTotalsTheSuppliersPeriod()
        {
            // A fresh supplier keeps other invoices out of the totals.
            string supp = TestDb.Kode("S");
            TestDb.Exec("INSERT INTO tb_supplier SET kode_supplier=@supp, nama='Laporan'", new { supp });
            string kode = TestDb.Barang();
            Beli(kode, supp, 1000);
            // Two invoices of 10 units at 1000 and 2500 make 10000 + 25000 = 35000.
            Beli(kode, supp, 2500);
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PembelianLaporanForm>(() => Ui.Click(main, "laporanPembelianToolStripMenuItem_Click"), f =>
                {
                    Supplier(ui, f, supp);
                    Ui.Click(f, "tampilBtn_Click");
                    // The total fills in without blocking, so the wait ends at a non-zero value
                    // before the exact figure and the two rows are checked.
                    Assert.True(Ui.Until(() => C<CurrencyTextBox>(f, "totalDec").DecimalValue > 0));
                    Assert.Equal(35000m, C<CurrencyTextBox>(f, "totalDec").DecimalValue);
                    Assert.Equal(2, C<DataGridView>(f, "dgBeli").RowCount);
                });
            }
            main.Dispose();
        }

        [Fact]
        public void BayarHutangPaysInInstallmentsUntilLunas()
        {
            // A purchase of 10 × 10000 = 100000 waits to be paid off.
            string no = Beli(TestDb.Barang());
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<BayarHutangForm>(() => Ui.Click(main, "pelunasanHutangToolStripMenuItem_Click"), f =>
                {
                    C<Control>(f, "noFakturTxt").Text = no;
                    Ui.Call(f, "noFakturTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Assert.True(Ui.Until(() => C<CurrencyTextBox>(f, "grandTotalDec").DecimalValue == 100000));
                    foreach (decimal bayar in new[] { 40000m, 60000m })
                    {
                        // The message count taken before each payment lets the wait end on that
                        // payment's own message.
                        int n = ui.Messages.Count;
                        C<CurrencyTextBox>(f, "jumlahBayarDec").DecimalValue = bayar;
                        Ui.Click(f, "simpanBtn_Click");
                        Assert.True(Ui.Until(() => ui.Messages.Count > n));
                        if (bayar == 40000m)
                            Assert.Equal("N:60000.00", TestDb.Scalar<string>("select concat(status_lunas,':',jumlah_sisa) from tb_beli where no_faktur=@no", new { no }));
                    }
                    // Both payments are listed as installments.
                    Assert.True(Ui.Until(() => C<DataGridView>(f, "dgAngsuran").RowCount == 2));
                });
                Assert.Equal(new[] { "Berhasil Simpan", "Berhasil Simpan" }, ui.Messages);
            }
            main.Dispose();
            // After 40000 + 60000 the invoice is settled, fully paid, with nothing left.
            Assert.Equal("Y:100000.00:0.00", TestDb.Scalar<string>("select concat(status_lunas,':',jumlah_dibayar,':',jumlah_sisa) from tb_beli where no_faktur=@no", new { no }));
            Assert.Equal(2, TestDb.Scalar<int>("select count(*) from tb_beli_angsuran where no_faktur=@no", new { no }));
            // The journal rows of the 'hutang' payments are summed per account over both
            // installments: 100000 is credited to one account and debited to the other.
            Assert.Equal("1.101:0.00:100000.00,2-101:100000.00:0.00",
                TestDb.Scalar<string>("select group_concat(concat(no_akun,':',d,':',k) order by no_akun) from (select no_akun,sum(debet) d,sum(kredit) k from tb_jurnal where no_referensi=@no and transaksi='hutang' group by no_akun) j", new { no }));
        }

        [Fact]
        public void ReturBeliTakesGoodsOutOfStock()
        {
            string kode = TestDb.Barang(stok: 10, hargaBeli: 2000);
            string nota = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<ReturBeli>(() => Ui.Click(main, "returPembelianToolStripMenuItem_Click"), f =>
                {
                    // The form makes the return number when it opens; after saving it shows a new
                    // one.
                    nota = C<Control>(f, "noNotaTxt").Text;
                    Supplier(ui, f, "SUPT");
                    Barang(f, kode, 3);
                    // The line price is the item's buy price of 2000.
                    Assert.Equal(2000m, C<CurrencyTextBox>(f, "hargaDec").DecimalValue);
                    Ui.Click(f, "addBtn_Click");
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.NotEqual(nota, C<Control>(f, "noNotaTxt").Text);
                });
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages);
            }
            main.Dispose();
            // 3 × 2000 = 6000 is the return's grand total.
            Assert.Equal(6000m, TestDb.Scalar<decimal>("select grand_total from tb_retur_beli where no_nota=@nota and kode_supp='SUPT'", new { nota }));
            Assert.Equal(3, TestDb.Scalar<double>("select jumlah from tb_retur_beli_detail where no_nota=@nota and kode_barang=@kode and harga=2000", new { nota, kode }));
            // Stock drops from 10 to 7.
            Assert.Equal(7, TestDb.Stok(kode));
        }

        [Fact]
        public void HistoryReturBeliShowsReturnsNotSales()
        {
            string kode = TestDb.Barang(stok: 5);
            var retur = new ReturBeliClass();
            string nota;
            // The return is written inside a TransactionScope that Complete keeps; its number
            // comes from NoNota on the same connection.
            using (var ts = new TransactionScope())
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                nota = retur.NoNota(con);
                retur.Insert(new tb_retur_beli { no_nota = nota, kode_supp = "SUPT", tgl_nota = DateTime.Now, kode_operator = "1", total_subtotal = 2000, grand_total = 2000,
                    detail = new List<tb_jual_detail> { new tb_jual_detail { no_nota = nota, kode_barang = kode, jumlah = 2, harga = 1000, subtotal = 2000 } } }, con);
                ts.Complete();
            }
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<HistoryReturBeli>(() => Ui.Click(main, "hIstoryReturPembelianToolStripMenuItem_Click"), f =>
                {
                    Ui.Click(f, "tampilBtn_Click");
                    var g = C<DataGridView>(f, "dgRetur");
                    int i = Row(g, "no_nota", nota);
                    // The supplier name shown is that of SUPT in the test database.
                    Assert.Equal("Supplier Tes", g["nama", i].Value);
                    Ui.Call(f, "dgRetur_CellClick", g, new DataGridViewCellEventArgs(0, i));
                    var d = C<DataGridView>(f, "dgDetail");
                    Assert.Equal(1, d.RowCount);
                    Assert.Equal("Barang " + kode, d["nama_barang", 0].Value);
                    // Assert.Equal compares as objects here, so the cell must hold the double 2;
                    // an int or a decimal 2 would not be equal.
                    Assert.Equal(2.0, d["jumlah", 0].Value);
                });
            }
            main.Dispose();
        }

        [Fact]
        public void MissingSupplierNumberLinesInvoiceOrAmountSaysSoAndSavesNothing()
        {
            string kode = TestDb.Barang(stok: 4);
            string no = TestDb.Kode("F"), nota = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PembelianForm>(() => Ui.Click(main, "transaksiPembelianToolStripMenuItem_Click"), f =>
                {
                    // The item is typed but never added, and no supplier is picked: the first save
                    // asks for the supplier, the second for the invoice number, and the third
                    // finds no lines.
                    Barang(f, kode, 1);
                    Ui.Click(f, "simpanBtn_Click");
                    Supplier(ui, f, "SUPT");
                    Ui.Click(f, "simpanBtn_Click");
                    C<Control>(f, "noFakturTxt").Text = no;
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_beli where no_faktur=@no", new { no }));
                });
                ui.Open<BayarHutangForm>(() => Ui.Click(main, "pelunasanHutangToolStripMenuItem_Click"), f =>
                {
                    C<Control>(f, "noFakturTxt").Text = no;
                    C<CurrencyTextBox>(f, "jumlahBayarDec").DecimalValue = 1000;
                    // An invoice number that was never saved is refused.
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.True(Ui.Until(() => ui.Messages.Count == 4));
                    // A real invoice is made here, which adds 10 units of the item to stok; its
                    // number is typed but the amount box is emptied, which is refused.
                    C<Control>(f, "noFakturTxt").Text = Beli(kode);
                    C<CurrencyTextBox>(f, "jumlahBayarDec").Text = "";
                    Ui.Click(f, "simpanBtn_Click");
                    Assert.True(Ui.Until(() => ui.Messages.Count == 5));
                    // no now names that invoice, which the checks after the forms close find
                    // unpaid.
                    no = C<Control>(f, "noFakturTxt").Text;
                });
                ui.Open<ReturBeli>(() => Ui.Click(main, "returPembelianToolStripMenuItem_Click"), f =>
                {
                    nota = C<Control>(f, "noNotaTxt").Text;
                    Barang(f, kode, 1);
                    Ui.Click(f, "addBtn_Click");
                    // A line is added but no supplier picked; then the lines are cleared and a
                    // supplier picked, so each save lacks one of the two.
                    Ui.Click(f, "simpanBtn_Click");
                    C<DataGridView>(f, "dgRetur").Rows.Clear();
                    Supplier(ui, f, "SUPT");
                    Ui.Click(f, "simpanBtn_Click");
                });
                Assert.Equal(new[] { "Pilih Supplier", "No Faktur Belum Diisi", "Belum Ada Barang", "No Faktur Tidak Ditemukan",
                    "Jumlah Bayar Belum Diisi", "Pilih Supplier", "Belum Ada Barang" }, ui.Messages);
            }
            main.Dispose();
            Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_beli_angsuran where no_faktur=@no", new { no }));
            Assert.Equal(0m, TestDb.Scalar<decimal>("select jumlah_dibayar from tb_beli where no_faktur=@no", new { no }));
            Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_retur_beli where no_nota=@nota", new { nota }));
            // stok is the starting 4 plus the 10 of the invoice made for the payment check; the
            // refused purchase and return changed nothing.
            Assert.Equal(14, TestDb.Stok(kode));
        }
    }
}
