/*
 * Maintains operator accounts in tb_operator with single-statement Dapper calls, each on its own
 * connection. Passwords are hashed by MySQL's md5 inside the SQL, so both storing and login work
 * on hashes. Deletion is soft: hapus is set to 'Y', and the single fetch and login ignore such
 * rows while the listing does not. Status text for insert and delete is left in Pesan.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class
{
    public class tb_operator
    {
        public string no_karyawan { get; set; }
        public string divisi { get; set; }
        public string nama { get; set; }
        public string alamat { get; set; }
        public string identitas { get; set; }
        public string password { get; set; }


    }

    public class OperatorClass
    {
        public string Pesan { get; set; }
        /// <summary>
        /// Upserts by key: an existing no_karyawan has every field and the password overwritten and
        /// hapus reset to 'N', which brings back a soft-deleted operator. Returns the affected row
        /// count from Execute, or 0 on a MySqlException.
        /// </summary>
        public int Insert(tb_operator dataOperator)
        {
            string sql = "INSERT INTO tb_operator SET " +
                           "no_karyawan=@no_karyawan," +
                           "divisi=@divisi," +
                           "nama=@nama," +
                           "alamat=@alamat," +
                           "identitas=@identitas," +
                           "password=md5(@password) " +


"ON DUPLICATE KEY UPDATE " +
"no_karyawan=@no_karyawan," +
"divisi=@divisi," +
"nama=@nama," +
"alamat=@alamat," +
"identitas=@identitas," +
"password=md5(@password),hapus='N'";

            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                try
                {
                    int hasil = konek.Execute(sql, dataOperator);
                    Pesan = "Data Operator Sudah Tersimpan ";
                    return hasil;
                }
                catch (MySqlException ex)
                {
                    Pesan = "Tidak Bisa Tersimpan " + ex.Message;
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the affected row count, which is 0 when no operator has that number; hapus is
        /// not checked.
        /// </summary>
        public int UpdatePassword(string NoOperator, string PasswordBaru)
        {
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                int hasil = konek.Execute("update tb_operator set password=md5(@pass) where no_karyawan=@no", new { pass = PasswordBaru, no = NoOperator });
                return hasil;

            }
        }

        /// <summary>
        /// With an empty or null cari no where clause is added and every row is returned,
        /// soft-deleted ones included; the cari parameter is still passed but not referenced.
        /// </summary>
        public List<tb_operator> GetOperators(string cari = "")
        {
            string filtercari = "";
            if (!string.IsNullOrEmpty(cari))
                filtercari = "where nama Like @cari";

            string sql = "Select * From tb_operator " + filtercari;
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                List<tb_operator> hasil = konek.Query<tb_operator>(sql, new { cari = "%" + cari + "%" }).ToList();
                return hasil;
            }
        }

        /// <summary>
        /// Returns null when the number is absent or the operator is soft-deleted.
        /// </summary>
        public tb_operator GetOperator(string noKaryawan)
        {
            string sql = "Select * From tb_operator where no_karyawan=@no AND hapus='N'";

            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                tb_operator hasil = konek.QueryFirstOrDefault<tb_operator>(sql, new { no = noKaryawan });
                return hasil;
            }
        }

        /// <summary>
        /// Counts matches first because QueryFirst throws on zero rows; returns null when the
        /// number, password hash or hapus check fails.
        /// </summary>
        public tb_operator login(string noKaryawan, string password)
        {
            string sqlCount = "Select count(*) from tb_operator where no_karyawan=@no_karyawan and password=md5(@pass) AND hapus='N'";

            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                int jml = konek.ExecuteScalar<int>(sqlCount, new { no_karyawan = noKaryawan, pass = password });


                if (jml > 0)
                {
                    tb_operator hasil = konek.QueryFirst<tb_operator>("select * from tb_operator where no_karyawan=@no_karyawan and password=md5(@pass) AND hapus='N'", new { no_karyawan = noKaryawan, pass = password });
                    return hasil;
                }

                return null;
            }


        }

        public void Hapus(string noKaryawan)
        {
            using (MySqlConnection konek = new(VarGlobal.Constring))
            {
                try
                {
                    // Pesan is set to the success text whether or not a row matched the number.
                    konek.Execute("update tb_operator SET hapus='Y' WHERE no_karyawan=@no",new {no= noKaryawan});
                    Pesan = "Data Karyawan Berhasil Di Hapus";
                }
                catch (MySqlException ex)
                {
                    Pesan = "Data Karyawan GAGAL Di Hapus" + ex.Message;
                }
            }
        }

        public void ResetPassword(string noKaryawan)
        {
            // Resets through UpdatePassword to a fixed value, which is hashed like any other
            // password; the row count is discarded.
            UpdatePassword(noKaryawan, "12345");
        }
    }
}
