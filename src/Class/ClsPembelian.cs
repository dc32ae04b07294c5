/*
 * Records purchase invoices, undoes them, and reads them back for lists and editing. Insert writes
 * the header. For each line it then writes the detail row, the item's last purchase and expiry
 * dates, and an incoming stock card in the shop or the warehouse, and it ends with three balanced
 * journal entries. Update undoes all of that for one invoice number: it reverses stock, then
 * deletes the cards, details, header and journal rows. HapusPembelian runs Update and the
 * instalment delete inside one TransactionScope. Insert and Update take the caller's connection
 * and start no transaction of their own, so the caller decides whether their statements commit
 * together.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using MySqlConnector;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace SoftwareApotek.Class
{
    //PEMBELIAN OBAT
    public class tb_beli
    {
        /// <summary>
        /// Key that ties the header to its details, to its stock cards (as no_nota) and to its
        /// journal rows (as no_referensi).
        /// </summary>
        public string no_faktur { get; set; }
        public string kode_supplier { get; set; }
        /// <summary>
        /// Insert's header statement does not write it; Insert copies it onto each stock card as
        /// the supplier, and GetPembelianHis fills it from tb_supplier.nama.
        /// </summary>
        public string nama_supplier { get; set; }
        public double ppn { get; set; }
        public DateTime tgl_faktur { get; set; }
        public DateTime jatuh_tempo { get; set; }
        public string kode_operator { get; set; }
        public decimal total_subtotal { get; set; }
        public decimal total_diskon { get; set; }
        public decimal total_ppn { get; set; }
        /// <summary>
        /// Insert also stores this as jumlah_sisa, so a new invoice starts with its whole total
        /// outstanding; the journal credit equals it too.
        /// </summary>
        public decimal grand_total { get; set; }
        public string keterangan { get; set; }
        public string konsinyasi { get; set; }
        public decimal jumlah_hutang { get; set; }
        public decimal jumlah_dibayar { get; set; }
        public decimal jumlah_sisa { get; set; }
        public string status_lunas { get; set; }
        public int status_nota { get; set; }
        /// <summary>
        /// When null, Insert writes only the header: no details, no stock movement and no journal.
        /// </summary>
        public List<tb_beli_detail> details { get; set; }
    }
    /// <summary>
    /// One invoice line. Insert binds its fields by name, so no_faktur must be set on every line as
    /// well as on the header.
    /// </summary>
    public class tb_beli_detail
    {
        public string no_faktur { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        /// <summary>
        /// Quantity in satuan. It divides the line's net cost in Insert, so it must not be zero.
        /// </summary>
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
        public decimal subtotal { get; set; }
        /// <summary>
        /// Insert stores it as given, but GetPembelianDtl returns it multiplied by 100, so a line
        /// read through GetPembelianHis holds 100 times the stored value (0.05 stored reads back as
        /// 5).
        /// </summary>
        public double diskon_p { get; set; }
        public decimal diskon_rp { get; set; }
        public decimal ppn_rp { get; set; }
        public DateTime expired { get; set; }
        /// <summary>
        /// "Toko" books the line into shop stock; any other value, including null, books it into
        /// the warehouse.
        /// </summary>
        public string lokasi { get; set; }
    }
    /// <summary>
    /// Pesan carries the outcome message of HapusPembelian; Insert and Update report failure only
    /// by throwing.
    /// </summary>
    public class PembelianClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// Reverses and removes one purchase: it clears its stock cards, subtracts each line's
        /// quantity from the stock it entered, resets the average cost, then deletes details,
        /// header and journal rows. The details must be read before they are deleted, because the
        /// reversal needs their quantities and locations. An unknown number runs every statement
        /// with no rows affected.
        /// </summary>
        public void Update(string no_faktur, MySqlConnection con)
        {
            // Deletes every stock card whose no_nota equals the invoice number, whatever its
            // transaction type.
            string sql_del_kartu_stok = "DELETE FROM tb_kartu_stok WHERE no_nota=@no_nota";
            con.Execute(sql_del_kartu_stok, new { no_nota = no_faktur });

            string sql_selectHp = "select * from tb_beli_detail WHERE no_faktur=@no_faktur";
            List<tb_beli_detail> dtHp = con.Query<tb_beli_detail>(sql_selectHp, new
            {
                no_faktur=no_faktur
            }).ToList();

            // Each line leaves the stock that Insert put it in: "Toko" the shop, any other the warehouse.
            string sql_ubahBarang = "UPDATE barang SET stok=stok-IF(@lokasi='Toko',@masuk,0), stok_gudang=stok_gudang-IF(@lokasi='Toko',0,@masuk), harga_pokok_rata2=@harga_pokok where kode_barang=@kode_barang";
            foreach (var dr in dtHp)
            {
                //dapatin hp terakhir per brg sblm di update:
                decimal hp = barangClass.HargaPokok(dr.kode_barang,con);
                // Example: a warehouse line of 10 takes stok_gudang from 50 to 40 and leaves stok
                // unchanged. The average cost becomes HargaPokok's value, or the line's purchase
                // price when that value is 0.
                con.Execute(sql_ubahBarang, new
                {
                    kode_barang = dr.kode_barang,
                    masuk = dr.jumlah,
                    lokasi = dr.lokasi,
                    harga_pokok = hp==0? dr.harga:hp //harga pokok kalo gk ada hp terakhir,pake harga beli
                });
            }
            //hapus detail pembelian
            string sq_detpembelian = "DELETE FROM tb_beli_detail WHERE no_faktur=@no_faktur";
            con.Execute(sq_detpembelian, new { no_faktur = no_faktur });
            //hapus pembelian
            con.Execute("DELETE FROM tb_beli WHERE no_faktur=@no_faktur", new { no_faktur = no_faktur });
            //hapus Jurnal
            string sql_jurnal = "DELETE FROM tb_jurnal WHERE no_referensi=@no_referensi and transaksi=@transaksi";
            // Only journal rows tagged "pembelian" are removed, which matches the transaksi value
            // Insert writes.
            con.Execute(sql_jurnal,new {
                no_referensi=no_faktur,
                transaksi= "pembelian"
            });
        }
        /// <summary>
        /// Helpers that Insert and Update use for stock cards and cost lookup. Field initializers
        /// run before any method, so Update can use barangClass even though it is declared later.
        /// </summary>
        StokClass stokClass = new StokClass();
        BarangClass barangClass = new BarangClass();

        /// <summary>
        /// The header is written before any detail. Stock cards are dated with the current clock
        /// time, while the item dates and journal dates use tgl_faktur.
        /// </summary>
        public void Insert(tb_beli tb_Beli, MySqlConnection con)
        {
            var tgl = tb_Beli.tgl_faktur;
            string sql_main = "INSERT INTO tb_beli SET no_faktur=@no_faktur,kode_supplier=@kode_supplier,ppn=@ppn,tgl_faktur=@tgl_faktur,jatuh_tempo=@jatuh_tempo,kode_operator=@kode_operator,total_subtotal=@total_subtotal,total_diskon=@total_diskon,total_ppn=@total_ppn,grand_total=@grand_total,jumlah_sisa=@grand_total";
            con.Execute(sql_main, tb_Beli); //insert master

            if (tb_Beli.details != null)
            {
                string sql_detail = "INSERT INTO tb_beli_detail SET no_faktur=@no_faktur,kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal,diskon_rp=@diskon_rp,ppn_rp=@ppn_rp,diskon_p=@diskon_p,expired=@expired,lokasi=@lokasi";

                // Dapper runs the statement once for each element of the list.
                con.Execute(sql_detail, tb_Beli.details); //insert detail
                // Taken once, so every stock card of this invoice shares one timestamp.
                DateTime tgl_kartu_stok = DateTime.Now;
                foreach (var i in tb_Beli.details)
                {
                    string sql_barang = "UPDATE barang SET tgl_beli_terakhir=@tgl_beli_terakhir,tgl_expired=@tgl_expired  where kode_barang=@kode_barang";
                    // Overwrites tgl_expired with this line's date, so when two lines hold the
                    // same item the later one in the list wins.
                    con.Execute(sql_barang, new { tgl_beli_terakhir = tgl, tgl_expired = i.expired, kode_barang = i.kode_barang });
                   
                    // harga_beli is the net unit cost after discount and including tax: subtotal
                    // 100000, diskon_rp 10000, ppn_rp 9900 and jumlah 10 give (100000 - 10000 +
                    // 9900) / 10 = 9990. Decimal division by a zero jumlah throws
                    // DivideByZeroException.
                    tb_kartu_stok ks = new tb_kartu_stok()
                    {
                        kode_barang = i.kode_barang,
                        tanggal = tgl_kartu_stok,
                        no_nota = i.no_faktur,
                        transaksi = "Pembelian",
                        harga_beli = (i.subtotal-i.diskon_rp+i.ppn_rp) / (decimal)i.jumlah,
                        masuk = i.jumlah,
                        keluar = 0,
                        supplier=tb_Beli.nama_supplier
                    };
                    // The same location rule that Update applies when it reverses the line.
                    if(i.lokasi=="Toko")
                    {
                        stokClass.InsertStok(ks, con, null);
                    }
                    else
                    {
                        stokClass.InsertStokGD(ks, con, null);
                    }
                }

                // The three entries balance: the debits of grand_total - total_ppn and total_ppn
                // add up to the grand_total credit. For grand_total 110000 and total_ppn 10000
                // that is 100000 + 10000 against 110000. They are written only when details exist.
                List<tb_jurnal> lsJ = new List<tb_jurnal>();
                lsJ.Add(new tb_jurnal()
                {
                    tanggal = tb_Beli.tgl_faktur,
                    no_referensi = tb_Beli.no_faktur,
                    no_akun = "1.111",
                    debet = tb_Beli.grand_total-tb_Beli.total_ppn,
                    kredit = 0,
                    transaksi = "pembelian",
                });
                lsJ.Add(new tb_jurnal()
                {
                    tanggal = tb_Beli.tgl_faktur,
                    no_referensi = tb_Beli.no_faktur,
                    no_akun = "1.114",
                    debet = tb_Beli.total_ppn,
                    kredit = 0,
                    transaksi = "pembelian",
                });
                lsJ.Add(new tb_jurnal()
                {
                    tanggal = tb_Beli.tgl_faktur,
                    no_referensi = tb_Beli.no_faktur,
                    no_akun = "2-101",
                    debet = 0,
                    kredit = tb_Beli.grand_total,
                    transaksi = "pembelian",
                });
                TbJurnal tbJurnal = new TbJurnal();
                tbJurnal.Insert(lsJ,con,null);
            }

        }
        /// <summary>
        /// Lists purchase headers with supplier names, optionally for one supplier. The inner join
        /// drops any header whose supplier code has no row in tb_supplier.
        /// </summary>
        public async Task<DataTable> GetPembelian(DateTime awal, DateTime akhir, string kodeSupplier = "")
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                // The supplier filter is appended only for a non-empty code; the kd_supplier
                // parameter is always added but is otherwise unused.
                if (!string.IsNullOrEmpty(kodeSupplier))
                {
                    where = "and tb_beli.kode_supplier=@kd_supplier";
                }
                await con.OpenAsync();
                string sql = " SELECT tb_beli.no_faktur,tb_supplier.nama,tb_beli.ppn,tb_beli.tgl_faktur,tb_beli.jatuh_tempo,"
                   + "tb_beli.kode_operator,tb_beli.total_subtotal,tb_beli.total_diskon,tb_beli.total_ppn,tb_beli.grand_total,"
                   + "tb_beli.jumlah_dibayar,tb_beli.keterangan,tb_beli.waktu "
                   + "FROM tb_beli INNER JOIN "
                   + "tb_supplier ON tb_beli.kode_supplier = tb_supplier.kode_supplier "
                   + "WHERE (tb_beli.tgl_faktur BETWEEN @awal and @akhir) " + where;
                MySqlCommand sqlCommand = new MySqlCommand(sql)
                {
                    Connection = con
                };
                // Dates are sent as yyyy-MM-dd strings, so any time part of awal and akhir is
                // ignored.
                var parameter = new[]
                {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd")),
                    new MySqlParameter("kd_supplier",kodeSupplier),
                };
                sqlCommand.Parameters.AddRange(parameter);
                var mySqlData = new MySqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                mySqlData.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }
        /// <summary>
        /// Returns the lines of one invoice with item names; the inner join leaves out lines whose
        /// item is missing from barang.
        /// </summary>
        public async Task<DataTable> GetPembelianDtl(string noFaktur)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                string sql = " SELECT tb_beli_detail.kode_barang,barang.nama_barang,tb_beli_detail.jumlah,tb_beli_detail.harga,"
                     + "tb_beli_detail.satuan,tb_beli_detail.subtotal,tb_beli_detail.diskon_p*100 diskon_p,tb_beli_detail.diskon_rp,tb_beli_detail.ppn_rp,tb_beli_detail.expired,tb_beli_detail.lokasi "
                     + "FROM tb_beli_detail INNER JOIN barang ON tb_beli_detail.kode_barang = barang.kode_barang "
                     + "WHERE no_faktur=@no_faktur";
                MySqlCommand sqlCommand = new MySqlCommand(sql)
                {
                    Connection = con
                };

                var parameter = new[]
                {
                    new MySqlParameter("no_faktur",noFaktur)
                };
                sqlCommand.Parameters.AddRange(parameter);
                var mySqlData = new MySqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                mySqlData.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }
        /// <summary>
        /// Rebuilds a full tb_beli for editing: the header comes through Dapper and the lines come
        /// from GetPembelianDtl on its own connection. Returns null when no header with a matching
        /// supplier exists for the number.
        /// </summary>
        public async Task<tb_beli> GetPembelianHis(string noFaktur)
        {
            string sql = " SELECT tb_beli.no_faktur,tb_beli.kode_supplier,tb_supplier.nama nama_supplier,tb_beli.ppn,tb_beli.tgl_faktur,tb_beli.jatuh_tempo,"
                     + "tb_beli.kode_operator,tb_beli.total_subtotal,tb_beli.total_diskon,tb_beli.total_ppn,tb_beli.grand_total,"
                     + "tb_beli.dibayar,tb_beli.keterangan,tb_beli.waktu,tb_beli.jumlah_dibayar,tb_beli.jumlah_sisa "
                     + " FROM tb_beli INNER JOIN "
                     + "tb_supplier ON tb_beli.kode_supplier = tb_supplier.kode_supplier WHERE no_faktur=@nofaktur";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                tb_beli tb_Beli = con.QueryFirstOrDefault<tb_beli>(sql, new { nofaktur = noFaktur });
                if (tb_Beli == null)
                    return null;
                
                var dt =await GetPembelianDtl(noFaktur);
                var details = new List<tb_beli_detail>();
                foreach (DataRow row in dt.Rows)
                {
                    // Each line's no_faktur is left unset. expired must hold a date, because
                    // Convert.ToDateTime throws on a database null.
                    details.Add(new tb_beli_detail()
                    {
                        kode_barang = row["kode_barang"].ToString(),
                        nama_barang = row["nama_barang"].ToString(),
                        jumlah = Convert.ToDouble(row["jumlah"]),
                        diskon_p = Convert.ToDouble(row["diskon_p"]),
                        diskon_rp =Convert.ToDecimal( row["diskon_rp"]),
                        satuan = row["satuan"].ToString(),
                        harga = Convert.ToDecimal(row["harga"]),
                        subtotal = Convert.ToDecimal(row["subtotal"]),
                        ppn_rp = Convert.ToDecimal(row["ppn_rp"]),
                        expired = Convert.ToDateTime(row["expired"]),
                        lokasi = row["lokasi"].ToString()
                    });
                }
                tb_Beli.details = details;
                return tb_Beli;
            }
        }

        /// <summary>
        /// Deletes a purchase and its instalments. The statements run inside the TransactionScope
        /// and commit only when Complete is reached.
        /// </summary>
        public void HapusPembelian(string noFaktur)
        {
            using (TransactionScope sc = new TransactionScope())
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    try
                    {
                        Update(noFaktur, con);
                        con.Execute("DELETE FROM tb_beli_angsuran WHERE no_faktur=@no_faktur", new { no_faktur = noFaktur });
                        sc.Complete();
                        Pesan = "Berhasil Di Hapus";
                    }
                    catch (MySqlException ex)
                    {
                        // Only MySqlException is caught here. The scope is then disposed without
                        // Complete, so the work is not committed; any other exception propagates
                        // to the caller.
                        Pesan = "Gagal Di Hapus " + ex.Message;
                    }
                }
            }
        }
    }
}
