/*
 * Connects the main form's driver-install button to UsbDriver.Install, passing the click straight
 * through.
 */
using LanteLor;
using Multivox_Programmer;
using Multivox_Programmer.Classi;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;




namespace Multivox_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        private void btnInstDriver_Click(object sender, EventArgs e)
        {
            // Any exception thrown by Install propagates out of this handler unhandled.
            UsbDriver.Install();
        }
    }
}
