/*
 * Holds one row of stock history: a date, amounts added, removed and adjusted, and the remaining
 * stock.
 */
using System;

namespace SoftwareApotek.Class
{
   public class history_persediaan
    {
        public int id { get; set; }
        public DateTime tgl { get; set; }
        public decimal stok_tambah { get; set; }
        public decimal stok_kurang { get; set; }
        public decimal penyesuaian_Stok { get; set; }
        public decimal sisa_stok { get; set; }
    }
}
