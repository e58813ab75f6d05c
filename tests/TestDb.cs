using System;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>The test database (loaded by scripts/db.sh; AMBROSIA_DB names another one).</summary>
    static class TestDb
    {
        public static string Nombre
        {
            get { return Environment.GetEnvironmentVariable("AMBROSIA_DB") ?? "Ambrosia"; }
        }

        /// <summary>The settings as the program loads them from AppSite.xml, on the test database.</summary>
        public static void Configurar()
        {
            AppSite.Instance.load();
            AppSite.Instance.SetNodeValue("DataBase", Nombre);
            Program.Load_Initial_Settings();
        }
    }
}
