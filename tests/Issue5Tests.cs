/*
 * These xUnit tests drive the pharmacy program's Windows Forms end to end against a live MySQL
 * database. The Ui helper opens a form through a menu or button handler, runs a callback on it,
 * and collects the message texts checked after the form closes. TestDb seeds items and customers
 * and reads back rows, stock columns and the printer output file. The shared helpers cover
 * repeated steps: adding an item line, listing a one-day range and picking a row, and inserting
 * prescriptions or sales directly through the data classes so the forms have data to show. The
 * tests cover sales, store use, prescription calculation, reports and note numbering.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Forms.PenjualanResep;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class Issue5Tests
    {
        /// <summary>
        /// Fixed day for the rows that Jual and HistoryPemakaian insert, so a listing limited to
        /// this one day finds them. Prescriptions made with DateTime.Now are listed with
        /// DateTime.Today instead.
        /// </summary>
        static readonly DateTime Tgl = new DateTime(2001, 2, 3);

        /// <summary>Enters an item by code (Enter) and adds it with the quantity.</summary>
        static void Tambah(Form f, string kode, double jumlah)
        {
            Ui.Get<Control>(f, "kodeBrgTxt").Text = kode;
            // The Enter key is raised on the code box before the quantity is set, so the item has
            // been looked up by the time addBtn is clicked.
            Ui.Call(f, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
            Ui.Get<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(f, "jumlahDbl").DoubleValue = jumlah;
            Ui.Click(f, "addBtn_Click");
        }

        static void Tampil(Form f, DateTime tgl)
        {
            // Start and end are set to the same day, so the list covers only that date.
            Ui.Get<DateTimePicker>(f, "awalDtp").Value = tgl;
            Ui.Get<DateTimePicker>(f, "akhirDtp").Value = tgl;
            Ui.Click(f, "tampilBtn_Click");
        }

        /// <summary>Lists the range, clicks the row whose kolom is no and returns the detail grid.</summary>
        static DataGridView Pilih(Form f, DateTime tgl, string kolom, string no)
        {
            Tampil(f, tgl);
            var dg = Ui.Get<DataGridView>(f, "dgData");
            // Single fails the test if the number is missing or listed more than once. The cell
            // value must be non-null for ToString.
            int i = dg.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[kolom].Value.ToString() == no).Index;
            // Column 0 and the matching row index are passed to the grid's click handler, which
            // fills dgDetail for that row.
            Ui.Call(f, "dgData_CellClick", null, new DataGridViewCellEventArgs(0, i));
            return Ui.Get<DataGridView>(f, "dgDetail");
        }

        static string Resep(string kode, double jumlah, decimal total, DateTime tgl)
        {
            // ResepClass hands out the next number. The insert writes one detail line, and its
            // subtotal, the header subtotal and the total are all the given amount. Saved and
            // Pesan report the outcome, and Pesan is used as the failure text.
            var rc = new ResepClass();
            string no = rc.NoResep();
            rc.InsertResep(new tb_resep
            {
                no_resep = no, tgl = tgl, nama_konsumen = "Pasien " + no, subtotal = total, total = total,
                details = new List<tb_resep_detail> { new tb_resep_detail { no_resep = no, kode_barang = kode, jumlah = jumlah, subtotal = total } }
            });
            Assert.True(rc.Saved, rc.Pesan);
            return no;
        }

        static string Jual(string kode, int status, decimal total)
        {
            // The sale bypasses the form. It is dated Tgl, uses customer "999" and operator "1",
            // has one line of quantity 1 priced at total, and is paid in full. Only the status
            // varies between callers.
            string no = TestDb.Kode("J");
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                new PenjualanClass().Insert(new tb_jual
                {
                    no_nota = no, tgl_nota = Tgl, kode_konsumen = "999", kode_operator = "1", total_subtotal = total, grand_total = total, bayar = total, status_nota = status,
                    detail = new List<tb_jual_detail> { new tb_jual_detail { no_nota = no, kode_barang = kode, jumlah = 1, harga = total, satuan = "PCS", subtotal = total } }
                }, con);
            }
            return no;
        }

        static void PilihResep(Ui ui, Action buka, string no)
        {
            // The search box is filled with the number, so row 0 of dgResep is expected to be that
            // prescription when pilihBtn is clicked.
            ui.Open<ResepDataForm>(buka, r =>
            {
                Ui.Get<Control>(r, "cariTxt").Text = no;
                var dg = Ui.Get<DataGridView>(r, "dgResep");
                dg.CurrentCell = dg.Rows[0].Cells[0];
                Ui.Click(r, "pilihBtn_Click");
            });
        }

        [Fact]
        public void PenjualanPricesByMemberAddsPrescriptionSavesAndPrintsReceipt()
        {
            // a sells at harga_2 2000 to an H2 member and has an average cost of 1200. b has no
            // harga_2 set and keeps harga1 1500 with cost 800. The member gets a 10% discount.
            string a = TestDb.Barang(stok: 10, hargaBeli: 1000, harga1: 1500);
            string b = TestDb.Barang(stok: 5, hargaBeli: 800, harga1: 1500);
            TestDb.Exec("update barang set harga_2=2000, harga_pokok_rata2=1200 where kode_barang=@a", new { a });
            string member = TestDb.Kode("M");
            TestDb.Exec("insert into tb_konsumen set kode=@member, nama=@member, diskon=10, harga='H2'", new { member });
            // The prescription is for one unit of b, so b loses stock twice: once for its own line
            // and once for the prescription.
            string resep = Resep(b, 1, 5000, DateTime.Now);
            string nota = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PenjualanForm>(() => Ui.Click(main, "toolStripButton3_Click"), f =>
                {
                    var cmb = Ui.Get<ComboBox>(f, "memberCmb");
                    // The default customer entry starts with "999 ". The member is then found by
                    // its code followed by a space.
                    Assert.StartsWith("999 ", (string)cmb.SelectedItem);
                    cmb.SelectedIndex = cmb.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith(member + " "));
                    Tambah(f, a, 2);
                    // F7 opens the item picker. Its callback sets kodeBarang to b, and the next
                    // addBtn click adds b with quantity 1, as the detail check shows.
                    ui.Open<tampilbarang>(() => Ui.Call(f, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.F7)), t => t.kodeBarang = b);
                    Ui.Click(f, "addBtn_Click");
                    PilihResep(ui, () => Ui.Click(f, "resepBtn_Click"), resep);
                    // The note number is read before saving so the saved rows can be queried after
                    // the form closes.
                    nota = Ui.Get<Control>(f, "noNotaTxt").Text;
                    // 20000 is above the 9450 grand total, so the payment check passes.
                    Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, "bayarDec").DecimalValue = 20000;
                    Ui.Click(f, "simpanBtn_Click");
                });
                Assert.Contains("Data Tersimpan", ui.Messages);
            }
            main.Dispose();
            // 2 x 2000 + 1 x 1500 (H2) + prescription 5000 = 10500, 10% discount 1050
            Assert.Equal(member + ",10500.00,1050.00,9450.00,20000.00", TestDb.Scalar<string>(
                "select concat_ws(',',kode_konsumen,total_subtotal,total_diskon,grand_total,bayar) from tb_jual where no_nota=@nota", new { nota }));
            // Each line stores the cost basis: a uses its average 1200 rather than its purchase
            // price 1000, and b uses 800. The prescription appears as a line with no item code,
            // quantity 1 and cost 0, and it carries the prescription number.
            Assert.Equal(a + ":2:1200.00," + b + ":1:800.00,-:1:0.00/" + resep, TestDb.Scalar<string>(
                "select concat(group_concat(concat_ws(':',ifnull(kode_barang,'-'),jumlah,harga_pokok) order by id),'/',max(no_resep)) from tb_jual_detail where no_nota=@nota", new { nota }));
            // Stock: a is 10 − 2 = 8, and b is 5 − 1 (sale line) − 1 (prescription line) = 3.
            Assert.Equal(8, TestDb.Stok(a));
            Assert.Equal(3, TestDb.Stok(b));
            string struk = File.ReadAllText(TestDb.Printer);
            Assert.Contains("No Nota   :" + nota, struk);
            // The printer file can hold earlier receipts, so only the text from the last
            // occurrence of this note number onward is searched.
            Assert.Contains("RESEP", struk.Substring(struk.LastIndexOf(nota)));
        }

        [Fact]
        public void PenjualanRefusesNoLinesOrPaymentBelowTotal()
        {
            string a = TestDb.Barang(stok: 10);
            string nota = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PenjualanForm>(() => Ui.Click(main, "mnPenjualan_Click"), f =>
                {
                    nota = Ui.Get<Control>(f, "noNotaTxt").Text;
                    // The first save has no lines and the second pays 1000, which is below the
                    // total. The exact two messages in this order show that each check stopped its
                    // save.
                    Ui.Click(f, "simpanBtn_Click");
                    Tambah(f, a, 1);
                    Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, "bayarDec").DecimalValue = 1000;
                    Ui.Click(f, "simpanBtn_Click");
                });
                Assert.Equal(new[] { "Belum Ada Barang", "Pembayaran Kurang Dari Total" }, ui.Messages);
            }
            main.Dispose();
            // Neither attempt left a sale row or took stock.
            Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_jual where no_nota=@nota", new { nota }));
            Assert.Equal(10, TestDb.Stok(a));
        }

        [Fact]
        public void LaporanPenjualanFiltersByStatusAndTotalsThePeriod()
        {
            string a = TestDb.Barang(stok: 10);
            string lunas = Jual(a, 1, 7000);
            string lain = Jual(a, 0, 3000);
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PenjualanLaporanForm>(() => Ui.Click(main, "laporanPenjualanAsliToolStripMenuItem_Click"), f =>
                {
                    // Index 0 of the status list is expected to keep the status-1 sale and drop
                    // the status-0 one.
                    Ui.Get<ComboBox>(f, "statusCmb").SelectedIndex = 0;
                    Tampil(f, Tgl);
                    var nota = Ui.Get<DataGridView>(f, "dgData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["no_nota"].Value.ToString()).ToList();
                    Assert.Contains(lunas, nota);
                    Assert.DoesNotContain(lain, nota);
                    // The expected total comes from the database for all status-1 sales on Tgl,
                    // not only this test's, because other tests also insert rows on that day.
                    Assert.Equal(TestDb.Scalar<decimal>("select sum(grand_total) from tb_jual where status_nota=1 and date(tgl_nota)=@Tgl", new { Tgl }),
                        Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, "totalDec").DecimalValue);
                });
            }
            main.Dispose();
        }

        [Fact]
        public void LaporanPenjualanDetailShowsLinesAndReprints()
        {
            string a = TestDb.Barang(stok: 10);
            string nota = Jual(a, 1, 4500);
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PejualanDataForm>(() => Ui.Click(main, "laporanPenjualanDetailToolStripMenuItem_Click"), f =>
                {
                    // The one-line sale from Jual yields exactly one detail row, holding item a.
                    var detail = Pilih(f, Tgl, "no_nota", nota);
                    Assert.Equal(a, detail.Rows.Cast<DataGridViewRow>().Single().Cells["kode_barang"].Value);
                    Ui.Click(f, "cetakUlangBtn_Click");
                });
            }
            main.Dispose();
            string struk = File.ReadAllText(TestDb.Printer);
            // The reprint is searched from its own note header onward. Items seeded by TestDb are
            // named "Barang " plus their code.
            Assert.Contains("Barang " + a, struk.Substring(struk.LastIndexOf("No Nota   :" + nota)));
        }

        [Fact]
        public void PemakaianSavesStoreUseAndTakesStock()
        {
            string a = TestDb.Barang(stok: 10);
            string nota = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                // Store use is saved through the form and expects exactly one message.
                ui.Open<PemakaianForm>(() => Ui.Click(main, "catatPemakaianBarangTokoToolStripMenuItem_Click"), f =>
                {
                    nota = Ui.Get<Control>(f, "noNotaTxt").Text;
                    Tambah(f, a, 3);
                    Ui.Click(f, "simpanBtn_Click");
                });
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages);
            }
            main.Dispose();
            // The grand total 4500.00 matches 3 units at 1500 each, charged to customer "999".
            Assert.Equal("999,4500.00", TestDb.Scalar<string>("select concat_ws(',',kode_konsumen,grand_total) from tb_pakai where no_nota=@nota", new { nota }));
            Assert.Equal(3, TestDb.Scalar<double>("select jumlah from tb_pakai_detail where no_nota=@nota and kode_barang=@a", new { nota, a }));
            // 10 − 3 = 7: store use takes stock like a sale.
            Assert.Equal(7, TestDb.Stok(a));
        }

        [Fact]
        public void HistoryPemakaianShowsTheLines()
        {
            string a = TestDb.Barang(stok: 10);
            string nota;
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                var pakai = new PakaiClass();
                // NoNota gives the next store-use number, and Insert writes a header with one
                // 2-unit line dated Tgl.
                nota = pakai.NoNota(con);
                pakai.Insert(new tb_pakai
                {
                    no_nota = nota, tgl_nota = Tgl, kode_konsumen = "999", kode_operator = "1",
                    detail = new List<tb_pakai_detail> { new tb_pakai_detail { no_nota = nota, kode_barang = a, jumlah = 2 } }
                }, con);
            }
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PakaiDataForm>(() => Ui.Click(main, "historyPemakianBarangToolStripMenuItem_Click"), f =>
                {
                    var row = Pilih(f, Tgl, "no_nota", nota).Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("Barang " + a, row.Cells["nama_barang"].Value);
                    // The quantity cell holds a double, so 2.0 is compared rather than the integer
                    // 2.
                    Assert.Equal(2.0, row.Cells["jumlah"].Value);
                });
            }
            main.Dispose();
        }

        [Fact]
        public void HitungResepSavesReloadsUpdatesAndIsSoldOnce()
        {
            string a = TestDb.Barang(stok: 10), b = TestDb.Barang(stok: 10);
            TestDb.Exec("update barang set harga_2=2800 where kode_barang=@a", new { a });
            string no = null, nota = null;
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                // The menu item is found by its text under PenjualanMN. Single fails if it is
                // missing or appears twice.
                var item = Ui.Get<ToolStripMenuItem>(main, "PenjualanMN").DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == "Hitung Resep");
                ui.Open<PenjualanResepForm>(() => item.PerformClick(), f =>
                {
                    no = Ui.Get<Control>(f, "noResep").Text;
                    Ui.Get<Control>(f, "namaCustomerTxt").Text = "Pasien " + no;
                    Ui.Get<Control>(f, "kodeBrgTxt").Text = a;
                    Ui.Call(f, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    // Until polls the condition and reports whether it became true. addBtn is only
                    // clicked once the lookup has filled the item name.
                    Assert.True(Ui.Until(() => Ui.Get<Control>(f, "namaBrgTxt").Text != ""));
                    Ui.Get<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(f, "jumlhDbl").DoubleValue = 3;
                    Ui.Click(f, "addBtn_Click");
                    Ui.Get<Control>(f, "kodeBrgTxt").Text = b;
                    Ui.Call(f, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Assert.True(Ui.Until(() => Ui.Get<Control>(f, "namaBrgTxt").Text != ""));
                    // b's quantity is not set. The saved detail later shows it as 1 unit at 1500.
                    Ui.Click(f, "addBtn_Click");
                    Ui.Click(f, "simpanBtn_Click");
                    // Saving reserves the prescription's quantity in stok_proses: 3 for a, with
                    // stok itself untouched.
                    Assert.Equal(3, TestDb.Stok(a, "stok_proses"));

                    PilihResep(ui, () => Ui.Click(f, "historyBtn_Click"), no);
                    Assert.Equal(no, Ui.Get<Control>(f, "noResep").Text);
                    var dg = Ui.Get<DataGridView>(f, "dgBeli");
                    Assert.Equal("Barang " + a, dg.Rows[0].Cells["c_namabrg"].Value);
                    Assert.Equal(2800m, dg.Rows[0].Cells["c_harga_resep"].Value);
                    // Writing the quantity cell directly makes the form recompute: 5 × 2800 =
                    // 14000, plus b's 1500, gives 15500. No surcharge is chosen, so totalResep
                    // equals the subtotal.
                    dg.Rows[0].Cells["c_qty"].Value = 5.0;
                    Assert.Equal(15500m, Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, "totalSubtotalDec").DecimalValue);
                    Assert.Equal(15500m, Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, "totalResep").DecimalValue);
                    Ui.Click(f, "simpanBtn_Click");
                });
                // Each save asks for confirmation first. The first save reports a new prescription
                // and the second reports an update of the same number.
                Assert.Equal(new[] { "Apakah Resep Sudah Benar?", "Resep Telah Tersimpan", "Apakah Resep Sudah Benar?", "Resep Telah Di Update" }, ui.Messages);
                // The update moves the reservation from 3 to 5 instead of adding to it.
                Assert.Equal(5, TestDb.Stok(a, "stok_proses"));
                Assert.Equal("5:14000.00,1:1500.00", TestDb.Scalar<string>("select group_concat(concat(jumlah,':',subtotal) order by jumlah desc) from tb_resep_detail where no_resep=@no", new { no }));
                Assert.Equal("Pasien " + no, TestDb.Scalar<string>("select nama_konsumen from tb_resep where no_resep=@no", new { no }));
                decimal total = TestDb.Scalar<decimal>("select total from tb_resep where no_resep=@no", new { no });
                Assert.Equal(15500m, total);

                // Sold once: the items leave stok and stok_proses, and the prescription is not offered again.
                ui.Open<PenjualanForm>(() => Ui.Click(main, "toolStripButton3_Click"), f =>
                {
                    PilihResep(ui, () => Ui.Click(f, "resepBtn_Click"), no);
                    nota = Ui.Get<Control>(f, "noNotaTxt").Text;
                    // Paying exactly the prescription total is enough, since the prescription is
                    // the only line.
                    Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, "bayarDec").DecimalValue = total;
                    Ui.Click(f, "simpanBtn_Click");
                    ui.Open<ResepDataForm>(() => Ui.Click(f, "resepBtn_Click"), r =>
                    {
                        Ui.Get<Control>(r, "cariTxt").Text = no;
                        // After the sale, searching for the same number returns no rows, so a sold
                        // prescription cannot be picked twice.
                        Assert.Equal(0, Ui.Get<DataGridView>(r, "dgResep").Rows.Count);
                    });
                });
                ui.Open<PejualanDataForm>(() => Ui.Click(main, "laporanPenjualanDetailToolStripMenuItem_Click"), f =>
                    Assert.Equal(total, Pilih(f, DateTime.Today, "no_nota", nota).Rows.Cast<DataGridViewRow>().Single().Cells["subtotal"].Value));
            }
            main.Dispose();
            // Selling moves the 5 units of a from stok_proses to a real stock decrease: 10 − 5 =
            // 5. The stock card records a:5 and b:1 under the sale's note number.
            Assert.Equal(5, TestDb.Stok(a));
            Assert.Equal(0, TestDb.Stok(a, "stok_proses") + TestDb.Stok(b, "stok_proses"));
            // The prescription row keeps the note number of the sale that used it.
            Assert.Equal(nota, TestDb.Scalar<string>("select no_nota from tb_resep where no_resep=@no", new { no }));
            Assert.Equal(a + ":5," + b + ":1", TestDb.Scalar<string>("select group_concat(concat(ifnull(kode_barang,'-'),':',keluar) order by keluar desc) from tb_kartu_stok where no_nota=@nota and transaksi='Penjualan'", new { nota }));
        }

        [Fact]
        public void HitungResepTotalsFollowTakenOutLinesAndTheSurchargePercentage()
        {
            // a has purchase price 700 and harga_2 2800. b uses the defaults, which give 1500 per
            // unit here.
            string a = TestDb.Barang(hargaBeli: 700), b = TestDb.Barang();
            TestDb.Exec("update barang set harga_2=2800 where kode_barang=@a", new { a });
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PenjualanResepForm>(() => Ui.Click(main, "mnHitungResep_Click"), f =>
                {
                    foreach (var kode in new[] { a, b })
                    {
                        Ui.Get<Control>(f, "kodeBrgTxt").Text = kode;
                        Ui.Call(f, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                        Assert.True(Ui.Until(() => Ui.Get<Control>(f, "namaBrgTxt").Text != ""));
                        Ui.Get<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(f, "jumlhDbl").DoubleValue = 3;
                        Ui.Click(f, "addBtn_Click");
                    }
                    // With a 10% surcharge, 3 × 2800 + 3 × 1500 = 12900 gives 1290 extra, for
                    // 14190 in total. The "0" format drops the decimals.
                    Ui.Get<ComboBox>(f, "comboTambahan").SelectedItem = "10";
                    Func<string> total = () => string.Join("|", new[] { "totalSubtotalDec", "tambahanRp", "totalResep" }.Select(n => Ui.Get<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(f, n).DecimalValue.ToString("0")));
                    Assert.Equal("12900|1290|14190", total());

                    // A double-clicked line leaves the grid and the totals; added again, it keeps its own cost.
                    var dg = Ui.Get<DataGridView>(f, "dgBeli");
                    dg.CurrentCell = dg[0, 0];
                    // Double-clicking row 0 removes a's line, leaving only b: 4500, 450 and 4950.
                    Ui.Call(f, "dgBeli_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, 0));
                    Assert.Equal("4500|450|4950", total());
                    // addBtn re-adds the removed line. It goes after b, which is why its purchase
                    // price of 700 is read from row 1.
                    Ui.Click(f, "addBtn_Click");
                    Assert.Equal("12900|1290|14190", total());
                    Assert.Equal(700m, dg.Rows[1].Cells["c_harga_beli"].Value);
                });
            }
            main.Dispose();
        }

        [Fact]
        public void NoteNumbersOfStoreUseAndPurchaseReturnsGoPast9999()
        {
            // The prefix is 300 plus the two-digit year, followed by a dash. Seeding 09999 checks
            // that the next number is 10000 and does not stop at 9999.
            string awal = (300 + DateTime.Now.Year % 100) + "-";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                foreach (var tabel in new[] { "tb_pakai", "tb_retur_beli" })
                {
                    // Only no_nota is set on the seeded row. The finally block removes it even
                    // when the assertion fails, so other numbering stays unaffected.
                    TestDb.Exec("insert into " + tabel + " set no_nota=@no", new { no = awal + "09999" });
                    try
                    {
                        Assert.Equal(awal + "10000", tabel == "tb_pakai" ? new PakaiClass().NoNota(con) : new ReturBeliClass().NoNota(con));
                    }
                    finally { TestDb.Exec("delete from " + tabel + " where no_nota=@no", new { no = awal + "09999" }); }
                }
            }
        }

        [Fact]
        public void HapusResepDeletesTheSavedPrescriptionAndFreesStokProses()
        {
            string a = TestDb.Barang(stok: 10);
            // Saving 4 units through ResepClass reserves them in stok_proses, which is what the
            // delete must release.
            string no = Resep(a, 4, 2000, DateTime.Now);
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                ui.Open<PenjualanResepForm>(() => Ui.Click(main, "mnHitungResep_Click"), f =>
                {
                    PilihResep(ui, () => Ui.Click(f, "historyBtn_Click"), no);
                    // The only message is "Hapus RESEP". The form clears the customer name and the
                    // grid afterwards.
                    Ui.Click(f, "hapusBtn_Click");
                    Assert.Equal("", Ui.Get<Control>(f, "namaCustomerTxt").Text);
                    Assert.Equal(0, Ui.Get<DataGridView>(f, "dgBeli").Rows.Count);
                });
                Assert.Equal(new[] { "Hapus RESEP" }, ui.Messages);
            }
            main.Dispose();
            Assert.Equal(0, TestDb.Stok(a, "stok_proses"));
            // Both the header and its detail lines are gone.
            Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_resep where no_resep=@no", new { no }) + TestDb.Scalar<int>("select count(*) from tb_resep_detail where no_resep=@no", new { no }));
        }

        [Fact]
        public void ResepInsertWithATakenNumberSavesNothing()
        {
            string a = TestDb.Barang(stok: 10);
            string no = Resep(a, 2, 1000, DateTime.Now);
            var rc = new ResepClass();
            // StatusUpdate on the fresh prescription is expected to return true before the
            // duplicate insert is tried.
            Assert.True(rc.StatusUpdate(no));
            // The same number is reused with 4 units. The insert reports a "Duplicate" error in
            // Pesan and leaves Saved false.
            rc.InsertResep(new tb_resep
            {
                no_resep = no, tgl = DateTime.Now,
                details = new List<tb_resep_detail> { new tb_resep_detail { no_resep = no, kode_barang = a, jumlah = 4 } }
            });
            Assert.False(rc.Saved);
            Assert.Contains("Duplicate", rc.Pesan);
            // The reservation stays at the first insert's 2 units, and only the original detail
            // line remains.
            Assert.Equal(2, TestDb.Stok(a, "stok_proses"));
            Assert.Equal(1, TestDb.Scalar<int>("select count(*) from tb_resep_detail where no_resep=@no", new { no }));
        }

        [Fact]
        public void LaporanJualResepListsPrescriptionsAndTheirLines()
        {
            string a = TestDb.Barang(stok: 10);
            // The prescription is dated Tgl so the report's one-day listing includes it.
            string no = Resep(a, 2, 3000, Tgl);
            var main = new MainForm3();
            using (var ui = new Ui())
            {
                var item = Ui.Get<ToolStripMenuItem>(main, "PenjualanMN").DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == "Laporan Jual Resep");
                ui.Open<PenjualanLaporanOwner>(() => item.PerformClick(), f =>
                {
                    // The report is keyed by no_resep, and its detail shows the item name and the
                    // 3000 subtotal given at insert.
                    var row = Pilih(f, Tgl, "no_resep", no).Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("Barang " + a, row.Cells["nama_barang"].Value);
                    Assert.Equal(3000m, row.Cells["subtotal"].Value);
                });
            }
            main.Dispose();
        }
    }
}
