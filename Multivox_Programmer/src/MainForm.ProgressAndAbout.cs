/*
 * Exposes form values to callers and drives the status bar: a device label, a description text and
 * a progress bar. A caller sets the bar's range with SetMaxValue and then moves it with IncValue
 * or SetValue; the About menu opens a modal information dialog.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using LanteLor;

namespace Multivox_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form, IDeviceProgrammer, IProgrammerOwner
    {
        /// <summary>
        /// Cartella del programma (Lang, User): la imposta l'host prima di Load.
        /// </summary>
        public string ApplicationStartup
        {
            get { return m_ApplicationStartup; }
            set { m_ApplicationStartup = value; }
        }

        /// <summary>
        /// Versione del file eseguibile, per la finestra Informazioni
        /// </summary>
        public string FileVersion
        {
            // Read fresh on every access from the version of the assembly that holds this code.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public SerialPort SerialPort
        {
            get { return CommPort; }
        }

        public string NumeroCombinatore
        {
            get { return TextBoxNumeroCombinatore.Text; }
        }

        /// <summary>
        /// Shows the device name and firmware version reported by the programmer in the status bar.
        /// </summary>
        public void SetDevice()
        {
            StatusLabelDevice.Visible = true;
            // Needs programmer set beforehand; shows, for example, "Name ver. 1.2".
            StatusLabelDevice.Text = String.Format("{0} ver. {1}", programmer.Device, programmer.Version);
        }
        public void SetText(string text)
        {
            StatusLabelDescrizione.Text = text;
        }
        public void SetTextVisible(bool visible)
        {
            StatusLabelDescrizione.Visible = visible;
        }
        public void SetVisible(bool visible)
        {
            StatusProgressBar.Visible = visible;
        }
        public void SetMaxValue(int max_value)
        {
            StatusProgressBar.Maximum = max_value;
        }
        public void IncValue()
        {
            // A ProgressBar throws if Value would pass Maximum, so SetMaxValue must leave room for
            // every increment.
            StatusProgressBar.Value++;
        }
        public void SetValue(int value)
        {
            StatusProgressBar.Value = value;
        }

        private void MnuAbout_Click(object sender, System.EventArgs e)
        {
            InfoForm info = new InfoForm(this);
            info.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // released here.
            info.Dispose();
        }
    }
}
