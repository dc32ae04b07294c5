using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using System;
using System.Windows.Forms;

namespace SoftwareApotek
{
    static class Program
    {
        /// <summary>
        /// Reads the connection string from db.Json beside the program and opens the login.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            VarGlobal.Constring = new databaseClass().Constring;
            Application.Run(new LoginForm());
        }
    }
}
