/*
 * Reads a Multivox programming file from XML into a DataProgramming object and sets up the editing
 * screens for the device type found in it. LoadProgrammingFile checks the header, sets DeviceType
 * from the data element's ver attribute, and hands that element to LoadData. LoadData passes each
 * section to a loader through ReadSubtree, and the loaders fill dp from attributes or element
 * text. Inner loaders rethrow XmlException with only its message, and the top level turns format
 * errors into a message box and a null result. ViewSelectedDeviceControls later branches on
 * DeviceType, and bParamChanged drives the save prompt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Resources;
using LanteLor;
using Multivox_Programmer.Classi;

namespace Multivox_Programmer {
    /// <summary>
    /// Classe principale del programma
    /// </summary>
    public partial class MainForm : Form, IDeviceProgrammer {


        /// <summary>
        /// Visualizza i controlli grafici in base al tipo di dispositivo connesso
        /// </summary>
        private void ViewSelectedDeviceControls() {

            // The GSM panel and most fields below are enabled for every device type; only the
            // layout blocks inside the two branches differ.
            TableLayoutPanelGsm.Enabled = true;

            // DeviceType equal to default(DEVICE_TYPE), the enum's zero value, is the model
            // without the phone section. LoadProgrammingFile produces this value when the data
            // element has no ver attribute or ver is 0.
            if (DeviceType == default(DEVICE_TYPE)) {
                TableLayoutTelefono.Enabled = false;
                TableLayoutTelefono.Visible = false;
            } else {
                TableLayoutTelefono.Enabled = true;
                TableLayoutTelefono.Visible = true;
            }

            TSButtonMessaggiSms.Enabled = true;

            MnuMessaggiSMS.Enabled = true;

            // The toolbar button copies the menu text, so both show the same localized label.
            MnuOpzioniLinee.Text = GetLabel("MnuLinesOp");
            TSButtonOpzioniLinee.Text = MnuOpzioniLinee.Text;

            // Remote programming, with its menu and toolbar separators, is shown and enabled for
            // every device type.
            MnuRemoteProg.Enabled = true;
            TSButtonRemoteProg.Enabled = true;
            MnuRemoteProg.Visible = true;
            TSButtonRemoteProg.Visible = true;

            TSSeparator2.Visible = true;
            MnuSeparator3.Visible = true;

            LabelNumeroSms.Enabled = true;
            UpDownNumeroSms.Enabled = true;
            LabelNumeroCombinatore.Enabled = true;
            TextBoxNumeroCombinatore.Enabled = true;
            LabelFunzioneClip.Enabled = true;
            ComboBoxFunzioneClip.Enabled = true;
            LabelSmsOn.Enabled = true;
            LabelComandoOn.Enabled = true;
            TextBoxSmsOn.Enabled = true;
            TextBoxComandoOn.Enabled = true;
            LabelSmsOff.Enabled = true;
            LabelComandoOff.Enabled = true;
            TextBoxSmsOff.Enabled = true;
            TextBoxComandoOff.Enabled = true;
            LabelAudio.Enabled = true;
            LabelAssociazioneSms.Enabled = true;
            // Enables every SMS association check box, whatever the length of the array.
            for (int i = 0; i < CheckBoxSms.Length; i++) {
                CheckBoxSms[i].Enabled = true;
            }

            // Rebuilds the association and code-parameter tables for the device type. Each branch
            // removes or adds back the controls the other branch changed, so the method can run
            // again after DeviceType changes and still produce the matching layout.
            if (DeviceType == default(DEVICE_TYPE)) {

                /***** Associazioni *****/
                for (int i = 0; i < ComboBoxAudioIngressi.Length; i++) {
                    ComboBoxAudioIngressi[i].Enabled = false;
                    ComboBoxAudioIngressi[i].Visible = false;
                    // The combo boxes leave the table altogether, not just the view; the other
                    // branch adds them back at column 1, rows 1 onward.
                    TableLayoutAssociazioni.Controls.Remove(ComboBoxAudioIngressi[i]);
                }
                LabelAudio.Visible = false;
                TableLayoutAssociazioni.Controls.Remove(LabelAudio);
                TableLayoutAssociazioni.ColumnCount = 2;
                // 10*26.8 truncates to 268, the width used for the two-column table.
                TableLayoutAssociazioni.Width = (int)(10*26.8); 
                CheckBoxCAscoltoAmbientale.Visible = false;
                CheckBoxCVivavoce.Visible = false;
                TableLayoutParametriCodice.Controls.Remove(CheckBoxCAscoltoAmbientale);
                TableLayoutParametriCodice.Controls.Remove(CheckBoxCVivavoce);
                // CheckBoxTemporaneo moves up to row 3, the cell the ambient-listening box takes
                // in the other layout, so the table needs only four rows, 0 to 3.
                TableLayoutParametriCodice.Controls.Remove(CheckBoxTemporaneo);
                TableLayoutParametriCodice.Controls.Add(CheckBoxTemporaneo,0,3);
                TableLayoutParametriCodice.RowCount = 4;
                TableLayoutParametriCodice.Height = 150;
                
                // Code grid columns 4 and 5 are hidden for this model. Only the visible columns
                // are switched to Fill, so the two hidden ones keep whatever size mode they had
                // before.
                GridViewCodici.Columns[4].Visible = false;
                GridViewCodici.Columns[5].Visible = false;
                for (int i = 0; i < GridViewCodici.ColumnCount; i++) {

                    if (GridViewCodici.Columns[i].Visible == true) {
                        
                        GridViewCodici.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        GridViewCodici.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        
                    }
                    
                }

            } else {

                // Three columns: the audio column 1 takes LabelAudio as its header in row 0 and
                // one combo per input below it, so the combo at index 0 lands in row 1.
                TableLayoutAssociazioni.ColumnCount = 3;
                TableLayoutAssociazioni.Width = 402; //15 x 26 + 12

                for (int i = 0; i < ComboBoxAudioIngressi.Length; i++) {
                    ComboBoxAudioIngressi[i].Enabled = true;
                    ComboBoxAudioIngressi[i].Visible = true;
                    TableLayoutAssociazioni.Controls.Add(ComboBoxAudioIngressi[i], 1, i + 1);
                }
                LabelAudio.Visible = true;
                TableLayoutAssociazioni.Controls.Add(LabelAudio, 1, 0);
                // Six rows: the ambient-listening and hands-free boxes take rows 3 and 4, and
                // CheckBoxTemporaneo is removed and added again so that it lands in row 5.
                TableLayoutParametriCodice.RowCount = 6;
                TableLayoutParametriCodice.Height = 224;
                CheckBoxCAscoltoAmbientale.Visible = true;
                CheckBoxCVivavoce.Visible = true;
                TableLayoutParametriCodice.Controls.Add(CheckBoxCAscoltoAmbientale, 0, 3);
                TableLayoutParametriCodice.Controls.Add(CheckBoxCVivavoce, 0, 4);
                TableLayoutParametriCodice.Controls.Remove(CheckBoxTemporaneo);
                TableLayoutParametriCodice.Controls.Add(CheckBoxTemporaneo, 0, 5);

				GridViewCodici.Columns[4].Visible = true;
				GridViewCodici.Columns[5].Visible = true;
				// With columns 4 and 5 shown, every column sizes to its cells instead of filling
				// the grid, and no header click sorts a column.
				for (int i = 0; i < GridViewCodici.ColumnCount; i++) {
					
					GridViewCodici.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
					GridViewCodici.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				}

            }

            // The caller-ID and remote-access fields are enabled for every device type.
            LabelClipComando1.Enabled = true;
            LabelClipComando2.Enabled = true;
            LabelAccessoRemoto.Enabled = true;
            ComboBoxAccessoRemoto.Enabled = true;
            ComboBoxClipComando1.Enabled = true;
            ComboBoxClipComando2.Enabled = true;
            // Shows the eleven number-grid columns 5 to 15 and sizes columns 1 to 5 to their
            // content; this part is the same for every device type.
            for (int i = 0; i < 11; i++) {
                GridViewNumeri.Columns[5+i].Visible = true;
            }
            for (int i = 1; i < 6; i++) {
                GridViewNumeri.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            GridViewNumeri.Height = 238;
    }
        #region Programmazione

        /// <summary>
        /// Effettua l'operazione per la scelta del salvataggio dei dati di programmazione
        /// </summary>
        /// <returns></returns>
        private DialogResult PerformProgrammingChange() {

            // With no unsaved edits the caller may go on without asking. SetCaptionWithFileName is
            // one place that clears bParamChanged.
            if (!bParamChanged) {
                return DialogResult.OK;
            }

            DialogResult d = MessageBox.Show(GetLabel("MsgSaveMod"),
                                            GetLabel("MsgAdvice"),
                                            MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1);

            // Yes saves first and No discards; both return OK so the caller proceeds. Cancel,
            // which is also the result when the box is closed, is passed back so the caller can
            // stop the pending action.
            if (d == DialogResult.Yes) {
                PerformSave();
                return DialogResult.OK;
            } else if (d == DialogResult.No) {
                return DialogResult.OK;
            } else {
                return d;
            }
        }

        /// <summary>
        /// Il titolo della finestra viene modificato in base al nome di file di programmazione caricato
        /// </summary>
        /// <param name="file_prog">file di programmazione</param>
        private void SetCaptionWithFileName(string file_prog) {

            // Only the file name is used for the caption, not its folder.
            System.IO.FileInfo file = new System.IO.FileInfo(file_prog);

            string filenome = file.Name;
            string ext = file.Extension;

            // Cuts the extension by its length. For C:\prog\casa.xml, Name is casa.xml and
            // Extension is .xml, giving casa. A name without an extension has an empty Extension
            // and stays whole.
            filenome = filenome.Substring(0, filenome.Length - ext.Length);

            this.Text = string.Format("{0} - [ {1} ]", GetLabel("LblCaption"), filenome);
            // The screen now matches the file, so both flags are cleared and
            // PerformProgrammingChange will not prompt while bParamChanged stays false.
            bParamChanged = false;
            bNewFile = false;
        }

        /// <summary>
        /// Caricamento del file di programmazione
        /// </summary>
        /// <param name="filename">file di programmazione</param>
        /// <returns>classe dei dati di programmazione</returns>
        private DataProgramming LoadProgrammingFile(string filename,string version) {

            // Returns the filled DataProgramming, or null after showing an error when the file's
            // format is not accepted. Exception types outside the three caught below propagate to
            // the caller.
            DataProgramming dp;

            // With XmlResolver set to null, no external resource named in the file is fetched.
            // Dropping whitespace nodes lets each ReadStartElement and ReadEndElement land
            // directly on the next element.
            XmlTextReader xmlr = new XmlTextReader(filename);
            xmlr.XmlResolver = null;
            xmlr.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
            try {

                // MoveToContent skips the XML declaration, comments and similar nodes before the
                // root element.
                xmlr.MoveToContent();

                // The header must come in this order: programming-file, then name, then version,
                // then data. ReadStartElement throws XmlException on any other element name, and
                // the catch below reports it.
                xmlr.ReadStartElement("programming-file");

                xmlr.ReadStartElement("name"); // name
                string device = xmlr.ReadString();
                // The name is upper-cased before the comparison, so any letter case of the device
                // name passes.
                if (!device.ToUpper().Equals("MULTIVOX GSM")) { // name
                    throw new XmlException("Tipo di file non corretto.");
                }
                xmlr.ReadEndElement();

                xmlr.ReadStartElement("version"); // version
                // The version text is read only to move past it; its value is not checked.
                xmlr.ReadString();
                xmlr.ReadEndElement();

                // A data element must follow version and must have content. An empty or missing
                // data element raises XmlException and leads to the same error dialog.
                if (xmlr.Name == "data" && xmlr.IsStartElement() && !xmlr.IsEmptyElement) { // data
                    string data_ver = xmlr.GetAttribute("ver");
                    // A missing "ver" means device type 0. A value that is not a number makes
                    // int.Parse throw FormatException, which the catch here reports as an invalid
                    // file.
                    int data_ver_int = (data_ver == null) ? 0 : int.Parse(data_ver);
                    // Any integer casts to the enum without error. DeviceType is set before the
                    // data is parsed, so it keeps this value even if a later step fails and null
                    // is returned.
                    DeviceType = (LanteLor.DEVICE_TYPE)data_ver_int;

                    dp = new DataProgramming();

                    // ReadSubtree gives LoadData a reader limited to the data element. Closing it
                    // leaves xmlr on the end tag of data, which ReadEndElement then consumes.
                    XmlReader child = xmlr.ReadSubtree();
                    LoadData(child, dp);

                    child.Close();
                    xmlr.ReadEndElement();
                } else {
                    throw new XmlException("Versione di file non corretta.");
                }
                xmlr.Close();

            } catch (Exception ex) {
                // Only these three types count as an invalid file: XmlException from the reader or
                // the loaders, FormatException from a failed number parse, and
                // IndexOutOfRangeException from a file index outside an array. Anything else is
                // rethrown with its stack trace; for example, byte.Parse of "300" throws
                // OverflowException, which is rethrown.
                if (!(ex is XmlException || ex is FormatException || ex is IndexOutOfRangeException)) {
                    throw;
                }

                string messaggio = "Attenzione! Formato file di programmazione non valido\r\n";

                MessageBox.Show(messaggio, "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The reader is closed on this path too, so the file is released before null is
                // returned.
                xmlr.Close();
                return null;
            }

            return dp;

        }

        /// <summary>
        /// Caricamento dei dati dal file xml
        /// </summary>
        /// <param name="xmlr">file xml</param>
        /// <param name="dp">dati di programmazione</param>
        private void LoadData(XmlReader xmlr, DataProgramming dp) {
            try {
                // Walks every node of the data subtree. Each known section gets its own subtree
                // reader, and closing that reader moves this one to the section's end tag, so the
                // walk resumes after the section. Element names not listed are passed over.
                while (xmlr.Read()) {
                    // Self-closing sections are skipped, so <txt-tts/> leaves dp.TTS as it was.
                    if (xmlr.IsStartElement() && (!xmlr.IsEmptyElement)) {
                        switch (xmlr.Name) {
                            case "info-user":
                                if (!xmlr.IsEmptyElement) {
                                    XmlReader userInfo = xmlr.ReadSubtree();
                                    LoadInfoUser(userInfo, dp);
                                    userInfo.Close();
                                }
                                break;
                            case "programming-data":
                                if (!xmlr.IsEmptyElement) {
                                    XmlReader prog = xmlr.ReadSubtree();
                                    LoadDataProgramming(prog, dp.InfoUser, dp);
                                    prog.Close();
                                }
                                break;
                            case "txt-tts":
                                if (!xmlr.IsEmptyElement) {
									XmlReader tts = xmlr.ReadSubtree();
									LoadTTS(tts, dp);
									tts.Close();
								}
								break;
                        }
                    }
                }
            } catch (XmlException ex) {
                // Only the message is kept; the caller's catch still treats the new exception as a
                // format error. The other loaders below rethrow in the same way.
                throw new XmlException(ex.Message);
            }
        }

        /// <summary>
        /// Caricamento delle tue info
        /// </summary>
        /// <param name="xmlr">file xml</param>
        /// <param name="dp">dati di programmazione</param>
        private void LoadInfoUser(XmlReader xmlr, DataProgramming dp) {

            // A new InfoUser replaces dp.InfoUser only after the whole subtree has been read.
            // Every field starts as an empty string, so an element missing from the file gives an
            // empty string rather than null.
            InfoUser ui = new InfoUser();

            ui.Titolo = "";
            ui.Nome = "";
            ui.Citta = "";
            ui.Cap = "";
            ui.Indirizzo = "";
            ui.NumeroTelefonico = "";
            ui.NumeroCombinatore = "";
            ui.Fax = "";
            ui.Email = "";
            ui.Note = "";

            try {
                while (xmlr.Read()) {
                    // ReadString needs element content, so empty elements such as <fax/> are
                    // skipped and keep the empty string.
                    if (xmlr.IsStartElement() && !xmlr.IsEmptyElement) {
                        switch (xmlr.Name) {
                            case "title":
                                ui.Titolo = xmlr.ReadString();
                                break;
                            case "name":
								ui.Nome = xmlr.ReadString();
								break;
							case "address":
								ui.Indirizzo = xmlr.ReadString();
								break;
							case "city":
								ui.Citta = xmlr.ReadString();
								break;
							case "zip-code":
								ui.Cap = xmlr.ReadString();
								break;
							case "telephone":
								ui.NumeroTelefonico = xmlr.ReadString();
								break;
							case "dialler-number":
								ui.NumeroCombinatore = xmlr.ReadString();
								break;
							case "fax":
								ui.Fax = xmlr.ReadString();
								break;
							case "e-mail":
								ui.Email = xmlr.ReadString();
								break;
							case "note":
								ui.Note = xmlr.ReadString();
								break;
						}
					}
				}
				dp.InfoUser = ui;
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
		}

		/// <summary>
		/// Caricamento TTS
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadTTS(XmlReader xmlr, DataProgramming dp) {
			// Builds a fresh clsTTS, whose constructor sizes the arrays: two entries each in
			// outputAtt and outputDis and four in input. All texts start empty, so absent elements
			// give empty strings. The engine settings are not read here and keep the constructor's
			// values, for example Volume 100.
			clsTTS tts = new clsTTS();
			// One loop clears both output arrays because the constructor gives them the same
			// length, two.
			for (int i=0;i<tts.outputAtt.Length;i++){
                tts.outputAtt[i] = "";
                tts.outputDis[i] = "";
            }
            for (int i = 0; i < tts.input.Length; i++)
            {
                tts.input[i] = "";
            }
			tts.jammer = "";
			try {
				while (xmlr.Read()) {
					if (xmlr.IsStartElement() && !xmlr.IsEmptyElement) {
						switch (xmlr.Name) {
                            // Element names are 1-based: inp-1 fills input[0] and so on up to
                            // inp-4, which fills input[3]; outAtt-n and outDis-n follow the same
                            // rule.
                            case "inp-1":
                                tts.input[0] = xmlr.ReadString();
                                break;
                            case "inp-2":
                                tts.input[1] = xmlr.ReadString();
                                break;
                            case "inp-3":
                                tts.input[2] = xmlr.ReadString();
                                break;
                            case "inp-4":
                                tts.input[3] = xmlr.ReadString();
                                break;
                            case "outAtt-1":
								tts.outputAtt[0] = xmlr.ReadString();
								break;
							case "outAtt-2":
								tts.outputAtt[1] = xmlr.ReadString();
								break;
							case "outDis-1":
								tts.outputDis[0] = xmlr.ReadString();
								break;
							case "outDis-2":
								tts.outputDis[1] = xmlr.ReadString();
								break;
							case "jammer":
								tts.jammer = xmlr.ReadString();
								break;
						}
					}
				}
				// dp.TTS is replaced only if the whole section is read without an XmlException.
				dp.TTS = tts;
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
		}

		/// <summary>
		/// Caricamento dei dati di programmazione
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="info_user">tue info</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadDataProgramming(XmlReader xmlr, InfoUser info_user, DataProgramming dp) {
			#region LoadDataProgramming
			// Sections may appear in any order, and each one is read by its own subtree reader.
			// That reader is closed right after its loader returns, which places this reader on
			// the section's end tag so the loop goes on with the next section. Self-closing
			// sections are skipped.
			try {
				while (xmlr.Read()) {
					if (xmlr.IsStartElement() && !xmlr.IsEmptyElement) {
						switch (xmlr.Name) {
							case "general":
								XmlReader general = xmlr.ReadSubtree();
								LoadGeneralOptions(general, dp);
								general.Close();
								break;
							case "sms-messages":
								XmlReader mess_sms = xmlr.ReadSubtree();
								LoadSmsMessages(mess_sms, dp);
								mess_sms.Close();
								break;
							case "phone-numbers":
								XmlReader num_tel = xmlr.ReadSubtree();
								LoadPhoneNumbers(num_tel, dp);
								num_tel.Close();
								break;
							case "user-codes":
								XmlReader cod_ute = xmlr.ReadSubtree();
								LoadUserCodes(cod_ute, dp);
								cod_ute.Close();
								break;
							case "gsm-line":
								XmlReader gsm = xmlr.ReadSubtree();
								LoadGsmLineOptions(gsm, dp);
								gsm.Close();
								break;
							case "outputs":
								XmlReader out_xml = xmlr.ReadSubtree();
								LoadOutputs(out_xml, dp);
								out_xml.Close();
								break;
							case "inputs":
								XmlReader inp_xml = xmlr.ReadSubtree();
								LoadInputs(inp_xml, dp);
								inp_xml.Close();
                                break;
                            case "codes":
                                XmlReader cod = xmlr.ReadSubtree();
                                LoadCodes(cod, dp);
                                cod.Close();
                                break;
							case "call-parameters":
								XmlReader call = xmlr.ReadSubtree();
								LoadCallParameters(call, dp);
								call.Close();
								break;
							case "holidays":
								XmlReader holidays = xmlr.ReadSubtree();
								LoadHolidays(holidays, dp);
								holidays.Close();
								break;
							case "timers":
								XmlReader timers = xmlr.ReadSubtree();
								LoadTimers(timers, dp);
								timers.Close();
								break;
							case "ajammer":
								XmlReader ajammer = xmlr.ReadSubtree();
								LoadAntiJammer(ajammer, dp);
								ajammer.Close();
								break;
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Caricamento dei dati Anti-Jammer
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadAntiJammer(XmlReader xmlr, DataProgramming dp) {
			#region LoadAntiJammer
			// Values go straight into the DatiJammer object that dp already holds. TimeoutCtrl,
			// TipoDispositivo, TipoConferma and NumTentativi are parsed as byte, so they must lie
			// between 0 and 255.
			string attr = "";

			DatiJammer ajammer = dp.datiJammer;

			try {
				while (xmlr.Read()) {
					// The first and last nodes of the subtree are the ajammer tags themselves.
					// This test skips them, and every other start element is checked as a setting.
					// The same pattern recurs in the loaders below.
					if (!xmlr.Name.Equals("ajammer")) {
						// Settings are carried in a val attribute, so self-closing elements are
						// read as well. An element without val leaves its field unchanged.
						if (xmlr.IsStartElement()) {
							switch (xmlr.Name) {
							case "NumTelRem":
								if ((attr = xmlr.GetAttribute("val")) != null) {
									ajammer.NumTelRem = attr;
								}
								break;
							case "TimeoutCtrl":
								if ((attr = xmlr.GetAttribute("val")) != null) {
									ajammer.TimeoutCtrl = byte.Parse(attr);
								}
								break;
							case "TipoDispositivo":
								if ((attr = xmlr.GetAttribute("val")) != null) {
									ajammer.TipoDispositivo = byte.Parse(attr);
								}
								break;

							case "TipoConferma":
								if ((attr = xmlr.GetAttribute("val")) != null) {
									ajammer.TipoConferma = byte.Parse(attr);
								}
								break;

							case "NumTentativi":
								if ((attr = xmlr.GetAttribute("val")) != null) {
									ajammer.NumTentativi = byte.Parse(attr);
								}
								break;

							case "messSMS":
								if ((attr = xmlr.GetAttribute("val")) != null) {
									ajammer.messSMS = attr;
								}
								break;
							}
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Caricamento delle Opzioni GEnerali
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadGeneralOptions(XmlReader xmlr, DataProgramming dp) {
			#region LoadGeneralOptions
			// Elements or attributes missing from the file leave the current values in dp in
			// place.
			try {
				while (xmlr.Read()) {
					if (!xmlr.Name.Equals("general")) {
						if (xmlr.IsStartElement()) {
							switch (xmlr.Name) {
								case "language":
									string attr;
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.Lingua = int.Parse(attr);
									}
									break;
								case "panic-keys":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.Antirapina = int.Parse(attr);
									}
									break;
								case "medical-keys":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.Soccorso = int.Parse(attr);
									}
									break;
								case "block-input":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										// Any val other than exactly "0" means true, so "1" and
										// "2" both enable the option. The other flags read below
										// follow the same rule.
										dp.IngressoBlocco = attr.Equals("0") ? false : true;
									}
									break;
								case "call-in":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.CallIn = attr.Equals("0") ? false : true;
									}
									break;
								case "call-out":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.CallOut = attr.Equals("0") ? false : true;
									}
									break;
								// The two attributes are independent: enabled sets the flag and
								// val sets the date, and either one may be missing.
								case "day-time":
									if ((attr = xmlr.GetAttribute("enabled")) != null) {
										dp.OraLegaleAbilitata = attr.Equals("0") ? false : true;
									}
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.OraLegale = Globali.CStrDate(attr);
									}
									break;
								case "sol-time":
									if ((attr = xmlr.GetAttribute("enabled")) != null) {
										dp.OraSolareAbilitata = attr.Equals("0") ? false : true;
									}
									if ((attr = xmlr.GetAttribute("val")) != null) {
										dp.OraSolare = Globali.CStrDate(attr);
									}
									break;
                                case "code-len":
                                    if ((attr = xmlr.GetAttribute("val")) != null) {
                                        // "0" selects four digits, and every other value selects
                                        // six.
                                        dp.CifreCodice = attr.Equals("0") ? CIFRE_CODICE.QUATTRO : CIFRE_CODICE.SEI; 
                                    }
                                    break;
							}
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Caricamento degli Ingressi
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadInputs(XmlReader xmlr, DataProgramming dp) {
			#region LoadInputs
			try {
				while (xmlr.Read()) {
					if (!xmlr.Name.Equals("inputs")) {
						if (xmlr.IsStartElement()) {
							string attr;
                            int key;
							switch (xmlr.Name) {
								case "input":
									// type is the 1-based input number, so type 1 fills
									// dp.Ingressi[0]. An input element without type is ignored,
									// and val may be any integer, since any integer casts to
									// TIPO_INGRESSO.
									if ((attr = xmlr.GetAttribute("type")) != null) {
										key = int.Parse(attr);
										if ((attr = xmlr.GetAttribute("val")) != null) {
											dp.Ingressi[key-1].TipoIngresso = (TIPO_INGRESSO)(int.Parse(attr));
										}
										if ((attr = xmlr.GetAttribute("label")) != null) {
											dp.Ingressi[key-1].LabelIngresso = attr;
										}
									}
									break;
							}
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

        /// <summary>
        /// Caricamento dei codici
        /// </summary>
        /// <param name="xmlr">file xml</param>
        /// <param name="dp">dati di programmazione</param>
        private void LoadCodes(XmlReader xmlr, DataProgramming dp) {
            #region LoadCodes
            // Only the technician and user codes are read, and both are kept as strings exactly as
            // written. Assigning cod back to dp.Codici keeps the changes even if Code is a value
            // type.
            Code cod = dp.Codici;
            try {
                while (xmlr.Read()) {
                    if (!xmlr.Name.Equals("codes")) {
                        if (xmlr.IsStartElement()) {
                            string attr;
                            switch (xmlr.Name) {
                                case "technician":
                                    if ((attr = xmlr.GetAttribute("val")) != null) {
                                        cod.CodiceTecnico = attr;
                                    }
                                    break;
                                case "user":
                                    if ((attr = xmlr.GetAttribute("val")) != null) {
                                        cod.CodiceUtente = attr;
                                    }
                                    break;
                            }
                        }
                    }
                }
                dp.Codici = cod;
            } catch (XmlException ex) {
                throw new XmlException(ex.Message);
            }
            #endregion
        }

		/// <summary>
		/// Caricamento del Parametri di Chiamata
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadCallParameters(XmlReader xmlr, DataProgramming dp) {
			#region LoadCallParameters
			string attr;
			// Four counters are parsed with int.Parse. Assigning pc back after the loop keeps the
			// changes even if CallParameter is a value type.
			CallParameter pc = dp.ParametriChiamata;
			try {
				while (xmlr.Read()) {
					if (!xmlr.Name.Equals("call-parameters")) {
						if (xmlr.IsStartElement()) {
							switch (xmlr.Name) {
								case "call-number":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										pc.NumeroChiamate = int.Parse(attr);
									}
									break;
								case "repetitions":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										pc.NumeroRipetizioni = int.Parse(attr);
									}
									break;
								case "sms-number":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										pc.NumeroSms = int.Parse(attr);
									}
									break;
								case "call-delay":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										pc.RitardoChiamata = int.Parse(attr);
									}
									break;
							}
						}
					}
				}
				dp.ParametriChiamata = pc;
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Caricamento delle opzioni linea GSM
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadGsmLineOptions(XmlReader xmlr, DataProgramming dp) {
			#region LoadGsmLineOptions
			string attr;
			// opzioni_gsm is written back to dp only after the try, once the whole section has
			// been read.
			LineOption opzioni_gsm = dp.OpzioniLinee;
			try {
				while (xmlr.Read()) {
					if (!xmlr.Name.Equals("gsm-line")) {
						if (xmlr.IsStartElement()) {
							switch (xmlr.Name) {
								case "time-fault":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.RitardoAnomaliaGsm = int.Parse(attr);
									}
									break;
								case "bip-fault":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.BipAnomalia = attr.Equals("0") ? false : true;
									}
									break;
								case "credit-control":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.ControlloCredito = attr.Equals("0") ? false : true;
									}
									break;
								case "int-prefix":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										// The prefix and the multicontrol number stay strings, so
										// a leading zero or plus sign survives.
										opzioni_gsm.PrefissoInternazionale = attr;
									}
									break;
								case "multicontrol-num":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.NumeroMulticontrol = attr;
									}
									break;
								case "credit-threshold":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.SogliaCredito = int.Parse(attr);
									}
									break;
                                case "sim-expire":
									if ((attr = xmlr.GetAttribute("enabled")) != null) {
									    opzioni_gsm.ScadenzaSimAbilitata = attr.Equals("0") ? false : true;
									}
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.ScadenzaSim = Globali.CStrDate(attr);
									}
									break;
								case "auto-sim-expire":
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.ScadenzaSimAuto = int.Parse(attr);
										// Only the upper bound is enforced: a file value of 15 is
										// stored as 12.
										if (opzioni_gsm.ScadenzaSimAuto > 12) {
											opzioni_gsm.ScadenzaSimAuto = 12;
										}
									}
									break;
								case "test-time":
									if ((attr = xmlr.GetAttribute("enabled")) != null) {
										opzioni_gsm.TestSmsAbilitato = attr.Equals("0") ? false : true;
									}
									if ((attr = xmlr.GetAttribute("val")) != null) {
										opzioni_gsm.TestSms = Globali.CStrDate(attr);
									}
									break;
							}
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			dp.OpzioniLinee = opzioni_gsm;
			#endregion
		}

		/// <summary>
		/// Caricamento dei programmatori orari
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		private void LoadTimers(XmlReader xmlr, DataProgramming dp) {
			#region LoadTimers
			// A non-empty timer with id n fills dp.ProgrammatoreOrario[n-1]: first its name and
			// val attributes, then its children through LoadTimer with the same 0-based index. A
			// self-closing timer is skipped, together with its attributes.
			try {
				while (xmlr.Read()) {
					if (!xmlr.Name.Equals("timers")) {
						if (xmlr.IsStartElement()) {
							if (xmlr.Name.Equals("timer")) {
								if (!xmlr.IsEmptyElement) {
                                    int id = int.Parse(xmlr.GetAttribute("id"));
									if (!(xmlr.GetAttribute("name") == null)) {
										dp.ProgrammatoreOrario[id-1].Descrizione = xmlr.GetAttribute("name");
									}
									if (!(xmlr.GetAttribute("val") == null)) {
										dp.ProgrammatoreOrario[id-1].Attivato = (xmlr.GetAttribute("val").Equals("0") ? false : true);
									}

									XmlReader timer = xmlr.ReadSubtree();
									LoadTimer(timer, dp, id-1);
									timer.Close();
								}
							}
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Caricamento del programmatore orario selezionato
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
		/// <param name="index">indice</param>
		private void LoadTimer(XmlReader xmlr, DataProgramming dp, int index) {
			#region LoadTimer
			// Dispatches the timer's three child sections by name and passes the 0-based timer
			// index on. Each subtree reader is closed so the loop resumes after that section.
			try {
				while (xmlr.Read()) {
					if (!xmlr.Name.Equals("timer")) {
						if (xmlr.IsStartElement()) {
							switch (xmlr.Name) {
								case "prog-times":
									XmlReader pt = xmlr.ReadSubtree();
									LoadProgTimes(pt, dp, index);
									pt.Close();
									break;
								case "prog-weekdays":
									XmlReader pw = xmlr.ReadSubtree();
									LoadProgWeekdays(pw, dp, index);
									pw.Close();
									break;
								case "prog-holidays":
									XmlReader ph = xmlr.ReadSubtree();
									LoadProgHolidays(ph, dp, index);
									ph.Close();
									break;
							}
						}
					}
				}
			} catch (XmlException ex) {
				throw new XmlException(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Caricamento fasce di attivazione del programmatore orario selezionato
		/// </summary>
		/// <param name="xmlr">file xml</param>
		/// <param name="dp">dati di programmazione</param>
        /// <param name="index">indice</param>
        private void LoadProgTimes(XmlReader xmlr, DataProgramming dp, int index) {
            #region LoadProgTimes
            try {
                while (xmlr.Read()) {
                    if (!xmlr.Name.Equals("prog-times")) {
                        if (xmlr.IsStartElement()) {
                            switch (xmlr.Name) {
                                case "prog-time":
                                    string attr;
                                    // id is 1-based within the timer. A prog-time with id 2 and
                                    // val 1 enables Programma[1] of that timer, and the element's
                                    // content goes to LoadParamTime with both indexes. A prog-time
                                    // without id is skipped together with its content.
                                    if ((attr = xmlr.GetAttribute("id")) != null) {
                                        int key = int.Parse(attr) - 1;
                                        if ((attr = xmlr.GetAttribute("val")) != null) {
                                            dp.ProgrammatoreOrario[index].Programma[key].Attivato = (attr.Equals("0") ? false : true);
                                        }

                                        XmlReader ora_attiv = xmlr.ReadSubtree();
                                        LoadParamTime(ora_attiv, dp, index, key);
                                        ora_attiv.Close();
                                    }
                                    break;
                            }
                        }
                    }
                }
            } catch (XmlException ex) {
                throw new XmlException(ex.Message);
            }
            #endregion
        }

        #endregion

	}

}
