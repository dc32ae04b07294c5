namespace SoftwareApotek.Forms.PenjualanResep {
    partial class PenjualanResepForm : Syncfusion.WinForms.Controls.SfForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PenjualanResepForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.historyBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.alamatTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaCustomerTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noResep = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel2 = new System.Windows.Forms.Panel();
            this.hargaPokokDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.stokProses = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel17 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.stokAkhir = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel16 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.btnTutup = new Syncfusion.WinForms.Controls.SfButton();
            this.hapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kategoriText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.satuanLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.addBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.namaBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.jumlhDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel15 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel14 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaResepDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel13 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.dgBeli = new System.Windows.Forms.DataGridView();
            this.c_kodebrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_namabrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_satuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_resep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_beli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tgl_resep = new System.Windows.Forms.DateTimePicker();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.operatorTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.catatanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalSubtotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.comboTambahan = new System.Windows.Forms.ComboBox();
            this.tambahanRp = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel10 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.uangResepDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel11 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalResep = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaCustomerTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noResep)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hargaPokokDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokProses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAkhir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaResepDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catatanTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tambahanRp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uangResepDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalResep)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.historyBtn);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.alamatTxt);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.namaCustomerTxt);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.noResep);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 75);
            this.panel1.TabIndex = 0;
            // 
            // historyBtn
            // 
            this.historyBtn.AccessibleName = "Button";
            this.historyBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.historyBtn.Location = new System.Drawing.Point(122, 38);
            this.historyBtn.Name = "historyBtn";
            this.historyBtn.Size = new System.Drawing.Size(96, 28);
            this.historyBtn.TabIndex = 6;
            this.historyBtn.Text = "History Resep";
            this.historyBtn.Click += new System.EventHandler(this.historyBtn_Click);
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -103;
            this.autoLabel3.DY = 2;
            this.autoLabel3.LabeledControl = this.alamatTxt;
            this.autoLabel3.Location = new System.Drawing.Point(250, 40);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(99, 15);
            this.autoLabel3.TabIndex = 5;
            this.autoLabel3.Text = "Alamat";
            // 
            // alamatTxt
            // 
            this.alamatTxt.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.alamatTxt.Location = new System.Drawing.Point(353, 38);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new System.Drawing.Size(357, 23);
            this.alamatTxt.TabIndex = 2;
            this.alamatTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alamatTxt_KeyDown);
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -103;
            this.autoLabel2.DY = 2;
            this.autoLabel2.LabeledControl = this.namaCustomerTxt;
            this.autoLabel2.Location = new System.Drawing.Point(250, 11);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(99, 15);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Nama Konsumen";
            // 
            // namaCustomerTxt
            // 
            this.namaCustomerTxt.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.namaCustomerTxt.Location = new System.Drawing.Point(353, 9);
            this.namaCustomerTxt.Name = "namaCustomerTxt";
            this.namaCustomerTxt.Size = new System.Drawing.Size(357, 23);
            this.namaCustomerTxt.TabIndex = 1;
            this.namaCustomerTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.namaCustomerTxt_KeyDown);
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -64;
            this.autoLabel1.DY = 2;
            this.autoLabel1.LabeledControl = this.noResep;
            this.autoLabel1.Location = new System.Drawing.Point(18, 11);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(60, 15);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "No. Resep";
            // 
            // noResep
            // 
            this.noResep.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.noResep.Location = new System.Drawing.Point(82, 9);
            this.noResep.Name = "noResep";
            this.noResep.Size = new System.Drawing.Size(136, 23);
            this.noResep.TabIndex = 0;
            this.noResep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.noResep_KeyDown);
            this.noResep.ImeModeChanged += new System.EventHandler(this.noResep_ImeModeChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.hargaPokokDec);
            this.panel2.Controls.Add(this.stokProses);
            this.panel2.Controls.Add(this.autoLabel17);
            this.panel2.Controls.Add(this.stokAkhir);
            this.panel2.Controls.Add(this.autoLabel16);
            this.panel2.Controls.Add(this.btnTutup);
            this.panel2.Controls.Add(this.hapusBtn);
            this.panel2.Controls.Add(this.simpanBtn);
            this.panel2.Controls.Add(this.autoLabel4);
            this.panel2.Controls.Add(this.kategoriText);
            this.panel2.Controls.Add(this.satuanLabel);
            this.panel2.Controls.Add(this.addBtn);
            this.panel2.Controls.Add(this.namaBrgTxt);
            this.panel2.Controls.Add(this.jumlhDbl);
            this.panel2.Controls.Add(this.autoLabel15);
            this.panel2.Controls.Add(this.autoLabel14);
            this.panel2.Controls.Add(this.hargaResepDec);
            this.panel2.Controls.Add(this.autoLabel13);
            this.panel2.Controls.Add(this.autoLabel12);
            this.panel2.Controls.Add(this.kodeBrgTxt);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(726, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(279, 486);
            this.panel2.TabIndex = 1;
            // 
            // hargaPokokDec
            // 
            this.hargaPokokDec.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.hargaPokokDec.CurrencyDecimalDigits = 0;
            this.hargaPokokDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaPokokDec.Location = new System.Drawing.Point(84, 236);
            this.hargaPokokDec.Name = "hargaPokokDec";
            this.hargaPokokDec.Size = new System.Drawing.Size(184, 23);
            this.hargaPokokDec.TabIndex = 41;
            this.hargaPokokDec.Text = "Rp0";
            this.hargaPokokDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // stokProses
            // 
            this.stokProses.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.stokProses.DoubleValue = 0D;
            this.stokProses.Enabled = false;
            this.stokProses.Location = new System.Drawing.Point(188, 176);
            this.stokProses.Name = "stokProses";
            this.stokProses.Size = new System.Drawing.Size(80, 23);
            this.stokProses.TabIndex = 39;
            this.stokProses.Text = "0,00";
            // 
            // autoLabel17
            // 
            this.autoLabel17.AutoSize = false;
            this.autoLabel17.DY = -27;
            this.autoLabel17.LabeledControl = this.stokProses;
            this.autoLabel17.Location = new System.Drawing.Point(188, 149);
            this.autoLabel17.Name = "autoLabel17";
            this.autoLabel17.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Bottom;
            this.autoLabel17.Size = new System.Drawing.Size(99, 19);
            this.autoLabel17.TabIndex = 40;
            this.autoLabel17.Text = "Stok Proses";
            this.autoLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stokAkhir
            // 
            this.stokAkhir.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.stokAkhir.DoubleValue = 0D;
            this.stokAkhir.Enabled = false;
            this.stokAkhir.Location = new System.Drawing.Point(73, 176);
            this.stokAkhir.Name = "stokAkhir";
            this.stokAkhir.Size = new System.Drawing.Size(80, 23);
            this.stokAkhir.TabIndex = 37;
            this.stokAkhir.Text = "0,00";
            // 
            // autoLabel16
            // 
            this.autoLabel16.AutoSize = false;
            this.autoLabel16.DY = -27;
            this.autoLabel16.LabeledControl = this.stokAkhir;
            this.autoLabel16.Location = new System.Drawing.Point(73, 149);
            this.autoLabel16.Name = "autoLabel16";
            this.autoLabel16.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Bottom;
            this.autoLabel16.Size = new System.Drawing.Size(99, 19);
            this.autoLabel16.TabIndex = 38;
            this.autoLabel16.Text = "Stok Akhir";
            this.autoLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTutup
            // 
            this.btnTutup.AccessibleName = "Button";
            this.btnTutup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.btnTutup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTutup.Location = new System.Drawing.Point(8, 444);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.Size = new System.Drawing.Size(265, 32);
            this.btnTutup.TabIndex = 36;
            this.btnTutup.Text = "&Tutup Form";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            // 
            // hapusBtn
            // 
            this.hapusBtn.AccessibleName = "Button";
            this.hapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.hapusBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.hapusBtn.Location = new System.Drawing.Point(8, 398);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new System.Drawing.Size(265, 31);
            this.hapusBtn.TabIndex = 35;
            this.hapusBtn.Text = "Hapus Resep";
            this.hapusBtn.Click += new System.EventHandler(this.hapusBtn_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.simpanBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.simpanBtn.Location = new System.Drawing.Point(8, 361);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(265, 31);
            this.simpanBtn.TabIndex = 34;
            this.simpanBtn.Text = "&Simpan Resep";
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -104;
            this.autoLabel4.LabeledControl = this.kategoriText;
            this.autoLabel4.Location = new System.Drawing.Point(14, 90);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(100, 19);
            this.autoLabel4.TabIndex = 33;
            this.autoLabel4.Text = "Kategori";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kategoriText
            // 
            this.kategoriText.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.kategoriText.Location = new System.Drawing.Point(118, 90);
            this.kategoriText.Name = "kategoriText";
            this.kategoriText.Size = new System.Drawing.Size(156, 23);
            this.kategoriText.TabIndex = 2;
            // 
            // satuanLabel
            // 
            this.satuanLabel.AutoSize = false;
            this.satuanLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.satuanLabel.Location = new System.Drawing.Point(204, 154);
            this.satuanLabel.Name = "satuanLabel";
            this.satuanLabel.Size = new System.Drawing.Size(69, 19);
            this.satuanLabel.TabIndex = 29;
            this.satuanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addBtn
            // 
            this.addBtn.AccessibleName = "Button";
            this.addBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.addBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.addBtn.Location = new System.Drawing.Point(13, 286);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(265, 31);
           this.addBtn.Style.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.addBtn.TabIndex = 5;
            this.addBtn.Text = "Masuk Resep";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // namaBrgTxt
            // 
            this.namaBrgTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.namaBrgTxt.Location = new System.Drawing.Point(14, 64);
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new System.Drawing.Size(260, 23);
            this.namaBrgTxt.TabIndex = 1;
            this.namaBrgTxt.TabStop = false;
            // 
            // jumlhDbl
            // 
            this.jumlhDbl.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.jumlhDbl.DoubleValue = 0D;
            this.jumlhDbl.Location = new System.Drawing.Point(188, 207);
            this.jumlhDbl.Name = "jumlhDbl";
            this.jumlhDbl.Size = new System.Drawing.Size(80, 23);
            this.jumlhDbl.TabIndex = 4;
            this.jumlhDbl.Text = "0,00";
            this.jumlhDbl.TextChanged += new System.EventHandler(this.jumlhDbl_TextChanged);
            this.jumlhDbl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.jumlhDbl_KeyDown);
            // 
            // autoLabel15
            // 
            this.autoLabel15.AutoSize = false;
            this.autoLabel15.DX = -104;
            this.autoLabel15.DY = -1;
            this.autoLabel15.LabeledControl = this.jumlhDbl;
            this.autoLabel15.Location = new System.Drawing.Point(84, 206);
            this.autoLabel15.Name = "autoLabel15";
            this.autoLabel15.Size = new System.Drawing.Size(99, 19);
            this.autoLabel15.TabIndex = 19;
            this.autoLabel15.Text = "Jumlah";
            this.autoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel14
            // 
            this.autoLabel14.AutoSize = false;
            this.autoLabel14.DX = -103;
            this.autoLabel14.LabeledControl = this.hargaResepDec;
            this.autoLabel14.Location = new System.Drawing.Point(15, 123);
            this.autoLabel14.Name = "autoLabel14";
            this.autoLabel14.Size = new System.Drawing.Size(99, 19);
            this.autoLabel14.TabIndex = 18;
            this.autoLabel14.Text = "Harga Resep";
            this.autoLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaResepDec
            // 
            this.hargaResepDec.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.hargaResepDec.CurrencyDecimalDigits = 0;
            this.hargaResepDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaResepDec.Location = new System.Drawing.Point(118, 123);
            this.hargaResepDec.Name = "hargaResepDec";
            this.hargaResepDec.Size = new System.Drawing.Size(155, 23);
            this.hargaResepDec.TabIndex = 3;
            this.hargaResepDec.Text = "Rp0";
            this.hargaResepDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hargaResepDec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hargaResepDec_KeyDown);
            // 
            // autoLabel13
            // 
            this.autoLabel13.AutoSize = false;
            this.autoLabel13.Location = new System.Drawing.Point(14, 42);
            this.autoLabel13.Name = "autoLabel13";
            this.autoLabel13.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Bottom;
            this.autoLabel13.Size = new System.Drawing.Size(100, 19);
            this.autoLabel13.TabIndex = 17;
            this.autoLabel13.Text = "Nama Barang";
            this.autoLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel12
            // 
            this.autoLabel12.AutoSize = false;
            this.autoLabel12.DX = -104;
            this.autoLabel12.LabeledControl = this.kodeBrgTxt;
            this.autoLabel12.Location = new System.Drawing.Point(14, 13);
            this.autoLabel12.Name = "autoLabel12";
            this.autoLabel12.Size = new System.Drawing.Size(100, 19);
            this.autoLabel12.TabIndex = 16;
            this.autoLabel12.Text = "Kode Barang";
            this.autoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.kodeBrgTxt.Location = new System.Drawing.Point(118, 13);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(156, 23);
            this.kodeBrgTxt.TabIndex = 0;
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            // 
            // dgBeli
            // 
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.AllowUserToDeleteRows = false;
             this.dgBeli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dgBeli.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBeli.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgBeli.ColumnHeadersHeight = 31;
            this.dgBeli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kodebrg,
            this.c_namabrg,
            this.c_satuan,
            this.c_harga_resep,
            this.c_qty,
            this.c_subtotal,
            this.c_harga_beli});
            this.dgBeli.Location = new System.Drawing.Point(3, 3);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.RowHeadersWidth = 15;
            this.dgBeli.ShowCellToolTips = false;
            this.dgBeli.Size = new System.Drawing.Size(709, 294);
            this.dgBeli.TabIndex = 3;
            this.dgBeli.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellDoubleClick);
            this.dgBeli.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellValueChanged);
            // 
            // c_kodebrg
            // 
            this.c_kodebrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.c_kodebrg.HeaderText = "Kode";
            this.c_kodebrg.Name = "c_kodebrg";
            this.c_kodebrg.ReadOnly = true;
            this.c_kodebrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_kodebrg.Width = 59;
            // 
            // c_namabrg
            // 
            this.c_namabrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_namabrg.HeaderText = "Nama Barang";
            this.c_namabrg.Name = "c_namabrg";
            this.c_namabrg.ReadOnly = true;
            this.c_namabrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_namabrg.Width = 280;
            // 
            // c_satuan
            // 
            this.c_satuan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.c_satuan.HeaderText = "Satuan";
            this.c_satuan.Name = "c_satuan";
            this.c_satuan.ReadOnly = true;
            this.c_satuan.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_satuan.Width = 68;
            // 
            // c_harga_resep
            // 
            this.c_harga_resep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.c_harga_resep.DefaultCellStyle = dataGridViewCellStyle3;
            this.c_harga_resep.HeaderText = "Harga (Rp)";
            this.c_harga_resep.Name = "c_harga_resep";
            this.c_harga_resep.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_harga_resep.Width = 89;
            // 
            // c_qty
            // 
            this.c_qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.Format = "N2";
            this.c_qty.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_qty.HeaderText = "Jumlah";
            this.c_qty.Name = "c_qty";
            this.c_qty.Width = 70;
            // 
            // c_subtotal
            // 
            this.c_subtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.c_subtotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.c_subtotal.HeaderText = "SubTotal";
            this.c_subtotal.Name = "c_subtotal";
            this.c_subtotal.ReadOnly = true;
            // 
            // c_harga_beli
            // 
            this.c_harga_beli.HeaderText = "hargabeli";
            this.c_harga_beli.Name = "c_harga_beli";
            this.c_harga_beli.ReadOnly = true;
            this.c_harga_beli.Visible = false;
            // 
            // tgl_resep
            // 
            this.tgl_resep.CalendarFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgl_resep.CustomFormat = "dd-MM-yyyy";
            this.tgl_resep.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgl_resep.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tgl_resep.Location = new System.Drawing.Point(110, 392);
            this.tgl_resep.Name = "tgl_resep";
            this.tgl_resep.Size = new System.Drawing.Size(156, 23);
            this.tgl_resep.TabIndex = 3;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -104;
            this.autoLabel5.DY = 2;
            this.autoLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel5.LabeledControl = this.operatorTxt;
            this.autoLabel5.Location = new System.Drawing.Point(6, 422);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(100, 19);
            this.autoLabel5.TabIndex = 29;
            this.autoLabel5.Text = "Nama Operator";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // operatorTxt
            // 
            this.operatorTxt.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.operatorTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatorTxt.Location = new System.Drawing.Point(110, 420);
            this.operatorTxt.Name = "operatorTxt";
            this.operatorTxt.Size = new System.Drawing.Size(156, 23);
            this.operatorTxt.TabIndex = 4;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel6.Location = new System.Drawing.Point(7, 393);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(100, 19);
            this.autoLabel6.TabIndex = 30;
            this.autoLabel6.Text = "Tanggal";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -104;
            this.autoLabel7.DY = 8;
            this.autoLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel7.LabeledControl = this.catatanTxt;
            this.autoLabel7.Location = new System.Drawing.Point(6, 454);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(100, 19);
            this.autoLabel7.TabIndex = 32;
            this.autoLabel7.Text = "Catatan";
            this.autoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // catatanTxt
            // 
            this.catatanTxt.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.catatanTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.catatanTxt.Location = new System.Drawing.Point(110, 446);
            this.catatanTxt.Multiline = true;
            this.catatanTxt.Name = "catatanTxt";
            this.catatanTxt.Size = new System.Drawing.Size(293, 36);
            this.catatanTxt.TabIndex = 5;
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -103;
            this.autoLabel8.DY = 2;
            this.autoLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel8.LabeledControl = this.totalSubtotalDec;
            this.autoLabel8.Location = new System.Drawing.Point(431, 391);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(99, 19);
            this.autoLabel8.TabIndex = 34;
            this.autoLabel8.Text = "Sub Total";
            this.autoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalSubtotalDec
            // 
            this.totalSubtotalDec.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.totalSubtotalDec.CurrencyDecimalDigits = 0;
            this.totalSubtotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalSubtotalDec.Enabled = false;
            this.totalSubtotalDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalSubtotalDec.Location = new System.Drawing.Point(534, 389);
            this.totalSubtotalDec.Name = "totalSubtotalDec";
            this.totalSubtotalDec.Size = new System.Drawing.Size(186, 23);
            this.totalSubtotalDec.TabIndex = 6;
            this.totalSubtotalDec.Text = "Rp0";
            this.totalSubtotalDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel9
            // 
            this.autoLabel9.AutoSize = false;
            this.autoLabel9.DX = -103;
            this.autoLabel9.DY = 2;
            this.autoLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel9.LabeledControl = this.comboTambahan;
            this.autoLabel9.Location = new System.Drawing.Point(431, 417);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Size = new System.Drawing.Size(99, 19);
            this.autoLabel9.TabIndex = 35;
            this.autoLabel9.Text = "Tambahan";
            this.autoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTambahan
            // 
            this.comboTambahan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTambahan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboTambahan.FormattingEnabled = true;
            this.comboTambahan.Items.AddRange(new object[] {
            "Pilih",
            "5",
            "7,5",
            "10",
            "25"});
            this.comboTambahan.Location = new System.Drawing.Point(534, 415);
            this.comboTambahan.Name = "comboTambahan";
            this.comboTambahan.Size = new System.Drawing.Size(41, 23);
            this.comboTambahan.TabIndex = 7;
            this.comboTambahan.SelectedIndexChanged += new System.EventHandler(this.comboTambahan_SelectedIndexChanged);
            // 
            // tambahanRp
            // 
            this.tambahanRp.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.tambahanRp.CurrencyDecimalDigits = 0;
            this.tambahanRp.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tambahanRp.Enabled = false;
            this.tambahanRp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tambahanRp.Location = new System.Drawing.Point(581, 416);
            this.tambahanRp.Name = "tambahanRp";
            this.tambahanRp.Size = new System.Drawing.Size(139, 23);
            this.tambahanRp.TabIndex = 37;
            this.tambahanRp.Text = "Rp0";
            this.tambahanRp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel10
            // 
            this.autoLabel10.AutoSize = false;
            this.autoLabel10.DX = -103;
            this.autoLabel10.DY = 2;
            this.autoLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel10.LabeledControl = this.uangResepDec;
            this.autoLabel10.Location = new System.Drawing.Point(431, 444);
            this.autoLabel10.Name = "autoLabel10";
            this.autoLabel10.Size = new System.Drawing.Size(99, 19);
            this.autoLabel10.TabIndex = 39;
            this.autoLabel10.Text = "Uang Resep";
            this.autoLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uangResepDec
            // 
            this.uangResepDec.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.uangResepDec.CurrencyDecimalDigits = 0;
            this.uangResepDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uangResepDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uangResepDec.Location = new System.Drawing.Point(534, 442);
            this.uangResepDec.Name = "uangResepDec";
            this.uangResepDec.Size = new System.Drawing.Size(186, 23);
            this.uangResepDec.TabIndex = 8;
            this.uangResepDec.Text = "Rp0";
            this.uangResepDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.uangResepDec.TextChanged += new System.EventHandler(this.uangResepDec_TextChanged);
            // 
            // autoLabel11
            // 
            this.autoLabel11.AutoSize = false;
            this.autoLabel11.DX = -103;
            this.autoLabel11.DY = 2;
            this.autoLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel11.LabeledControl = this.totalResep;
            this.autoLabel11.Location = new System.Drawing.Point(431, 470);
            this.autoLabel11.Name = "autoLabel11";
            this.autoLabel11.Size = new System.Drawing.Size(99, 19);
            this.autoLabel11.TabIndex = 41;
            this.autoLabel11.Text = "Total Harga";
            this.autoLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalResep
            // 
            this.totalResep.BeforeTouchSize = new System.Drawing.Size(186, 23);
            this.totalResep.CurrencyDecimalDigits = 0;
            this.totalResep.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalResep.Enabled = false;
            this.totalResep.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalResep.Location = new System.Drawing.Point(534, 468);
            this.totalResep.Name = "totalResep";
            this.totalResep.Size = new System.Drawing.Size(186, 23);
            this.totalResep.TabIndex = 40;
            this.totalResep.Text = "Rp0";
            this.totalResep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgBeli);
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(5, 86);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(715, 300);
            this.panel3.TabIndex = 42;
            // 
            // PenjualanResepForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 499);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.autoLabel11);
            this.Controls.Add(this.totalResep);
            this.Controls.Add(this.autoLabel10);
            this.Controls.Add(this.uangResepDec);
            this.Controls.Add(this.tambahanRp);
            this.Controls.Add(this.comboTambahan);
            this.Controls.Add(this.autoLabel9);
            this.Controls.Add(this.autoLabel8);
            this.Controls.Add(this.totalSubtotalDec);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.catatanTxt);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.operatorTxt);
            this.Controls.Add(this.tgl_resep);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PenjualanResepForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Hitung Resep";
            this.Load += new System.EventHandler(this.PenjualanResepForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PenjualanResepForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaCustomerTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noResep)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hargaPokokDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokProses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAkhir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaResepDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catatanTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tambahanRp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uangResepDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalResep)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noResep;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt alamatTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaCustomerTxt;
        private System.Windows.Forms.Panel panel2;
        private SoftwareApotek.Class.ResepClass resepClass = new SoftwareApotek.Class.ResepClass();
        private Syncfusion.Windows.Forms.Tools.AutoLabel satuanLabel;
        private Syncfusion.WinForms.Controls.SfButton addBtn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBrgTxt;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox jumlhDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel15;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel14;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaResepDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel13;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBrgTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kategoriText;
        private Syncfusion.WinForms.Controls.SfButton historyBtn;
        private System.Windows.Forms.DataGridView dgBeli;
        private System.Windows.Forms.DateTimePicker tgl_resep;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt operatorTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt catatanTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalSubtotalDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private System.Windows.Forms.ComboBox comboTambahan;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox tambahanRp;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel10;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox uangResepDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel11;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalResep;
        private Syncfusion.WinForms.Controls.SfButton btnTutup;
        private Syncfusion.WinForms.Controls.SfButton hapusBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private System.Windows.Forms.Panel panel3;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stokAkhir;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel16;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stokProses;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel17;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaPokokDec;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kodebrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_namabrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_satuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga_resep;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga_beli;
    }
}
