using System;
using System.Data;

namespace SoftwareApotek
{
    /// <summary>
    /// The stock analysis table that AnalisaStokForm binds and the stock reports fill.
    /// </summary>
    public class DataSetGrid : DataSet
    {
        public DataSetGrid()
        {
            DataSetName = "DataSetGrid";
            DataTable t = Tables.Add("AnalisaStok");
            foreach (var c in new[] { "kode_barang", "nama_barang", "kd_supplier", "satuan", "lokasi" })
                t.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "stok", "stok_gudang", "min_stok" })
                t.Columns.Add(c, typeof(double));
            foreach (var c in new[] { "harga_beli", "harga_pokok_rata2", "harga_1", "harga_2", "harga_3", "harga_4" })
                t.Columns.Add(c, typeof(decimal));
            t.Columns.Add("tgl_expired", typeof(DateTime));
        }
    }

    /// <summary>
    /// The price list table of the price reports: code, name, unit and one price.
    /// </summary>
    public class DataSetRpt : DataSet
    {
        public DataSetRpt()
        {
            DataSetName = "DataSetRpt";
            DataTable t = Tables.Add("HargaBarang");
            t.Columns.Add("kode_barang", typeof(string));
            t.Columns.Add("nama_barang", typeof(string));
            t.Columns.Add("satuan", typeof(string));
            t.Columns.Add("harga", typeof(decimal));
        }
    }
}
