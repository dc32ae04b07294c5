-- Tables and seed rows of the shop and pharmacy database (MariaDB / MySQL).
CREATE TABLE usaha (
  id INT AUTO_INCREMENT PRIMARY KEY,
  nama VARCHAR(100), alamat VARCHAR(200), telp VARCHAR(30)
);
CREATE TABLE tb_operator (
  no_karyawan VARCHAR(20) PRIMARY KEY,
  divisi VARCHAR(20), nama VARCHAR(100), alamat VARCHAR(200), identitas VARCHAR(50),
  password VARCHAR(64), hapus CHAR(1) NOT NULL DEFAULT 'N'
);
CREATE TABLE tb_supplier (
  kode_supplier VARCHAR(20) PRIMARY KEY,
  nama VARCHAR(100), alamat VARCHAR(200), telp VARCHAR(30), hapus CHAR(1) NOT NULL DEFAULT 'N'
);
CREATE TABLE tb_konsumen (
  kode VARCHAR(10) PRIMARY KEY,
  nama VARCHAR(100), telp VARCHAR(30), diskon DOUBLE NOT NULL DEFAULT 0, alamat VARCHAR(200),
  keterangan VARCHAR(200), harga VARCHAR(5) NOT NULL DEFAULT 'H1', hapus CHAR(1) NOT NULL DEFAULT 'N'
);
CREATE TABLE barang (
  kode_barang VARCHAR(30) PRIMARY KEY,
  barcode VARCHAR(50), nama_barang VARCHAR(150), satuan VARCHAR(20), kategori VARCHAR(10),
  kd_supplier VARCHAR(20), lokasi VARCHAR(50),
  harga_beli_terakhir DECIMAL(15,2) NOT NULL DEFAULT 0, harga_pokok_rata2 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_1 DECIMAL(15,2) NOT NULL DEFAULT 0, harga_2 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_3 DECIMAL(15,2) NOT NULL DEFAULT 0, harga_4 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_5 DECIMAL(15,2) NOT NULL DEFAULT 0, harga_bebas DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_resep DECIMAL(15,2) AS (harga_2), mark_up_1 DOUBLE NOT NULL DEFAULT 0,
  min_stok INT NOT NULL DEFAULT 0, maks_stok INT NOT NULL DEFAULT 0,
  stok DOUBLE NOT NULL DEFAULT 0, stok_gudang DOUBLE NOT NULL DEFAULT 0,
  stok_proses DOUBLE NOT NULL DEFAULT 0, stok_awal DOUBLE NOT NULL DEFAULT 0,
  tgl_expired DATE NULL, tgl_beli_terakhir DATE NULL, is_aktif CHAR(1) NOT NULL DEFAULT 'Y'
);
CREATE TABLE barang_fifo (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  tgl DATETIME, noref VARCHAR(50), kode_barang VARCHAR(30), harga_beli DECIMAL(15,2) NOT NULL DEFAULT 0,
  qty_masuk DOUBLE NOT NULL DEFAULT 0, qty_keluar DOUBLE NOT NULL DEFAULT 0, sisa DOUBLE NOT NULL DEFAULT 0
);
-- A new batch has left what came in less what went out (BarangFifo inserts leave sisa out).
CREATE TRIGGER barang_fifo_sisa BEFORE INSERT ON barang_fifo FOR EACH ROW SET NEW.sisa = NEW.qty_masuk - NEW.qty_keluar;
CREATE TABLE tb_kartu_stok (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  kode_barang VARCHAR(30), tanggal DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, no_nota VARCHAR(50),
  transaksi VARCHAR(30), harga_beli DECIMAL(15,2) NOT NULL DEFAULT 0,
  masuk DOUBLE NOT NULL DEFAULT 0, keluar DOUBLE NOT NULL DEFAULT 0,
  supplier VARCHAR(100), lokasi VARCHAR(10) NOT NULL DEFAULT 'Toko'
);
CREATE TABLE tb_jurnal (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  tanggal DATE, no_referensi VARCHAR(50), no_akun VARCHAR(20), keterangan VARCHAR(200),
  debet DECIMAL(15,2) NOT NULL DEFAULT 0, kredit DECIMAL(15,2) NOT NULL DEFAULT 0, transaksi VARCHAR(30)
);
CREATE TABLE tb_beli (
  no_faktur VARCHAR(50) PRIMARY KEY,
  kode_supplier VARCHAR(20), ppn DOUBLE NOT NULL DEFAULT 0, tgl_faktur DATE, jatuh_tempo DATE,
  kode_operator VARCHAR(20), total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0, total_ppn DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0, dibayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  keterangan VARCHAR(200), waktu TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP, konsinyasi CHAR(1),
  jumlah_hutang DECIMAL(15,2) NOT NULL DEFAULT 0, jumlah_dibayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  jumlah_sisa DECIMAL(15,2) NOT NULL DEFAULT 0, status_lunas CHAR(1) NOT NULL DEFAULT 'N',
  status_nota INT NOT NULL DEFAULT 0
);
CREATE TABLE tb_beli_detail (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  no_faktur VARCHAR(50), kode_barang VARCHAR(30), jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0, satuan VARCHAR(20), subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  diskon_p DOUBLE NOT NULL DEFAULT 0, diskon_rp DECIMAL(15,2) NOT NULL DEFAULT 0,
  ppn_rp DECIMAL(15,2) NOT NULL DEFAULT 0, expired DATE, lokasi VARCHAR(10)
);
CREATE TABLE tb_beli_angsuran (
  id_faktur INT AUTO_INCREMENT PRIMARY KEY,
  no_faktur VARCHAR(50), tanggal_bayar DATE, jumlah_bayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  keterangan VARCHAR(200), kode_operator VARCHAR(20)
);
CREATE TABLE tb_jual (
  no_nota VARCHAR(30) PRIMARY KEY,
  tgl_nota DATETIME, kode_operator VARCHAR(20), kode_konsumen VARCHAR(10),
  total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0, total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0, pembulatan DECIMAL(15,2) NOT NULL DEFAULT 0,
  bayar DECIMAL(15,2) NOT NULL DEFAULT 0, status_nota INT NOT NULL DEFAULT 0
);
CREATE TABLE tb_jual_detail (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  no_nota VARCHAR(30), no_resep VARCHAR(30), kode_barang VARCHAR(30), jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0, satuan VARCHAR(20), subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(15,2) NOT NULL DEFAULT 0, subtotal_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  laba DECIMAL(15,2) NOT NULL DEFAULT 0
);
CREATE TABLE tb_pakai LIKE tb_jual;
CREATE TABLE tb_pakai_detail LIKE tb_jual_detail;
CREATE TABLE tb_retur_beli (
  no_nota VARCHAR(30) PRIMARY KEY,
  tgl_nota DATETIME, kode_supp VARCHAR(20), kode_operator VARCHAR(20),
  total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0, total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0, pembulatan DECIMAL(15,2) NOT NULL DEFAULT 0,
  bayar DECIMAL(15,2) NOT NULL DEFAULT 0, status_nota INT NOT NULL DEFAULT 0
);
CREATE TABLE tb_retur_beli_detail (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  no_nota VARCHAR(30), kode_barang VARCHAR(30), jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0, satuan VARCHAR(20), subtotal DECIMAL(15,2) NOT NULL DEFAULT 0
);
CREATE TABLE tb_resep (
  no_resep VARCHAR(30) PRIMARY KEY,
  tgl DATETIME, no_nota VARCHAR(30), nama_konsumen VARCHAR(100), alamat VARCHAR(200),
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0, tambahan DECIMAL(15,2) NOT NULL DEFAULT 0,
  uang_resep DECIMAL(15,2) NOT NULL DEFAULT 0, total DECIMAL(15,2) NOT NULL DEFAULT 0,
  catatan VARCHAR(200), waktu DATETIME, nama_operator VARCHAR(50)
);
CREATE TABLE tb_resep_detail (
  id BIGINT AUTO_INCREMENT PRIMARY KEY,
  no_resep VARCHAR(30), kode_barang VARCHAR(30), satuan VARCHAR(20), jumlah DOUBLE NOT NULL DEFAULT 0,
  harga_resep DECIMAL(15,2) NOT NULL DEFAULT 0, subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(15,2) NOT NULL DEFAULT 0, subtotal_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  laba DECIMAL(15,2) NOT NULL DEFAULT 0
);

INSERT INTO usaha (nama, alamat, telp) VALUES ('Toko Ku', '-', '-');
INSERT INTO tb_operator (no_karyawan, divisi, nama, password) VALUES ('1', 'Owner', 'Pemilik', MD5('admin'));
INSERT INTO tb_konsumen (kode, nama, harga) VALUES ('999', 'UMUM', 'H1');
