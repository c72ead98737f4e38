/*
 * Handles the File menu of the programmer window: new, open, save, duplicate, import, print
 * preview, print and exit. Programming files are XML documents in UserDir, each named after a
 * numeric id with a ".cbt" extension. The form keeps shared state across these methods: dp holds
 * the current data, id_user holds the id last loaded or saved, file_prog holds the path, and
 * bNewFile and bParamChanged hold the flags. New and Open first call PerformProgrammingChange,
 * which can stop them, and SetCaptionWithFileName clears both flags after a load or save.
 * LoadProgrammingFile walks the XML with nested subtree readers, one loader per section.
 * ConvertiFile fills the form from a fixed-offset binary import.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Combinet_Programmer.Classi;
using LanteLor;
using NAudio.Wave;
using System.Drawing.Imaging;

namespace Combinet_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        /// <summary>
        /// Imports a fixed-width text buffer in which every value sits at a set character offset,
        /// read with ConvertiStringa(buffer, offset, length). Each value goes either into a text
        /// box or into the m_Phone_numbers, m_Outputs and m_Clip_Numbers arrays, whose grids are
        /// refilled afterwards. PerformNew runs first, so anything the buffer does not cover keeps
        /// its new-file default. ConvertiFile itself sets no file path or id_user.
        /// </summary>
        private void ConvertiFile(byte[] buffer)
        {
            // The first 50 characters are the header, and only a header containing "Combinet 4" is
            // imported.
            string sIntestazione = ConvertiStringa(buffer, 0, 50);
            if (sIntestazione.IndexOf("Combinet 4") == -1)
            {

                string sMsg = this.GetLabel("MsgFormatWrong");
                // A "MicroDalvidor" header gets an extra hint telling the user the file belongs to
                // a different product.
                if (sIntestazione.IndexOf("MicroDalvidor") != -1)
                {
                    sMsg += string.Format("\r\n{0}", this.GetLabel("MsgFileWrong"));
                }
                MessageBox.Show(sMsg, this.GetLabel("MsgWarning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // Resets the data and assigns a fresh id before the imported values overwrite the
                // fields.
                PerformNew();
                // Anagrafica
                TextBoxNome.Text = ConvertiStringa(buffer, 50, 100);
                TextBoxTitolo.Text = ConvertiStringa(buffer, 150, 80);
                TextBoxIndirizzo.Text = ConvertiStringa(buffer, 230, 100);
                TextBoxCitta.Text = ConvertiStringa(buffer, 330, 100);
                TextBoxCap.Text = ConvertiStringa(buffer, 430, 5);
                TextBoxNumeroUtente.Text = ConvertiStringa(buffer, 435, 16);
                TextBoxNumeroCombinatore.Text = ConvertiStringa(buffer, 451, 16);
                TextBoxFax.Text = ConvertiStringa(buffer, 467, 16);
                TextBoxEmail.Text = ConvertiStringa(buffer, 483, 100);
                TextBoxNote.Text = ConvertiStringa(buffer, 583, 500);
                //numeri Telefonici
                for (int i = 0; i < 9; i++)
                {
                    // Nine phone records of 58 characters each start at 1083, so record i begins
                    // at 1083 + 58·i (record 2 at 1199). The number takes the record's first 21
                    // characters.
                    m_Phone_numbers[i].Numero = ConvertiStringa(buffer, 1083 + (i * 58), 21);
                    for (int j = 0; j < 4; j++)
                    {
                        // Each record has one character per channel: the four voice flags sit at
                        // +21 to +24 and the four SMS flags at +27 to +30. Only the character "1"
                        // counts as true.
                        m_Phone_numbers[i].AssociazioneFonia[j] = ConvertiStringa(buffer, 1083 + (i * 58) + 21 + j, 1) == "1" ? true : false;
                        m_Phone_numbers[i].AssociazioneSms[j] = ConvertiStringa(buffer, 1083 + (i * 58) + 21 + 6 + j, 1) == "1" ? true : false;
                    }
                    // The remote-access flag is the single character at +32 of the record.
                    m_Phone_numbers[i].AccessoRemoto = ConvertiStringa(buffer, 1083 + (i * 58) + 21 + 11, 1) == "1" ? true : false;
                }
                RefillGridNumeri();
                //Parametri SIM
                TextBoxCodiceUtente.Text = ConvertiStringa(buffer, 2243, 11);
                // The SIM block holds the user code (11 characters at 2243), the multicontrol text
                // (21 at 2256) and the credit flag at 2277. A "1" selects combo index 1, and any
                // other character selects index 0.
                TextBoxMulticontrol.Text = ConvertiStringa(buffer, 2256, 21);
                ComboBoxAbilitazioneCredito.SelectedIndex = ConvertiStringa(buffer, 2277, 1) == "1" ? 1 : 0;
                //Parametri chiamate
                UpDownNumeroChiamate.Value = Int32.Parse(ConvertiStringa(buffer, 2278, 6));
                // The call count at 2278 and the repetitions at 2284 are six-character numbers.
                // Int32.Parse throws on non-digit text, and a value outside the up-down's Minimum
                // and Maximum makes the Value setter throw.
                UpDownRipetizioni.Value = Int32.Parse(ConvertiStringa(buffer, 2284, 6));
                //SMS
                for (int i = 0; i < 4; i++)
                {
                    // Four SMS texts of 160 characters each start at 2299, so the third begins at
                    // 2299 + 2·160 = 2619.
                    TextBoxMessaggio[i].Text = ConvertiStringa(buffer, 2299 + (i * 160), 160);
                }

                int iCodice;
                //Uscite
                for (int i = 0; i < 4; i++)
                {
                    // Four output records of 17 characters each start at 5499. The first two
                    // characters are an event code.
                    iCodice = Int32.Parse(ConvertiStringa(buffer, 5499 + (i * 17), 2));
                    // Codes 1 to 4 all mean remote command and also encode two choices: codes 1
                    // and 3 rest OFF, codes 2 and 4 rest ON, and codes 3 and 4 also turn on the
                    // clip function. A code outside 0 to 5 leaves Evento as it was.
                    switch (iCodice)
                    {
                        case 0: m_Outputs[i].Evento = EVENTO_USCITA.NESSUNO; break;
                        case 1: m_Outputs[i].Evento = EVENTO_USCITA.TELECOMANDO; m_Outputs[i].StatoRiposo = STATO_RIPOSO.OFF; m_Outputs[i].FunzioneClip = false; break;
                        case 2: m_Outputs[i].Evento = EVENTO_USCITA.TELECOMANDO; m_Outputs[i].StatoRiposo = STATO_RIPOSO.ON; m_Outputs[i].FunzioneClip = false; break;
                        case 3: m_Outputs[i].Evento = EVENTO_USCITA.TELECOMANDO; m_Outputs[i].StatoRiposo = STATO_RIPOSO.OFF; m_Outputs[i].FunzioneClip = true; break;
                        case 4: m_Outputs[i].Evento = EVENTO_USCITA.TELECOMANDO; m_Outputs[i].StatoRiposo = STATO_RIPOSO.ON; m_Outputs[i].FunzioneClip = true; break;
                        case 5: m_Outputs[i].Evento = EVENTO_USCITA.ANOMALIA_GSM; break;
                    }

                    // The two characters at +2 choose the output type. "0" means bistable;
                    // anything else means impulsive, and only then is the duration read from the
                    // six characters at +4. A bistable output keeps whatever duration it already
                    // had.
                    if (ConvertiStringa(buffer, 5499 + (i * 17) + 2, 2) == "0")
                    {
                        m_Outputs[i].TipoUscita = TIPO_USCITA.BISTABILE;
                    }
                    else
                    {
                        m_Outputs[i].TipoUscita = TIPO_USCITA.IMPULSIVA;
                        m_Outputs[i].DurataImpulso=Int32.Parse(ConvertiStringa(buffer, 5499 + (i * 17) + 4, 6));
                    }

                    // The reaction input is the two characters at +10. The rest of the
                    // 17-character record is not read.
                    m_Outputs[i].IngressoReazione = Int32.Parse(ConvertiStringa(buffer, 5499 + (i * 17) + 10, 2));
                }
                RefillGridUscite();
                //Scadenza SIM
                string sDay =ConvertiStringa(buffer, 5839, 4);
                // The four characters at 5839 hold the SIM expiry, and "0000" means none, which
                // unchecks the picker.
                if (sDay.Equals("0000"))
                {
                    DTPickerScadenzaSim.Checked = false;
                }
                else
                {
                    DTPickerScadenzaSim.Checked = true;
                    // The first two characters give the day and the next two the month. Only day
                    // and month are read, so the year is fixed at 2000. A day or month out of
                    // range makes the DateTime constructor throw ArgumentOutOfRangeException.
                    DTPickerScadenzaSim.Value = new DateTime(2000, Int32.Parse(ConvertiStringa(buffer, 5841, 2)), Int32.Parse(ConvertiStringa(buffer, 5839, 2)));
                }
                
                //Numeri Telefonici associati alle Uscite
                for (int i = 0; i < 32; i++)
                {
                    // Thirty-two clip records of 30 characters each start at 5843, so the last
                    // begins at 5843 + 31·30 = 6773. Each holds a 21-character number, then one
                    // "1"/other flag per ClipOutput entry at +21+j.
                    m_Clip_Numbers[i].Number = ConvertiStringa(buffer, 5843 + (i * 30), 21);
                    for (int j = 0; j < m_Clip_Numbers[i].ClipOutput.Length; j++)
                    {
                        m_Clip_Numbers[i].ClipOutput[j] = ConvertiStringa(buffer, 5843 + (i * 30) + 21 + j, 1) == "1" ? true : false;
                    }
                }
                RefillGridNumeriClip();
                CheckDataProgrammingChange();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// One handler serves every File menu item, and the sender's identity picks the branch. New
        /// and Open ask PerformProgrammingChange first and stop when it returns Cancel, so the user
        /// gets a chance to save edits before they are replaced.
        /// </summary>
        private void MnuFile_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            //Files
            if (tsmi.Equals(this.MnuNew)) // Opzione Nuovo
            {
                if (PerformProgrammingChange() == DialogResult.Cancel) return;
                PerformNew();
            }
            else if (tsmi.Equals(this.MnuOpen)) //Opzione Apri
            {
                if (PerformProgrammingChange() == DialogResult.Cancel) return;
                OpenDialogForm form = new OpenDialogForm(this);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    string id = form.Filename;
                    // The dialog returns the id only; the path is rebuilt as UserDir/id.cbt.
                    file_prog = Path.Combine(this.UserDir, id + ".cbt");
                    form.Dispose();
                    // The device version is reset and the device status label hidden before
                    // loading, so they no longer describe the file being replaced.
                    programmer.IntDeviceVersion = 0;
                    this.StatusLabelDevice.Visible = false;
                    // On a format error LoadProgrammingFile shows its own message and returns
                    // null. In that case dp and the form fields stay as they were.
                    DataProgramming dp_tmp = LoadProgrammingFile(file_prog, prog_version);
                    if (dp_tmp != null)
                    {
                        dp = dp_tmp;
                        tts_Form = new clsTTS();
                        this.TextBoxId.Text = id;
                        // id_user now equals TextBoxId, so a later PerformSave takes the
                        // plain-save branch instead of asking to create a new file.
                        id_user = id;
                        SetFields(dp);
                        CheckDataProgrammingChange();
                        // Shows the id in the caption and clears bParamChanged and bNewFile for
                        // the freshly loaded data.
                        SetCaptionWithFileName(file_prog);
                        this.SetDeviceCaption();
                        TSButtonInfo.PerformClick();
                    }
                }
            }
            else if (tsmi.Equals(this.MnuSave)) // Opzione Salva
            {
                PerformSave();
            }
            else if (tsmi.Equals(this.MnuSaveAs)) //Opzione Duplica
            {
                PerformDuplicate();
            }
            else if (tsmi.Equals(this.MnuImport))//Opzione Importa
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = this.GetLabel("MnuImport");
                // Import reads the binary ".ccx" format handled by ConvertiFile, not the XML
                // ".cbt" files.
                ofd.Filter = string.Format("{0}|*.ccx", this.GetLabel("MsgFilter"));
                ofd.InitialDirectory = Application.StartupPath;
                ofd.ShowDialog();
                // A cancelled dialog leaves FileName empty, so nothing is read.
                if (ofd.FileName != "")
                {
                    string file = ofd.FileName;
                    FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    // The whole file goes into a buffer sized by the stream length. ConvertiFile
                    // then checks the header itself.
                    Byte[] bytes = new Byte[fs.Length];
                    br.Read(bytes, 0, bytes.Length);
                    br.Close();
                    fs.Close();
                    this.ConvertiFile(bytes);
                }
            }
            else if (tsmi.Equals(this.MnuPrintPreview))//Opzione Anteprima di stampa
            {
                // CurrentPage restarts at 1 so the preview renders PrintDocumentProgramming from
                // its first page.
                CurrentPage = 1;
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.WindowState = FormWindowState.Maximized;
                ppd.Document = this.PrintDocumentProgramming;
                ppd.ShowDialog();
                ppd.Dispose();
            }
            else if (tsmi.Equals(this.MnuPrint))//Opzione Stampa
            {
                try
                {
                    SetText(GetLabel("PrgPrint"));
                    SetTextVisible(true);
                    // CreaDocumento receives dp_backup, id_user and programmer, and its bool
                    // result picks the success or error label. Any exception shows the error label
                    // too, and the progress text is hidden after either path.
                    MessageBox.Show(GetLabel(StampaProgrammazione.CreaDocumento(dp_backup, id_user,programmer) ? "MsgPrintOk" : "MsgPrintErr"));
                }
                catch
                {
                    MessageBox.Show(GetLabel("MsgPrintErr"));
                }
                SetTextVisible(false);
            }
            else if (tsmi.Equals(this.MnuExit))//Opzione Esci
            {
                this.Close();
            }
        }
        /// <summary>
        /// Builds the list shown when opening a file: one "id - name" string per ".cbt" file whose
        /// name without extension parses as an integer, with the name taken from the root element's
        /// "name" attribute. Returns null when the folder has no ".cbt" files or none has a numeric
        /// name.
        /// </summary>
        public string[] GetUserFile()
        {
            string[] pFile = Directory.GetFiles(this.UserDir, "*.cbt");
            if (pFile.Length == 0) return null;
            else
            {
                DirectoryInfo di;
                string id, description;
                int val;
                ArrayList List = new ArrayList();
                foreach (string file in pFile.Length > 0 ? pFile : null)
                {
                    di = new DirectoryInfo(file);
                    // DirectoryInfo.Name on a file path gives the file name. Dropping its last
                    // four characters removes ".cbt", so "000012.cbt" gives "000012".
                    id = di.Name.Substring(0, di.Name.Length - 4);
                    if (Int32.TryParse(id, out val))
                    {
                        description = "";
                        XmlTextReader xmlr = new XmlTextReader(file);
                        // Blocks external entity resolution and skips whitespace nodes, since only
                        // the root element's attribute is needed.
                        xmlr.XmlResolver = null;
                        xmlr.WhitespaceHandling = WhitespaceHandling.None;
                        try
                        {
                            // Only the root element is read. A file that fails to parse still
                            // appears in the list, with an empty description, because the
                            // XmlException is swallowed.
                            xmlr.MoveToContent();
                            if (xmlr.Name.Equals("programming-file"))
                            {
                                if ((description = xmlr.GetAttribute("name")) == null) description = "";
                            }
                        }
                        catch (XmlException) { }
                        // Tabs plus a dash separate the id from the description in each displayed
                        // line.
                        string file_string = string.Format("{0}\t     -\t     {1}", id, description);
                        List.Add(file_string);
                        xmlr.Close();
                    }
                }

                //Ordiniamo l'ArrayList
                int x;
                if (List.Count == 0)
                    return null;
                
                string[] userFile = new string[List.Count];
                // Sorting compares whole strings, so equal-width ids such as the six-digit ones
                // written with "d6" come out in numeric order. Mixed widths do not: "12" would
                // sort before "9".
                List.Sort();

                for (x = 0; x < List.Count; x++)
                {
                    userFile[x] = (string)List[x];
                }
                return userFile;
            }
        }
        /// <summary>
        /// Returns the smallest positive integer not already used as a numeric ".cbt" file name.
        /// With files 000001, 000002 and 000004 the parsed set is {1, 2, 4}, so the result is 3. An
        /// empty folder, or one without numeric names, gives 1. The search stops below 999999 and
        /// returns 0 if every id is taken.
        /// </summary>
        private int GetFirstFreeId()
        {
            string[] pFile = Directory.GetFiles(this.UserDir, "*.cbt");
            if (pFile.Length == 0) return 1;
            else
            {
                DirectoryInfo di;
                string id;
                int val;
                ArrayList List = new ArrayList();
                foreach (string file in pFile.Length > 0 ? pFile : null)
                {
                    di = new DirectoryInfo(file);
                    id = di.Name.Substring(0, di.Name.Length - 4);
                    if (Int32.TryParse(id, out val))
                    {
                        // Names are compared as parsed values, so "000004" and "4" both occupy id
                        // 4.
                        List.Add(val);
                    }
                }

                if (List.Count == 0)
                    return 1;
                else
                {
                    for (int i = 1; i < 999999; i++)
                    {
                        if (!List.Contains(i))
                        {
                            return i;
                        }
                    }
                    return 0;
                }
            }
        }
        /// <summary>
        /// Starts an unsaved copy of the current file with a fresh id and blank contact data. All
        /// programming data on screen is kept, unsaved edits included. Only a file that has
        /// already been saved can be duplicated.
        /// </summary>
        private void PerformDuplicate()
        {
            if (bNewFile) return;
            DialogResult dr = MessageBox.Show(this.GetLabel("MsgDuplicate"), this.MnuSaveAs.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                // The caption shows the New label, because the copy has no file name until it is
                // saved.
                this.Text = string.Format("{0} - [ {1} ]", this.GetLabel("LblCaption"), this.MnuNew.Text);
                int id = GetFirstFreeId();
                TextBoxId.Text = string.Format("{0:d6}", id);
                // GetDataProgramming takes the data from the form fields, so edits on screen are
                // copied even if they were never saved.
                dp = GetDataProgramming();
                dp.Titolo = "";
                dp.Nome = "";
                dp.Indirizzo = "";
                dp.Cap = "";
                dp.Localita = "";
                dp.NumeroTelefonico = "";
                dp.NumeroCombinatore = "";
                dp.Fax = "";
                dp.Email = "";
                dp.Note = "";
                SetFields(dp);
                bNewFile = true;
                // An empty id_user together with bNewFile makes PerformSave treat the copy as a
                // new file under the id just assigned.
                id_user = "";
                bParamChanged = false;
                this.SetDeviceCaption();
                this.TSButtonInfo.PerformClick();
            }
        }
        /// <summary>
        /// Resets the form to a blank new file. It creates fresh dp and dp_backup objects, fills
        /// the four default SMS texts and the on/off command descriptions of the four outputs from
        /// the label table, pushes them to the fields with SetFields, assigns the first free id and
        /// clears the change flags. ConvertiFile also calls it before importing.
        /// </summary>
        private void PerformNew()
        {
            programmer.IntDeviceVersion = 0;
            this.StatusLabelDevice.Visible = false;
            this.Text = string.Format("{0} - [ {1} ]", this.GetLabel("LblCaption"), this.MnuNew.Text);
            dp = new DataProgramming();
            // dp_backup receives the same default SMS texts and output descriptions as dp. It is
            // the object the Print menu passes to CreaDocumento.
            dp_backup = new DataProgramming();
            tts_Form = new clsTTS();
            dp.MessaggiSms[0] = this.GetLabel("MsgSms1");
            dp.MessaggiSms[1] = this.GetLabel("MsgSms2");
            dp.MessaggiSms[2] = this.GetLabel("MsgSms3");
            dp.MessaggiSms[3] = this.GetLabel("MsgSms4");
            for(int i=0;i<dp.MessaggiSms.Length;i++)
            {
                dp_backup.MessaggiSms[i] = dp.MessaggiSms[i];
            }
            dp.Outputs[0].DescrizioneComandoOn = this.GetLabel("MsgSms1On");
            dp.Outputs[0].DescrizioneComandoOff = this.GetLabel("MsgSms1Off");
            dp.Outputs[1].DescrizioneComandoOn = this.GetLabel("MsgSms2On");
            dp.Outputs[1].DescrizioneComandoOff = this.GetLabel("MsgSms2Off");
            dp.Outputs[2].DescrizioneComandoOn = this.GetLabel("MsgSms3On");
            dp.Outputs[2].DescrizioneComandoOff = this.GetLabel("MsgSms3Off");
            dp.Outputs[3].DescrizioneComandoOn = this.GetLabel("MsgSms4On");
            dp.Outputs[3].DescrizioneComandoOff = this.GetLabel("MsgSms4Off");
            dp_backup.Outputs[0].DescrizioneComandoOn = dp.Outputs[0].DescrizioneComandoOn;
            dp_backup.Outputs[0].DescrizioneComandoOff = dp.Outputs[0].DescrizioneComandoOff;
            dp_backup.Outputs[1].DescrizioneComandoOn = dp.Outputs[1].DescrizioneComandoOn;
            dp_backup.Outputs[1].DescrizioneComandoOff = dp.Outputs[1].DescrizioneComandoOff;
            dp_backup.Outputs[2].DescrizioneComandoOn = dp.Outputs[2].DescrizioneComandoOn;
            dp_backup.Outputs[2].DescrizioneComandoOff = dp.Outputs[2].DescrizioneComandoOff;
            dp_backup.Outputs[3].DescrizioneComandoOn = dp.Outputs[3].DescrizioneComandoOn;
            dp_backup.Outputs[3].DescrizioneComandoOff = dp.Outputs[3].DescrizioneComandoOff;
            SetFields(dp);
            // The id comes from the files present in UserDir and is shown with six digits, so 7
            // becomes "000007". No file exists under that id until it is saved.
            int id = GetFirstFreeId();
            TextBoxId.Text = string.Format("{0:d6}", id);
            bNewFile = true;
            // An empty id_user never equals the shown id, so the first save takes the new-file
            // branch of PerformSave.
            id_user = "";
            bParamChanged = false;
            this.SetDeviceCaption();
            this.TSButtonInfo.PerformClick();
        }
        /// <summary>
        /// Saves in one of two ways. When the shown id differs from id_user (a new or duplicated
        /// file, or a changed id), it asks to save under UserDir/id.cbt and asks again before
        /// overwriting an existing file. Otherwise it saves to file_prog, and only when
        /// bParamChanged is set. Each save takes fresh data from the form and clears the flags
        /// through SetCaptionWithFileName.
        /// </summary>
        private void PerformSave()
        {
            if (id_user != TextBoxId.Text)
            {
                DialogResult dr = MessageBox.Show(this.GetLabel("MsgSave"), MnuSave.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    file_prog = Path.Combine(this.UserDir, TextBoxId.Text + ".cbt");
                    // A second confirmation is needed because another programming already uses
                    // this id.
                    if (File.Exists(file_prog))
                    {
                        dr = MessageBox.Show(this.GetLabel("MsgWarnDuplicate"), this.GetLabel("MsgWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dr == DialogResult.Yes)
                        {
                            dp = this.GetDataProgramming();
                            SaveProgrammingFile(file_prog, dp, prog_version);
                            SetCaptionWithFileName(file_prog);
                            // id_user is updated only after the file is written, so a declined
                            // save keeps the next save in this branch.
                            id_user = TextBoxId.Text;
                        }
                    }
                    else
                    {
                        dp = this.GetDataProgramming();
                        SaveProgrammingFile(file_prog, dp, prog_version);
                        SetCaptionWithFileName(file_prog);
                        id_user = TextBoxId.Text;
                    }
                }
            }
            else
            {
                // An already-saved file with no changes is not written again and no prompt
                // appears.
                if (!bParamChanged) return;
                DialogResult dr = MessageBox.Show(this.GetLabel("MsgSave"), MnuSave.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    dp = this.GetDataProgramming();
                    SaveProgrammingFile(file_prog, dp, prog_version);
                    SetCaptionWithFileName(file_prog);
                }
            }
        }
        private void SetDeviceCaption()
        {
        }
        /// <summary>
        /// Enables and shows the GSM, SMS, remote-programming and output controls, and adjusts the
        /// layout of the clip and phone-number grids.
        /// </summary>
        private void ViewSelectedDeviceControls()
        {
            // Gsm
            TableLayoutPanelGsm.Enabled = true;
            TSButtonMessaggiSms.Enabled = true;
            MnuMessaggiSMS.Enabled = true;
            MnuRemoteProg.Enabled = true;
            TSButtonRemoteProg.Enabled = true;
            MnuRemoteProg.Visible = true;
            TSButtonRemoteProg.Visible = true;
            TSSeparator2.Visible = true;
            MnuSeparator3.Visible = true;
            //Uscite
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
            LabelAssociazioneSms.Enabled = true;
            for (int i = 0; i < CheckBoxSms.Length; i++)
            {
                CheckBoxSms[i].Enabled = true;
            }
            // Every visible column of the clip grid fills the available width and cannot be
            // sorted.
            for (int i = 0; i < GridViewClip.ColumnCount; i++)
            {
                if (GridViewClip.Columns[i].Visible)
                {
                    this.GridViewClip.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.GridViewClip.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            //Telefonici
            LabelAccessoRemoto.Enabled = true;
            ComboBoxAccessoRemoto.Enabled = true;
            for (int i = 0; i < 9; i++)
            {
                // Columns 5 to 13 of the phone grid are made visible, and columns 1 to 5 size to
                // their content.
                this.GridViewNumeri.Columns[5 + i].Visible = true;
            }
            for (int i = 1; i < 6; i++)
            {
                this.GridViewNumeri.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            
            //Visualizzazione Tabs
            this.GridViewNumeri.Height = 238;
        }

        /// <summary>
        /// Asks to save pending edits and returns OK unless the user picks Cancel; with no changes
        /// it returns OK without asking.
        /// </summary>
        DialogResult PerformProgrammingChange()
        {
            if (!bParamChanged) return DialogResult.OK;
            DialogResult dr = MessageBox.Show(GetLabel("MsgSaveMod"), GetLabel("MsgAdvice"),
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                // PerformSave can prompt again and the user can decline there, yet OK is still
                // returned, so the caller goes on.
                PerformSave();
                return DialogResult.OK;
            }
            else if (dr == DialogResult.No) return DialogResult.OK;
            else return dr;
        }
        /// <summary>
        /// Puts the file name without extension in the caption and clears bParamChanged and
        /// bNewFile, so callers use it only after a successful load or save.
        /// </summary>
        private void SetCaptionWithFileName(string file_prog)
        {
            FileInfo fi = new FileInfo(file_prog);
            string filename = fi.Name;
            string ext = fi.Extension;
            // Removing the extension's length from the name turns "000003.cbt" into "000003".
            filename = filename.Substring(0, filename.Length - ext.Length);
            this.Text = string.Format("{0} - [ {1} ]", this.GetLabel("LblCaption"), filename);
            bParamChanged = false;
            bNewFile = false;
        }


        #region METODI PER LA LETTURA/SCRITTURA DI UN FILE XML DI PROGRAMMAZIONE

        /// <summary>
        /// Reads a file laid out as programming-file, then name, version and a non-empty data
        /// element, and returns a new DataProgramming filled by LoadData. An XmlException,
        /// FormatException or IndexOutOfRangeException shows an invalid-format warning and returns
        /// null; any other exception is rethrown.
        /// </summary>
        private DataProgramming LoadProgrammingFile(string filename, string version)
        {
            XmlReader xmlr;
            XmlTextReader xmltextr = new XmlTextReader(filename);
            xmltextr.XmlResolver = null;
            xmltextr.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                xmltextr.MoveToContent();
                // Read declaration
                xmltextr.ReadStartElement("programming-file");
                // Read dev type
                xmltextr.ReadStartElement("name");
                string dev_type = xmltextr.ReadString();
                // The device name is compared after ToUpper, so letter case does not matter. Any
                // other device name raises XmlException, which ends in the invalid-format message.
                if (!dev_type.ToUpper().Equals("COMBINET 5"))
                    throw new XmlException("Tipo di file non corretto.");
                xmltextr.ReadEndElement();
                // Read file version
                xmltextr.ReadStartElement("version");
                // ReadStartElement throws if the next element has a different name, so name must
                // come before version in the file.
                string file_version = xmltextr.ReadString();
                xmltextr.ReadEndElement();
                // Read data
                if (xmltextr.Name == "data" && xmltextr.IsStartElement() && !xmltextr.IsEmptyElement)
                {
                    string data_version = xmltextr.GetAttribute("ver");
                    if (data_version != null)
                    {
                        // A non-numeric "ver" attribute throws FormatException, which the catch
                        // below reports as an invalid file.
                        int ver = Int32.Parse(data_version);
                    }
                    DataProgramming dp = new DataProgramming();
                    // ReadSubtree keeps LoadData inside the data element. Closing the subtree
                    // reader leaves the outer reader on data's end tag, which ReadEndElement then
                    // consumes.
                    xmlr = xmltextr.ReadSubtree();
                    LoadData(xmlr, dp);
                    xmlr.Close();
                    xmltextr.ReadEndElement();
                    xmltextr.Close();
                    return dp;
                }
                else throw new XmlException("Versione di file non corretta.");
            }
            catch (Exception ex)
            {
                // Only these three types become the warning. OverflowException from an oversized
                // number and I/O errors, such as a missing file, reach the caller.
                if (!(ex is XmlException || ex is FormatException || ex is IndexOutOfRangeException))
                    throw;
                string msg = "Attenzione! Formato file di programmazione non valido\r\n";
                MessageBox.Show(msg, "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xmltextr.Close();
                return null;
            }
        }
        /// <summary>
        /// Walks every node inside data and hands the info-user, programming-data and txt-tts
        /// sections to their loaders, each through its own subtree reader. Other elements are
        /// passed over, and a missing section leaves dp's defaults.
        /// </summary>
        private void LoadData(XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
                    {
                        switch (xmlr.Name)
                        {
                            case "info-user":
                                if (!xmlr.IsEmptyElement)
                                {
                                    XmlReader reader = xmlr.ReadSubtree();
                                    LoadInfoUser(reader, dp);
                                    reader.Close();
                                }
                                break;
                            case "programming-data":
                                if (!xmlr.IsEmptyElement)
                                {
                                    XmlReader reader = xmlr.ReadSubtree();
                                    // dp.InfoUser is read at this moment, so it holds the loaded
                                    // contact data only when info-user comes before
                                    // programming-data in the file.
                                    LoadDataProgramming(reader, dp.InfoUser, dp);
                                    reader.Close();
                                }
                                break;
                            case "txt-tts":
                                if (!xmlr.IsEmptyElement)
                                {
                                    XmlReader reader = xmlr.ReadSubtree();
                                    LoadTTS(reader, dp);
                                    reader.Close();
                                }
                                break;
                        }
                    }
                }
            }
            catch (XmlException e)
            {
                // The error is rethrown carrying only its message. LoadProgrammingFile still
                // treats it as a format error.
                throw new XmlException(e.Message);
            }
        }
        /// <summary>
        /// Fills an InfoUser with empty strings first, so any element missing from the file ends up
        /// as "" rather than null. Each known child element's text is then read into the matching
        /// field.
        /// </summary>
        private void LoadInfoUser(XmlReader xmlr, DataProgramming dp)
        {
            InfoUser info;
            info = new InfoUser();
            info.Titolo = "";
            info.Nome = "";
            info.Citta = "";
            info.Cap = "";
            info.Indirizzo = "";
            info.NumeroTelefonico = "";
            info.NumeroCombinatore = "";
            info.Fax = "";
            info.Email = "";
            info.Note = "";
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
                    {
                        switch (xmlr.Name)
                        {
                            case "title":
                                info.Titolo = xmlr.ReadString();
                                break;
                            case "name":
                                info.Nome = xmlr.ReadString();
                                break;
                            case "address":
                                info.Indirizzo = xmlr.ReadString();
                                break;
                            case "city":
                                info.Citta = xmlr.ReadString();
                                break;
                            case "zip-code":
                                info.Cap = xmlr.ReadString();
                                break;
                            case "telephone":
                                info.NumeroTelefonico = xmlr.ReadString();
                                break;
                            case "dialler-number":
                                info.NumeroCombinatore = xmlr.ReadString();
                                break;
                            case "fax":
                                info.Fax = xmlr.ReadString();
                                break;
                            case "e-mail":
                                info.Email = xmlr.ReadString();
                                break;
                            case "note":
                                info.Note = xmlr.ReadString();
                                break;
                        }
                    }
                }
                // dp.InfoUser is replaced only after the whole section has been read. A parse
                // error leaves the previous value.
                dp.InfoUser = info;
            }
            catch (XmlException e)
            {
                throw new XmlException(e.Message);
            }
        }
        /// <summary>
        /// Builds a new clsTTS from the txt-tts section. All texts start as "", so missing elements
        /// stay empty, and the object is assigned to dp.TTS only after the section has been read.
        /// </summary>
        private void LoadTTS(XmlReader xmlr, DataProgramming dp)
        {
            clsTTS tts = new clsTTS();
            for (int i = 0; i < tts.outputDes.Length; i++)
            {
                tts.outputDes[i] = "";
                tts.outputAtt[i] = "";
                tts.outputDis[i] = "";
            }
            for (int i = 0; i < tts.input.Length; i++)
            {
                tts.input[i] = "";
            }
            tts.jammer = "";
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
                    {
                        switch (xmlr.Name)
                        {
                            case "inp-1":
                                // The indexes 0 to 3 are fixed. An array with fewer than four
                                // entries throws IndexOutOfRangeException, which
                                // LoadProgrammingFile reports as an invalid file.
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
                            case "outDes-1":
                                tts.outputDes[0] = xmlr.ReadString();
                                break;
                            case "outDes-2":
                                tts.outputDes[1] = xmlr.ReadString();
                                break;
                            case "outDes-3":
                                tts.outputDes[2] = xmlr.ReadString();
                                break;
                            case "outDes-4":
                                tts.outputDes[3] = xmlr.ReadString();
                                break;
                            case "outAtt-1":
                                tts.outputAtt[0] = xmlr.ReadString();
                                break;
                            case "outAtt-2":
                                tts.outputAtt[1] = xmlr.ReadString();
                                break;
                            case "outAtt-3":
                                tts.outputAtt[2] = xmlr.ReadString();
                                break;
                            case "outAtt-4":
                                tts.outputAtt[3] = xmlr.ReadString();
                                break;
                            case "outDis-1":
                                tts.outputDis[0] = xmlr.ReadString();
                                break;
                            case "outDis-2":
                                tts.outputDis[1] = xmlr.ReadString();
                                break;
                            case "outDis-3":
                                tts.outputDis[2] = xmlr.ReadString();
                                break;
                            case "outDis-4":
                                tts.outputDis[3] = xmlr.ReadString();
                                break;
                            case "jammer":
                                tts.jammer = xmlr.ReadString();
                                break;
                        }
                    }
                }
                dp.TTS = tts;
            }
            catch (XmlException e)
            {
                throw new XmlException(e.Message);
            }
        }
        /// <summary>
        /// Sends each of the nine known sections of programming-data to its own loader. Every
        /// loader gets a subtree reader, so it cannot read past its section, and closing that
        /// reader moves this loop past the section. Unknown elements are skipped, and missing
        /// sections leave dp's defaults.
        /// </summary>
        private void LoadDataProgramming(XmlReader xmlr, InfoUser info_user, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.IsStartElement() && !xmlr.IsEmptyElement)
                    {
                        switch (xmlr.Name)
                        {
                            case "general":
                                XmlReader reader = xmlr.ReadSubtree();
                                LoadGeneralOptions(reader, dp);
                                reader.Close();
                                break;
                            case "sms-messages":
                                reader = xmlr.ReadSubtree();
                                LoadSmsMessages(reader, dp);
                                reader.Close();
                                break;
                            case "phone-numbers":
                                reader = xmlr.ReadSubtree();
                                LoadPhoneNumbers(reader, dp);
                                reader.Close();
                                break;
                            case "gsm-line":
                                reader = xmlr.ReadSubtree();
                                LoadGsmLineOptions(reader, dp);
                                reader.Close();
                                break;
                            case "outputs":
                                reader = xmlr.ReadSubtree();
                                LoadOutputs(reader, dp);
                                reader.Close();
                                break;
                            case "codes":
                                reader = xmlr.ReadSubtree();
                                LoadCodes(reader, dp);
                                reader.Close();
                                break;
                            case "call-parameters":
                                reader = xmlr.ReadSubtree();
                                LoadCallParameters(reader, dp);
                                reader.Close();
                                break;
                            case "clip-numbers":
                                reader = xmlr.ReadSubtree();
                                LoadClipNumbers(reader, dp);
                                reader.Close();
                                break;
                            case "ajammer":
                                reader = xmlr.ReadSubtree();
                                LoadAntiJammer(reader, dp);
                                reader.Close();
                                break;
                        } //Swich (nodename)
                    }
                }
            }
            catch (XmlException e)
            {
                throw new XmlException(e.Message);
            }
        }
        /// <summary>
        /// Reads the anti-jammer settings from "val" attributes into dp.datiJammer. A missing
        /// attribute leaves that setting unchanged.
        /// </summary>
        private void LoadAntiJammer(XmlReader xmlr, DataProgramming dp)
        {
            string val;
            DatiJammer dj = dp.datiJammer;
            
            try
            {
                while (xmlr.Read())
                {
                    // Skips the wrapper element itself; only its children carry values.
                    if (!xmlr.Name.Equals("ajammer"))
                    {
                        // There is no IsEmptyElement check here because the values live in
                        // attributes, and the elements that carry them can be empty.
                        if (xmlr.IsStartElement())
                        {
                            switch (xmlr.Name)
                            {
                                case "NumTelRem":
                                    if ((val = xmlr.GetAttribute("val")) != null)
                                        dj.NumTelRem = val;
                                    break;
                                case "TimeoutCtrl":
                                    if ((val = xmlr.GetAttribute("val")) != null)
                                        dj.TimeoutCtrl = Byte.Parse(val);
                                    break;
                                case "TipoDispositivo":
                                    if ((val = xmlr.GetAttribute("val")) != null)
                                        dj.TipoDispositivo = Byte.Parse(val);
                                    break;
                                case "TipoConferma":
                                    if ((val = xmlr.GetAttribute("val")) != null)
                                        dj.TipoConferma = Byte.Parse(val);
                                    break;
                                case "NumTentativi":
                                    if ((val = xmlr.GetAttribute("val")) != null)
                                        dj.NumTentativi = Byte.Parse(val);
                                    break;
                                case "messSMS":
                                    if ((val = xmlr.GetAttribute("val")) != null)
                                        dj.messSMS = val;
                                    break;
                            }
                        }
                    }
                }
            }
            catch (XmlException e)
            {
                throw new XmlException(e.Message);
            }
        }
        /// <summary>
        /// Reads the general section. Only the language element's "val" attribute is used, and it
        /// is parsed as an integer into dp.Lingua.
        /// </summary>
        private void LoadGeneralOptions(XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (!xmlr.Name.Equals("general"))
                    {
                        if (xmlr.IsStartElement())
                        {
                            switch (xmlr.Name)
                            {
                                case "language":
                                    string val_lingua;
                                    if ((val_lingua = xmlr.GetAttribute("val")) != null)
                                        dp.Lingua = Int32.Parse(val_lingua);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (XmlException e)
            {
                throw new XmlException(e.Message);
            }
        }
        #endregion
    }
}
