namespace SoftwareApotek.Forms
{
    partial class MainForm3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.utilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnKaryawan = new System.Windows.Forms.ToolStripMenuItem();
            this.gantiPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.imporDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBarang = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAnalisaStok = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keluarSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imporDataExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokAwalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnPembelian = new System.Windows.Forms.ToolStripMenuItem();
            this.settingSuplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.returPembelianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hIstoryReturPembelianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.pembelianmn = new System.Windows.Forms.ToolStripMenuItem();
            this.historyPembelianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnlaporanPembelian = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.pelunasanHutangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PenjualanMN = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMember = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnPenjualan = new System.Windows.Forms.ToolStripMenuItem();
            this.laporanPenjualanAsliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.laporanPenjualanDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnHitungResep = new System.Windows.Forms.ToolStripMenuItem();
            this.laporanJualResepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analisaStokToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.catatPemakaianBarangTokoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyPemakianBarangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keuanganToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingAkunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsTanggal = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.laporanLabaRugiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utilityToolStripMenuItem,
            this.MnPembelian,
            this.PenjualanMN,
            this.keuanganToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // utilityToolStripMenuItem
            // 
            this.utilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnKaryawan,
            this.gantiPasswordToolStripMenuItem,
            this.toolStripMenuItem1,
            this.imporDataToolStripMenuItem,
            this.mnBarang,
            this.mnAnalisaStok,
            this.toolStripMenuItem2,
            this.logoutToolStripMenuItem,
            this.keluarSystemToolStripMenuItem,
            this.imporDataExcelToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.stokAwalToolStripMenuItem});
            this.utilityToolStripMenuItem.Name = "utilityToolStripMenuItem";
            this.utilityToolStripMenuItem.Size = new System.Drawing.Size(97, 23);
            this.utilityToolStripMenuItem.Text = "Master Data";
            // 
            // mnKaryawan
            // 
            this.mnKaryawan.Name = "mnKaryawan";
            this.mnKaryawan.Size = new System.Drawing.Size(184, 24);
            this.mnKaryawan.Text = "Setting Karyawan";
            this.mnKaryawan.Click += new System.EventHandler(this.settingKaryawanToolStripMenuItem_Click);
            // 
            // gantiPasswordToolStripMenuItem
            // 
            this.gantiPasswordToolStripMenuItem.Name = "gantiPasswordToolStripMenuItem";
            this.gantiPasswordToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.gantiPasswordToolStripMenuItem.Text = "Ganti Password";
            this.gantiPasswordToolStripMenuItem.Click += new System.EventHandler(this.gantiPasswordToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // imporDataToolStripMenuItem
            // 
            this.imporDataToolStripMenuItem.Name = "imporDataToolStripMenuItem";
            this.imporDataToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.imporDataToolStripMenuItem.Text = "Impor Data";
            this.imporDataToolStripMenuItem.Click += new System.EventHandler(this.imporDataToolStripMenuItem_Click);
            // 
            // mnBarang
            // 
            this.mnBarang.Name = "mnBarang";
            this.mnBarang.Size = new System.Drawing.Size(184, 24);
            this.mnBarang.Text = "Setting Barang";
            this.mnBarang.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // mnAnalisaStok
            // 
            this.mnAnalisaStok.Name = "mnAnalisaStok";
            this.mnAnalisaStok.Size = new System.Drawing.Size(184, 24);
            this.mnAnalisaStok.Text = "Analisa Stok";
            this.mnAnalisaStok.Click += new System.EventHandler(this.mnAnalisaStok_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(181, 6);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // keluarSystemToolStripMenuItem
            // 
            this.keluarSystemToolStripMenuItem.Name = "keluarSystemToolStripMenuItem";
            this.keluarSystemToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.keluarSystemToolStripMenuItem.Text = "Keluar System";
            this.keluarSystemToolStripMenuItem.Click += new System.EventHandler(this.keluarSystemToolStripMenuItem_Click);
            // 
            // imporDataExcelToolStripMenuItem
            // 
            this.imporDataExcelToolStripMenuItem.Name = "imporDataExcelToolStripMenuItem";
            this.imporDataExcelToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.imporDataExcelToolStripMenuItem.Text = "Impor Data Excel";
            this.imporDataExcelToolStripMenuItem.Click += new System.EventHandler(this.imporDataExcelToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // stokAwalToolStripMenuItem
            // 
            this.stokAwalToolStripMenuItem.Name = "stokAwalToolStripMenuItem";
            this.stokAwalToolStripMenuItem.Size = new System.Drawing.Size(184, 24);
            this.stokAwalToolStripMenuItem.Text = "Stok Awal";
            this.stokAwalToolStripMenuItem.Click += new System.EventHandler(this.stokAwalToolStripMenuItem_Click);
            // 
            // MnPembelian
            // 
            this.MnPembelian.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingSuplierToolStripMenuItem,
            this.toolStripMenuItem3,
            this.returPembelianToolStripMenuItem,
            this.hIstoryReturPembelianToolStripMenuItem,
            this.toolStripMenuItem8,
            this.pembelianmn,
            this.historyPembelianToolStripMenuItem,
            this.mnlaporanPembelian,
            this.toolStripMenuItem4,
            this.pelunasanHutangToolStripMenuItem});
            this.MnPembelian.Name = "MnPembelian";
            this.MnPembelian.Size = new System.Drawing.Size(83, 23);
            this.MnPembelian.Text = "Pembelian";
            // 
            // settingSuplierToolStripMenuItem
            // 
            this.settingSuplierToolStripMenuItem.Name = "settingSuplierToolStripMenuItem";
            this.settingSuplierToolStripMenuItem.Size = new System.Drawing.Size(254, 24);
            this.settingSuplierToolStripMenuItem.Text = "Setting Supplier";
            this.settingSuplierToolStripMenuItem.Click += new System.EventHandler(this.settingSuplierToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(251, 6);
            // 
            // returPembelianToolStripMenuItem
            // 
            this.returPembelianToolStripMenuItem.Name = "returPembelianToolStripMenuItem";
            this.returPembelianToolStripMenuItem.Size = new System.Drawing.Size(254, 24);
            this.returPembelianToolStripMenuItem.Text = "Retur Pembelian";
            this.returPembelianToolStripMenuItem.Click += new System.EventHandler(this.returPembelianToolStripMenuItem_Click);
            // 
            // hIstoryReturPembelianToolStripMenuItem
            // 
            this.hIstoryReturPembelianToolStripMenuItem.Name = "hIstoryReturPembelianToolStripMenuItem";
            this.hIstoryReturPembelianToolStripMenuItem.Size = new System.Drawing.Size(254, 24);
            this.hIstoryReturPembelianToolStripMenuItem.Text = "HIstory Retur Pembelian";
            this.hIstoryReturPembelianToolStripMenuItem.Click += new System.EventHandler(this.hIstoryReturPembelianToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(251, 6);
            // 
            // pembelianmn
            // 
            this.pembelianmn.Name = "pembelianmn";
            this.pembelianmn.Size = new System.Drawing.Size(254, 24);
            this.pembelianmn.Text = "Transaksi Pembelian";
            this.pembelianmn.Click += new System.EventHandler(this.transaksiPembelianToolStripMenuItem_Click);
            // 
            // historyPembelianToolStripMenuItem
            // 
            this.historyPembelianToolStripMenuItem.Name = "historyPembelianToolStripMenuItem";
            this.historyPembelianToolStripMenuItem.Size = new System.Drawing.Size(254, 24);
            this.historyPembelianToolStripMenuItem.Text = "History Pembelian";
            this.historyPembelianToolStripMenuItem.Click += new System.EventHandler(this.historyPembelianToolStripMenuItem_Click);
            // 
            // mnlaporanPembelian
            // 
            this.mnlaporanPembelian.Name = "mnlaporanPembelian";
            this.mnlaporanPembelian.Size = new System.Drawing.Size(254, 24);
            this.mnlaporanPembelian.Text = "Laporan Pembelian";
            this.mnlaporanPembelian.Click += new System.EventHandler(this.laporanPembelianToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(251, 6);
            // 
            // pelunasanHutangToolStripMenuItem
            // 
            this.pelunasanHutangToolStripMenuItem.Name = "pelunasanHutangToolStripMenuItem";
            this.pelunasanHutangToolStripMenuItem.Size = new System.Drawing.Size(254, 24);
            this.pelunasanHutangToolStripMenuItem.Text = "Pelunasan Hutang( Per Nota)";
            this.pelunasanHutangToolStripMenuItem.Click += new System.EventHandler(this.pelunasanHutangToolStripMenuItem_Click);
            // 
            // PenjualanMN
            // 
            this.PenjualanMN.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnMember,
            this.toolStripMenuItem6,
            this.mnPenjualan,
            this.laporanPenjualanAsliToolStripMenuItem,
            this.laporanPenjualanDetailToolStripMenuItem,
            this.mnHitungResep,
            this.laporanJualResepToolStripMenuItem,
            this.analisaStokToolStripMenuItem1,
            this.toolStripMenuItem7,
            this.catatPemakaianBarangTokoToolStripMenuItem,
            this.historyPemakianBarangToolStripMenuItem});
            this.PenjualanMN.Name = "PenjualanMN";
            this.PenjualanMN.Size = new System.Drawing.Size(79, 23);
            this.PenjualanMN.Text = "Penjualan";
            // 
            // mnMember
            // 
            this.mnMember.Name = "mnMember";
            this.mnMember.Size = new System.Drawing.Size(260, 24);
            this.mnMember.Text = "Setting Member";
            this.mnMember.Click += new System.EventHandler(this.mnMember_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(257, 6);
            // 
            // mnPenjualan
            // 
            this.mnPenjualan.Name = "mnPenjualan";
            this.mnPenjualan.Size = new System.Drawing.Size(260, 24);
            this.mnPenjualan.Text = "Transaksi Penjualan";
            this.mnPenjualan.Click += new System.EventHandler(this.mnPenjualan_Click);
            // 
            // laporanPenjualanAsliToolStripMenuItem
            // 
            this.laporanPenjualanAsliToolStripMenuItem.Name = "laporanPenjualanAsliToolStripMenuItem";
            this.laporanPenjualanAsliToolStripMenuItem.Size = new System.Drawing.Size(260, 24);
            this.laporanPenjualanAsliToolStripMenuItem.Text = "Laporan Penjualan ";
            this.laporanPenjualanAsliToolStripMenuItem.Click += new System.EventHandler(this.laporanPenjualanAsliToolStripMenuItem_Click);
            // 
            // laporanPenjualanDetailToolStripMenuItem
            // 
            this.laporanPenjualanDetailToolStripMenuItem.Name = "laporanPenjualanDetailToolStripMenuItem";
            this.laporanPenjualanDetailToolStripMenuItem.Size = new System.Drawing.Size(260, 24);
            this.laporanPenjualanDetailToolStripMenuItem.Text = "Laporan Penjualan Detail";
            this.laporanPenjualanDetailToolStripMenuItem.Click += new System.EventHandler(this.laporanPenjualanDetailToolStripMenuItem_Click);
            // 
            // mnHitungResep
            // 
            this.mnHitungResep.Name = "mnHitungResep";
            this.mnHitungResep.Size = new System.Drawing.Size(260, 24);
            this.mnHitungResep.Text = "Hitung Resep";
            this.mnHitungResep.Click += new System.EventHandler(this.mnHitungResep_Click);
            // 
            // laporanJualResepToolStripMenuItem
            // 
            this.laporanJualResepToolStripMenuItem.Name = "laporanJualResepToolStripMenuItem";
            this.laporanJualResepToolStripMenuItem.Size = new System.Drawing.Size(260, 24);
            this.laporanJualResepToolStripMenuItem.Text = "Laporan Jual Resep";
            this.laporanJualResepToolStripMenuItem.Click += new System.EventHandler(this.laporanJualResepToolStripMenuItem_Click);
            // 
            // analisaStokToolStripMenuItem1
            // 
            this.analisaStokToolStripMenuItem1.Name = "analisaStokToolStripMenuItem1";
            this.analisaStokToolStripMenuItem1.Size = new System.Drawing.Size(260, 24);
            this.analisaStokToolStripMenuItem1.Text = "Analisa Stok";
            this.analisaStokToolStripMenuItem1.Click += new System.EventHandler(this.analisaStokToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(257, 6);
            // 
            // catatPemakaianBarangTokoToolStripMenuItem
            // 
            this.catatPemakaianBarangTokoToolStripMenuItem.Name = "catatPemakaianBarangTokoToolStripMenuItem";
            this.catatPemakaianBarangTokoToolStripMenuItem.Size = new System.Drawing.Size(260, 24);
            this.catatPemakaianBarangTokoToolStripMenuItem.Text = "Catat Pemakaian Barang Toko";
            this.catatPemakaianBarangTokoToolStripMenuItem.Click += new System.EventHandler(this.catatPemakaianBarangTokoToolStripMenuItem_Click);
            // 
            // historyPemakianBarangToolStripMenuItem
            // 
            this.historyPemakianBarangToolStripMenuItem.Name = "historyPemakianBarangToolStripMenuItem";
            this.historyPemakianBarangToolStripMenuItem.Size = new System.Drawing.Size(260, 24);
            this.historyPemakianBarangToolStripMenuItem.Text = "History Pemakaian Barang";
            this.historyPemakianBarangToolStripMenuItem.Click += new System.EventHandler(this.historyPemakianBarangToolStripMenuItem_Click);
            // 
            // keuanganToolStripMenuItem
            // 
            this.keuanganToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingAkunToolStripMenuItem,
            this.toolStripMenuItem5,
            this.laporanLabaRugiToolStripMenuItem});
            this.keuanganToolStripMenuItem.Name = "keuanganToolStripMenuItem";
            this.keuanganToolStripMenuItem.Size = new System.Drawing.Size(82, 23);
            this.keuanganToolStripMenuItem.Text = "Keuangan";
            // 
            // settingAkunToolStripMenuItem
            // 
            this.settingAkunToolStripMenuItem.Name = "settingAkunToolStripMenuItem";
            this.settingAkunToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.settingAkunToolStripMenuItem.Text = "Input Biaya";
            this.settingAkunToolStripMenuItem.Click += new System.EventHandler(this.settingAkunToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(191, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(59, 23);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(0, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(797, 393);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTanggal,
            this.tsUser});
            this.statusStrip1.Location = new System.Drawing.Point(0, 426);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsTanggal
            // 
            this.tsTanggal.Name = "tsTanggal";
            this.tsTanggal.Size = new System.Drawing.Size(0, 17);
            // 
            // tsUser
            // 
            this.tsUser.Name = "tsUser";
            this.tsUser.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripButton5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 29);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(63, 22);
            this.toolStripButton1.Text = "Mutasi";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(83, 22);
            this.toolStripButton2.Text = "Pembelian";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(79, 22);
            this.toolStripButton3.Text = "Penjualan";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton4.Text = "Ganti Bg";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton5.Text = "Cetak barcode";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // laporanLabaRugiToolStripMenuItem
            // 
            this.laporanLabaRugiToolStripMenuItem.Name = "laporanLabaRugiToolStripMenuItem";
            this.laporanLabaRugiToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.laporanLabaRugiToolStripMenuItem.Text = "Laporan Laba-Rugi";
            this.laporanLabaRugiToolStripMenuItem.Click += new System.EventHandler(this.laporanLabaRugiToolStripMenuItem_Click);
            // 
            // MainForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "MainForm3";
            this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Toko Ku";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainForm3_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm3_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm3_FormClosed);
            this.Load += new System.EventHandler(this.MainForm3_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem utilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnKaryawan;
        private System.Windows.Forms.ToolStripMenuItem gantiPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnBarang;
        private System.Windows.Forms.ToolStripMenuItem mnAnalisaStok;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keluarSystemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnPembelian;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem settingSuplierToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem pembelianmn;
        private System.Windows.Forms.ToolStripMenuItem mnlaporanPembelian;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem pelunasanHutangToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsTanggal;
        private System.Windows.Forms.ToolStripStatusLabel tsUser;
        private System.Windows.Forms.ToolStripMenuItem PenjualanMN;
        private System.Windows.Forms.ToolStripMenuItem mnMember;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnPenjualan;
        private System.Windows.Forms.ToolStripMenuItem laporanPenjualanAsliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem laporanPenjualanDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnHitungResep;
        private System.Windows.Forms.ToolStripMenuItem laporanJualResepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analisaStokToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem historyPembelianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keuanganToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingAkunToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem imporDataExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returPembelianToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem hIstoryReturPembelianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catatPemakaianBarangTokoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyPemakianBarangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imporDataToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem stokAwalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem laporanLabaRugiToolStripMenuItem;
    }
}
