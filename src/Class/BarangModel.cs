/*
 * Carries one item's data as settable properties with no logic; barcodeFrm gets one from
 * BarangClass.cariBarang and prints its nama_barang, harga_1 and barcode.
 */
using System;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// One row of barang, with the columns the queries read and the SQL parameters bind.
    /// </summary>
    public class BarangModel
    {
        public string kode_barang { get; set; }
        public string barcode { get; set; }
        public string nama_barang { get; set; }
        public string satuan { get; set; }
        public string kategori { get; set; }
        public string kd_supplier { get; set; }
        /// <summary>
        /// Prices are decimal, so rupiah amounts keep exact values; harga_1 is the price each
        /// barcode label prints, formatted N0.
        /// </summary>
        public decimal harga_beli_terakhir { get; set; }
        public decimal harga_pokok_rata2 { get; set; }
        public decimal harga_1 { get; set; }
        public decimal harga_2 { get; set; }
        public decimal harga_3 { get; set; }
        public decimal harga_4 { get; set; }
        public decimal harga_5 { get; set; }
        public decimal harga_bebas { get; set; }
        public decimal harga_resep { get; set; }
        public double mark_up_1 { get; set; }
        public int min_stok { get; set; }
        public int maks_stok { get; set; }
        /// <summary>
        /// Stock quantities are doubles, unlike min_stok and maks_stok, so they can hold fractions;
        /// StokClass adds card movements to stok for the shop and to stok_gudang for the warehouse.
        /// </summary>
        public double stok { get; set; }
        public double stok_gudang { get; set; }
        public double stok_proses { get; set; }
        public double stok_awal { get; set; }
        public DateTime tgl_expired { get; set; }
        public DateTime tgl_beli_terakhir { get; set; }
        public string is_aktif { get; set; }
        public string lokasi { get; set; }
    }
}
