/*
 * Drives the app's stock, barcode, expense and profit-and-loss forms end to end against the test
 * database, checking both what the forms show and the rows they write. Each test seeds its own
 * items with TestDb.Barang and opens forms through MainForm3's handlers inside a Ui scope. It
 * fills controls by name, runs handlers by name, and then reads results from grids, report
 * viewers, the printer file and SQL queries. Analisa and Cetak hold the open-filter-drive and
 * print-and-capture steps that the Analisa Stok tests share, and Kartu renders an item's stock
 * card as one comparable string. Messages the forms raise collect in ui.Messages and are compared
 * in order.
 */
using Microsoft.Reporting.WinForms;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Forms.Stok;
using SoftwareApotek.Report;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class Issue6Tests
    {
        /// <summary>
        /// Joins the item's stock-card rows in id order as lokasi:transaksi:masuk-keluar separated
        /// by commas, for example "Toko:Penyesuaian:0-3,gd:Penyesuaian:5-0". MySQL's group_concat
        /// gives NULL when no row matches, so an item with no card returns null.
        /// </summary>
        static string Kartu(string kode)
        {
            return TestDb.Scalar<string>("select group_concat(concat(lokasi,':',transaksi,':',masuk,'-',keluar) order by id) from tb_kartu_stok where kode_barang=@kode", new { kode });
        }

        /// <summary>
        /// Null when the grid is bound to nothing, or to anything other than a DataTable.
        /// </summary>
        static DataTable Tabel(Form f, string grid)
        {
            return Ui.Get<DataGridView>(f, grid).DataSource as DataTable;
        }

        static string[] Kodes(Form f)
        {
            var t = Tabel(f, "dgBarang");
            // Row order follows the bound table, so an index into this array is used as a grid row
            // index. An unbound grid gives an empty array rather than null, which keeps the Until
            // conditions from throwing while the list loads.
            return t == null ? new string[0] : t.Rows.Cast<DataRow>().Select(r => (string)r["kode_barang"]).ToArray();
        }

        /// <summary>Opens AnalisaStokForm from its menu item, filters it to kode and drives it.</summary>
        static void Analisa(Ui ui, string menu, string kode, Action<AnalisaStokForm> drive)
        {
            var main = new MainForm3();
            ui.Open<AnalisaStokForm>(() => Ui.Click(main, menu), a =>
            {
                // The list fills after the form opens, so this wait makes sure it has loaded
                // before the name filter is typed.
                Assert.True(Ui.Until(() => Kodes(a).Length > 0));
                if (kode != null)
                {
                    Ui.Get<TextBoxExt>(a, "cariBrgTxt").Text = kode;
                    // Typing in the search box filters the list. The wait holds until the grid
                    // shows exactly this one item, so drive can treat row 0 as that item.
                    Assert.True(Ui.Until(() => Kodes(a).SequenceEqual(new[] { kode })));
                }
                drive(a);
            });
            // The main window only launches the menu handler and is disposed once the form has
            // been driven.
            main.Dispose();
        }

        /// <summary>Runs a print handler and returns the heading and table the report viewer shows.</summary>
        static Tuple<string, DataTable> Cetak(Ui ui, Form a, string handler)
        {
            // Stays null if the viewer callback never runs, and that null is then what the method
            // returns.
            Tuple<string, DataTable> hasil = null;
            // The trigger clicks the print handler and then waits until the callback below has
            // stored the viewer's heading and table.
            ui.Open<RptHargaBarang>(() => { Ui.Click(a, handler); Ui.Until(() => hasil != null); }, r =>
            {
                var v = Ui.Get<ReportViewer>(r, "reportViewer1");
                hasil = Tuple.Create(v.Heading, v.Table);
            });
            return hasil;
        }

        [Fact]
        public void AnalisaStokFiltersAndPrintsEveryReport()
        {
            // kode has no stock and a purchase price above the 9876000 minimum used below. exp has
            // stock and, after the update, an expiry two months ahead, so it falls in the
            // six-month expiry report. Categories K and B let the category filter tell the two
            // apart.
            string kode = TestDb.Barang(stok: 0, hargaBeli: 9876543);
            string exp = TestDb.Barang(stok: 5);
            TestDb.Exec("update barang set tgl_expired=@tgl, kategori='B' where kode_barang=@exp", new { exp, tgl = DateTime.Today.AddMonths(2) });
            TestDb.Exec("update barang set kategori='K' where kode_barang=@kode", new { kode });
            using (var ui = new Ui())
            {
                Analisa(ui, "analisaStokToolStripMenuItem1_Click", null, a =>
                {
                    // A filter chosen while a name is typed clears the name, and the list keeps the filter.
                    Action<Func<bool>> tetap = c => { Assert.True(Ui.Until(c)); Ui.Pump(1000); Assert.True(c()); };
                    var cari = Ui.Get<TextBoxExt>(a, "cariBrgTxt");
                    cari.Text = exp;
                    // tetap waits for the condition, pumps the message loop for a second and
                    // checks it again, so a list that matches briefly and then reloads without the
                    // filter fails.
                    tetap(() => Kodes(a).SequenceEqual(new[] { exp }));
                    // Picking category K while exp is typed must clear the name; exp has category
                    // B, so the list then shows kode and not exp.
                    Ui.Get<ComboBox>(a, "kategoriCombo").SelectedItem = "K";
                    tetap(() => Kodes(a).Contains(kode) && !Kodes(a).Contains(exp));
                    // Typing the name again must take over from the category, listing exp alone.
                    cari.Text = exp;
                    tetap(() => Kodes(a).SequenceEqual(new[] { exp }));
                    Ui.Get<CurrencyTextBox>(a, "hargaBeliDec").DecimalValue = 9876000;
                    // kode's 9876543 passes the 9876000 minimum, and every listed row must be at
                    // or above it.
                    tetap(() => Kodes(a).Contains(kode) && Tabel(a, "dgBarang").Rows.Cast<DataRow>().All(r => (decimal)r["harga_beli"] >= 9876000));
                    Ui.Get<TextBoxExt>(a, "cariBrgTxt").Text = kode;
                    Assert.True(Ui.Until(() => Kodes(a).SequenceEqual(new[] { kode })));
                    // Each entry is handler:expected heading. With the list filtered to kode, each
                    // of these reports must start with that item.
                    foreach (var p in new[] { "cetakBtn_Click:Harga Bebas", "BeliTerakhir_Click:Harga Beli", "sfButton3_Click:Daftar Barang", "cetakStokBtn_Click:Stok Barang", "ReOrderStokBtn_Click:ReOrder" })
                    {
                        var r = Cetak(ui, a, p.Split(':')[0]);
                        Assert.Equal(p.Split(':')[1], r.Item1);
                        Assert.Equal(kode, r.Item2.Rows[0]["kode_barang"]);
                    }
                    // The Harga Beli report's harga column carries harga_beli_terakhir, seeded as
                    // 9876543 for kode.
                    Assert.Equal(9876543m, Cetak(ui, a, "BeliTerakhir_Click").Item2.Rows[0]["harga"]);
                    // Entries are handler:heading:item that must appear. exp is expected although
                    // the list is filtered to kode, so these reports are not limited to the grid's
                    // rows. kode qualifies for Stok 0 / Minus with stock 0, and exp for the expiry
                    // report with its date two months ahead.
                    foreach (var p in new[] { "saldo0Btn_Click:Stok 0 / Minus:" + kode, "expiredBtn_Click:Expired 6 Bulan Lagi:" + exp, "asetBtn_Click:Nilai Asset:" + kode, "sfButton1_Click:Nilai Asset:" + exp })
                    {
                        var r = Cetak(ui, a, p.Split(':')[0]);
                        Assert.Equal(p.Split(':')[1], r.Item1);
                        Assert.Contains(p.Split(':')[2], r.Item2.Rows.Cast<DataRow>().Select(x => (string)x["kode_barang"]));
                    }
                    // The expiry button must sit in panel2 and carry the same label as its report
                    // heading.
                    var btn = Ui.Get<Control>(a, "expiredBtn");
                    Assert.Same(Ui.Get<Panel>(a, "panel2"), btn.Parent);
                    Assert.Equal("Expired 6 Bulan Lagi", btn.Text);
                });
                // The other menu entry must open the same form, and its filter must find exp.
                // drive does nothing because Analisa's own waits are the check.
                Analisa(ui, "mnAnalisaStok_Click", exp, a => { });
            }
        }

        [Fact]
        public void OwnerChangesPriceAndDeletesItemInAnalisaStok()
        {
            string k1 = TestDb.Barang(), k2 = TestDb.Barang();
            // The ordinally smaller code is deleted and the other gets its price changed, so each
            // code plays the same role on every run.
            string hapus = string.CompareOrdinal(k1, k2) < 0 ? k1 : k2, ubah = hapus == k1 ? k2 : k1;
            using (var ui = new Ui())
            {
                Analisa(ui, "mnAnalisaStok_Click", null, a =>
                {
                    var dg = Ui.Get<DataGridView>(a, "dgBarang");
                    Assert.True(Ui.Until(() => Kodes(a).Contains(ubah)));
                    // Enabling price editing makes the cell edit below write straight to barang.
                    Ui.Get<CheckBox>(a, "chkRubahHarga").Checked = true;
                    // row assumes the grid shows its rows in the bound table's order.
                    int ch1 = Ui.Get<DataGridViewColumn>(a, "ch1").Index, row = Array.IndexOf(Kodes(a), ubah);
                    dg.CurrentCell = dg[ch1, row];
                    // ch2 is emptied before ch1 changes, so the save run by the ch1 edit carries a
                    // null second price. The expected 0.00 shows that it is stored as zero.
                    dg[Ui.Get<DataGridViewColumn>(a, "ch2").Index, row].Value = DBNull.Value;
                    dg[ch1, row].Value = 2222m;
                    // 2222 lands in harga_1 with two decimals, and the emptied harga_2 reads back
                    // as 0.00.
                    Assert.Equal("2222.00|0.00", TestDb.Scalar<string>("select concat(harga_1,'|',harga_2) from barang where kode_barang=@ubah", new { ubah }));
                    Assert.Contains("Harga Telah Updated!", ui.Messages);

                    // Deleted from a list of that one item, the emptied list then opens no stock card.
                    Ui.Get<CheckBox>(a, "chkRubahHarga").Checked = false;
                    Ui.Get<TextBoxExt>(a, "cariBrgTxt").Text = hapus;
                    Assert.True(Ui.Until(() => Kodes(a).SequenceEqual(new[] { hapus })));
                    // The delete key handler acts on the current cell's row, here the only one.
                    dg.CurrentCell = dg[0, 0];
                    Ui.Call(a, "dgBarang_KeyDown", dg, new KeyEventArgs(Keys.Delete));
                    Assert.True(Ui.Until(() => !Kodes(a).Contains(hapus)));
                    // The item must be gone from barang, not just from the grid.
                    Assert.Equal(0, TestDb.Scalar<int>("select count(*) from barang where kode_barang=@hapus", new { hapus }));
                    Assert.Contains("Delete Data Barang", ui.Messages);
                    Ui.Click(a, "kartuStokBtn_Click");
                    Ui.Click(a, "sfButton1_Click_1");
                });
            }
        }

        [Fact]
        public void DoubleClickOnStokAdjustsShopAndWarehouseStock()
        {
            string kode = TestDb.Barang(stok: 10, stokGudang: 4);
            using (var ui = new Ui())
            {
                Analisa(ui, "mnAnalisaStok_Click", kode, a =>
                {
                    var dg = Ui.Get<DataGridView>(a, "dgBarang");
                    // sesuai double-clicks the named stock column in row 0 and checks that the
                    // adjustment form shows lama as the current stock. It then enters fisik,
                    // closes the form with tombol, and expects the grid cell to show hasil.
                    Action<string, double, double, string, double> sesuai = (kolom, lama, fisik, tombol, hasil) =>
                    {
                        int col = Ui.Get<DataGridViewColumn>(a, kolom).Index;
                        ui.Open<PenyesuaianStokForm>(() => Ui.Call(a, "dgBarang_CellDoubleClick", dg, new DataGridViewCellEventArgs(col, 0)), p =>
                        {
                            Assert.Equal(lama, Ui.Get<DoubleTextBox>(p, "stokLamaDbl").DoubleValue);
                            Ui.Get<DoubleTextBox>(p, "stokFisikDbl").DoubleValue = fisik;
                            Ui.Click(p, tombol);
                        });
                        Assert.Equal(hasil, Convert.ToDouble(dg[col, 0].Value));
                    };
                    // Shop stock goes from 10 to 7 and is saved, and warehouse stock goes from 4
                    // to 9. The last adjustment enters 1 but is closed with tutup, so shop stock
                    // stays 7.
                    sesuai("c_stok", 10, 7, "simpanBtn_Click", 7);
                    sesuai("Cstok_gudang", 4, 9, "simpanBtn_Click", 9);
                    sesuai("c_stok", 7, 1, "tutupBtn_Click", 7);
                });
                Assert.Equal(7, TestDb.Stok(kode));
                Assert.Equal(9, TestDb.Stok(kode, "stok_gudang"));
                // Each saved adjustment writes one card row for the difference: the shop loses 3
                // (10 − 7) under Toko and the warehouse gains 5 (9 − 4) under gd. The cancelled
                // adjustment writes none.
                Assert.Equal("Toko:Penyesuaian:0-3,gd:Penyesuaian:5-0", Kartu(kode));
                // Only the two saves show a message.
                Assert.Equal(new[] { "Data Tersimpan", "Data Tersimpan" }, ui.Messages.ToArray());
            }
        }

        [Fact]
        public void KartuStokShowsRowsOfLocationWithRunningBalance()
        {
            string kode = TestDb.Barang(stok: 7, stokGudang: 4);
            string sql = "insert into tb_kartu_stok set kode_barang=@kode,tanggal=@tgl,no_nota='N',transaksi='Tes',masuk=@masuk,keluar=@keluar,lokasi=@lokasi";
            // Rows are inserted as Toko +10, gd +4, Toko −3, so the ids run in that order while
            // the dates do not.
            TestDb.Exec(sql, new { kode, tgl = DateTime.Today.AddDays(-1), masuk = 10, keluar = 0, lokasi = "Toko" });
            TestDb.Exec(sql, new { kode, tgl = DateTime.Today.AddDays(-3), masuk = 4, keluar = 0, lokasi = "gd" });
            TestDb.Exec(sql, new { kode, tgl = DateTime.Today, masuk = 0, keluar = 3, lokasi = "Toko" });
            using (var ui = new Ui())
            {
                Analisa(ui, "mnAnalisaStok_Click", kode, a =>
                {
                    var dg = Ui.Get<DataGridView>(a, "dgBarang");
                    dg.CurrentCell = dg[0, 0];
                    // Each entry is handler:expected saldo column. The shop card lists only Toko
                    // rows, with a balance that runs from zero: 10, then 10 − 3 = 7. The warehouse
                    // card shows its single +4.
                    foreach (var p in new[] { "kartuStokBtn_Click:10,7", "sfButton1_Click_1:4" })
                    {
                        ui.Open<RptKartuStokForm>(() => Ui.Click(a, p.Split(':')[0]), r =>
                        {
                            // The card's title names the item, whose seeded name is "Barang " plus
                            // its code.
                            Assert.Contains("Barang " + kode, r.Text);
                            var t = Tabel(r, "dgKartu");
                            Assert.Equal(p.Split(':')[1], string.Join(",", t.Rows.Cast<DataRow>().Select(x => x["saldo"])));
                        });
                    }
                });
            }
        }

        [Fact]
        public void CekStokSumsShopStockCardUpToDate()
        {
            string kode = TestDb.Barang(stok: 6);
            string sql = "insert into tb_kartu_stok set kode_barang=@kode,tanggal=@tgl,no_nota='N',transaksi='Tes',masuk=@masuk,keluar=@keluar,lokasi=@lokasi";
            // Toko gets +10 on 10 January at 09:00 and −4 on 20 January at 15:00. The +50 on 5
            // January is under gd and must not count on any date.
            TestDb.Exec(sql, new { kode, tgl = new DateTime(2020, 1, 10, 9, 0, 0), masuk = 10, keluar = 0, lokasi = "Toko" });
            TestDb.Exec(sql, new { kode, tgl = new DateTime(2020, 1, 5), masuk = 50, keluar = 0, lokasi = "gd" });
            TestDb.Exec(sql, new { kode, tgl = new DateTime(2020, 1, 20, 15, 0, 0), masuk = 0, keluar = 4, lokasi = "Toko" });
            using (var ui = new Ui())
            {
                Analisa(ui, "mnAnalisaStok_Click", null, a => ui.Open<cekStok>(() => Ui.Click(a, "stok_tanggal_Click"), c =>
                {
                    // Each entry is date:expected stock. On the 15th only the +10 counts. On the
                    // 20th the −4 at 15:00 counts too, giving 10 − 4 = 6, so the whole chosen day
                    // is included. Before any row the stock is 0.
                    foreach (var p in new[] { "2020-01-15:10", "2020-01-20:6", "2020-01-01:0" })
                    {
                        Ui.Get<DateTimePicker>(c, "tanggalDtp").Value = DateTime.Parse(p.Split(':')[0]);
                        Ui.Click(c, "tampilBtn_Click");
                        // Single throws if the item appears more than once, so the stock must come
                        // as one summed row per item.
                        var row = Tabel(c, "dgStok").Rows.Cast<DataRow>().Single(r => (string)r["kode_barang"] == kode);
                        Assert.Equal(double.Parse(p.Split(':')[1]), Convert.ToDouble(row["stok"]));
                    }
                }));
            }
        }

        [Fact]
        public void MutasiMovesStockFromWarehouseToShop()
        {
            string kode = TestDb.Barang(stok: 2, stokGudang: 10);
            using (var ui = new Ui())
            {
                var main = new MainForm3();
                ui.Open<MutasiForm>(() => Ui.Click(main, "toolStripButton1_Click"), m =>
                {
                    Ui.Get<TextBoxExt>(m, "kodeBarangTxt").Text = kode;
                    // Return in the code box looks the item up and fills its name, which the next
                    // assertion checks.
                    Ui.Call(m, "kodeBarangTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Assert.Equal("Barang " + kode, Ui.Get<TextBoxExt>(m, "namaBarangTxt").Text);
                    Ui.Get<DoubleTextBox>(m, "jumlahDbl").DoubleValue = 4;
                    // Going by the result below, direction index 0 moves stock from the warehouse
                    // to the shop.
                    Ui.Get<ComboBox>(m, "arahCombo").SelectedIndex = 0;
                    Ui.Click(m, "simpanBtn_Click");
                });
                main.Dispose();
                // Shop 2 + 4 = 6 and warehouse 10 − 4 = 6.
                Assert.Equal(6, TestDb.Stok(kode));
                Assert.Equal(6, TestDb.Stok(kode, "stok_gudang"));
                // The move writes the warehouse's outgoing row before the shop's incoming one.
                Assert.Equal("gd:Mutasi:0-4,Toko:Mutasi:4-0", Kartu(kode));
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages.ToArray());
            }
        }

        [Fact]
        public void BarcodePrintsLabelsOfPickedItem()
        {
            string kode = TestDb.Barang(harga1: 12500);
            using (var ui = new Ui())
            {
                var main = new MainForm3();
                ui.Open<barcodeFrm>(() => Ui.Click(main, "toolStripButton5_Click"), b =>
                {
                    // F7 in the code box opens the item picker, and setting its kodeBarang is how
                    // the pick is handed back.
                    ui.Open<tampilbarang>(() => Ui.Call(b, "kodeBarangTxt_KeyDown", null, new KeyEventArgs(Keys.F7)), t => t.kodeBarang = kode);
                    Ui.Get<IntegerTextBox>(b, "jumlahInt").IntegerValue = 3;
                    Ui.Click(b, "cetakBtn_Click");
                });
                main.Dispose();
            }
            string teks = File.ReadAllText(TestDb.Printer);
            // Splits the printer file on the exact label block (name, price formatted with N0 in
            // the current culture, barcode line). Parts minus one is the number of labels, 3 here.
            // Earlier prints in the same file carry other codes and do not match.
            Assert.Equal(3, teks.Split(new[] { "Barang " + kode + "\nRp " + 12500m.ToString("N0") + "\n[CODE128 " + kode + "]" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void BiayaWritesTwoJournalLinesAndListsPeriod()
        {
            // A unique description lets the journal query below find only this expense.
            string ket = TestDb.Kode("Biaya ");
            using (var ui = new Ui())
            {
                var main = new MainForm3();
                ui.Open<BiayaForm>(() => Ui.Click(main, "settingAkunToolStripMenuItem_Click"), b =>
                {
                    Ui.Get<ComboBox>(b, "akunCombo").Text = "5.102";
                    Ui.Get<TextBoxExt>(b, "keteranganTxt").Text = ket;
                    Ui.Get<CurrencyTextBox>(b, "jumlahDec").DecimalValue = 25000;
                    Ui.Click(b, "simpanBtn_Click");
                    // The saved expense must show at once in the form's list.
                    Assert.Contains(ket, Tabel(b, "dgBiaya").Rows.Cast<DataRow>().Select(r => (string)r["keterangan"]));
                });
                main.Dispose();
                Assert.Equal(new[] { "Data Tersimpan" }, ui.Messages.ToArray());
            }
            // The expense debits the chosen account and credits 1.101 by the same 25000, debit
            // line first, with both lines dated today and marked biaya.
            Assert.Equal("5.102:25000.00-0.00:biaya,1.101:0.00-25000.00:biaya", TestDb.Scalar<string>(
                "select group_concat(concat(no_akun,':',debet,'-',kredit,':',transaksi) order by id) from tb_jurnal where keterangan=@ket and tanggal=curdate()", new { ket }));
        }

        [Fact]
        public void LabaRugiSumsSalesCostAndExpensesOfRange()
        {
            var tgl = new DateTime(2002, 3, 4);
            // Rows left by earlier runs for these notas and dates are removed so the sums start
            // clean.
            TestDb.Exec("delete from tb_jual_detail where no_nota like 'LR6-%'");
            TestDb.Exec("delete from tb_jual where no_nota like 'LR6-%'");
            TestDb.Exec("delete from tb_jurnal where tanggal between '2002-03-03' and '2002-03-05'");
            // LR6-1 at 20:00 on 4 March falls in the one-day range, and LR6-2 on the 5th does not.
            foreach (var j in new[] { new { nota = "LR6-1", tgl = tgl.AddHours(20), total = 50000 }, new { nota = "LR6-2", tgl = tgl.AddDays(1), total = 90000 } })
            {
                TestDb.Exec("insert into tb_jual set no_nota=@nota,tgl_nota=@tgl,grand_total=@total", j);
                // Cost is 60% of the total and laba is 40% plus 1000, so 50000 gives cost 30000
                // and laba 21000. The expected gross profit of 20000 is sales minus cost, not the
                // laba column.
                TestDb.Exec("insert into tb_jual_detail set no_nota=@nota,subtotal=@total,subtotal_pokok=@total*0.6,laba=@total*0.4+1000", j);
            }
            string jurnal = "insert into tb_jurnal set tanggal=@tgl,no_akun=@akun,debet=@debet,kredit=@kredit,transaksi=@transaksi";
            // Of these journal lines only the 5000 debit to 5.101 is expected in expenses. The
            // matching 1.101 credit, the 7000 penjualan line and the 800 dated the day before are
            // all left out.
            TestDb.Exec(jurnal, new { tgl, akun = "5.101", debet = 5000, kredit = 0, transaksi = "biaya" });
            TestDb.Exec(jurnal, new { tgl, akun = "1.101", debet = 0, kredit = 5000, transaksi = "biaya" });
            TestDb.Exec(jurnal, new { tgl, akun = "1.101", debet = 7000, kredit = 0, transaksi = "penjualan" });
            TestDb.Exec(jurnal, new { tgl = tgl.AddDays(-1), akun = "5.101", debet = 800, kredit = 0, transaksi = "biaya" });
            using (var ui = new Ui())
            {
                var main = new MainForm3();
                Ui.Click(main, "laporanLabaRugiToolStripMenuItem_Click");
                // The form opened by the menu is looked up among the main window's owned forms and
                // is disposed by hand below.
                var f = main.OwnedForms.OfType<LabaRugiForm>().Single();
                Ui.Get<DateTimePicker>(f, "dariDtp").Value = tgl;
                Ui.Get<DateTimePicker>(f, "sampaiDtp").Value = tgl;
                Ui.Click(f, "tampilBtn_Click");
                // Sales 50000, cost 30000, gross 20000, expenses 5000, net 20000 − 5000 = 15000.
                Assert.Equal(new[] { 50000m, 30000m, 20000m, 5000m, 15000m },
                    new[] { "penjualanDec", "hppDec", "labaKotorDec", "biayaDec", "labaBersihDec" }.Select(n => Ui.Get<CurrencyTextBox>(f, n).DecimalValue));
                f.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void MissingItemQuantityOrAmountSaysSoAndSavesNothing()
        {
            string kode = TestDb.Barang(stok: 2, stokGudang: 10);
            // Printer file length before the test, or 0 if the file is absent, so any label
            // printed later would show as growth.
            long cetak = new FileInfo(TestDb.Printer).Exists ? new FileInfo(TestDb.Printer).Length : 0;
            string ket = TestDb.Kode("Biaya ");
            using (var ui = new Ui())
            {
                var main = new MainForm3();
                ui.Open<MutasiForm>(() => Ui.Click(main, "toolStripButton1_Click"), m =>
                {
                    // Saving a quantity with no item must say Pilih Barang. Next, an item with
                    // quantity 0 must ask for the quantity.
                    Ui.Get<DoubleTextBox>(m, "jumlahDbl").DoubleValue = 4;
                    Ui.Click(m, "simpanBtn_Click");
                    Ui.Get<TextBoxExt>(m, "kodeBarangTxt").Text = kode;
                    Ui.Call(m, "kodeBarangTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Ui.Get<DoubleTextBox>(m, "jumlahDbl").DoubleValue = 0;
                    Ui.Click(m, "simpanBtn_Click");
                });
                // Printing labels with no item picked must also say Pilih Barang.
                ui.Open<barcodeFrm>(() => Ui.Click(main, "toolStripButton5_Click"), b => Ui.Click(b, "cetakBtn_Click"));
                ui.Open<BiayaForm>(() => Ui.Click(main, "settingAkunToolStripMenuItem_Click"), b =>
                {
                    // An expense with a description but no amount must ask for the amount.
                    Ui.Get<TextBoxExt>(b, "keteranganTxt").Text = ket;
                    Ui.Click(b, "simpanBtn_Click");
                });
                main.Dispose();
                // The four refusals appear in this order and no other message is shown.
                Assert.Equal(new[] { "Pilih Barang", "Jumlah Mutasi Harus Diisi", "Pilih Barang", "Jumlah Biaya Harus Diisi" }, ui.Messages.ToArray());
            }
            // No refused action wrote stock, a card row, a label or a journal line.
            Assert.Equal(2, TestDb.Stok(kode));
            Assert.Equal(10, TestDb.Stok(kode, "stok_gudang"));
            Assert.Null(Kartu(kode));
            Assert.Equal(cetak, new FileInfo(TestDb.Printer).Exists ? new FileInfo(TestDb.Printer).Length : 0);
            Assert.Equal(0, TestDb.Scalar<int>("select count(*) from tb_jurnal where keterangan=@ket", new { ket }));
        }
    }
}
