/*
 * Keeps the main form's editing panels in step with the in-memory device data, and starts device
 * operations on background threads. Grid selection handlers store the selected row index in the
 * grid's Tag. The SetFields_ methods load a model object into the controls, and the GetFields_
 * methods build a new object back from them. The b_LockEventChanged flag stops control-change
 * handlers from treating programmatic updates as user edits. Each menu operation confirms with the
 * user if needed, fills the programmer's Buffer and related properties, calls DisableMainForm, and
 * then runs one programmer method on a new Thread kept in tr.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Resources;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using NAudio.Wave;
using System.Management;

using Combinet_Programmer.Classi;
using LanteLor;

namespace Combinet_Programmer {
	public partial class MainForm : Form, IDeviceProgrammer {

        #region Control Event Handling

        /// <summary>
        /// Stores the current row index in GridViewClip.Tag, which SetFields_MemoriaClip reads back
        /// to choose the slot of m_Clip_Numbers to overwrite, so the Tag must be set before that
        /// call. The label is one-based: row 0 shows as memory 1.
        /// </summary>
        private void GridViewClip_CurrentCellChanged(object sender, EventArgs e) {
			if (!b_LockEventChanged) {
				DataGridViewRow elem = GridViewClip.CurrentRow;
				int index = GridViewClip.Rows.IndexOf(elem);
				GridViewClip.Tag = index;
				LabelMemoriaClip.Text = string.Format("{0} {1}", GetLabel("LblClipMem"), index + 1);
				SetFields_MemoriaClip(m_Clip_Numbers[index]);
				TextBoxNumeroClip.Focus();
				TextBoxNumeroClip.SelectionLength = 0;
			}
		}
		/// <summary>
		/// Same pattern as the clip grid, but the lock is held while the output fields load, so
		/// combo and up-down assignments do not reach CheckDataProgrammingChange as edits.
		/// </summary>
		private void GridViewUscite_CurrentCellChanged(object sender, EventArgs e) {
			if (!b_LockEventChanged) {
				DataGridViewRow elem = GridViewUscite.CurrentRow;
				int index = GridViewUscite.Rows.IndexOf(elem);
				GridViewUscite.Tag = index;
				LabelUscita.Text = string.Format("{0} {1}", GetLabel("LblOutput"), index + 1);
				// Set before SetFields_Uscita so each SelectedIndex and Value assignment inside it
				// is ignored by the change handlers; cleared after focus moves.
				b_LockEventChanged = true;
				SetFields_Uscita(m_Outputs[index]);
				// Rows 0 to 3 focus the rest-state combo; rows 4 and above focus the event combo
				// instead.
				if (index < 4)
					ComboBoxStatoRiposo.Focus();
				else
					ComboBoxEvento.Focus();
				b_LockEventChanged = false;
			}
		}
		/// <summary>
		/// A header click gives RowIndex -1, so only real rows get selected as a whole.
		/// </summary>
		private void GridViewUscite_CellClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex >= 0) {
				DataGridViewRow row = GridViewUscite.Rows[e.RowIndex];
				row.Selected = true;
			}
		}

		/// <summary>
		/// Enum values are cast straight to combo indexes, so each combo's item order must match
		/// its enum's order. SetFieldDurataUscita must run after both the event and type combos are
		/// set, because it reads them. SetFieldsSmsCommand runs last for the same reason with the
		/// reaction and type combos.
		/// </summary>
		private void SetFields_Uscita(Output ou) {
			TableLayoutUscite.Enabled = true;

			ComboBoxEvento.SelectedIndex = (int) ou.Evento;
			ComboBoxStatoRiposo.SelectedIndex = (int) ou.StatoRiposo;
			ComboBoxTipoUscita.SelectedIndex = (int) ou.TipoUscita;
			// A NumericUpDown throws if the stored duration is outside its Minimum–Maximum range.
			UpDownDurataUscita.Value = ou.DurataImpulso;
			SetFieldDurataUscita();
			ComboBoxIngressoReazione.SelectedIndex = ou.IngressoReazione;
			// Index 1 stands for true and 0 for false; GetFields_Uscita applies the reverse
			// mapping.
			ComboBoxFunzioneClip.SelectedIndex = ((ou.FunzioneClip) ? 1 : 0);
			TextBoxSmsOn.Text = ou.CodiceSmsOn;
			TextBoxSmsOff.Text = ou.CodiceSmsOff;
			TextBoxComandoOn.Text = ou.DescrizioneComandoOn;
			TextBoxComandoOff.Text = ou.DescrizioneComandoOff;

			// The command panel is shown only for the TELECOMANDO event; every other event hides
			// it.
			if (ou.Evento == EVENTO_USCITA.TELECOMANDO) {
				TableLayoutComandi.Visible = true;
			} else {
				TableLayoutComandi.Visible = false;
			}

			SetFieldsSmsCommand();
		}

		/// <summary>
		/// Index 0 of the credit combo disables the whole credit group, and any other index enables
		/// it. The auto-expiry label and up-down then follow the expiry picker's Checked state.
		/// Example: credit enabled with the picker unchecked leaves the auto-expiry fields
		/// disabled.
		/// </summary>
		private void SetFieldsControlloCredito() {
			if (ComboBoxAbilitazioneCredito.SelectedIndex == 0) {
				LabelScadenza.Enabled = false;
				LabelSogliaCredito.Enabled = false;
				DTPickerScadenzaSim.Enabled = false;
				UpDownSogliaCredito.Enabled = false;
				LabelScadenzaAuto.Enabled = false;
				UpDownScadenzaAuto.Enabled = false;
			} else {
				LabelScadenza.Enabled = true;
				LabelSogliaCredito.Enabled = true;
				DTPickerScadenzaSim.Enabled = true;
				UpDownSogliaCredito.Enabled = true;
				LabelScadenzaAuto.Enabled = true;
				UpDownScadenzaAuto.Enabled = true;
			}

            // Overrides the auto-expiry state set above only while the picker is enabled, that is,
            // only when credit control is on.
            if (DTPickerScadenzaSim.Enabled)
            {
                if (DTPickerScadenzaSim.Checked)
                {
                    LabelScadenzaAuto.Enabled = true;
                    UpDownScadenzaAuto.Enabled = true;
                }
                else
                {
                    LabelScadenzaAuto.Enabled = false;
                    UpDownScadenzaAuto.Enabled = false;
                }
            }
        }
		private void SetFieldsCodici(DataProgramming dp) {
			TextBoxCodiceTecnico.Text = dp.Codici.CodiceTecnico;
			TextBoxCodiceUtente.Text = dp.Codici.CodiceUtente;
			// MaxLength only limits what the user types; codes assigned to Text just above are not
			// cut to 6 characters.
			TextBoxCodiceTecnico.MaxLength = 6;
			TextBoxCodiceUtente.MaxLength = 6;
		}
		/// <summary>
		/// Duration is editable only when the type index is not 0 and the event index is exactly 1.
		/// Example: type 1 with event 1 enables it; type 1 with event 2 disables it.
		/// </summary>
		private void SetFieldDurataUscita() {
			if (ComboBoxTipoUscita.SelectedIndex == 0 || ComboBoxEvento.SelectedIndex != 1) {
				UpDownDurataUscita.Enabled = false;
				LabelDurataUscita.Enabled = false;
			} else {
				UpDownDurataUscita.Enabled = true;
				LabelDurataUscita.Enabled = true;
			}
		}
		/// <summary>
		/// Every on/off field is re-enabled first, so a disabled state from a previous output never
		/// carries over.
		/// </summary>
		private void SetFieldsSmsCommand() {
			LabelSmsOn.Enabled = true;
			LabelComandoOn.Enabled = true;
			TextBoxSmsOn.Enabled = true;
			TextBoxComandoOn.Enabled = true;
			LabelSmsOff.Enabled = true;
			LabelComandoOff.Enabled = true;
			TextBoxSmsOff.Enabled = true;
			TextBoxComandoOff.Enabled = true;

			// Control if Reaction is disabled and operation type is impulse
			if (ComboBoxIngressoReazione.SelectedIndex == 0 && ComboBoxTipoUscita.SelectedIndex == 1) {
				LabelSmsOff.Enabled = false;
				LabelComandoOff.Enabled = false;
				TextBoxSmsOff.Enabled = false;
				TextBoxComandoOff.Enabled = false;
			}
		}

		/// <summary>
		/// Builds a fresh Output from the event index through its constructor, then overwrites each
		/// field from the controls. The decimal up-down value is cast to int, which drops any
		/// fractional part.
		/// </summary>
		private Output GetFields_Uscita() {
			EVENTO_USCITA ev = (EVENTO_USCITA) ComboBoxEvento.SelectedIndex;
			Output ou = new Output(ev);
			ou.StatoRiposo = (STATO_RIPOSO) ComboBoxStatoRiposo.SelectedIndex;
			ou.TipoUscita = (TIPO_USCITA) ComboBoxTipoUscita.SelectedIndex;
			ou.DurataImpulso = (int) UpDownDurataUscita.Value;
			ou.IngressoReazione = ComboBoxIngressoReazione.SelectedIndex;
			ou.FunzioneClip = (ComboBoxFunzioneClip.SelectedIndex == 0 ? false : true);
			ou.CodiceSmsOn = TextBoxSmsOn.Text;
			ou.CodiceSmsOff = TextBoxSmsOff.Text;
			ou.DescrizioneComandoOn = TextBoxComandoOn.Text;
			ou.DescrizioneComandoOff = TextBoxComandoOff.Text;
			return ou;
		}

		/// <summary>
		/// Loads the clip memory into the controls, then reads them straight back into
		/// m_Clip_Numbers at the index held in GridViewClip.Tag. The loop length comes from
		/// cn.ClipOutput, so CheckBoxClip must have at least that many boxes.
		/// </summary>
		private void SetFields_MemoriaClip(ClipNumber cn) {
			TextBoxNumeroClip.Text = cn.Number;
			for (int i = 0; i < cn.ClipOutput.Length; i++) {
				CheckBoxClip[i].Checked = cn.ClipOutput[i];
			}
			int index = (int) GridViewClip.Tag;
			m_Clip_Numbers[index] = GetFields_MemoriaClip();
		}

		/// <summary>
		/// The loop writes into cn.ClipOutput directly, so it relies on the ClipNumber constructor
		/// allocating that array.
		/// </summary>
		private ClipNumber GetFields_MemoriaClip() {
			ClipNumber cn = new ClipNumber();
			cn.Number = TextBoxNumeroClip.Text;
			for (int i = 0; i < cn.ClipOutput.Length; i++) {
				cn.ClipOutput[i] = CheckBoxClip[i].Checked;
			}
			return cn;
		}

        /// <summary>
        /// Device type index 1 shows the retry count and SMS message fields, and index 0 shows the
        /// confirmation type. The label key gets suffix "M" only for index 0 and "S" for any other
        /// index, including -1. Example: index 1 reads "LabelNumTelRemS".
        /// </summary>
        private void SetFieldAJammer()
        {
            LabelNumTentativi.Visible = comboBoxTipoDispositivo.SelectedIndex == 1; // AJAMMER SLAVE
            LabelMessSMS.Visible = comboBoxTipoDispositivo.SelectedIndex == 1; // AJAMMER SLAVE
            nUdNumTentativi.Visible = comboBoxTipoDispositivo.SelectedIndex == 1; // AJAMMER SLAVE
            TextBoxMessSMS.Visible = comboBoxTipoDispositivo.SelectedIndex == 1; // AJAMMER SLAVE

            ComboBoxTipoConferma.Visible = comboBoxTipoDispositivo.SelectedIndex == 0; // AJAMMER MASTER
            LabelTipoConferma.Visible = comboBoxTipoDispositivo.SelectedIndex == 0; // AJAMMER MASTER

            LabelNumTelRem.Text = GetLabel("LabelNumTelRem" + (comboBoxTipoDispositivo.SelectedIndex == 0 ? "M" : "S")); // AJAMMER MASTER(M) / SLAVE (S)
        }

        /// <summary>
        /// Copies dp.TTS into tts_Form only while that form exists; otherwise nothing happens.
        /// </summary>
        private void SetFieldTTS()
        {
            if (tts_Form != null)
            {
                dp.TTS.CopyTo(tts_Form);
            }
        }
        
        /// <summary>
        /// The association loops run first, then the last checkbox of each array is set from the
        /// AJammer flags, so that value wins if a loop also covers the last box. The memory is then
        /// written back to m_Phone_numbers at the index in GridViewNumeri.Tag, which must already
        /// be set.
        /// </summary>
        private void SetFields_MemoriaTelefonica(PhoneNumber pn) {
			// Campo Numero telefonico
			TextBoxNumeroTelefonico.Text = pn.Numero;
			// Campi associazione
			for (int i = 0; i < pn.AssociazioneFonia.Length; i++) {
				CheckBoxFonia[i].Checked = pn.AssociazioneFonia[i];
			}
			for (int i = 0; i < pn.AssociazioneSms.Length; i++) {
				CheckBoxSms[i].Checked = pn.AssociazioneSms[i];
			}
			// Campo Accesso Remoto
			ComboBoxAccessoRemoto.SelectedIndex = (pn.AccessoRemoto ? 1 : 0);

            //Campo ajammer
            CheckBoxFonia[CheckBoxFonia.Length - 1].Checked = pn.AJammerFonia;
            CheckBoxSms[CheckBoxSms.Length - 1].Checked = pn.AJammerSms;

            // Aggiorna l'array delle memorie, se ci sono stati cambiamenti
            int index = (int)GridViewNumeri.Tag;
			m_Phone_numbers[index] = GetFields_MemoriaTelefonica();
		}

		/// <summary>
		/// Mirrors SetFields_MemoriaTelefonica: the remote-access combo maps index 0 to false and
		/// any other index to true. The AJammer flags are read from the last checkbox of each
		/// array.
		/// </summary>
		private PhoneNumber GetFields_MemoriaTelefonica() {
			PhoneNumber pn = new PhoneNumber();
			// Campo Numero telefonico
			pn.Numero = TextBoxNumeroTelefonico.Text;
			// Campi associazione
			for (int i = 0; i < pn.AssociazioneFonia.Length; i++) {
				pn.AssociazioneFonia[i] = CheckBoxFonia[i].Checked;
			}
			for (int i = 0; i < pn.AssociazioneSms.Length; i++) {
				pn.AssociazioneSms[i] = CheckBoxSms[i].Checked;
			}
			// Campo Accesso Remoto
			pn.AccessoRemoto = (ComboBoxAccessoRemoto.SelectedIndex == 0 ? false : true);
            //Campo ajammer
            pn.AJammerFonia = CheckBoxFonia[CheckBoxFonia.Length - 1].Checked;
            pn.AJammerSms = CheckBoxSms[CheckBoxSms.Length - 1].Checked;

            return pn;
		}

		#endregion

		/// <summary>
		/// Programmatic updates made while the lock is held are ignored; only user changes trigger
		/// the change check.
		/// </summary>
		private void UpDownControl_ValueChanged(object sender, EventArgs e) {
			if (!b_LockEventChanged) {
				CheckDataProgrammingChange();
			}
		}

		private void ComboBoxControl_SelectionChanged(object sender, EventArgs e) {
			if (!b_LockEventChanged) {
				ComboBox sndr = (ComboBox) sender;
				// The credit combo also refreshes which credit fields are enabled, before the
				// change check runs.
				if (sndr.Equals(ComboBoxAbilitazioneCredito)) {
					SetFieldsControlloCredito();
				}
				CheckDataProgrammingChange();
			}
		}

        private void ComboBox_SelectionChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                ComboBox sndr = (ComboBox)sender;
                // A device type change refreshes the AJammer field visibility before the change
                // check.
                if(sndr.Equals(comboBoxTipoDispositivo))
                {
                    SetFieldAJammer();
                }
                
                CheckDataProgrammingChange();
            }
        }

        private void GridViewNumeri_CellClick(object sender, DataGridViewCellEventArgs e) {
		}

		private void GridViewClip_CellClick(object sender, DataGridViewCellEventArgs e) {
		}

		#region Menu Event Handling

		/// <summary>
		/// Each View menu item forwards to its toolbar button through PerformClick, so menu and
		/// toolbar share one path. An item that is already checked returns at once, and an item not
		/// listed here does nothing.
		/// </summary>
		private void MnuView_Click(object sender, EventArgs e) {
			// Cast sender
			ToolStripMenuItem item = (ToolStripMenuItem) sender;
			// Scheda già selezionata
			if (item.Checked) return;
			// Esecuzione controlli
			if (item == MnuInfo)  {
				TSButtonInfo.PerformClick();
			} else if (item == MnuNumeri) {
				TSButtonNumeri.PerformClick();
			} else if (item == MnuMessaggiSMS) {
				TSButtonMessaggiSms.PerformClick();
			} else if (item == MnuOpzioniGenerali) {
				TSButtonOpzioniGenerali.PerformClick();
			} else if (item == MnuOpzioniUscite) {
				TSButtonOpzioniUscite.PerformClick();
			} else if(item == MnuClip) {
                TSButtonClip.PerformClick();
            } else if(item == MnuAJammer) {
                TSButtonAJammer.PerformClick();
            }
        }

        private void MnuOptions_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // A new port is tried only when it differs from the current one. Open followed by
            // Close tests that it exists, and m_PortaSeriale and the status label change only if
            // that test succeeds.
            if (item == MnuComPort)
            {
                //// COM Port Options
                SettingsForm showOptions = new SettingsForm(this, m_PortaSeriale);
                showOptions.ShowDialog();
                if (showOptions.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        // Read before Dispose, because the value is needed after the dialog is
                        // gone.
                        int setPortaSeriale = showOptions.PortaSeriale;
                        showOptions.Dispose();
                        // Fa scattare le procedure di cambio Porta Seriale
                        // solo se c'è stato effettivo cambiamento
                        if (setPortaSeriale != m_PortaSeriale)
                        {
                            // Example: a choice of 3 becomes "COM3".
                            CommPort.PortName = string.Format("COM{0}", setPortaSeriale);
                            CommPort.Open();
                            CommPort.Close();
                            m_PortaSeriale = setPortaSeriale;
                            StatusLabelPort.Text = string.Format(" {0} COM{1}", Globali.LabelCollection["LblPort"], m_PortaSeriale.ToString());
                        }
                    }
                    catch (IOException) // La porta scelta non esiste
                    {
                        string strCaption = GetLabel("MsgCapComSetErr") + " " + SerialPort.PortName;
                        string strMessage = GetLabel("MsgComSetNaErr");
                        MessageBox.Show(strMessage, strCaption);
                    }
                    catch (Exception) // Errore casuale
                    {
                        string strCaption = GetLabel("MsgCapComSetErr") + " " + SerialPort.PortName;
                        string strMessage = GetLabel("MsgComSetErr");
                        MessageBox.Show(strMessage, strCaption);
                    }
                    finally
                    {
                        // Always runs: it puts PortName back to m_PortaSeriale, which is still the
                        // old port if the test failed, and saves that value under "Serial Port" in
                        // the current-user registry key.
                        CommPort.PortName = string.Format("COM{0}", m_PortaSeriale);
                        RegistryKey regKey = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
                        regKey.SetValue("Serial Port", m_PortaSeriale.ToString());
                    }
                }
            }
            else if (item == MnuLoad)
            {
                // Answering No returns before any state changes. On Yes, a serialized snapshot of
                // the current form data goes into programmer.Buffer and FullReading runs on a new
                // thread.
                DialogResult resultMessBox = MessageBox.Show(GetLabel("MsgLoad"), MnuLoad.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (resultMessBox == DialogResult.No) return;
                // Inizio dell'operazione

                StatusLabelDescrizione.Text = "";
                StatusLabelDescrizione.Width = 170;
                StatusLabelDescrizione.Visible = true;
                // Disabilita la finestra applicativa
                DisableMainForm();
                // Salva su un buffer locale il DataProgramming letto, in caso di annullamento della scrittura
                dp_backup = GetDataProgramming();
                programmer.Buffer = dp_backup.Serialize();
                // Istanzia un controller sul thread relativo e lo esegue
                tr = new Thread(programmer.FullReading);
                tr.Start();
            }
            else if (item == MnuProgram)
            {
                // Cleared before the prompt, so voice messages are not flagged for programming
                // unless they are confirmed again later. On Yes, the form is disabled and
                // FullReadLanguage runs on a new thread.
                bProgramMessage = false;
                DialogResult resultMessBox = MessageBox.Show(GetLabel("MsgProg"), MnuProgram.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (resultMessBox == DialogResult.Yes)
                {
                    StatusLabelDescrizione.Text = "";
                    StatusLabelDescrizione.Width = 210;
                    StatusLabelDescrizione.Visible = true;
                    
                    DisableMainForm();

                    tr = new Thread(programmer.FullReadLanguage);
                    tr.Start();
                }
            }
            else if (item == MnuProgramSpeech)
            {
                bProgramMessage = false;

                // Finestra per la programmazione dei messaggi vocali
                MessageForm mf = new MessageForm(this);

                // Held in messageForm only while the dialog is open, so checkLangFile can report a
                // missing file through it; it is cleared after Dispose.
                this.messageForm = mf;
                mf.ShowDialog();
                mf.Dispose();
                this.messageForm = null;

                StatusLabelDescrizione.Visible = false;
            }
            else if(item == MnuRecSpeech)
            {
                bProgramMessage = false;


                // Recording stops with a warning when id_user is null or empty.
                if (System.String.IsNullOrEmpty(id_user))
                {
                    System.Windows.Forms.MessageBox.Show(GetLabel("MsgSaveBefore"), GetLabel("MsgWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }

                // Finestra per la registrazione dei messaggi vocali
                RecForm rf = new RecForm(this);

                // Subscribed only for the dialog's lifetime. Removing with a new delegate instance
                // works because delegates with the same target and method compare equal. recForm
                // is set so RecordingMessage and LoadRawFile can reach the open form.
                rf.TextChangedTTSEvent += new TextChangedTTSEventHandler(MainForm_TextChangedTTS);

                recForm = rf;

                rf.ShowDialog();

                rf.TextChangedTTSEvent -= new TextChangedTTSEventHandler(MainForm_TextChangedTTS);

                rf.Dispose();
                recForm = null;

                StatusLabelDescrizione.Visible = false;
            }
            else if (item == MnuRemoteProg)
            {
                // Finestra per la programmazione a distanza
                RemoteForm rmtForm = new RemoteForm(this);
                // Unlike messageForm and recForm, remoteForm and clksetForm keep their reference
                // after the dialog is disposed.
                this.remoteForm = rmtForm;
                rmtForm.ShowDialog();
                rmtForm.Dispose();

                StatusLabelDescrizione.Visible = false;
            }
            else if (item == MnuClockSettings)
            {
                // Finestra per la gestione dell'orologio
                ClockSettings clksetForm = new ClockSettings(this);
                this.clksetForm = clksetForm;
                clksetForm.ShowDialog();
                clksetForm.Dispose();

                StatusLabelDescrizione.Visible = false;
            }
        }

		/// <summary>
		/// Disables the form and runs FullVerifyLanguage on a new thread.
		/// </summary>
		public void VerifyMessageLanguage() {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();

            tr = new Thread(programmer.FullVerifyLanguage);
            tr.Start();
        }

        /// <summary>
        /// Maps the language index to a file extension: 0 gives "ita", 1 "eng", 2 "fra" and 3
        /// "esp", and any other value falls back to "ita". Example: 2 gives "fra".
        /// </summary>
        public void ProgramMessage(int Language)
        {
            string Ext = "ita";
            switch (Language)
            {
                case 0:
                    Ext = "ita";
                    break;
                case 1:
                    Ext = "eng";
                    break;
                case 2:
                    Ext = "fra";
                    break;
                case 3:
                    Ext = "esp";
                    break;
                default:
                    Ext = "ita";
                    break;
            }

            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();

            tr = new Thread(programmer.MessageProgramming);
            // Start(object) passes Ext to the thread, so MessageProgramming must accept a single
            // object parameter.
            tr.Start(Ext);
        }

        /// <summary>
        /// Picks the extension from the first checked language menu item, tried in the order ita,
        /// eng, fra, esp; with none checked it uses "ita".
        /// </summary>
        public void ProgramLanguage() {
            string Ext = "ita";
            if (MnuIta.Checked) {
                Ext = "ita";
            } else if (MnuEng.Checked) {
                Ext = "eng";
            } else if (MnuFra.Checked) {
                Ext = "fra";
            } else if (MnuEsp.Checked) {
                Ext = "esp";
            } else {
                Ext = "ita";
            }

            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();

            tr = new Thread(programmer.MessageProgramming);
            tr.Start(Ext);
        }

        /// <summary>
        /// A version of 0 or 20 and above adds suffix "20" to the file name. Example: version 20
        /// with lang "eng" gives Lang\Speech\MessaggiTotali20_eng.bin under ApplicationStartup,
        /// while version 15 gives MessaggiTotali_eng.bin. A missing file is reported through
        /// messageForm and returns false, and any exception also returns false without a message.
        /// </summary>
        public bool checkLangFile(int iver, string lang)
        {
            string filesuffix = ""; // suffisso facoltativo al nome file bin, se si usano le nuove versioni

            if (iver == 0 || iver >= 20)
            {
                filesuffix = "20";
            }

            try
            {
                string filename = Path.Combine(ApplicationStartup, "Lang", "Speech");
                filename = Path.Combine(filename, string.Format("MessaggiTotali{0}_{1}.bin", filesuffix, lang));
                if (false == File.Exists(filename))
                {
                    messageForm.FileError_Programming();
                    return false;
                }

                // The whole file becomes the programming buffer.
                programmer.Buffer = LoadAudioFile(filename);
            }
            catch
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// tipodati[1] is the data type passed to the wave conversion, and the whole array becomes
        /// BufferTipo, so the array needs at least two entries. Both a missing file and a failed
        /// conversion stop the method before the form is disabled.
        /// </summary>
        public void RecordingMessage(string filename, byte[] tipodati) {
            // Controlla se il file esiste
            if (!File.Exists(filename)) {
                recForm.FileNotFound_Programming();
                return;
            }
            // Legge il file di input
            byte[] bufP = LoadRawFile(filename, tipodati[1]);
            if (bufP == null) {
                recForm.FileError_Programming();
                return;
            }

            // Programming on going
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();

            // Setta il programmer programming Buffer
            programmer.Buffer = bufP;
            // Setta il tipo dati del programmer
            programmer.BufferTipo = tipodati;
            // Istanzia e avvia il thread relativo all'operazione
            tr = new Thread(programmer.MessageRecording);
            tr.Start();
        }

		/// <summary>
		/// Hands the remote options, code, number and SMS wait delay to the programmer together
		/// with a serialized snapshot of the current data, then runs FullRemoteProgramming on a new
		/// thread.
		/// </summary>
		public void RemoteProgram(bool [] options, string codice, string numero) {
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
        /// Disables the form and runs FullClockReading on a new thread.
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
        /// Sends the local time as five bytes in the order day, month, year, hour, minute. The year
        /// keeps only its last two digits (0–99).
        /// </summary>
        public void SyncClock()
        {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 300;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();
            DateTime dt = System.DateTime.Now;

            // GG MM AA hh mm
            byte[] buffer = new byte[5];

            buffer[0] = (byte)dt.Day;
            buffer[1] = (byte)dt.Month;
            buffer[2] = (byte)(dt.Year % 100);
            buffer[3] = (byte)dt.Hour;
            buffer[4] = (byte)dt.Minute;

            programmer.Buffer = buffer;
            tr = new Thread(programmer.FullClockProgramming);
            tr.Start();	
        }

		/// <summary>
		/// Reads the whole file into an array sized to the file length. Any I/O exception goes to
		/// the caller, where checkLangFile catches it and returns false.
		/// </summary>
		private byte[] LoadAudioFile(string strFileName) {
			FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);
			byte[] lpBits = new byte[fs.Length];
			br.Read(lpBits, 0, lpBits.Length);
			br.Close();
			fs.Close();
			return lpBits;
		}

		/// <summary>
		/// Reads the raw wave bytes, then converts them through the open recording form using the
		/// data type. A null result is left for RecordingMessage to report.
		/// </summary>
		private byte[] LoadRawFile(string strFileName, byte tipodati) {
			FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);
			byte[] lpBits = new byte[fs.Length];
			br.Read(lpBits, 0, lpBits.Length);
			br.Close();
			fs.Close();
			// Resample input wav given Fs encoded in VDT
			lpBits = recForm.CreateRawFromWaveBuffer(lpBits, tipodati);
			return lpBits;
		}
		#endregion

		/// <summary>
		/// Disables only direct child controls whose exact type is Panel; a subclass of Panel fails
		/// the GetType check and stays enabled. It also disables the main menu, sets
		/// ProgrammingLock and shows the wait cursor; EnableMainForm reverses each of these.
		/// </summary>
		private void DisableMainForm() {
			foreach (Control element in this.Controls) {
				if (!element.GetType().Equals(typeof(Panel))) {
					continue;
				} else {
					element.Enabled = false;
				}
			}
			MnuMain.Enabled = false;
            ProgrammingLock = true;
			Cursor = Cursors.WaitCursor;
		}

		private void EnableMainForm() {
			foreach (Control element in this.Controls) {
				if (!element.GetType().Equals(typeof(Panel))) {
					continue;
				} else {
					element.Enabled = true;
				}
			}
			MnuMain.Enabled = true;
            ProgrammingLock = false;
            Cursor = Cursors.Default;
		}

        /// <summary>
        /// Snapshots and serializes the current form data into programmer.Buffer, then runs
        /// FullProgramming on a new thread.
        /// </summary>
        private void ProgramParameter() {
            StatusLabelDescrizione.Text = "";
            StatusLabelDescrizione.Width = 210;
            StatusLabelDescrizione.Visible = true;
            DisableMainForm();

            // Salva su un buffer locale il DataProgramming letto, in caso di annullamento della scrittura
            dp_backup = GetDataProgramming();

            programmer.Buffer = dp_backup.Serialize();
            // Istanzia un controller sul thread relativo e lo esegue
            tr = new Thread(programmer.FullProgramming);
            tr.Start();
        }

        /// <summary>
        /// When voice messages are offered, the form is re-enabled and the user must answer Yes
        /// twice: once to the language prompt and once to the erase warning. A No at either step
        /// leaves bProgramMessage false. iLanguage values 0 to 5 pick the language line, and other
        /// values add none. A true flag leads to ProgramLanguage, which picks the language from the
        /// checked menu item rather than from iLanguage; otherwise ProgramParameter runs. Both
        /// disable the form again.
        /// </summary>
        private void StartDeviceProgram(bool programMessage, int iLanguage)
        {
            
            if (programMessage == true)
            {
                EnableMainForm();

                string strMsg = string.Format("{0}\r\n", GetLabel("MsgWarning"));

                if (iLanguage == 0)
                {
                    strMsg += GetLabel("MsgLangVerIta");
                }
                else if (iLanguage == 1)
                {
                    strMsg += GetLabel("MsgLangVerEng");
                }
                else if (iLanguage == 2)
                {
                    strMsg += GetLabel("MsgLangVerFra");
                }
                else if (iLanguage == 3)
                {
                    strMsg += GetLabel("MsgLangVerEsp");
                }
                else if (iLanguage == 4)
                {
                    strMsg += GetLabel("MsgLangVerDeu");
                }
                else if (iLanguage == 5)
                {
                    strMsg += GetLabel("MsgLangVerNa");
                }

                strMsg += "\r\n" + GetLabel("MsgMessProg");

                DialogResult result = MessageBox.Show(strMsg,
                                GetLabel("MsgWarning"), MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                {
                    bProgramMessage = true;
                }
                else
                {
                    bProgramMessage = false;
                }

                if (bProgramMessage == true)
                {
                    strMsg = GetLabel("MsgWarnMessErase") + "\r\n" + GetLabel("MsgKeepOnProg");
                    result = MessageBox.Show(strMsg,
                                    GetLabel("MsgWarning"), MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.No)
                    {
                        bProgramMessage = false;
                    }
                }
            }
            else
            {
                bProgramMessage = false;
            }


            // Inizio dell'operazione

            // Controlla se deve programmare le lingue
            if (bProgramMessage == true)
            {
                // Programma la lingua corrente
                ProgramLanguage();
            }
            else
            {
                ProgramParameter();
            }

        }

        /// <summary>
        /// Returns the language index used by StartDeviceProgram: "ITA" 0 through "DEU" 4. Any
        /// other string, including lowercase codes or null, falls to the default 5, which selects
        /// the MsgLangVerNa line.
        /// </summary>
        private int ConvertLanguage(string lang)
        {
            switch (lang)
            {
                case "ITA":
                    return 0;

                case "ENG":
                    return 1;

                case "FRA":
                    return 2;

                case "ESP":
                    return 3;

                case "DEU":
                    return 4;

                default:
                    return 5;
            }
        }
    }
}
