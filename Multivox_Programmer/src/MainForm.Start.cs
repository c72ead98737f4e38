/*
 * Lets a host application drive this form through the programmer interface: open it, close it, and
 * be notified by events. The host hears startup when the form first appears, and is asked about
 * closing only after the user's own prompts pass, with the handler's Cancel flag deciding the
 * outcome.
 */
using System;
using Microsoft.Win32;
using System.Management;
using LanteLor;
using System.Windows.Forms;

namespace Multivox_Programmer
{
    public partial class MainForm : System.Windows.Forms.Form , IDeviceProgrammer
    {
        #region "Extension declaration"

        private System.Windows.Forms.ToolStripMenuItem MnuExit;
        public clsTTS tts_Form;

        #endregion

        private string file_prog = "";

        private string prog_version = "1.0.3";
        /// <summary>
        /// Captured once when the form is constructed, giving the folder the executable was started
        /// from.
        /// </summary>
        public string m_ApplicationStartup = Application.StartupPath;

        private string strRegistryKey = @"Software\Dalvidor Device Programmer";
        #region "Extension Events and Event Handler"

        public event AppProgEventHandler AppProgStartup;
        public event CloseAppProgEventHandler AppProgClosing;
        public event LangChangedAppProgEventHandler AppProgLangChanged;

        #endregion

        public MainForm()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the object exists as soon as the constructor
            // returns.
            tts_Form = new clsTTS();
        }

        #region "Implementation of IDeviceProgrammer Interface"

        /// <summary>
        /// Closing runs two gates in order: first the pending-changes prompt, then a Yes/No
        /// confirmation. Either one can cancel the close, and the host hears AppProgClosing only
        /// after both pass; its handler can still cancel it.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (PerformProgrammingChange() == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                // Button2 makes No the default, so pressing Enter keeps the application open.
                if (MessageBox.Show(GetLabel("MsgEndProg"), MnuExit.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    if ((AppProgClosing != null))
                    {
                        // Cancel starts false, so a handler that leaves it alone lets the close go
                        // ahead.
                        AppProgEventArgs args = new AppProgEventArgs(false);
                        AppProgClosing(this, args);
                        e.Cancel = args.Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// Handler that show the form.
        /// </summary>
        public void ShowProgrammer()
        {
            this.Show();
        }
        public void CloseProgrammer()
        {
            // Restoring from minimized before Close means the form is on screen when FormClosing
            // shows its prompts.
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            this.Focus();
            this.Close();
        }
        #endregion


        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            // Shown is raised only on the first display, so calling ShowProgrammer again does not
            // notify the host a second time.
            if (AppProgStartup != null)
            {
                AppProgStartup(this);
            }
        }
    }
}
