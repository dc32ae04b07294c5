/*
 * Records payments against a purchase invoice inside one transaction scope. The invoice's paid,
 * remaining and settled fields are updated, its installment rows are replaced as a whole, and
 * journal entries are added. Results are reported through sukses and pesan rather than by a return
 * value. DataAngsuran reads an invoice's installments back.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace SoftwareApotek.Class
{


    public class tb_beli_angsuran
    {
        public int id_faktur { get; set; }
        public string no_faktur { get; set; }
        public System.DateTime tanggal_bayar { get; set; }
        public decimal jumlah_bayar { get; set; }
        public string keterangan { get; set; }
        public string kode_operator { get; set; }
    }

    public class HutangClass
    {

        public bool sukses { get; set; }
        public string pesan { get; set; }
        public void insert(tb_beli dataBeli, List<tb_beli_angsuran> angsuran, List<tb_jurnal> jurnals)
        {
            // The connection is created inside the scope so its statements can join the ambient
            // transaction; if Complete is not reached, disposing the scope rolls them back.
            using (TransactionScope ts = new TransactionScope())
            {
                using (MySqlConnection konek = new(VarGlobal.Constring))
                {
                    string sqlBeli = "UPDATE tb_beli SET " +
                      "jumlah_dibayar=@jumlah_dibayar," +
                      "jumlah_sisa=@jumlah_sisa," +
                      "status_lunas=@status_lunas where no_faktur=@no_faktur";

                    string sqlAngsuran = "INSERT INTO tb_beli_angsuran SET " +
                        "no_faktur=@no_faktur," +
                        "tanggal_bayar=@tanggal_bayar," +
                        "jumlah_bayar=@jumlah_bayar," +
                        "keterangan=@keterangan," +
                        "kode_operator=@kode_operator";


                    try
                    {
                        konek.Execute(sqlBeli, dataBeli);
                        // Existing installments are deleted before the list is inserted again, so
                        // angsuran must hold the full set; an empty list leaves the invoice with
                        // none.
                        konek.Execute("DELETE FROM tb_beli_angsuran WHERE no_faktur=@no_faktur", new { no_faktur = dataBeli.no_faktur });
                        // Dapper runs the insert once for each item in the list.
                        konek.Execute(sqlAngsuran, angsuran);
                        TbJurnal jurnal = new();
                        jurnal.Insert(jurnals, konek, null);

                        ts.Complete();
                        pesan = "Berhasil Simpan";
                        sukses= true;
                    }
                    catch (MySqlException ex)
                    {
                        // Only MySqlException is caught here; Complete was not reached, so every
                        // step above is undone.
                        pesan = "Tidak Berhasil Di Simpan " +    ex.Message;
                        sukses = false;
                    }
                }
            }

        }

        public List<tb_beli_angsuran> DataAngsuran(string no_faktur)
        {
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                return konek.Query<tb_beli_angsuran>("select * from tb_beli_angsuran where no_faktur=@no_faktur", new { no_faktur = no_faktur }).ToList();
            }
        }
    }
}
