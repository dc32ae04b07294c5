/*
 * Holds prescription headers and lines. Several properties are not stored values: they are
 * computed, or looked up in the database, on every read.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class
{
    public class tb_resep
    {
        public string no_resep { get; set; }
        public DateTime tgl { get; set; }
        public string no_nota { get; set; }
        public string nama_konsumen { get; set; }
        public string alamat { get; set; }
        public decimal subtotal { get; set; }
        public decimal tambahan { get; set; }
        public decimal uang_resep { get; set; }
        public decimal total { get; set; }
        public string catatan { get; set; }
        /// <summary>
        /// Returns the clock time on every read, so two reads differ; it has no setter.
        /// </summary>
        public DateTime waktu { get
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Read from VarGlobal.Operator at each access.
        /// </summary>
        public string nama_operator
        {
            get
            {
                return VarGlobal.Operator;
            }
        }

        public List<tb_resep_detail> details { get; set; }
    }
    public class tb_resep_detail
    {
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public string kategori { get; set; }
        /// <summary>
        /// Each read opens a new connection and queries barang by kode_barang. The empty setter
        /// discards assigned values, so the database value always wins.
        /// </summary>
        public string satuan
        {
            get
            {
                using (var con=new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<string>("select satuan from barang where kode_barang=@kode",new { kode=kode_barang});
                }
            }
            set { }
        }
        public double jumlah { get; set; }
        /// <summary>
        /// Same lookup pattern as satuan, reading barang.harga_resep.
        /// </summary>
        public decimal harga_resep
        {
            get
            {
                using (var con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<decimal>("select harga_resep from barang where kode_barang=@kode", new { kode=kode_barang });
                }
            }
            set { }
        }
        public decimal subtotal { get; set; }
        /// <summary>
        /// Reads barang.harga_beli_terakhir on every access instead of a stored cost for the line.
        /// </summary>
        public decimal harga_pokok
        {
            get
            {
                using (var con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<decimal>("select harga_beli_terakhir from barang where kode_barang=@kode", new { kode = kode_barang });
                }
            }
            set { }
        }
        /// <summary>
        /// Each read runs the harga_pokok query, and laba runs it again through this getter.
        /// </summary>
        public decimal subtotal_pokok
        {
            get
            {
                return harga_pokok * (decimal)jumlah;
            }
            set { }
        }
        public decimal laba
        {
            get
            {
                return subtotal - subtotal_pokok;
            }
            set { }
        }
    }
}
