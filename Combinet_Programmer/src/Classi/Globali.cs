using System;
using System.Collections;
using System.IO;
using LanteLor;

namespace Combinet_Programmer.Classi
{
    /// <summary>
    /// Dati e funzioni comuni del programma
    /// </summary>
    public static class Globali
    {
        /// <summary>
        /// Testi dell'interfaccia nella lingua scelta (chiave -> testo)
        /// </summary>
        public static Hashtable LabelCollection { get; set; }

        /// <summary>
        /// Cartella dei dati dell'utente: User (file di programmazione), Audio, stampe
        /// </summary>
        public static string Programmazione_Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Combinet_Programmer");

        /// <summary>
        /// Cartella dei dati di lavoro del programma (img per la stampa)
        /// </summary>
        public static string Data_Path = Path.Combine(Programmazione_Path, "Data");

        /// <summary>
        /// Crea la cartella se non esiste
        /// </summary>
        public static void Check_Path(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Legge una data scritta con DateTime.ToString() nella cultura corrente
        /// </summary>
        public static DateTime CStrDate(string date)
        {
            return DateTime.Parse(date);
        }

        /// <summary>
        /// Porte seriali ("COMn") dove risponde un combinatore
        /// </summary>
        public static ArrayList GetDalvidorPort(int from)
        {
            return DevicePorts.Find(from);
        }

        /// <summary>
        /// "64-bit" o "32-bit"
        /// </summary>
        public static string GetOSArchitecture()
        {
            return Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
        }
    }
}
