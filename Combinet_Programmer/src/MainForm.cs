/*
 * Starts the Windows Forms application with a MainForm on an STA thread, and supplies a helper for
 * checking integer status codes.
 */
using System;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic;
using PdfSharpCore.Pdf;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using NAudio.Wave;


namespace Combinet_Programmer
{
    internal class WaveInHelper
    {
        public static void Try(int err)
        {
            // Zero means success; any other value, for example 5, throws an Exception whose
            // message is "5".
            if (err != 0)
                throw new Exception(err.ToString());
        }
    }



    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
