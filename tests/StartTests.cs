/*
 * Checks start-up and shared pieces against the test database. It covers logging in and out
 * through LoginForm, the database settings dialog and how it affects the next login, whether
 * closing child forms leaves MainForm3 enabled, and StokClass's stock writes. Tests drive forms by
 * control and handler name through Ui and read VarGlobal, open forms, ui.Messages and database
 * rows. Where a test changes VarGlobal.Operator, db.Json or VarGlobal.Constring, it puts them back
 * for later tests.
 */
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class StartTests
    {
        // A test here may be the run's first: db.Json and the operator come from TestDb's set-up.
        public StartTests() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TestDb).TypeHandle);

        /// <summary>
        /// Shows a fresh login, submits the pair and pumps the loop briefly so that a main window
        /// opened by the login can appear. The caller checks the outcome and disposes the form.
        /// </summary>
        LoginForm Login(string no, string pass, Ui ui)
        {
            var login = new LoginForm();
            login.Show();
            Ui.Get<Control>(login, "noKaryawanTxt").Text = no;
            Ui.Get<Control>(login, "passwordTxt").Text = pass;
            Ui.Click(login, "masukBtn_Click");
            Ui.Pump(100);
            return login;
        }

        [Fact]
        public void SeedLoginOpensMainWindowAndLogoutReturnsToLogin()
        {
            // Cleared so that the asserts below show the login itself set them.
            VarGlobal.Divisi = VarGlobal.Operator = null;
            // Stock 1 under a minimum of 5 puts the item in the low-stock notice that opens with
            // the main window.
            string kurang = TestDb.Barang(stok: 1);
            TestDb.Exec("update barang set min_stok=5 where kode_barang=@kurang", new { kurang });
            // The saved background picture is gone: the main window opens without it.
            string bg = Application.StartupPath + "/bg.txt";
            System.IO.File.WriteAllText(bg, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tidak-ada.png"));
            using (var ui = new Ui())
            {
                var login = Login("1", "admin", ui);
                // Removed right after the login so that no later main window reads the missing
                // picture path.
                System.IO.File.Delete(bg);
                Assert.Equal("1", VarGlobal.Operator);
                Assert.Equal("Owner", VarGlobal.Divisi);
                var main = Application.OpenForms.OfType<MainForm3>().Single(f => !f.IsDisposed);
                Assert.Contains("(Owner)", main.Text);
                // A successful login hides its form rather than closing it.
                Assert.False(login.Visible);
                var notif = Application.OpenForms.OfType<SoftwareApotek.Forms.Stok.NotifStokMin>().Single();
                Assert.Contains(notif.dataMinus.Rows.Cast<System.Data.DataRow>(), r => (string)r["kode_barang"] == kurang);

                // Logout shows a new login modally; its own login hides it and opens a new main window.
                // A refused try first: the hidden login must not keep its message box.
                ui.Open<LoginForm>(() => Ui.Click(main, "logoutToolStripMenuItem_Click"), l =>
                {
                    Ui.Get<Control>(l, "noKaryawanTxt").Text = "1";
                    Ui.Get<Control>(l, "passwordTxt").Text = "salah";
                    Ui.Click(l, "masukBtn_Click");
                    Ui.Get<Control>(l, "passwordTxt").Text = "admin";
                    Ui.Click(l, "masukBtn_Click");
                    Assert.Empty(l.OwnedForms);
                });
                // The logout disposes the old main window, leaving exactly one live main window:
                // the new one.
                Assert.True(main.IsDisposed);
                var baru = Application.OpenForms.OfType<MainForm3>().Single(f => !f.IsDisposed);
                baru.Dispose();
                login.Dispose();
            }
        }

        [Fact]
        public void WrongPasswordOrEmptyFieldIsRefused()
        {
            VarGlobal.Operator = null;
            using (var ui = new Ui())
            {
                // A wrong password, then an empty number; each is refused with one message.
                Login("1", "salah", ui).Dispose();
                Login("", "admin", ui).Dispose();
                Assert.Null(VarGlobal.Operator);
                Assert.Equal(2, ui.Messages.Count);
                Assert.Contains("salah", ui.Messages[0]);
                Assert.Contains("harus diisi", ui.Messages[1]);
            }
            // Put back because other tests rely on the operator that TestDb sets.
            VarGlobal.Operator = "1";
        }

        [Fact]
        public void DatabaseSettingIsReadAndSavedAndAFailedPingIsShown()
        {
            string file = System.IO.Path.Combine(Application.StartupPath, "db.Json");
            // The finally block restores db.Json whatever the test does and rebuilds the
            // connection string from it, so later tests reach the database.
            string asli = System.IO.File.ReadAllText(file);
            try
            {
                using (var ui = new Ui())
                {
                    var login = new LoginForm();
                    ui.Open<SettingDatabaseForm>(() => Ui.Click(login, "settingBtn_Click"), f =>
                    {
                        // The dialog loads the saved settings, whose user is apotek as TestDb
                        // writes it.
                        Assert.Equal("apotek", Ui.Get<Control>(f, "userTxt").Text);
                        // Port 1 is saved so that the next login's connection attempt fails.
                        Ui.Get<Control>(f, "portTxt").Text = "1";
                        Ui.Click(f, "simpanBtn_Click");
                    });
                    Assert.Equal("1", new databaseClass().ReadSetting().port);
                    Ui.Get<Control>(login, "noKaryawanTxt").Text = "1";
                    Ui.Get<Control>(login, "passwordTxt").Text = "admin";
                    Ui.Click(login, "masukBtn_Click");
                    login.Dispose();
                    Assert.Equal("Database setting Tersimpan", ui.Messages[0]);
                    // The login that follows reports a failed connection after the save message.
                    Assert.StartsWith("Koneksi Database gagal", ui.Messages[1]);
                }
            }
            finally
            {
                System.IO.File.WriteAllText(file, asli);
                VarGlobal.Constring = new databaseClass().Constring;
            }
        }
        [Fact]
        public void ClosingButtonsLeaveTheMainWindowEnabled()
        {
            var main = new MainForm3();
            main.Show();
            using (var ui = new Ui())
            {
                // Each child is opened from the main window and closed with its own button, and
                // the main window must be enabled after each.
                ui.Open<Forms.Barang.inputBarangForm>(() => Ui.Click(main, "settingToolStripMenuItem_Click"), f => Ui.Click(f, "sfButton1_Click"));
                Assert.True(main.Enabled);
                ui.Open<Forms.Stok.AnalisaStokForm>(() => Ui.Click(main, "mnAnalisaStok_Click"), f => Ui.Click(f, "keluarBtn_Click"));
                Assert.True(main.Enabled);
                ui.Open<Forms.PenjualanResep.PenjualanResepForm>(() => Ui.Click(main, "mnHitungResep_Click"), f => Ui.Click(f, "btnTutup_Click"));
                Assert.True(main.Enabled);
            }
            foreach (var f in main.OwnedForms) f.Dispose();
            main.Dispose();
        }

        [Fact]
        public void ClosedSettingDatabaseOwnsNoMessageBox()
        {
            SettingDatabaseForm dialog = null;
            using (var ui = new Ui())
            {
                var login = new LoginForm();
                login.Show();
                // The save is clicked with the loaded settings unchanged. The dialog is kept so it
                // can be checked after everything is disposed.
                ui.Open<SettingDatabaseForm>(() => Ui.Click(login, "settingBtn_Click"), f => { dialog = f; Ui.Click(f, "simpanBtn_Click"); });
                login.Dispose();
            }
            // The save's message box must not remain owned by the dialog.
            Assert.Empty(dialog.OwnedForms);
        }

        [Fact]
        public void StokClassMovesShopAndWarehouseStock()
        {
            string kode = TestDb.Barang(stok: 10, stokGudang: 4);
            using (var con = new MySqlConnector.MySqlConnection(VarGlobal.Constring))
            {
                con.Open();
                // All three writes share one transaction, committed before the asserts because
                // TestDb reads through its own connection.
                var tr = con.BeginTransaction();
                var stok = new StokClass();
                // Shop 10 + 5 − 2 = 13 with a Toko card row, and warehouse 4 − 3 = 1 with a gd
                // row.
                stok.InsertStok(new tb_kartu_stok { kode_barang = kode, tanggal = System.DateTime.Now, no_nota = "X1", transaksi = "Tes", masuk = 5, keluar = 2 }, con, tr);
                stok.InsertStokGD(new tb_kartu_stok { kode_barang = kode, tanggal = System.DateTime.Now, no_nota = "X1", transaksi = "Tes", masuk = 0, keluar = 3 }, con, tr);
                // The synced entry adds a third card row under Toko. The expected stok of 13 shows
                // that it leaves barang.stok unchanged.
                stok.InsertStokSync(new System.Collections.Generic.List<tb_kartu_stok> { new tb_kartu_stok { kode_barang = kode, no_nota = "X2", masuk = 7 } }, con, tr).Wait();
                tr.Commit();
            }
            Assert.Equal(13, TestDb.Scalar<double>("select stok from barang where kode_barang=@kode", new { kode }));
            Assert.Equal(1, TestDb.Scalar<double>("select stok_gudang from barang where kode_barang=@kode", new { kode }));
            Assert.Equal("Toko,gd,Toko", TestDb.Scalar<string>("select group_concat(lokasi order by id) from tb_kartu_stok where kode_barang=@kode", new { kode }));
        }
    }
}
