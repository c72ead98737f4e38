/*
 * Moves settings between the editor controls and their data objects (user codes, holidays, phone
 * numbers), reacts to combo-box and menu events, and starts device operations on a background
 * thread. Each device operation starts the same way: it resets the status label and calls
 * DisableMainForm, which sets ProgrammingLock, disables the panels and main menu and shows the
 * wait cursor. It then loads programmer.Buffer or other programmer properties and runs a
 * programmer method on a new Thread stored in tr. In this partial class, EnableMainForm is called
 * only from StartDeviceProgram. b_LockEventChanged gates the change handlers, bProgramMessage
 * holds the user's choice about voice messages, and dp_backup keeps the data snapshot that was
 * last serialized for the device.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Web;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Win32;
using LanteLor;
using static Multivox_Programmer.Classi.Globali;

namespace Multivox_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        #region Gestione Codici
        /// <summary>
        /// Fills the code editor from a UserCode exactly as stored. Unlike GetFields_Codici, it
        /// does no padding.
        /// </summary>
        private void SetFields_Codici(UserCode uc)
        {
            this.TextBoxDescrizioneCodice.Text = uc.LabelCodice;
            this.TextBoxCodice.Text = uc.Codice;
            this.CheckBoxCTelecomando1.Checked = uc.Telecomando1;
            this.CheckBoxCTelecomando2.Checked = uc.Telecomando2;
            this.CheckBoxCAscoltoAmbientale.Checked = uc.AscoltoAmbientale;
            this.CheckBoxCVivavoce.Checked = uc.Vivavoce;
            this.CheckBoxTemporaneo.Checked = uc.Temporaneo;
        }
        /// <summary>
        /// Builds a fresh UserCode from the editor. A code shorter than six characters is padded on
        /// the right with zeros. An empty code stays empty, and a code of six or more characters is
        /// kept as typed, without truncation.
        /// </summary>
        private UserCode GetFields_Codici()
        {
            UserCode uc = new UserCode(true);
            uc.LabelCodice = TextBoxDescrizioneCodice.Text;
            uc.Codice = TextBoxCodice.Text;
            if ((uc.Codice.Length > 0) && (uc.Codice.Length < 6))
            {
                String Codice = "000000";
                // Inserting at index Length appends the text. For "123", Substring(0, 3) gives
                // "000", so the result is "123000".
                uc.Codice = uc.Codice.Insert(uc.Codice.Length, Codice.Substring(0, (6 - uc.Codice.Length)));
                
            }
            uc.Telecomando1 = CheckBoxCTelecomando1.Checked;
            uc.Telecomando2 = CheckBoxCTelecomando2.Checked;
            uc.AscoltoAmbientale = CheckBoxCAscoltoAmbientale.Checked;
            uc.Vivavoce = CheckBoxCVivavoce.Checked;
            uc.Temporaneo = CheckBoxTemporaneo.Checked;
            return uc;
        }
        #endregion

        #region Gestione Festivi
        /// <summary>
        /// Loads a holiday into the editor. Each date picker is enabled only when its activation
        /// checkbox is ticked, so an inactive date cannot be edited.
        /// </summary>
        private void SetFields_Festivo(Festivo ho)
        {
            TextBoxFestivo.Text = ho.Descrizione;
            DTInizio.Value = ho.dataInizio;
            CheckBoxInizio.Checked = ho.AttivataDataInizio;
            DTFine.Value = ho.dataFine;
            CheckBoxFine.Checked = ho.AttivataDataFine;
            TextBoxFestivo.Focus();
            DTInizio.Enabled = CheckBoxInizio.Checked;
            DTFine.Enabled = CheckBoxFine.Checked;
        }
        /// <summary>
        /// Both dates are read from the pickers even when their checkbox is off, so a disabled date
        /// is still stored, with its flag set to false.
        /// </summary>
        private Festivo GetFields_Festivo()
        {
            Festivo ho = new Festivo(true);
            ho.Descrizione = TextBoxFestivo.Text;
            ho.AttivataDataInizio = CheckBoxInizio.Checked;
            ho.dataInizio = DTInizio.Value;
            ho.AttivataDataFine = CheckBoxFine.Checked;
            ho.dataFine = DTFine.Value;
            return ho;
        }
        #endregion
        
        #region Gestione Al Jammer
        /// <summary>
        /// The device-type combo decides which group of controls is visible. Index 1 shows the
        /// attempt count and SMS message fields, and index 0 shows the confirmation type. Any other
        /// index, such as -1 for no selection, hides all six controls.
        /// </summary>
        private void SetFieldAJammer()
        {
            LabelNumTentativi.Visible = (comboBoxTipoDispositivo.SelectedIndex == 1);
            LabelMessSMS.Visible = (comboBoxTipoDispositivo.SelectedIndex == 1);
            nUdNumTentativi.Visible = (comboBoxTipoDispositivo.SelectedIndex == 1);
            TextBoxMessSMS.Visible = (comboBoxTipoDispositivo.SelectedIndex == 1);
            ComboBoxTipoConferma.Visible = (comboBoxTipoDispositivo.SelectedIndex == 0);
            LabelTipoConferma.Visible = (comboBoxTipoDispositivo.SelectedIndex == 0);

            // The label key gets the suffix "M" only for index 0. Every other index, including -1,
            // loads the "S" variant.
            LabelNumTelRem.Text = GetLabel("LabelNumTelRem" + ((comboBoxTipoDispositivo.SelectedIndex == 0) ? "M" : "S"));
        }
        #endregion

        #region Gestione TTS
        /// <summary>
        /// Pushes the TTS settings of dp into the TTS form only while that form exists. When
        /// tts_Form is null, nothing is copied.
        /// </summary>
        private void SetFieldTTS()
        {
            if (tts_Form != null)
            {
                dp.TTS.CopyTo(tts_Form);
            }
        }
        #endregion

        #region Gestione Numeri Telefonici
        /// <summary>
        /// Shows a PhoneNumber in the editor. The loops are bounded by the PhoneNumber arrays, so
        /// the checkbox and combo arrays must have at least as many elements. At the end, the
        /// record is written back into m_Phone_numbers.
        /// </summary>
        private void SetFields_MemoriaTelefonica(PhoneNumber pn)
        {
            this.TextBoxNumeroTelefonico.Text = pn.Numero;
            int i;
            for (i = 0; i < pn.AssociazioneFonia.Length; i++)
            {
                CheckBoxFonia[i].Checked = pn.AssociazioneFonia[i];
            }
            for (i = 0; i < pn.AssociazioneSms.Length; i++)
            {
                CheckBoxSms[i].Checked = pn.AssociazioneSms[i];
            }
            for (i = 0; i < pn.AudioIngressi.Length; i++)
            {
                // The enum value is used directly as the combo index, so the AUDIO_INGRESSI order
                // must match the combo item order.
                ComboBoxAudioIngressi[i].SelectedIndex = (int)pn.AudioIngressi[i];
                // On MULTIVOX_VV devices an audio-input combo is usable only when its voice
                // checkbox is ticked. On other device types the Enabled state is left unchanged.
                if (DeviceType == DEVICE_TYPE.MULTIVOX_VV)
                {
                    ComboBoxAudioIngressi[i].Enabled = CheckBoxFonia[i].Checked;
                }
            }
            // A false flag selects item 0 and a true flag selects item 1.
            ComboBoxAccessoRemoto.SelectedIndex = (pn.AccessoRemoto == false) ? 0 : 1;
            ComboBoxClipComando1.SelectedIndex = (pn.Clip_Telecomando1 == false) ? 0 : 1;
            ComboBoxClipComando2.SelectedIndex = (pn.Clip_Telecomando2 == false) ? 0 : 1;
            // The last checkbox of each array carries the AJammer flag. It is set after the loops,
            // so it wins if a loop also covered that index.
            CheckBoxFonia[CheckBoxFonia.Length - 1].Checked = pn.AJammerFonia;
            CheckBoxSms[CheckBoxSms.Length - 1].Checked = pn.AJammerSms;
            
            // GridViewNumeri.Tag must hold the boxed int index of the row being edited, or the
            // cast throws. The slot receives the record as read back from the controls, so it
            // matches exactly what the editor now shows.
            int idx = (int)this.GridViewNumeri.Tag;
            m_Phone_numbers[idx] = GetFields_MemoriaTelefonica();
        }

        /// <summary>
        /// Creates a new PhoneNumber and fills its arrays from the checkbox and combo arrays, using
        /// the PhoneNumber array lengths as bounds.
        /// </summary>
        private PhoneNumber GetFields_MemoriaTelefonica()
        {
            PhoneNumber pn = new PhoneNumber();
            pn.Numero = TextBoxNumeroTelefonico.Text;
            for (int i = 0; i < pn.AssociazioneFonia.Length; i++)
            {
                pn.AssociazioneFonia[i] = CheckBoxFonia[i].Checked;
            }
            for (int i = 0; i < pn.AssociazioneSms.Length; i++)
            {
                pn.AssociazioneSms[i] = CheckBoxSms[i].Checked;
            }
            for (int i = 0; i < pn.AudioIngressi.Length; i++)
            {
               pn.AudioIngressi[i] = (AUDIO_INGRESSI)ComboBoxAudioIngressi[i].SelectedIndex;
            }
            // The ternary followed by != 0 is the same as SelectedIndex != 0. With no selection,
            // SelectedIndex is -1, which gives true.
            pn.AccessoRemoto = ((ComboBoxAccessoRemoto.SelectedIndex == 0) ? 0 : 1) != 0;
            pn.Clip_Telecomando1 = ((ComboBoxClipComando1.SelectedIndex == 0) ? 0 : 1) != 0;
            pn.Clip_Telecomando2 = ((ComboBoxClipComando2.SelectedIndex == 0) ? 0 : 1) != 0;
            // Reads the AJammer flags from the last checkbox of each array, matching how
            // SetFields_MemoriaTelefonica writes them.
            pn.AJammerFonia = CheckBoxFonia[CheckBoxFonia.Length - 1].Checked;
            pn.AJammerSms = CheckBoxSms[CheckBoxSms.Length - 1].Checked;

            return pn;
        }
        #endregion

        #region Event Handling Functions
        //----------------- Combox Box -------------
        private void UpDownControl_ValueChanged(object sender, EventArgs e)
        {
            // While b_LockEventChanged is set, value changes are ignored completely. Otherwise the
            // programming data is checked for changes.
            if (!b_LockEventChanged)
            {
                CheckDataProgrammingChange();
            }
        }

        /// <summary>
        /// Shared handler for combos that have dependent fields. The dependent fields are refreshed
        /// first, so CheckDataProgrammingChange sees the updated state.
        /// </summary>
        private void ComboBoxControl_SelectionChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                ComboBox ctrl = (ComboBox)sender;

                if (ctrl.Equals(ComboBoxAbilitazioneCredito))
                {
                    SetFieldsControlloCredito();
                }
                else if (ctrl.Equals(ComboBoxCifreCodice))
                {
                    ChangeFieldsCodici();
                }

                CheckDataProgrammingChange();
            }
        }

        /// <summary>
        /// Handler for combos whose change only needs the AJammer layout refreshed. Only the
        /// device-type combo triggers SetFieldAJammer.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                ComboBox ctrl = (ComboBox)sender;

                if (ctrl.Equals(comboBoxTipoDispositivo))
                {
                    SetFieldAJammer();
                }

                CheckDataProgrammingChange();
            }
        }
        #endregion

        #region Form Control Event Handling

        private void GridViewNumeri_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Switches the UI language. Clicking the item that is already checked does nothing. For a
        /// menu item not listed here, Language keeps its value, but the profile is still reloaded
        /// and saved.
        /// </summary>
        private void MnuLanguage_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem ToolStripmi = (ToolStripMenuItem)sender;

            if (ToolStripmi.Checked)
                return;
            
            if (ToolStripmi == MnuIta)
            {
                Language = (int)LANGUAGES.LANGUAGE_ITA;
            }
            else if (ToolStripmi == MnuEng)
            {
                Language = (int)LANGUAGES.LANGUAGE_ENG;
            }
            else if (ToolStripmi == MnuFra)
            {
                Language = (int)LANGUAGES.LANGUAGE_FRA;
            }
            else if (ToolStripmi == MnuEsp)
            {
                Language = (int)LANGUAGES.LANGUAGE_ESP;
            }

            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The label set is emptied first, so the reload starts from nothing and no labels from
            // the previous language remain.
            LabelCollection.Clear();
            LoadProfileSetting(Language);

            // Stores the chosen language as a string under the current user's registry key, so the
            // setting persists.
            RegistryKey objectKey = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
            objectKey.SetValue("Language", Language.ToString());
            objectKey.Flush();
            objectKey.Close();

            SetLanguageSettings();
            CheckDataProgrammingChange();

            Cursor = System.Windows.Forms.Cursors.Default;


            // The event is raised only when it has subscribers. It carries the new Language value.
            if (AppProgLangChanged != null)
            {
                LangChangedAppProgEventArgs args = new LangChangedAppProgEventArgs(Language);

                AppProgLangChanged(this, args);

            }


        }

        /// <summary>
        /// Forwards menu view choices to the matching toolbar buttons, so the view-switching logic
        /// lives in the button handlers. A checked item is ignored.
        /// </summary>
        private void MnuView_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem ToolStripmi = (ToolStripMenuItem)sender;

            if (ToolStripmi.Checked)
                return;

            if (ToolStripmi == MnuInfo)
            {
                TSButtonInfo.PerformClick();
            }
            else if (ToolStripmi == MnuNumeri)
            {
                TSButtonNumeri.PerformClick();
            }
            else if (ToolStripmi == MnuMessaggiSMS)
            {
                TSButtonMessaggiSms.PerformClick();
            }
            else if (ToolStripmi == MnuOpzioniLinee)
            {
                TSButtonOpzioniLinee.PerformClick();
            }
            else if (ToolStripmi == MnuOpzioniGenerali)
            {
                TSButtonOpzioniGenerali.PerformClick();
            }
            else if (ToolStripmi == MnuOpzioniUscite)
            {
                TSButtonOpzioniUscite.PerformClick();
            }
            else if (ToolStripmi == MnuCodici)
            {
                TSButtonCodici.PerformClick();
            }
            else if (ToolStripmi == MnuProgrammatoreOrario)
            {
                TSButtonProgrammatore.PerformClick();
            }
            else if (ToolStripmi == MnuAJammer)
            {
                TSButtonAJammer.PerformClick();
            }
        }

        /// <summary>
        /// Dispatches the Options menu items. Dialog-based items run modally and hide the status
        /// label afterwards.
        /// </summary>
        private void MnuOptions_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem ToolStripmi = (ToolStripMenuItem)sender;

            if (ToolStripmi == MnuComPort)
            {
                int nuovaPorta;
                // The new port is tried by opening and closing it. m_PortaSeriale changes only
                // after Open succeeds, and choosing the same port touches nothing.
                SettingsForm setForm = new SettingsForm(this, m_PortaSeriale);
                setForm.ShowDialog();
                if (setForm.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        nuovaPorta = setForm.PortaSeriale;
                        setForm.Dispose();
                        if (nuovaPorta != m_PortaSeriale)
                        {
                            CommPort.PortName = string.Format("COM{0}", nuovaPorta);
                            CommPort.Open();
                            CommPort.Close();
                            m_PortaSeriale = nuovaPorta;
                            StatusLabelPort.Text = string.Format(" {0} COM{1}", LabelCollection["LblPort"], m_PortaSeriale.ToString());

                        }
                    }
                    catch (System.IO.IOException)
                    {
                        //ErrorMessage
                        String caption = string.Format("{0} {1}", GetLabel("MsgCapComSetErr"), SerialPort.PortName);
                        // An IOException gets its own message. Any other exception falls to the
                        // general error text.
                        String message = GetLabel("MsgComSetNaErr");
                        MessageBox.Show(message, caption);
                    }
                    catch (Exception)
                    {
                        //ErrorMessage
                        String caption = string.Format("{0} {1}", GetLabel("MsgCapComSetErr"), SerialPort.PortName);
                        String message = GetLabel("MsgComSetErr");
                        MessageBox.Show(message, caption);
                    }
                    finally
                    {
                        // Rispristino della porta precedente
                        CommPort.PortName = string.Format("COM{0}", m_PortaSeriale);
                        // The finally block sets PortName back to m_PortaSeriale and stores it in
                        // the registry on every path. For example, with COM3 current and COM5
                        // failing, the port returns to COM3 and "3" is saved. On success, the new
                        // port is saved.
                        RegistryKey objectKey = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
                        objectKey.SetValue("Serial Port", m_PortaSeriale.ToString());
                    }
                }
            }
            else if (ToolStripmi == MnuLoad)
            {
                DialogResult dr;
                dr = MessageBox.Show(GetLabel("MsgLoad"), MnuLoad.Text, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Any answer other than No starts the read.
                if (dr != DialogResult.No)
                {
                    StatusLabelDescrizione.Text = "";
                    StatusLabelDescrizione.Width = 170;
                    StatusLabelDescrizione.Visible = true;

                    DisableMainForm();

                    // Snapshots the current data into dp_backup. Its serialized form is placed in
                    // programmer.Buffer before FullReading starts.
                    dp_backup = GetDataProgramming();
                    programmer.Buffer = dp_backup.Serialize();

                    tr = new Thread(programmer.FullReading);
                    tr.Start();
                }
            }
            else if (ToolStripmi == MnuProgram)
            {
                // Resets the message flag before asking. Only Yes starts FullReadLanguage.
                bProgramMessage = false;
                DialogResult dr;
                dr = MessageBox.Show(GetLabel("MsgProg"), MnuProgram.Text, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    StatusLabelDescrizione.Text = "";
                    StatusLabelDescrizione.Width = 210;
                    StatusLabelDescrizione.Visible = true;

                    DisableMainForm();

                    tr = new Thread(programmer.FullReadLanguage);
                    tr.Start();
                }
            }
            else if (ToolStripmi == MnuProgramSpeech)
            {
                bProgramMessage = false;
                // messageForm stays assigned while the dialog is open, so checkLangFile can report
                // errors through it. It is cleared once the dialog closes.
                messageForm = new MessageForm(this);
                messageForm.ShowDialog();
                messageForm.Dispose();
                messageForm = null;
                StatusLabelDescrizione.Visible = false;
            }
            else if (ToolStripmi == MnuRecSpeech)
            {
                bProgramMessage = false;
                // Recording is refused until id_user holds a value. A warning is shown and the
                // method returns.
                if (string.IsNullOrEmpty(id_user))
                {
                    MessageBox.Show(GetLabel("MsgSaveBefore"),
                        GetLabel("MsgWarning"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                // recForm stays assigned during the dialog, because RecordingMessage and
                // LoadRawFile call into it. The TTS event is subscribed only for the dialog's
                // lifetime.
                recForm = new RecForm(this);
                recForm.TextChangedTTSEvent += MainForm_TextChangedTTS;
                recForm.ShowDialog();
                recForm.TextChangedTTSEvent -= MainForm_TextChangedTTS;
                recForm.Dispose();
                recForm = null;
                StatusLabelDescrizione.Visible = false;
            }
            else if (ToolStripmi == MnuRemoteProg)
            {
                // Runs remote programming modally, then hides the status label.
                remoteForm = new RemoteForm(this);
                remoteForm.ShowDialog();
                remoteForm.Dispose();
                StatusLabelDescrizione.Visible = false;
            }
            else if (ToolStripmi == MnuClockSettings)
            {
                // Runs the clock settings dialog modally, then hides the status label.
                clksetForm = new ClockSettings(this);
                clksetForm.ShowDialog();
                clksetForm.Dispose();
                StatusLabelDescrizione.Visible = false;
            }
        }

        #endregion

        #region Programming Functions
        /// <summary>
        /// Starts language verification on a background thread, following the same
        /// disable-then-start sequence.
        /// </summary>
        public void VerifyMessageLanguage()
        {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();
            tr = new Thread(programmer.FullVerifyLanguage);
            tr.Start();
        }
        /// <summary>
        /// Picks the speech file for a firmware version and language. iver 0 or 20 and above adds
        /// the suffix "20". For example, iver 25 and "ita" give
        /// Lang/Speech/MessaggiTotali20_ita.bin, while iver 12 gives MessaggiTotali_ita.bin.
        /// </summary>
        public bool checkLangFile(int iver, string lang)
        {
            string strFile;
            string strVersione = "";

            if ((iver == 0) || (iver >= 20))
            {
                strVersione = "20";
            }
            try
            {
                strFile = Path.Combine(ApplicationStartup, "Lang", "Speech") + Path.DirectorySeparatorChar;
                strFile += string.Format(@"MessaggiTotali{0}_{1}.bin", strVersione, lang);
                // A missing file is reported through messageForm, so this path needs the
                // MessageForm dialog to be open.
                if (!File.Exists(strFile))
                {
                    messageForm.FileError_Programming();
                    return false;
                }
                // On success, the whole file becomes programmer.Buffer. Any exception while
                // building the path or reading the file returns false.
                programmer.Buffer = LoadAudioFile(strFile);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Takes the language from whichever menu item is checked, falling back to "ita". The code
        /// is passed to MessageProgramming as the thread start argument.
        /// </summary>
        public void ProgramLanguage()
        {
            string strLang = "ita";
            if (MnuIta.Checked)
            {
                strLang = "ita";
            }
            else if (MnuEng.Checked)
            {
                strLang = "eng";
            }
            else if (MnuFra.Checked)
            {
                strLang = "fra";
            }
            else if (MnuEsp.Checked)
            {
                strLang = "esp";
            }
            else
            {
                strLang = "ita";
            }

            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();

            tr = new Thread(programmer.MessageProgramming);
            tr.Start(strLang);
        }

        /// <summary>
        /// Same as ProgramLanguage, but with an explicit language. Values without a case here, such
        /// as DEU or NA, fall back to "ita".
        /// </summary>
        public void ProgramMessage(int Language)
        {
            string strLang = "ita";
            switch (Language)
            {
                case (int)LANGUAGES.LANGUAGE_ITA: strLang = "ita"; break;
                case (int)LANGUAGES.LANGUAGE_ENG: strLang = "eng"; break;
                case (int)LANGUAGES.LANGUAGE_FRA: strLang = "fra"; break;
                case (int)LANGUAGES.LANGUAGE_ESP: strLang = "esp"; break;
                default: strLang = "ita"; break;
            }
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();

            tr = new Thread(programmer.MessageProgramming);
            tr.Start(strLang);
        }

        /// <summary>
        /// tipodati must have at least two elements. Element 1 drives the WAV conversion, and the
        /// whole array goes to programmer.BufferTipo.
        /// </summary>
        public void RecordingMessage(string filename, byte[] tipodati)
        {
            /* Verifica della presenza del File
            */
            if (!File.Exists(filename))
            {
                recForm.FileNotFound_Programming();
                return;
            }

            /* Lettura del File Audio richiesto
             * La routine restituisce NULL se non trova un file valido (.wav)
            */
            byte[] myBuffer = LoadRawFile(filename,tipodati[1]);

            // Both failure checks return before DisableMainForm, so an invalid file never leaves
            // the form locked.
            if (myBuffer == null)
            {
                recForm.FileError_Programming();
                return;
            }

            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();
            programmer.Buffer = myBuffer;
            programmer.BufferTipo = tipodati;
            tr = new Thread(programmer.MessageRecording);
            tr.Start();
        }

        /// <summary>
        /// Loads the remote target, its options and the SMS wait delay into the programmer. The
        /// serialized snapshot is then sent through FullRemoteProgramming.
        /// </summary>
        public void RemoteProgram(bool[] options, string codice, string numero)
        {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();

            programmer.RemoteOptions = options;
            programmer.CodiceRemoto = codice;
            programmer.NumeroRemoto = numero;
            programmer.WaitSmsDelay = iWaitSmsDelay;

            dp_backup = GetDataProgramming();
            programmer.Buffer = dp_backup.Serialize();

            tr = new Thread(programmer.FullRemoteProgramming);
            tr.Start();
        }

        /// <summary>
        /// Starts a device clock read on a background thread.
        /// </summary>
        public void ReadClock()
        {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();

            tr = new Thread(programmer.FullClockReading);
            tr.Start();
        }

        /// <summary>
        /// Sends the PC's local time as five bytes: day, month, two-digit year, hour and minute.
        /// Seconds are dropped.
        /// </summary>
        public void SyncClock()
        {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;

            DisableMainForm();

            // The time is captured on the UI thread before the thread starts, so the bytes reflect
            // the moment of the click.
            DateTime dateToSync = DateTime.Now;
            byte[] dateInBytes = new byte[5];
            dateInBytes[0] = System.Convert.ToByte(dateToSync.Day);
            dateInBytes[1] = System.Convert.ToByte(dateToSync.Month);
            // Only the last two digits of the year are sent. A year ending in 05 becomes byte 5.
            dateInBytes[2] = System.Convert.ToByte(dateToSync.Year % 100);
            dateInBytes[3] = System.Convert.ToByte(dateToSync.Hour);
            dateInBytes[4] = System.Convert.ToByte(dateToSync.Minute);
            programmer.Buffer = dateInBytes;

            tr = new Thread(programmer.FullClockProgramming);
            tr.Start();
        }

        #endregion

        #region Utilty
        /// <summary>
        /// Reads the whole file into a buffer the size of the file with a single Read call.
        /// </summary>
        private byte[] LoadAudioFile(string strFileName)
        {
            FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            byte[] myBuffer = new byte[fs.Length];
            br.Read(myBuffer, 0, myBuffer.Length);
            br.Close();
            fs.Close();
            return myBuffer;
        }
        /// <summary>
        /// Reads the WAV file whole and hands it to recForm for conversion with the given data
        /// type. This requires recForm to be non-null.
        /// </summary>
        private byte[] LoadRawFile(string strFileName,byte tipodati)
        {
            FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            byte[] myBuffer = new byte[fs.Length];
            br.Read(myBuffer, 0, myBuffer.Length);
            br.Close();
            fs.Close();

            myBuffer = recForm.CreateRawFromWaveBuffer(myBuffer,tipodati);

            return myBuffer;
        }
        /// <summary>
        /// Disables only direct child controls whose exact type is Panel. Subclasses of Panel and
        /// nested panels are not matched. ProgrammingLock marks that an operation is running.
        /// </summary>
        private void DisableMainForm()
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.Panel))
                {
                    c.Enabled = false;
                }
            }
            MnuMain.Enabled = false;
            ProgrammingLock = true;
            Cursor = Cursors.WaitCursor;
        }
        /// <summary>
        /// Mirror of DisableMainForm. It restores the same panels, the menu, the lock flag and the
        /// cursor.
        /// </summary>
        private void EnableMainForm()
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.Panel))
                {
                    c.Enabled = true;
                }
            }
            MnuMain.Enabled = true;
            ProgrammingLock = false;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Snapshots the UI data into dp_backup, serializes it into programmer.Buffer, and starts
        /// FullProgramming on a new thread.
        /// </summary>
        private void ProgramParameter()
        {
            this.StatusLabelDescrizione.Text = "";
            this.StatusLabelDescrizione.Width = 210;
            this.StatusLabelDescrizione.Visible = true;
            
            DisableMainForm();

            dp_backup = GetDataProgramming();
            programmer.Buffer = dp_backup.Serialize();

           tr = new Thread(programmer.FullProgramming);
           tr.Start();
        }

        /// <summary>
        /// Always ends in ProgramParameter. The dialogs only decide bProgramMessage.
        /// </summary>
        private void StartDeviceProgram(bool programMessage, int iLanguage)
        {
            if (programMessage)
            {
                // The form is re-enabled so the dialogs can be used. ProgramParameter disables it
                // again afterwards.
                EnableMainForm();
                string strMessage = string.Format("{0}\r\n", GetLabel("MsgWarning"));
                // Adds the line for the device's message language. An unknown code adds no line.
                if (iLanguage == (int)LANGUAGES.LANGUAGE_ITA)
                {
                    strMessage += GetLabel("MsgLangVerIta");
                } else if (iLanguage == (int)LANGUAGES.LANGUAGE_ENG)
                {
                    strMessage += GetLabel("MsgLangVerEng");
                } else if (iLanguage == (int)LANGUAGES.LANGUAGE_FRA)
                {
                    strMessage += GetLabel("MsgLangVerFra");
                } else if (iLanguage == (int)LANGUAGES.LANGUAGE_ESP)
                {
                    strMessage += GetLabel("MsgLangVerEsp");
                } else if (iLanguage == (int)LANGUAGES.LANGUAGE_DEU)
                {
                    strMessage += GetLabel("MsgLangVerDeu");
                } else if (iLanguage == (int)LANGUAGES.LANGUAGE_NA)
                {
                    strMessage += GetLabel("MsgLangVerNa");
                }
                strMessage += string.Format("\r\n{0}", GetLabel("MsgMessProg"));
                DialogResult dr;
                dr = MessageBox.Show(strMessage, GetLabel("MsgWarning"), MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.Yes)
                {
                    bProgramMessage = true;
                }
                else
                {
                    bProgramMessage = false;
                }

                // After a Yes, a second warning about erasing messages must also be confirmed. A
                // No there clears the flag again.
                if (bProgramMessage)
                {
                    strMessage = string.Format("{0}\r\n{1}", GetLabel("MsgWarnMessErase"), GetLabel("MsgKeepOnProg"));
                    dr = MessageBox.Show(strMessage, GetLabel("MsgWarning"), MessageBoxButtons.YesNo,
                         MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    if (dr == DialogResult.No)
                    {
                        bProgramMessage = false;
                    }
                }
            }
            else
            {
                bProgramMessage = false;
            }

            ProgramParameter();
        }
        #endregion

        /// <summary>
        /// Maps a language tag to its LANGUAGES value. Only the exact uppercase tags match, so
        /// "ita" or null returns LANGUAGE_NA.
        /// </summary>
        private int ConvertLanguage(string lang)
        {
            switch (lang)
            {
                case "ITA":
                    return (int)LANGUAGES.LANGUAGE_ITA;
                case "ENG":
                    return (int)LANGUAGES.LANGUAGE_ENG;
                case "FRA":
                    return (int)LANGUAGES.LANGUAGE_FRA;
                case "ESP":
                    return (int)LANGUAGES.LANGUAGE_ESP;
                case "DEU":
                    return (int)LANGUAGES.LANGUAGE_DEU;
            }
            return (int)LANGUAGES.LANGUAGE_NA;
        }
    }
}
