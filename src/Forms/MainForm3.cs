/*
 * The main window shown after login. The constructor styles the Syncfusion title bar. Load adjusts
 * the title and hides menus according to VarGlobal.Divisi, restores a saved background picture,
 * and pops up a low-stock list read from the barang table. Most menu and toolbar handlers build a
 * new form and show it modally, so the main window is blocked until that form closes. FormClosed
 * writes a database dump when backup.txt names a folder. All database access uses the connection
 * string in VarGlobal.Constring.
 */
using MySqlConnector;
using Serilog;
using Serilog.Formatting.Json;
using Serilog.Formatting;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Forms.Operator;
using SoftwareApotek.Forms.Pembelian;
using SoftwareApotek.Forms.Stok;
using SoftwareApotek.Forms.Supplier;
using SoftwareApotek.Forms.Utility;
using Syncfusion.WinForms.Controls;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace SoftwareApotek.Forms
{
    public partial class MainForm3 : SfForm
    {
        public MainForm3()
        {
            // Styling runs after InitializeComponent so these values replace whatever the designer
            // set on the same Style properties.
            InitializeComponent();
            Style.TitleBar.Height = 26;
            Style.TitleBar.BackColor = Color.White;
            Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment sets the form's own Font first and then hands that same
            // 11-point Font object to the title bar, so both use one instance.
            Style.TitleBar.Font = Font = new Font("Microsoft Sans Serif", 11);

            Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Left;
            Style.TitleBar.TextVerticalAlignment = VerticalAlignment.Center;
            
            // Moves the window 200 pixels down from the Top it has at construction time.
            Top = Top + 200;
        }

        /// <summary>
        /// Opens the item editor modally; unlike most handlers here, ShowInTaskbar is left at its
        /// default.
        /// </summary>
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            inputBarangForm bar= new inputBarangForm();
            bar.ShowDialog();

        }

        private void MainForm3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposing and then calling Application.Exit means closing the main window ends the
            // whole application instead of returning to whichever form opened it.
            Dispose();
            Application.Exit();
        }

        private void settingSuplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupplierForm sup = new SupplierForm();
            // The dialog takes its caption from the menu item, so renaming the menu item also
            // renames the dialog title.
            sup.Text = settingSuplierToolStripMenuItem.Text;
            sup.ShowDialog();
        }

        private void transaksiPembelianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PembelianForm pbForm = new PembelianForm();          
            pbForm.ShowInTaskbar = false;           
            pbForm.ShowDialog();
        }

        private void settingKaryawanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new OperatorForm();
            form.ShowInTaskbar = false;
            form.ShowDialog();
        }

        private void gantiPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GantiPasswordFrom frm = new GantiPasswordFrom();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main form is disposed before LoginForm is shown modally, so this instance cannot
            // be shown again and any later main window has to be a new one.
            Dispose();
            var frm = new LoginForm();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void keluarSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process with code 0 straight away, so the closing handlers
            // do not run on this path and no backup is written, unlike closing the window
            // normally.
            Environment.Exit(0);
        }

        private void mnMember_Click(object sender, EventArgs e)
        {
            KonsumenForm kons = new KonsumenForm();
            kons.ShowInTaskbar = false;
            kons.ShowDialog();
        }

        private void mnPenjualan_Click(object sender, EventArgs e)
        {
            PenjualanForm penju = new PenjualanForm();
            penju.ShowInTaskbar = false;
            penju.ShowDialog();
        }

        private void mnAnalisaStok_Click(object sender, EventArgs e)
        {
            // Same form as analisaStokToolStripMenuItem1_Click, so the Master Data and Penjualan
            // menus offer one stock analysis.
            AnalisaStokForm anl = new AnalisaStokForm();
            anl.ShowInTaskbar = false;
            anl.ShowDialog();
        }

        private void MainForm3_Load(object sender, EventArgs e)
        {
            // Appends the division, e.g. "Toko Ku" becomes "Toko Ku (KASIR)".
            this.Text = this.Text + " (" + VarGlobal.Divisi + ")";
            tsTanggal.Text = DateTime.Now.Date.ToString("dd-MM-yyyy");

            // Menus are hidden before the stock query, so a long or failing query does not leave
            // restricted menus showing.
            PilihMenu();
            // bg.txt holds one image path, written by toolStripButton4_Click; the whole file
            // content is used as the path. A picture that is no longer there is left out.
            if (File.Exists(Application.StartupPath + "/bg.txt"))
            {
                string path = File.ReadAllText(Application.StartupPath + "/bg.txt");
                if (File.Exists(path))
                    pictureBox1.Image = Image.FromFile(path);
            }
            // cek barang di bawah stok minimum
            var sql = @"select kode_barang,nama_barang,stok stok_toko,stok_gudang 
from barang where min_stok>0 AND ((stok+stok_gudang)<min_stok)";

            // The query returns only items with a positive min_stok whose shop plus warehouse
            // stock falls below it: min_stok 10, stok 3, stok_gudang 4 gives 7 < 10, so the item
            // is listed, while a min_stok of 0 never lists an item.
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                DataTable dt = new DataTable();
                conn.Open();
                MySqlCommand cmd = new MySqlCommand() { CommandText = sql, Connection = conn };
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                adp.Fill(dt);
                // The notice opens only when at least one row came back. It is shown modeless with
                // this form as owner, so it stays above the main window and the menus remain
                // usable.
                if (dt.Rows.Count > 0)
                {
                    NotifStokMin frm = new NotifStokMin();
                    frm.dataMinus = dt;
                    frm.Show(this);
                }
                conn.Close();
            }
        }

        private void mnHitungResep_Click(object sender, EventArgs e)
        {
            PenjualanResep.PenjualanResepForm resep = new PenjualanResep.PenjualanResepForm();
            resep.ShowInTaskbar = false;
            resep.ShowDialog();
        }

        private void laporanPenjualanAsliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PenjualanLaporanForm peju = new PenjualanLaporanForm();
            peju.ShowInTaskbar = false;
            peju.ShowDialog();
        }

        private void MainForm3_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so a change to VarGlobal.Operator or Divisi made while
            // another form was active shows in the status bar once the user returns.
            tsUser.Text = VarGlobal.Operator + " (" + VarGlobal.Divisi+")";
        }

        private void laporanPembelianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PembelianLaporanForm peml = new PembelianLaporanForm();
            peml.ShowInTaskbar = false;
            peml.ShowDialog();
        }

        private void pelunasanHutangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BayarHutangForm bym = new BayarHutangForm();
            bym.ShowInTaskbar = false;
            bym.ShowDialog();
        }

        private void analisaStokToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AnalisaStokForm anl = new AnalisaStokForm();
            anl.ShowInTaskbar = false;
            anl.ShowDialog();
        }

        private void laporanPenjualanDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The detail report's caption comes from the menu item text.
            PejualanDataForm frm = new PejualanDataForm();
            frm.ShowInTaskbar = false;
            frm.Text = laporanPenjualanDetailToolStripMenuItem.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// Hides menus per division by exact, case-sensitive match; any other Divisi value leaves
        /// every menu visible. Each listed division loses Setting Karyawan. KASIR also loses the
        /// whole Pembelian menu, APOTEKER and MANAGER lose only the Transaksi Penjualan item,
        /// PEMBELIAN loses the whole Penjualan menu, and PENJUALAN loses nothing more. The toolbar
        /// buttons are not touched here.
        /// </summary>
        private void PilihMenu()
        {
            switch (VarGlobal.Divisi)
            {
                case "KASIR":
                    mnKaryawan.Visible = false;
                    MnPembelian.Visible = false;
                    break;
                case "APOTEKER":
                    mnKaryawan.Visible = false;                   
                    mnPenjualan.Visible = false;
                    break;
                case "MANAGER":
                    mnKaryawan.Visible = false;
                    mnPenjualan.Visible = false;
                    break;
                case "PEMBELIAN":
                    mnKaryawan.Visible = false;                  
                    PenjualanMN.Visible = false;
                    break;
                case "PENJUALAN":
                    mnKaryawan.Visible = false;                   
                    break;
            }
        }

        private void MainForm3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // backup.txt holds a folder path; when the file is missing or empty, no backup is
            // made.
            string path = "";
            if (File.Exists(Application.StartupPath + "/backup.txt"))
            {
                path = File.ReadAllText(Application.StartupPath + "/backup.txt");
            }
            if (!string.IsNullOrEmpty(path))
            {

                using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        // MySqlBackup receives the command before its connection is assigned and
                        // opened; the connection only has to be open by the time ExportToFile
                        // runs.
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            // The file is named by date with a .tirian extension, e.g. a folder
                            // D:/bk gives D:/bk/yyyy-MM-dd.tirian. Every close on the same day
                            // targets the same file name.
                            mb.ExportToFile(path + "/" + DateTime.Now.ToString("yyyy-MM-dd") + ".tirian");
                            conn.Close();
                        }
                    }
                }
            }
           
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("BE NICE :)");
        }

        private void historyPembelianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataPembelianForm frm = new DataPembelianForm();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void laporanJualResepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PenjualanLaporanOwner frm = new PenjualanLaporanOwner();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void imporDataExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Impor Data Excel and Impor Data (imporDataToolStripMenuItem_Click) open the same
            // ImporExcelForm.
            ImporExcelForm frm = new ImporExcelForm();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void returPembelianToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            // Shown modally with ShowInTaskbar left at its default.
            ReturBeli frm = new ReturBeli();            
            frm.ShowDialog();
        }

        private void hIstoryReturPembelianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HistoryReturBeli frm = new HistoryReturBeli();
            frm.ShowDialog();
        }

        private void catatPemakaianBarangTokoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PemakaianForm frm = new PemakaianForm();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void historyPemakianBarangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PakaiDataForm frm = new PakaiDataForm();
           
            frm.ShowDialog();
        }

        private void imporDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImporExcelForm frm = new ImporExcelForm();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The Mutasi toolbar button has no menu equivalent in this form.
            MutasiForm frm = new MutasiForm();
            frm.ShowDialog();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Toolbar shortcut that does the same as transaksiPembelianToolStripMenuItem_Click; it
            // is not hidden by PilihMenu.
            PembelianForm pbForm = new PembelianForm();
            pbForm.ShowInTaskbar = false;
            pbForm.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Toolbar shortcut that does the same as mnPenjualan_Click; it is also not hidden by
            // PilihMenu.
            PenjualanForm penju = new PenjualanForm();
            penju.ShowInTaskbar = false;
            penju.ShowDialog();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the current picture and bg.txt unchanged.
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            string path = this.openFileDialog1.FileName;
            if (!string.IsNullOrEmpty(path))
            {
                // Image.FromFile keeps the source file locked until the image is disposed, so the
                // old image is released before it is replaced.
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = Image.FromFile(path);
                // Stores the chosen path so MainForm3_Load shows the same picture on the next
                // start.
                File.WriteAllText(Application.StartupPath + "/bg.txt", path);
            }
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Backs up on demand, separately from the automatic dump written in
            // MainForm3_FormClosed.
            backup frm = new backup();
            frm.ShowDialog();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            barcodeFrm frm = new barcodeFrm();
            frm.ShowDialog();
        }

        private void stokAwalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StokAwalForm frm = new StokAwalForm();
            frm.ShowDialog();
        }

        private void settingAkunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item labelled Input Biaya opens BiayaForm.
            BiayaForm frm = new BiayaForm();
            frm.ShowDialog();
        }

        private void laporanLabaRugiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LabaRugiForm frm = new LabaRugiForm();
            // Shown modeless with this form as owner, so the report stays above the main window
            // and other menus can still be opened while it is open.
            frm.Show(this);
        }
    }
}
