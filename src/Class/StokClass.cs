/*
 * Records stock movements for the shop and the warehouse. InsertStok and InsertStokGD both go
 * through Insert, which writes one tb_kartu_stok row tagged with its location and then adds masuk
 * minus keluar to the matching barang column, on the connection and transaction passed in.
 * InsertStokSync writes card rows without touching barang.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// One card movement; ResepClass also fills only kode_barang and keluar, with keluar negated to
    /// take earlier lines back out.
    /// </summary>
    public class tb_kartu_stok
    {
        public string kode_barang { get; set; }
        public DateTime tanggal { get; set; }
        public string no_nota { get; set; }
        public string transaksi { get; set; }
        public decimal harga_beli { get; set; }
        public double masuk { get; set; }
        public double keluar { get; set; }
        public string supplier { get; set; }
    }

    /// <summary>
    /// Stock-card rows: the shop (lokasi 'Toko', barang.stok) and the warehouse (lokasi 'gd',
    /// barang.stok_gudang). The caller supplies the connection and any transaction.
    /// </summary>
    public class StokClass
    {
        /// <summary>
        /// tb_kartu_stok has no lokasi property, so every row is bound through the object Parameter
        /// builds instead of directly.
        /// </summary>
        const string sqlKartu = "INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,tanggal=@tanggal,no_nota=@no_nota,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar,supplier=@supplier,lokasi=@lokasi";

        public void InsertStok(tb_kartu_stok stok, MySqlConnection con, MySqlTransaction tr)
        {
            Insert(stok, "Toko", "stok", con, tr);
        }

        public void InsertStokGD(tb_kartu_stok stok, MySqlConnection con, MySqlTransaction tr)
        {
            Insert(stok, "gd", "stok_gudang", con, tr);
        }

        void Insert(tb_kartu_stok stok, string lokasi, string kolom, MySqlConnection con, MySqlTransaction tr)
        {
            con.Execute(sqlKartu, Parameter(stok, lokasi), tr);
            // kolom is spliced into the SQL text and comes only from the two fixed names the
            // public methods pass; e.g. masuk 0 and keluar 3 gives qty -3, lowering the column by
            // 3.
            con.Execute("UPDATE barang SET " + kolom + "=" + kolom + "+@qty WHERE kode_barang=@kode_barang",
                new { qty = stok.masuk - stok.keluar, stok.kode_barang }, tr);
        }

        /// <summary>
        /// Writes the shop rows alone, for callers that have already set barang.stok.
        /// </summary>
        public async Task InsertStokSync(List<tb_kartu_stok> stoks, MySqlConnection con, MySqlTransaction tr)
        {
            // Each insert is awaited before the next starts, so the rows go out one at a time on
            // the one connection.
            foreach (var stok in stoks)
            {
                await con.ExecuteAsync(sqlKartu, Parameter(stok, "Toko"), tr);
            }
        }

        static object Parameter(tb_kartu_stok s, string lokasi)
        {
            return new { s.kode_barang, s.tanggal, s.no_nota, s.transaksi, s.harga_beli, s.masuk, s.keluar, s.supplier, lokasi };
        }
    }
}
