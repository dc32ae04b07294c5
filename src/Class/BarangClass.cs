/*
 * Data access for items in the barang table, plus FIFO batch tracking and receipt printing for a
 * sale. Lookups and reports in BarangClass each open their own connection from
 * VarGlobal.Constring. Insert, Update and newKode instead run on a connection and transaction that
 * the caller supplies, so a caller can generate a code, check it and save it within one
 * transaction. Insert and Update report their outcome through the shared Pesan and Sukses fields,
 * and Delete through Pesan only, so each call overwrites the previous status. Most reads keep only
 * rows with is_aktif='Y', and Delete marks a row 'N' instead of removing it. BarangFifo draws
 * quantities from the oldest batches that still have stock, and CetakClass loads a sale with its
 * lines and lays them out as a 40-column ESC/POS receipt.
 */
using Dapper;
using ESC_POS_USB_NET.Printer;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using static SoftwareApotek.Class.BarangClass;

namespace SoftwareApotek.Class
{
    public class BarangClass : BarangModel
    {
        /// <summary>
        /// Status text written by Insert, Update and Delete; each call replaces whatever an earlier
        /// call left here.
        /// </summary>
        public string Pesan;
        /// <summary>
        /// Written by Insert and Update only; Delete leaves the previous value in place.
        /// </summary>
        public bool Sukses;

