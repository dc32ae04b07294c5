/*
 * Handles both customer records in tb_konsumen and supplier records in tb_supplier, with each
 * method opening its own connection for one Dapper call. Deletes are soft and set hapus to 'Y';
 * the customer search and the supplier list show only rows with hapus 'N'. Saves are upserts keyed
 * on the code.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class {
    /// <summary>
    /// Customer row; harga is kept as text and returned as text by GetHarga.
    /// </summary>
    public class tb_konsumen
    {
        public string kode { get; set; }
        public string nama { get; set; }
        public string telp { get; set; }
        public double diskon { get; set; }
        public string alamat { get; set; }
        public string keterangan { get; set; }
        public string harga { get; set; }
    }   
    public class supplierClass
    {
        public string Pesan { get; set; }
        
        /// <summary>
        /// Returns the highest existing kode below '999', or null when none match; it does not add
        /// a row, so producing the next code is left to the caller.
        /// </summary>
        public string KodeBaru()
        {
            string sql = "Select max(kode) from tb_konsumen where kode<'999'";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                return konek.QueryFirstOrDefault<string>(sql);
            }
        }

        /// <summary>
        /// On a duplicate kode every field except kode is overwritten; hapus is not touched, so a
        /// soft-deleted customer stays deleted.
        /// </summary>
        public void Insert(tb_konsumen tb_Konsumen)
        {
            string sql = "INSERT INTO tb_konsumen SET " +
                "kode=@kode," +
                "nama=@nama," +
                "telp=@telp," +
                "diskon=@diskon," +
                "alamat=@alamat," +
                "keterangan=@keterangan," +
                "harga=@harga " +

                "ON DUPLICATE KEY UPDATE nama=@nama," +
                "telp=@telp," +
                "diskon=@diskon," +
                "alamat=@alamat," +
                "keterangan=@keterangan," +
                "harga=@harga";


            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                konek.Execute(sql, tb_Konsumen);
            }
        }

        public void Delete(string kodeHapus)
        {
            string sql = "update  tb_konsumen set hapus='Y' where kode=@kode";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                konek.Execute(sql, new { kode = kodeHapus});
            }
        }

        /// <summary>
        /// Returns null when no customer has that kode.
        /// </summary>
        public string GetHarga(string kode)
        {
            string sql = "select harga from tb_konsumen where kode=@kode";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                return konek.ExecuteScalar<string>(sql, new { kode = kode});
            }
        }

        /// <summary>
        /// A null or empty cari becomes %%, which matches every non-deleted customer with a
        /// non-null nama.
        /// </summary>
        public List<tb_konsumen> GetDataKonsumen(string cari)
        {
            string sql = "Select * from tb_konsumen where hapus='N' AND nama like @cari";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                List<tb_konsumen> dbkonsumen = konek.Query<tb_konsumen>(sql, new { cari = "%" + cari + "%" }).ToList();
                return dbkonsumen;
            }
        }

        /// <summary>
        /// Unlike the search, this lookup does not check hapus, so soft-deleted customers are still
        /// found; returns null when absent.
        /// </summary>
        public tb_konsumen GetKonsumen(string kode)
        {
            string sql = "Select * from tb_konsumen where kode=@kode";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                tb_konsumen dbkonsumen = konek.QueryFirstOrDefault<tb_konsumen>(sql, new { kode = kode });
                return dbkonsumen;
            }
        }



        public List<tb_supplier> GetSupplier()
        {
            string sql = "Select * from tb_supplier where hapus='N'";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                List<tb_supplier> dbsupplier = konek.Query<tb_supplier>(sql).ToList();
                return dbsupplier;
            }
        }

        /// <summary>
        /// On a duplicate kode_supplier the fields are overwritten and hapus is reset to 'N', which
        /// restores a soft-deleted supplier.
        /// </summary>
        public void InsertSupplier(tb_supplier supplier)
        {
            string sql = "INSERT INTO tb_supplier SET kode_supplier=@kode_supplier,nama=@nama,alamat=@alamat,telp=@telp " +
                "ON DUPLICATE KEY UPDATE nama=@nama,alamat=@alamat,telp=@telp,hapus='N'";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                konek.Execute(sql, supplier);
            }
        }

        /// <summary>
        /// Soft delete: the row remains, and GetSupplier stops listing it.
        /// </summary>
        public void DeleteSupplier(string kodeHapus)
        {
            string sql = "update tb_supplier set hapus='Y' where kode_supplier=@kode";
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                konek.Execute(sql, new { kode = kodeHapus });
            }
        }
    }
}
