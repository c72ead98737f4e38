/*
 * Starts devcon from the executable's folder to install the dialler's USB driver for hardware ID
 * USB\VID_04D8&PID_000A, picking the devcon build by OS architecture and the .inf by Windows
 * version. Process.Start does not wait for devcon, and any exception ends Install with nothing
 * reported.
 */
using System;
using System.IO;
using System.Reflection;

namespace LanteLor.SubForms
{
    /// <summary>
    /// The dialler's USB driver, installed with devcon (Windows): Options > USB driver in both programs.
    /// </summary>
    public static class UsbDriver
    {
        public static void Install()
        {

            try
            {
                //avvio devcon.exe
                string percorsoeseguibile = Assembly.GetExecutingAssembly().Location;
                 percorsoeseguibile = System.IO.Path.GetDirectoryName(percorsoeseguibile);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();


                if (Globali.GetOSArchitecture().StartsWith("64"))
                    startInfo.FileName = Path.Combine(percorsoeseguibile, "devcon64.exe");
                else
                    startInfo.FileName = Path.Combine(percorsoeseguibile, "devcon.exe");
                string infdriver = "cmbxcdc.inf";
                // Version 6.2 and above take mchpcdc.inf, while 6.1, for instance, keeps
                // cmbxcdc.inf.
                if (((Environment.OSVersion.Version.Major == 6) && (Environment.OSVersion.Version.Minor >= 2)) || (Environment.OSVersion.Version.Major > 6))
                    infdriver = "mchpcdc.inf";
                startInfo.Arguments = "/r install \"" + Path.Combine(percorsoeseguibile, "DRIVER_USB\\") + infdriver + "\" \"USB\\VID_04D8&PID_000A\"";
                // The runas verb asks Windows for elevation. Declining the prompt throws, and the
                // catch below absorbs it.
                if (Environment.OSVersion.Version.Major >= 6)
                    startInfo.Verb = "runas";
                System.Diagnostics.Process.Start(startInfo);


            }
            catch (Exception)
            {

            }
        }
    }
}