        /// <summary>
        /// Two search modes. With full false and a non-empty nama, only the first character is
        /// compared, so "Paracetamol" becomes cari "P" and every active item starting with P is
        /// returned. Otherwise nama is matched as a prefix, so "Para" becomes "Para%".
        /// </summary>
        public List<BarangModel> GetBarangLimit(string nama, bool full = false)
        {
            string query;
            string cari;
            if (full == false && !string.IsNullOrEmpty(nama))
            {
                string huruf = nama.Substring(0, 1);
                cari = huruf;

                // The inner join on tb_supplier drops any item whose kd_supplier has no matching
                // supplier row, even if the item is active.
                query = @"select kode_barang,nama_barang,harga_1,harga_2,harga_3,harga_4 from barang 
    inner join tb_supplier on barang.kd_supplier=tb_supplier.kode_supplier where is_aktif='Y' 
 And Left(nama_barang,1)=@cari ";
            }
            else
            {
                // Reached when full is true or nama is empty. An empty nama gives "%", which
                // matches every active item that has a supplier.
                cari = nama + "%";
                query = @"select kode_barang,nama_barang,harga_1,harga_2,harga_3,harga_4 from barang 
    inner join tb_supplier on barang.kd_supplier=tb_supplier.kode_supplier where is_aktif='Y' 
 And nama_barang Like @cari";
            }
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<BarangModel>(query, new { cari = cari }).ToList();
            }
        }
        public decimal GetHarga(string kode, string jenis_harga)
        {
            try
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    // A code or barcode match counts only for an active item. QueryFirst throws
                    // when no row matches, and the catch below turns that into 0.
                    hargabarang data = con.QueryFirst<hargabarang>("select harga_1,harga_2,harga_3,harga_4 from barang where (kode_barang=@kode or barcode=@barcode) and is_aktif='Y' ", new { kode = kode, barcode = kode });
                    // "H1" to "H4" select harga_1 to harga_4. An unknown price type and an item
                    // that is not found both come back as 0, so the caller cannot tell the two
                    // apart.
                    switch (jenis_harga)
                    {
                        case "H1":
                            return data.harga_1;
                       

                        case "H2":
                            return data.harga_2;
                        

                        case "H3":
                            return data.harga_3;
                        

                        case "H4":
                            return data.harga_4;
                        

                        default:
                            return 0;
                            
                    }
                }
            }
            catch (Exception)
            {

                return 0;
            }

        }
        /// <summary>
        /// Builds the next item code from the first letter of Nama plus a five-digit counter. For
        /// example, if the highest existing code is "A00041", the next code is "A00042". If there
        /// is no code with that letter yet, the result is "A00001". An empty Nama makes Substring
        /// throw.
        /// </summary>
        public string newKode(string Nama, MySqlConnection con, MySqlTransaction tr)
        {           
            string huruf = Nama.Substring(0, 1);

            string sql = @"select Max(kode_barang) from barang 
            where LEFT(kode_barang,1)=@kode";
            // Runs inside the caller's transaction, so codes inserted earlier in that transaction
            // are counted. Inactive items count as well, so their codes are never handed out
            // again. MAX compares strings, which orders correctly only while every number is five
            // digits.
            var kodeMax = con.ExecuteScalar<string>(sql, new { kode = huruf }, tr);
            int No;
            if (!string.IsNullOrEmpty(kodeMax))
            {

                // The last five characters are taken as the counter; int.Parse throws if they are
                // not digits.
                string newNo = kodeMax.Substring(kodeMax.Length - 5, 5);
                No = int.Parse(newNo) + 1;
            }
            else
            {
                No = 1;
            }

            // Left-pads to five digits: 42 becomes "000042" and then "00042". At 99999, the next
            // value 100000 keeps only its last five digits and becomes "00000".
            string newKode = "0000" + No.ToString();
            newKode = newKode.Substring(newKode.Length - 5, 5);

            return huruf + newKode;
        }
        /// <summary>
        /// Matches either the code or the barcode of an active item, and returns null when nothing
        /// matches.
        /// </summary>
        public BarangModel cariBarang(string cari)
        {
            string sql = "select * from barang where (kode_barang=@kode or barcode=@barcode) and is_aktif='Y'";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<BarangModel>(sql, new { kode = cari, barcode = cari });
            }
        }
        /// <summary>
        /// Counts matching rows whatever their is_aktif value. Because of this, a soft-deleted code
        /// still counts as existing, and Insert then goes to Update for it.
        /// </summary>
        int CariKode(string kodeBarang, MySqlConnection conn, MySqlTransaction tr)
        {
            var rc = conn.ExecuteScalar<int>("Select count(*) from barang where kode_barang=@kodeBarang",
               new { kodeBarang = kodeBarang }, tr);
            return rc;
        }

        /// <summary>
        /// Contains-search on the name over active items, sorted by name.
        /// </summary>
        public async Task<List<BarangModel>> GetDataBarang(string cariBarang)
        {

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = @"Select kode_barang,barcode,nama_barang,kd_supplier,harga_1,harga_resep,stok From barang WHERE is_aktif='Y' AND nama_barang LIKE @cari "
                +" order by nama_barang ";
                var data = await con.QueryAsync<BarangModel>(sql, new { cari = "%" + cariBarang + "%" }).ConfigureAwait(false);
                // The cast succeeds because Dapper's default buffered query returns a List.
                List<BarangModel> barangs = (List<BarangModel>)data;
                return barangs;
            }
        }

        /// <summary>
        /// Unlike cariBarang, this has no is_aktif filter, so inactive items are found too. The one
        /// kode parameter is bound to both the code and the barcode comparison.
        /// </summary>
        public async Task<BarangModel> GetBarang(string kodeBarang)
        {

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "Select * From barang WHERE (kode_barang=@kode or barcode=@kode)";
                var barang = await con.QueryFirstOrDefaultAsync<BarangModel>(sql,new {kode=kodeBarang }).ConfigureAwait(false);
                
                return barang;
            }

        }

        public async Task<System.Data.DataTable> GetDataTableAsync( string namabarang="", string supplier="")
        {

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql;
                // A non-empty namabarang searches by name and ignores supplier. Otherwise
                // kd_supplier is matched with "%supplier%", so an empty supplier lists every
                // active item that has a supplier.
                if (namabarang != "")
                {
                sql = @"SELECT
                      barang.kode_barang,
                      barang.barcode,
                      barang.nama_barang,
                      barang.satuan,
                      barang.stok,
                      barang.stok_gudang,
                      barang.harga_1,
                      barang.harga_2,
                      barang.harga_3,
                      barang.harga_4
                    FROM tb_supplier
                      INNER JOIN barang
                      ON tb_supplier.kode_supplier = barang.kd_supplier 
                    WHERE is_aktif='Y' AND nama_barang LIKE @cari order by nama_barang";
                }
                else
                {
                    sql = @"SELECT
                          barang.kode_barang,
                          barang.barcode,
                          barang.nama_barang,
                          barang.satuan,
                          barang.stok,
                          barang.stok_gudang,
                          barang.harga_1,
                          barang.harga_2,
                          barang.harga_3,
                          barang.harga_4
                        FROM tb_supplier
                          INNER JOIN barang
                            ON tb_supplier.kode_supplier = barang.kd_supplier 
                        WHERE is_aktif='Y' AND kd_supplier LIKE @cariS order by nama_barang";
                }


                await con.OpenAsync();
                var cmd = new MySqlCommand(sql) {Connection=con };
                // Both parameters are added whichever query text was chosen; the text refers to
                // only one of them.
                cmd.Parameters.AddWithValue("cari", "%" + namabarang + "%");
                cmd.Parameters.AddWithValue("cariS", "%" + supplier + "%");
                var adp = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();
                return dt;
            }

        }

        /// <summary>
        /// Upsert inside the caller's transaction. A new code is inserted as active, and an
        /// existing code, including a soft-deleted one, goes through Update.
        /// </summary>
        public void Insert(BarangModel barang, MySqlConnection con, MySqlTransaction tr)
        {
            string sql = @"INSERT INTO barang SET kode_barang=@kode_barang,barcode=@barcode,nama_barang=@nama_barang,satuan=@satuan,kd_supplier=@kd_supplier,harga_beli_terakhir=@harga_beli_terakhir,harga_pokok_rata2=@harga_pokok_rata2,harga_1=@harga_1,harga_2=@harga_2,harga_3=@harga_3,harga_4=@harga_4,min_stok=@min_stok,maks_stok=@maks_stok,tgl_expired=@tgl_expired,is_aktif='Y',lokasi=@lokasi";
            try
            {
                if (CariKode(barang.kode_barang, con, tr) == 0)
                {
                    con.Execute(sql, barang, tr);

                    Sukses = true;
                    Pesan = "Barang Baru Telah Tersimpan";
                    // Only the item code is logged, as an information entry.
                    Serilog.Log.Information(barang.kode_barang);
                }
                else
                {
                    // Update rethrows after setting its status. A MySqlException from it therefore
                    // lands in the catch below, which overwrites Pesan with the insert-failure
                    // text.
                    Update(barang, con, tr);

                }
            }
            catch (MySqlException ex)
            {
                // Only MySqlException is caught, and it is not rethrown. The caller learns of the
                // failure only through Sukses and Pesan, and any other exception type propagates.
                Serilog.Log.Error(ex.Message);
                Pesan = "Barang Baru Tidak Tersimpan " + ex.Message;
                Sukses = false;
            }
        }
        public void Update(BarangModel barang, MySqlConnection con, MySqlTransaction tr)
        {
            // Setting is_aktif='Y' here means that updating a soft-deleted item makes it active
            // again.
            string sql = @"UPDATE barang SET kode_barang=@kode_barang,barcode=@barcode,nama_barang=@nama_barang,satuan=@satuan,kd_supplier=@kd_supplier,harga_beli_terakhir=@harga_beli_terakhir,harga_pokok_rata2=@harga_pokok_rata2,harga_1=@harga_1,harga_2=@harga_2,harga_3=@harga_3,harga_4=@harga_4,min_stok=@min_stok,maks_stok=@maks_stok,tgl_expired=@tgl_expired,is_aktif='Y',lokasi=@lokasi where kode_barang=@kode_barang";
            try
            {
                con.Execute(sql, barang, tr);
                Sukses = true;
                Pesan = "Barang Berhasil Di Update";
            }
            catch (Exception)
            {
                Pesan = "Barang Tidak Berhasil Di Update";
                Sukses = false;
                // The status is set first and then the exception is rethrown, so the caller can
                // both read Pesan and abort its transaction.
                throw;
            }
        }
        /// <summary>
        /// Soft delete: the row stays in the table with is_aktif='N'. Most lookups then skip it,
        /// but CariKode and GetBarang still see it.
        /// </summary>
        public void Delete(string kodeBarang)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "UPDATE  barang SET is_aktif='N' WHERE kode_barang=@kode_barang";
                try
                {
                    // Runs on its own connection with no transaction. An unknown code updates zero
                    // rows without an error, so Pesan still gets the success text.
                    con.Execute(sql, new { kode_barang = kodeBarang });
                    Pesan = "Data Barang Berhasil di Hapus";

                }
                catch (MySqlException ex)
                {

                    Pesan = "Data Barang Tidak Berhasil di Hapus \n\r" + ex.Message;
                }
            }
        }

        /// <summary>
        /// Weighted average purchase price over the stock-card rows of one item. For example, rows
        /// (harga_beli 1000, masuk 10) and (1200, 5) give (10000 + 6000) / 15 = 1066.67.
        /// </summary>
        public decimal HargaPokok(string kode, MySqlConnection con)
        {
            decimal total = con.ExecuteScalar<decimal>("select sum(harga_beli) from tb_kartu_stok where kode_barang=@kode", new { kode = kode });
            decimal qty = con.ExecuteScalar<decimal>("select sum(masuk) from tb_kartu_stok where kode_barang=@kode", new { kode = kode });
            // Both sums must be positive, which keeps the division below from dividing by zero. In
            // any other case the method returns 0.
            if (total > 0 & qty > 0)
            {
                decimal hargaPokok = con.QueryFirstOrDefault<decimal>("select sum(harga_beli*masuk)/sum(masuk) from tb_kartu_stok where kode_barang=@kode", new { kode = kode });
                return hargaPokok;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Both arguments must be non-null despite their defaults: a null _stok makes the foreach
        /// throw.
        /// </summary>
        public void UpdateStokKeluar(List<tb_kartu_stok> _stok = null, MySqlConnection con=null)
        {
            string upsql = "Update barang SET stok=stok+@qty where kode_barang=@kode_barang ";

            foreach (var x in _stok)
            {
                // The keluar value is added to stok as it is, so the sign of keluar decides
                // whether stok rises or falls. Each row is a separate statement with no
                // transaction.
                con.Execute(upsql, new { qty = x.keluar, kode_barang = x.kode_barang });

            }
        }
        /// <summary>
        /// Same loop as UpdateStokKeluar, but it accumulates into stok_proses instead of stok.
        /// </summary>
        public void UpdateStokKeluarResep(List<tb_kartu_stok> _stok = null, MySqlConnection con = null)
        {
            string upsql = "Update barang SET stok_proses=stok_proses+@qty where kode_barang=@kode_barang ";

            foreach (var x in _stok)
            {
                // The transaction is passed explicitly as null, so these updates run outside any
                // transaction held on con.
                con.Execute(upsql, new { qty = x.keluar, kode_barang = x.kode_barang },null );

            }
        }
        /// <summary>
        /// Reads the stored stok column directly, with no is_aktif filter.
        /// </summary>
        public double StokAkhir(string kodeBarang)
        {
            double stok=0;
            using (MySqlConnection con =new MySqlConnection(VarGlobal.Constring))
            {
                stok = con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode", new { kode = kodeBarang });
            
            }
            return stok;
        }

        /// <summary>
        /// When nama is given, rows must contain it in the name or equal it as a code or barcode.
        /// Without nama, the rows can be filtered by minimum last purchase price and by kategori
        /// instead.
        /// </summary>
        public async Task<System.Data.DataTable> GetAnalisaStok(string nama = "", string kategori = "",decimal hargabeli=0)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                if (!string.IsNullOrEmpty(nama))
                {
                    where = "  WHERE is_aktif='Y' and (nama_barang Like @nama or kode_barang=@kode or barcode=@kode)";

                }
                else
                {
                    // When a name is given, the purchase-price filter is ignored.
                    if (hargabeli > 0)
                    {
                        where = " WHERE is_aktif='Y' and harga_beli_terakhir >=@hargabeli ";
                    }
                    else
                    {
                        where = " WHERE is_aktif='Y' ";
                    }
                    // The leading " and" works because both branches above already start the
                    // clause with WHERE.
                    if (!string.IsNullOrEmpty(kategori)) where += " and kategori=@kategori";
                }
                // min_stok is selected twice, once aliased as re_order. harga_beli_terakhir comes
                // back as harga_beli.
                string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.satuan, barang.lokasi, barang.stok, barang.stok_gudang, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_1,harga_2,harga_3,harga_4,barang.min_stok FROM barang " + where + " ORDER BY kode_barang";
                await con.OpenAsync();
                var cmd = new MySqlCommand(sql) {Connection=con };
                // All four parameters are always added; the chosen WHERE clause uses only some of
                // them.
                cmd.Parameters.AddWithValue("nama", "%" + nama + "%");
                cmd.Parameters.AddWithValue("kode", nama);
                cmd.Parameters.AddWithValue("kategori", kategori);
                cmd.Parameters.AddWithValue("hargabeli", hargabeli);
                var adp = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }

        /// <summary>
        /// Active items whose stock is below 1, meaning zero or negative, sorted ascending so the
        /// most negative come first.
        /// </summary>
        public async Task<System.Data.DataTable> GetStok0()
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {               
                string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.stok_gudang, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_1,harga_2,barang.tgl_expired,barang.min_stok FROM barang where is_aktif='Y' and barang.stok<1 ORDER BY barang.stok";
                await con.OpenAsync();
                var cmd = new MySqlCommand(sql) { Connection=con};
                var adp = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }
        public async Task<System.Data.DataTable> GetExpired6(DateTime tglMax)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Items with positive stock that expire before tglMax, with tglMax written as
                // yyyy-MM-dd. No is_aktif filter applies, so inactive items with stock appear too.
                string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_bebas,harga_resep,barang.tgl_expired,barang.min_stok FROM barang where stok >0 AND tgl_expired<'" + tglMax.ToString("yyyy-MM-dd") + "' ORDER BY tgl_expired";
                await con.OpenAsync();
                var cmd = new MySqlCommand(sql) { Connection = con};
                var adp = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();
                return dt;
            }

        }

        public async Task<System.Data.DataTable> GetAsset(bool stok0=false)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                // True lists active items with stok >= 0, which includes zero. False lists active
                // items with stok below 1.
                if (stok0)
                {
                    where = "where is_aktif='Y' and stok>=0";
                }
                else
                {
                    where = "where is_aktif='Y' and stok<1";
                }
                string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_1,harga_2,harga_3,harga_4,harga_5,barang.min_stok,harga_pokok_rata2 FROM barang "+where+" ORDER BY stok DESC";
                await con.OpenAsync();
                var cmd = new MySqlCommand(sql) { Connection = con };
                var adp = new MySqlDataAdapter(cmd);
                var dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();
                return dt;
            }

        }

        /// <summary>
        /// Row shape for GetHarga, holding only the four price columns.
        /// </summary>
        public class hargabarang
        {
            public decimal harga_1 { get; set; }
            public decimal harga_2 { get; set; }
            public decimal harga_3 { get; set; }
            public decimal harga_4 { get; set; }
        }

    }
}
namespace SoftwareApotek.Class
{
    /// <summary>
    /// One purchase batch: qty_masuk is the amount received, qty_keluar the amount taken so far,
    /// and sisa what is left to take.
    /// </summary>
    public class barang_fifo
    {
        public long id { get; set; }
        public DateTime tgl { get; set; }
        public string noref { get; set; }
        public string kode_barang { get; set; }
        public decimal harga_beli { get; set; }
        public double qty_masuk { get; set; }
        public double qty_keluar { get; set; }
        public double sisa { get; set; }
    }
    public class BarangFifo
    {
        public async Task<bool> Insert(List<barang_fifo> brg, MySqlConnection con, MySqlTransaction tran)
        {
            string sql = "insert into barang_fifo set tgl=@tgl, noref=@noref,kode_barang=@kode_barang,qty_masuk=@qty_masuk,qty_keluar=@qty_keluar,harga_beli=@harga_beli";
            // Given a list, Dapper runs the insert once per element, all on the caller's
            // transaction.
            await con.ExecuteAsync(sql, brg, tran);
            return true;
        }
        /// <summary>
        /// Takes qty from the oldest batches, ordered by id, that still have sisa. For example,
        /// with batches of sisa 5 and 10 and qty 8, the first batch gives 5 and drops to 0, leaving
        /// 3 to take, and the second gives 3 and keeps 7. The updates run without a transaction.
        /// </summary>
        public void AmbilFiFo(string kodbrg, double qty, MySqlConnection con)
        {
            string sql = "select id,kode_barang,harga_beli,qty_masuk,qty_keluar,sisa from barang_fifo  where kode_barang=@kode and sisa >0 order by id";
            List<barang_fifo> data = con.Query<barang_fifo>(sql, new { kode = kodbrg }).ToList();
            double total = 0;
            int x = 0;
            double MyQty = qty;
            long id = 0;
            // Each batch gives what it has left, up to what is still wanted; qty_keluar adds up
            // over the calls. If the requested quantity is more than the total remaining in the
            // batches, data[x] goes out of range and throws.
            while (qty > 0)
            {
                id = data[x].id;
                total = data[x].sisa;
                if (total >= qty)
                {
                    MyQty = qty;
                    total = data[x].sisa - MyQty;
                    // sisa is written as the value read earlier minus the amount taken, while
                    // qty_keluar is incremented in the database.
                    con.Execute("update barang_fifo set qty_keluar=qty_keluar+@qty,sisa=@sisa where id=@id", new { qty = MyQty, sisa = total, id = id });
                    qty = 0;
                }
                else if (qty >= total)
                {
                    MyQty = total;
                    total = 0;
                    con.Execute("update barang_fifo set qty_keluar=qty_keluar+@qty,sisa=@sisa where id=@id", new { qty = MyQty, sisa = total, id = id });
                    qty -= MyQty;
                }
                x += 1;

            }
        }
        /// <summary>
        /// Synchronous form of Insert, with the same SQL and the same once-per-element execution.
        /// </summary>
        public void InsertNoAsync(List<barang_fifo> brg, MySqlConnection con, MySqlTransaction tran)
        {
            string sql = "insert into barang_fifo set tgl=@tgl, noref=@noref,kode_barang=@kode_barang,qty_masuk=@qty_masuk,qty_keluar=@qty_keluar,harga_beli=@harga_beli";
            con.Execute(sql, brg, tran);

        }
    }
}
namespace SoftwareApotek.Class
{
    /// <summary>
    /// Business profile, read from the first row of the usaha table.
    /// </summary>
    public class Usaha
    {
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
    }
    public class CetakClass
    {
        /// <summary>
        /// Opens the cash drawer and then prints a 40-column receipt. Printer commands are buffered
        /// and sent to the printer only at PrintDocument.
        /// </summary>
        public void Cetak(tb_jual jual, List<tb_jual_detail> dtls, decimal bayar)
        {
            string Folder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The printer name is read from printer.txt in the folder of the running assembly; a
            // missing file makes ReadAllText throw.
            string printerSetting = System.IO.File.ReadAllText(Folder + "/printer.txt");
            var Printer = new ESC_POS_USB_NET.Printer.Printer(printerSetting, "IBM860");
            Usaha usaha = GetProfil();
            Printer.OpenDrawer();
            Printer.InitializePrint();
            Printer.Append("----------------------------------------");
            Printer.InitializePrint();
            Printer.AlignLeft();
            Printer.Append("Tanggal   :" + jual.tgl_nota.ToString("dd-MM-yy"));
            Printer.Append("No Nota   :" + jual.no_nota);
            Printer.Append("Member    :" + jual.nama_konsumen);
            Printer.Append("----------------------------------------");
            // Condensed mode is switched on before the item lines so that the three aligned
            // columns fit on one row.
            Printer.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            foreach (var det in dtls)
            {
                // Quantity is right-aligned in 9 characters, price in 13 and subtotal in 16. For
                // example, jumlah 2 formats as "2.00" in a culture using those separators, which
                // gives 5 leading spaces. A value longer than its width gives a negative count,
                // and new string throws.
                string qty = det.jumlah.ToString("N2");
                int qtyR = qty.Trim().Length;
                double space2 = 9 - qtyR;
                string qtyS = new string(' ', (int)System.Math.Round(space2));
                string hasilQty = qtyS + qty;

                string harga = det.harga.ToString("N0");
                int hargaR = harga.Trim().Length;
                double shargaR = 13 - hargaR;
                string hargaS = new string(' ', (int)System.Math.Round(shargaR));
                string hasilHarga = hargaS + harga;

                string subtotal = det.subtotal.ToString("N0");
                int subR = subtotal.Trim().Length;
                double ssub = 16 - subR;
                string Ss = new string(' ', (int)System.Math.Round(ssub));
                string Subs = Ss + subtotal;

                // A line with no item name prints "RESEP". This covers the detail rows from
                // LoadCetak that have no matching barang.
                Printer.Append(string.IsNullOrEmpty(det.nama_barang) ? "RESEP" : det.nama_barang);
                Printer.Append(hasilQty + " X" + hasilHarga + Subs);

            }

            Printer.Append("----------------------------------------");
            // Each 14-character label plus the 26-character value from CetakFoot fills the 40
            // columns of the separator line.
            Printer.Append("Sub Total    :" + CetakFoot(jual.total_subtotal.ToString("N0")));
            Printer.Append("Diskon       :" + CetakFoot(jual.total_diskon.ToString("N0")));
            Printer.Append("Pembulatan   :" + CetakFoot(jual.pembulatan.ToString("N0")));
            Printer.NewLine();
            // AppendWithoutLf keeps the TOTAL label and its amount on the same line.
            Printer.AppendWithoutLf("TOTAL        :");
            Printer.Append(CetakFoot(jual.grand_total.ToString("N0")));
            Printer.Append("Dibayar      :" + CetakFoot(jual.bayar.ToString("N0")));
            Printer.Append("Kembalian    :" + CetakFoot((jual.bayar - jual.grand_total).ToString("N0")));

            Printer.AlignCenter();
            Printer.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            Printer.DoubleWidth2();
            Printer.BoldMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            Printer.Append("TERIMA KASIH");
            Printer.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            // The cut is queued after the closing text, so it happens after that text prints.
            Printer.FullPaperCut();


            Printer.PrintDocument();

        }
        /// <summary>
        /// Right-aligns a value in 26 characters. For example, "15,000" (6 characters) gets 20
        /// leading spaces.
        /// </summary>
        string CetakFoot(string value)
        {
            string hasil = value;

            int len = hasil.Trim().Length;

            double tot = 26 - (len);

            string size2 = new string(' ', (int)System.Math.Round(tot));


            string newSize = size2 + hasil;
            return newSize;
        }
        /// <summary>
        /// QueryFirst throws if the usaha table is empty.
        /// </summary>
        Usaha GetProfil()
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirst<Usaha>("Select * From usaha Limit 1");
            }
        }
        /// <summary>
        /// Loads one sale by its receipt number and prints it.
        /// </summary>
        public void LoadCetak(string no_nota)
        {
            using(MySqlConnection con =new MySqlConnection(VarGlobal.Constring))
            {
                string sql = $" SELECT tb_jual.no_nota,tb_konsumen.nama nama_konsumen,tb_jual.tgl_nota,tb_jual.total_subtotal,tb_jual.total_diskon,tb_jual.grand_total,tb_jual.pembulatan,tb_jual.bayar FROM tb_jual " +
                    $" INNER JOIN tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode "+
                    $" WHERE tb_jual.no_nota=@no_nota";
                // The inner join with tb_konsumen means a sale without a matching customer returns
                // no row, and QueryFirst then throws.
                tb_jual penjualan=con.QueryFirst<tb_jual>(sql,new {no_nota=no_nota});
                // The RIGHT JOIN keeps detail rows whose kode_barang has no barang row; their
                // nama_barang is null.
                string sqlDetail = $"SELECT tb_jual_detail.no_nota,tb_jual_detail.no_resep,barang.nama_barang,tb_jual_detail.jumlah,tb_jual_detail.harga,tb_jual_detail.satuan,tb_jual_detail.subtotal FROM barang RIGHT JOIN tb_jual_detail ON tb_jual_detail.kode_barang = barang.kode_barang WHERE no_nota=@no_nota";
                List<tb_jual_detail> detail = con.Query<tb_jual_detail>(sqlDetail,new { no_nota=no_nota}).ToList();
                Cetak(penjualan,detail,10000);
            }
        }
    }

}
