/*
 * Manages the MySQL connection settings kept in db.Json in the application's startup folder. The
 * constructor reads that file once and builds Constring from it. If reading fails, the constructor
 * logs the error and leaves Constring unset. PingDatabase tests a connection with that string,
 * Create overwrites the file, and ReadSetting returns its contents without building a connection
 * string.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using MySqlConnector;
using Serilog;

namespace SoftwareApotek.Class
{
    public class configDB
    {
        public int id { get; set; }
        public string item { get; set; }
        public string nilai { get; set; }
    }
    public class db
    {
        public string server { get; set; }
        public string database { get; set; }
        public string user { get; set; }
        public string password { get; set; }
        public string port { get; set; }
    }
    public class databaseClass 
    {
       public string Constring;
        public  string Pesan;
        public databaseClass()
        {
            try
            {
                string folder = System.Windows.Forms.Application.StartupPath;
                string fileString = folder + "/db.Json";
                string text = File.ReadAllText(fileString);
                var db = JsonConvert.DeserializeObject<db>(text);
                // convertzerodatetime=true makes MySqlConnector return DateTime.MinValue for zero
                // dates instead of throwing.
                Constring = "server=" + db.server + ";" + "database=" + db.database + ";" + "user=" + db.user + ";" + "password=" + db.password + ";" + "port=" + db.port + ";charset=utf8;convertzerodatetime=true;SslMode=none";
            }
            catch (Exception ex)
            {

                Serilog.Log.Error("database file tidak di temukan \n"+ex.Message) ;
            }
        }
        
       /// <summary>
       /// Only MySqlException is turned into false with a message in Pesan; any other exception
       /// propagates. Pesan is not cleared on success.
       /// </summary>
       public bool PingDatabase()
        {
            try
            {
                bool hasil;
                using (MySqlConnection con = new MySqlConnection(Constring))
                {
                    con.Open();
                    hasil= con.Ping();
                    con.Close();
                }
                return hasil; 
            }
            catch (MySqlException ex)
            {

                Pesan = "Koneksi Database gagal DiLakukan " + ex.Message;
                return false;
            }
           
        }
        /// <summary>
        /// The new settings take effect only for databaseClass instances created later, because the
        /// constructor is the only place that builds Constring.
        /// </summary>
        public void Create(db data)
        {
            string folder = System.Windows.Forms.Application.StartupPath;
            string text = JsonConvert.SerializeObject(data);
            File.WriteAllText(folder + "/db.Json", text);
            System.Windows.Forms.MessageBox.Show("Database setting Tersimpan");
        }
        /// <summary>
        /// Returns a db with all properties null when the file does not exist.
        /// </summary>
        public db ReadSetting()
        {
            db data = new db();
            string folder = System.Windows.Forms.Application.StartupPath;
            string fileString = folder + "/db.Json";
            if (File.Exists(fileString))
            {
                string text = File.ReadAllText(fileString);
               data = JsonConvert.DeserializeObject<db>(text);
              
                return data;
            }
            else
            {
                return data;
            }
        }
       
    }
}
