/*
 * Builds the main form's whole starting state in one load handler. It first prepares the per-user
 * folder and reads language, serial port, buffer sizes and SMS delay from the current user's
 * registry, writing defaults back when a value is missing. Next it creates the in-memory model
 * arrays, several of them sized from a fresh DataProgramming instance. It then turns each single
 * designer control into an array by cloning that template's properties, and lays out the grids for
 * holidays, timers, outputs, codes and numbers. Finally it detaches every plain Panel except
 * PanelInfo, creates the Programmer with this form as its IDeviceProgrammer, and ends with
 * PerformNew.
 */
using System;
#region MainForm.cs programma di gestione dell'interfaccia utente principale e di controllo di tutto il programma Multivox Programmer
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;
using LanteLor;
using Multivox_Programmer.Classi;
using System.Drawing;
using System.Collections.Generic;
#endregion

namespace Multivox_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        #region Load
        //Evento caricamento Form MainForm
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Sets the new-file flag before any settings or controls are built.
            bNewFile = true;
            #region Impostazioni Utente

            #region inizializza ProfilazioneHardware Programmer
            //Carica Temp Code List
            TempCodeList = new System.Collections.ArrayList();
            //Verifico/imposto/carico impostazioni utente
            UserDir = Path.Combine(Globali.Programmazione_Path, "User");
            // The user folder sits under Globali.Programmazione_Path. It is created only when
            // missing, and only then is it seeded from the "User" folder under ApplicationStartup;
            // a folder that already exists is left untouched.
            DirectoryInfo dirUser = new DirectoryInfo(UserDir);
            if (!dirUser.Exists)
            {
                dirUser.Create();
                //Copia file iniziali
                DirectoryInfo dirInitUser = new DirectoryInfo(Path.Combine(ApplicationStartup, "User"));
                // If there is no seed folder next to the application, the new user folder simply
                // stays empty.
                if (dirInitUser.Exists)
                {
                    //Copia file
                    FileInfo[] fileinfo = dirInitUser.GetFiles("*.*");

                    // Each copy uses overwrite false, and a failure on one file is swallowed so
                    // the remaining files are still copied.
                    foreach (FileInfo fileUser in fileinfo)
                    {
                        try
                        {
                            // The target name keeps the source file name, so the user folder
                            // mirrors the flat seed folder without subfolders.
                            fileUser.CopyTo(Path.Combine(dirUser.FullName, fileUser.Name), false);
                        }
                        catch (Exception) { }//Poichè se il file è di sistema non lo coipia, festivi.bin
                    }
                }
            }




            //Apertura registro

            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
            // OpenSubKey returns null when the key does not exist. CreateSubKey then makes it, so
            // every SetValue below has a key to write to.
            if (regKey == null)
                regKey = Registry.CurrentUser.CreateSubKey(strRegistryKey);

           
            // A new, empty label table is created before any language profile is loaded by either
            // branch below.
            Globali.LabelCollection = new Hashtable();
            
            //Leggo Lingua dal Registro
            string regValueName = "Language";
            // Language is stored as the text of its integer code. It is read back with a string
            // cast and int.Parse.
            object Val = regKey.GetValue(regValueName);
            Language = (int)LanguageForm.iLANGUAGE.ITALY;

            //Creo la form della selezione della lingua
            if (Val == null) //Se il registro è nuovo apro la form selezione lingua
            {
                // This branch runs only on the first start, when no Language value exists yet.
                // ShowDialog blocks until the dialog closes, and the choice is then saved so later
                // starts take the else branch.
                LanguageForm dlgLng = new LanguageForm(this);
                dlgLng.ShowDialog();
                Language = dlgLng.Language;
                //Salvo il registro della lingua
                regKey.SetValue(regValueName, Language.ToString());
                LoadProfileSetting(Language);
                // The dialog is disposed only after its Language has been read and the profile
                // loaded.
                dlgLng.Dispose();
            }
            else // carico la lingua dal registro
            {
                // The stored text is the integer code written by the first-run branch, for example
                // the text of (int)ITALY.
                Language = int.Parse((string)Val);
                LoadProfileSetting(Language);
            }

            //Porta seriale
            regValueName = "Serial Port";
            Val = regKey.GetValue(regValueName);
            // A missing port value is written back as "1", so a fresh registry defaults to COM1
            // and keeps that setting.
            if (Val == null)
            {
                Val = "1";
                regKey.SetValue(regValueName, Val);
            }

            // A stored value of "3" gives COM3. Text that is not a number, or a value that is not
            // a string, falls back to port 1 in memory only; the registry keeps the bad value.
            try
            {
                //Imposto Porta di comunicazione da registro di sistema
                m_PortaSeriale = int.Parse((string)Val);
            }
            catch (Exception)
            {
                m_PortaSeriale = 1;
            }

            //Imposto Porta di comunicazione
            CommPort.PortName = String.Format("COM{0}", m_PortaSeriale.ToString());
            // The status bar shows a leading space, the localized port label and the port name,
            // for example " <label> COM3".
            StatusLabelPort.Text = string.Format(" {0} {1}", GetLabel("LblPort"), CommPort.PortName);
            // The main key is closed before the Multivox subkey is opened with the same variable.
            regKey.Close();

            //Buffer di ricezione e trasmissione
            string regDir = string.Format("{0}\\Multivox", strRegistryKey);
            // The buffer and delay settings live in a "Multivox" subkey under the main registry
            // key, which is also created on first use.
            regKey = Registry.CurrentUser.OpenSubKey(regDir, true);
            if (regKey == null)
                regKey = Registry.CurrentUser.CreateSubKey(regDir);
            //Buffer Rx
            regValueName = "Rx Buffer";
            Val = regKey.GetValue(regValueName);
            // Same pattern for each value here: a missing value is written back as its default
            // text, and an unparsable value falls back to that default without updating the
            // registry.
            if (Val == null)
            {
                Val = "32";
                regKey.SetValue(regValueName, Val);
            }
            try
            {
                iBufferRx = int.Parse((string)Val);
            }
            catch (Exception)
            {
                // The default of 32 matches the value written when the entry is missing.
                iBufferRx = 32;
            }
            //Buffer Tx
            regValueName = "Tx Buffer";
            // Tx buffer default is 64, handled the same way as Rx.
            Val = regKey.GetValue(regValueName);
            if (Val == null)
            {
                Val = "64";
                regKey.SetValue(regValueName, Val);
            }
            try
            {
                iBufferTx = int.Parse((string)Val);
            }
            catch (Exception)
            {
                iBufferTx = 64;
            }

            //Ritardo invio SMS
            regValueName = "Wait Sms Delay";
            // SMS wait delay default is 120. Its unit is not fixed by this code; it is stored as a
            // plain integer.
            Val = regKey.GetValue(regValueName);
            if (Val == null)
            {
                Val = "120";
                regKey.SetValue(regValueName, Val);
            }
            try
            {
                iWaitSmsDelay = int.Parse((string)Val);
            }
            catch (Exception)
            {
                iWaitSmsDelay = 120;
            }


            // Closes the Multivox subkey; no registry key stays open after this point.
            regKey.Close();

            //Imposto indicazione del dispositivo che si programma
            DeviceType = DEVICE_TYPE.MULTIVOX_GSM;
            #endregion
            #endregion

            // dp must exist before the arrays below, because the sizes of outputs, user codes, SMS
            // message controls and time-slot controls are taken from its arrays.
            dp = new DataProgramming();

            tts_Form = new clsTTS();
             
            //Imposto numeri di telefono
            m_Phone_numbers = new PhoneNumber[16];
            // Sixteen phone-number slots are created. This count also sets the number of
            // GridViewNumeri rows.
            for (int i = 0; i < m_Phone_numbers.Length; i++)
            {
                m_Phone_numbers[i] = new PhoneNumber();
            }

            //imposto uscite
            m_Outputs = new Output[this.dp.Outputs.Length];
            // Only indices 0 and 1 are filled here. dp.Outputs must therefore have at least two
            // elements, or this line throws an index-out-of-range exception.
            m_Outputs[0] = new Output(EVENTO_USCITA.TELECOMANDO);
            m_Outputs[1] = new Output(EVENTO_USCITA.TELECOMANDO);

            //Imposto codici utente
            m_UserCodes = new UserCode[this.dp.CodiciUtente.Length];
            // One UserCode per dp.CodiciUtente entry. The array length sets the number of
            // GridViewCodici rows.
            for (int i = 0; i < m_UserCodes.Length; i++)
            {
                m_UserCodes[i] = new UserCode(true); //disabilitati
            }

            //Imposto programmatori orari
            m_Timers = new ProgrammatoreOrario[6];
            // Six timers are created, giving six GridViewProgrammi rows further down.
            for (int i = 0; i < m_Timers.Length; i++)
            {
                m_Timers[i] = new ProgrammatoreOrario(true);//Disabilitato
            }

            //Impsto abilitazioni codici
            m_ProgramUserCode = new bool[4][];

            //Imposto festivi
            m_Holidays = new Festivo[16];
            // Sixteen holidays match the sixteen holiday rows in GridViewFestivi and the sixteen
            // holiday-enable columns, 13 to 28, in GridViewProgrammi.
            for (int i = 0; i < m_Holidays.Length; i++)
            {
                m_Holidays[i] = new Festivo(true);
            }

            // Pairs with the ResumeLayout near the end, so the many position, size and child
            // changes below do not trigger a layout pass each time.
            this.SuspendLayout();

            #region toolStrip versione 1.0.1.9
            this.ToolStripMain.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable() { UseSystemColors = true });
            // The side tool strip starts just below the menu and toolbar, the same offset used for
            // every panel below.
            this.ToolStripMain.Top = this.MnuMain.Height + this.ToolBarStripMain.Height;

            // The side strip is as tall as the whole client area.
            this.ToolStripMain.Height = base.ClientSize.Height;
            #endregion

            this.ToolBarStripMain.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable() { UseSystemColors = true });
            this.MnuMain.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable() { UseSystemColors = true });

            //Icone
            this.TSButtonNew.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.NEW];
            // The image indexes come from TOOLBARIMAGEINDEX, so the image list order must match
            // the enum values or buttons get the wrong icons.
            this.TSButtonOpen.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.OPEN];
            this.TSButtonSave.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.SAVE];
            this.TSButtonSaveAs.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.SAVEAS];
            this.TSButtonLoad.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.LOAD];
            this.TSButtonProgram.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.PROGRAM];
            this.TSButtonPrintPreview.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.PRINTPREVIEW];
            TSButtonExit.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.EXIT];
            TSButtonProgramSpeech.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.PROGRAM_SPEECH];
            TSButtonPrint.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.PRINT];
            TSButtonRemoteProg.Image = this.ToolBarImageList.Images[(int)TOOLBARIMAGEINDEX.REMOTEPROG];

            // The description label and progress bar start hidden.
            StatusLabelDescrizione.Visible = false;
            StatusProgressBar.Visible = false;
            #region panel
            // Panels are collected first and removed in a second loop, because removing items from
            // Controls while a foreach walks it would break the enumeration.
            ArrayList panels = new ArrayList();
            foreach (Control ctr in this.Controls)
            {
                // The exact type match skips subclasses such as TableLayoutPanel, so only plain
                // Panel controls are moved and detached.
                if (ctr.GetType() == typeof(Panel))
                {
                    panels.Add(ctr);
                    // Each panel goes below the menu and toolbar, to the right of the side strip,
                    // and takes the full client size.
                    ctr.Top = this.MnuMain.Height + this.ToolBarStripMain.Height;
                    ctr.Left = this.ToolStripMain.Width;
                    ctr.Size = base.ClientSize;
                }
            }
            // All matched panels are detached. Only PanelInfo is added back, at the end of this
            // method.
            for (int i = 0; i < panels.Count; i++)
                this.Controls.Remove((Control)panels[i]);

            panels = null;
            #endregion

            #region PanelMessaggi
            this.PanelMessaggiSMS.SuspendLayout();
            this.TableLayoutMessage.SuspendLayout();

            // The row-table array is sized from the outer table's RowCount, but the loop writes
            // indexes up to dp.MessaggiSms.Length - 1. RowCount must therefore be at least the
            // number of SMS messages.
            this.TableLayoutMessaggio = new TableLayoutPanel[this.TableLayoutMessage.RowCount];

            this.LabelMessaggio = new Label[dp.MessaggiSms.Length];
            this.TextBoxMessaggio = new TextBox[dp.MessaggiSms.Length];

            // Index 0 reuses the designer controls as templates; every later index copies their
            // properties.
            LabelMessaggio[0] = this.LabelMessaggio0;
            LabelMessaggio[0].Text = this.GetLabel("LblSms1");
            TextBoxMessaggio[0] = this.TextBoxMessaggio0;
            TableLayoutMessaggio[0] = this.TableLayoutMessaggio0;

           
            // Each extra message gets a label, a text box and a two-row inner table. The label
            // goes in row 0 and the box in row 1, and the inner table goes into row i of the outer
            // table. For example, i = 2 uses the key "LblSms3".
            for (int i = 1; i < dp.MessaggiSms.Length; i++)
            {
                this.LabelMessaggio[i] = new Label();
                this.LabelMessaggio[i].Anchor = LabelMessaggio0.Anchor;
                this.LabelMessaggio[i].AutoSize = LabelMessaggio0.AutoSize;
                this.LabelMessaggio[i].Location = this.LabelMessaggio0.Location;
                this.LabelMessaggio[i].Name = string.Format("LabelMessaggio{0}", i);
                this.LabelMessaggio[i].Size = this.LabelMessaggio0.Size;
                string lblKey = string.Format("LblSms{0}", i + 1);
                this.LabelMessaggio[i].Text = this.GetLabel(lblKey);

                this.TextBoxMessaggio[i] = new TextBox();
                this.TextBoxMessaggio[i].Anchor = TextBoxMessaggio0.Anchor;
                this.TextBoxMessaggio[i].Location = this.TextBoxMessaggio0.Location;
                this.TextBoxMessaggio[i].MaxLength = this.TextBoxMessaggio0.MaxLength;
                this.TextBoxMessaggio[i].Name = string.Format("TextBoxMessaggio{0}", i);
                this.TextBoxMessaggio[i].Size = TextBoxMessaggio0.Size;
                // Tab order follows message order: message i gets TabIndex i + 1.
                this.TextBoxMessaggio[i].TabIndex = i + 1;

                this.TableLayoutMessaggio[i] = new TableLayoutPanel();
                this.TableLayoutMessaggio[i].ColumnCount = TableLayoutMessaggio0.ColumnCount;

                // Column and row styles are rebuilt as new style objects from the template's size
                // type and size, so each inner table sizes its cells like the template.
                foreach (ColumnStyle collStyle in TableLayoutMessaggio0.ColumnStyles)
                    this.TableLayoutMessaggio[i].ColumnStyles.Add(new ColumnStyle(collStyle.SizeType, collStyle.Width));

                this.TableLayoutMessaggio0.Location = new Point(5, 5);
                this.TableLayoutMessaggio[i].Name = string.Format("TableLayoutMessaggio{0}", i);
                
                this.TableLayoutMessaggio[i].RowCount = TableLayoutMessaggio0.RowCount;

                foreach (RowStyle rowStyle in TableLayoutMessaggio0.RowStyles)
                    this.TableLayoutMessaggio[i].RowStyles.Add(new RowStyle(rowStyle.SizeType, rowStyle.Height));

                this.TableLayoutMessaggio[i].Size = TableLayoutMessaggio0.Size;
                this.TableLayoutMessaggio[i].Controls.Add(this.TextBoxMessaggio[i], 0, 1);
                this.TableLayoutMessaggio[i].Controls.Add(this.LabelMessaggio[i], 0, 0);
                this.TableLayoutMessage.Controls.Add(this.TableLayoutMessaggio[i], 0, i);
            }

            // A separate loop wires index 0 as well, so every message box, the designer one
            // included, shares the same KeyPress and TextChanged handlers.
            for (int i = 0; i < this.TextBoxMessaggio.Length; i++)
            {
                this.TextBoxMessaggio[i].KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
                this.TextBoxMessaggio[i].TextChanged += new EventHandler(TextBox_TextChanged);
            }
            // The outer table gets 60 pixels per message plus 10; with 4 messages that is 4 * 60 +
            // 10 = 250.
            this.TableLayoutMessage.Height = 60 * this.TextBoxMessaggio.Length + 10;
            this.TableLayoutMessage.ResumeLayout();
            this.PanelMessaggiSMS.ResumeLayout();
            #endregion PanelMessaggi



            #region Programmatori Orari
            // The lock flag is raised before any grid rows or replicated controls are created. It
            // is set again before several grids and is never cleared in this method.
            b_LockEventChanged = true;

            #region GridViewFestivi
            this.GridViewFestivi.ColumnCount = 3;
            this.GridViewFestivi.Columns[0].Name = GetLabel("LblDescr");
            this.GridViewFestivi.Columns[1].Name = GetLabel("LblInitDate");
            this.GridViewFestivi.Columns[2].Name = GetLabel("LblEndDate");
            // Holiday columns fill the grid width and cannot be sorted, so row i always stays
            // holiday i.
            for (int i = 0; i < this.GridViewFestivi.ColumnCount; i++)
            {
                this.GridViewFestivi.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.GridViewFestivi.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // One row per holiday, with 1-based headers: index 0 becomes "<LblHoliD> 1".
            for (int i = 0; i < this.m_Holidays.Length; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = String.Format("{0} {1}", GetLabel("LblHoliD"), i + 1);
                this.GridViewFestivi.Rows.Add(row);
            }
            #endregion GridViewFestivi

            #region GridViewProgrammi
            // 29 columns are laid out as follows: 0 is the description, 1 is timer on, 2–5 are
            // four time slots, 6–12 are seven weekdays and 13–28 are sixteen holidays, so 1 + 1 +
            // 4 + 7 + 16 = 29.
            this.GridViewProgrammi.ColumnCount = 29;
            this.GridViewProgrammi.Columns[0].Name = GetLabel("LblDescr");
            this.GridViewProgrammi.Columns[1].Name = GetLabel("LblTimerOn");
            for (int i = 0; i < 4; i++)
                this.GridViewProgrammi.Columns[2 + i].Name = string.Format("{0} {1} - {2}", GetLabel("LblTime"), i + 1, GetLabel("LblTimeAct"));
            // Weekday columns use the keys LblAbWkD0 to LblAbWkD6, which are separate from the
            // LblWkD keys used on the weekday checkboxes.
            for (int i = 0; i < 7; i++)
                this.GridViewProgrammi.Columns[6 + i].Name = GetLabel(string.Format("LblAbWkD{0}", i));
            for (int i = 0; i < 16; i++)
                this.GridViewProgrammi.Columns[13 + i].Name = string.Format("{0}{1}", GetLabel("LblHoliAb"), i + 1);
            for (int i = 0; i < this.GridViewProgrammi.ColumnCount; i++)
            {
                this.GridViewProgrammi.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.GridViewProgrammi.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // One row per timer, six in all.
            for (int i = 0; i < this.m_Timers.Length; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = String.Format("{0} {1}", GetLabel("LblTimerProg"), i + 1);
                this.GridViewProgrammi.Rows.Add(row);
            }
            #endregion GridViewProgrammi

            #region ProgOrario
            // The number of time-slot controls comes from timer 0 in dp, so every timer is assumed
            // to have the same Programma length.
            this.CheckBoxOrario = new CheckBox[dp.ProgrammatoreOrario[0].Programma.Length];
            CheckBoxOrario[0] = this.CheckBoxOrario0;
            for (int i = 1; i < CheckBoxOrario.Length; i++)
            {
                this.CheckBoxOrario[i] = new CheckBox();
                this.CheckBoxOrario[i].Anchor = this.CheckBoxOrario0.Anchor;
                this.CheckBoxOrario[i].AutoSize = this.CheckBoxOrario0.AutoSize;
                this.CheckBoxOrario[i].CheckAlign = this.CheckBoxOrario0.CheckAlign;
                this.CheckBoxOrario[i].Font = this.CheckBoxOrario0.Font;
                this.CheckBoxOrario[i].Location = this.CheckBoxOrario0.Location;
                this.CheckBoxOrario[i].Name = string.Format("CheckBoxOrario{0}", i);
                this.CheckBoxOrario[i].Size = this.CheckBoxOrario0.Size;
                // The checkbox, picker and combo of a row each advance their TabIndex by 3 per
                // row. If the templates have 10, 11 and 12, row 1 gets 13, 14 and 15, keeping each
                // row together in tab order.
                this.CheckBoxOrario[i].TabIndex = this.CheckBoxOrario0.TabIndex + (i * 3);
                this.CheckBoxOrario[i].UseVisualStyleBackColor = this.CheckBoxOrario0.UseVisualStyleBackColor;

                // Element i goes into row i + 1. The checkbox sits in column 0, the picker in
                // column 1, the combo in column 2 and the link in column 3, so one time slot lines
                // up across one row.
                this.TableLayoutOrario.Controls.Add(this.CheckBoxOrario[i], 0, i + 1);
            }
            for (int i = 0; i < CheckBoxOrario.Length; i++)
            {
                // The text and handlers are applied from index 0, so the template checkbox is
                // relabeled and wired like the clones.
                this.CheckBoxOrario[i].Text = string.Format("{0} {1}", GetLabel("LblTime"), i + 1);
                this.CheckBoxOrario[i].CheckedChanged += new EventHandler(CheckBoxOrarioProg_CheckedChanged);
                this.CheckBoxOrario[i].KeyPress +=new KeyPressEventHandler(Control_KeyPress);
            }
            
            
            this.ComboBoxOrario = new ComboBox[dp.ProgrammatoreOrario[0].Programma.Length];
            this.ComboBoxOrario[0] = this.ComboBoxOrario0;
            for (int i = 1; i < ComboBoxOrario.Length; i++)
            {
                this.ComboBoxOrario[i] = new ComboBox();
                this.ComboBoxOrario[i].Anchor = this.ComboBoxOrario0.Anchor;
                this.ComboBoxOrario[i].DropDownStyle = this.ComboBoxOrario0.DropDownStyle;
                this.ComboBoxOrario[i].FormattingEnabled = this.ComboBoxOrario0.FormattingEnabled;
                // Each clone receives the same item objects as the template combo, in the same
                // order, so indexes mean the same thing in every row.
                foreach (object itemProg in this.ComboBoxOrario0.Items)
                    this.ComboBoxOrario[i].Items.Add(itemProg);
                this.ComboBoxOrario[i].Location = this.ComboBoxOrario0.Location;
                this.ComboBoxOrario[i].Margin = this.ComboBoxOrario0.Margin;
                this.ComboBoxOrario[i].Name = string.Format("ComboBoxOrario{0}", i);
                this.ComboBoxOrario[i].Size = this.ComboBoxOrario0.Size;
                this.ComboBoxOrario[i].TabIndex = this.ComboBoxOrario0.TabIndex + (i * 3);
                this.TableLayoutOrario.Controls.Add(this.ComboBoxOrario[i], 2, i + 1);
            }

            for (int i = 0; i < this.ComboBoxOrario.Length; i++)
            {
                this.ComboBoxOrario[i].DropDown += new EventHandler(ComboBoxOrario_DropDown);
                this.ComboBoxOrario[i].SelectedIndexChanged += new EventHandler(ComboBoxOrario_SelectionChanged);
                this.ComboBoxOrario[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }

            this.LinkLabelOrario = new LinkLabel[dp.ProgrammatoreOrario[0].Programma.Length];
            this.LinkLabelOrario[0] = this.LinkLabelOrario0;
            for (int i = 1; i < LinkLabelOrario.Length; i++)
            {
                this.LinkLabelOrario[i] = new LinkLabel();
                this.LinkLabelOrario[i].Anchor = this.LinkLabelOrario0.Anchor;
                this.LinkLabelOrario[i].AutoSize = this.LinkLabelOrario0.AutoSize;
                this.LinkLabelOrario[i].Location = this.LinkLabelOrario0.Location;
                this.LinkLabelOrario[i].Margin = this.LinkLabelOrario0.Margin;
                this.LinkLabelOrario[i].Name = string.Format("LinkLabelOrario{0}", i);
                this.LinkLabelOrario[i].Size = this.LinkLabelOrario0.Size;
                // Links step their TabIndex by 1 but have TabStop off, so keyboard tabbing skips
                // them.
                this.LinkLabelOrario[i].TabIndex = this.LinkLabelOrario0.TabIndex + i;
                this.LinkLabelOrario[i].TabStop = false;
                this.LinkLabelOrario[i].Text = this.LinkLabelOrario0.Text;
                this.LinkLabelOrario[i].TextAlign = this.LinkLabelOrario0.TextAlign;
                this.TableLayoutOrario.Controls.Add(this.LinkLabelOrario[i], 3, i + 1);
            }
            for (int i = 0; i < this.LinkLabelOrario.Length; i++)
            {
                // Both LinkClicked and Click are wired on every link, including the template.
                this.LinkLabelOrario[i].LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelOrario_LinkClicked);
                this.LinkLabelOrario[i].Click += new EventHandler(LinkLabelOrario_Click);
            }

            this.DTOrarioProg = new DateTimePicker[dp.ProgrammatoreOrario[0].Programma.Length];
            this.DTOrarioProg[0] = this.DTOrarioProg0;
            for (int i = 1; i < DTOrarioProg.Length; i++)
            {
                DTOrarioProg[i] = new DateTimePicker();
                DTOrarioProg[i].Anchor = this.DTOrarioProg0.Anchor;
                // The picker's checkbox state is copied along with its format, so clones start
                // checked or unchecked like the template.
                DTOrarioProg[i].Checked = this.DTOrarioProg0.Checked;
                DTOrarioProg[i].CustomFormat = this.DTOrarioProg0.CustomFormat;
                DTOrarioProg[i].Format = this.DTOrarioProg0.Format;
                DTOrarioProg[i].Location = this.DTOrarioProg0.Location;
                DTOrarioProg[i].Name = string.Format("DTOrarioProg{0}", i);
                DTOrarioProg[i].ShowCheckBox = this.DTOrarioProg0.ShowCheckBox;
                DTOrarioProg[i].ShowUpDown = this.DTOrarioProg0.ShowUpDown;
                DTOrarioProg[i].Size = this.DTOrarioProg0.Size;
                DTOrarioProg[i].Margin = this.DTOrarioProg0.Margin;
                DTOrarioProg[i].TabIndex = this.DTOrarioProg0.TabIndex + (i * 3);
                this.TableLayoutOrario.Controls.Add(this.DTOrarioProg[i], 1, i + 1);
            }
            for (int i = 0; i < this.DTOrarioProg.Length; i++)
            {
                // Every picker, the template included, reports changes through
                // DTProgrammi_ValueChanged.
                this.DTOrarioProg[i].ValueChanged += new EventHandler(DTProgrammi_ValueChanged);
                this.DTOrarioProg[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            #endregion ProgOrario

            #region ProgWeekDay
            // The number of weekday checkboxes comes from timer 0's GiornoSettimanale.
            this.CheckBoxWeekDay = new CheckBox[dp.ProgrammatoreOrario[0].GiornoSettimanale.Length];
            this.CheckBoxWeekDay[0] = this.CheckBoxWeekDay0;
            for (int i = 1; i < this.CheckBoxWeekDay.Length; i++)
            {
                this.CheckBoxWeekDay[i] = new CheckBox();
                this.CheckBoxWeekDay[i].Anchor = this.CheckBoxWeekDay0.Anchor;
                this.CheckBoxWeekDay[i].AutoSize = this.CheckBoxWeekDay0.AutoSize;
                this.CheckBoxWeekDay[i].Location = this.CheckBoxWeekDay0.Location;
                this.CheckBoxWeekDay[i].Name = string.Format("CheckBoxWeekDay{0}", i);
                this.CheckBoxWeekDay[i].Padding = this.CheckBoxWeekDay0.Padding;
                this.CheckBoxWeekDay[i].Size = this.CheckBoxWeekDay0.Size;
                this.CheckBoxWeekDay[i].TabIndex = this.CheckBoxWeekDay0.TabIndex + i;
                this.CheckBoxWeekDay[i].UseVisualStyleBackColor = this.CheckBoxWeekDay0.UseVisualStyleBackColor;
                // Weekday i goes into row i + 1 of the single column 0.
                this.TableLayoutWeekDay.Controls.Add(this.CheckBoxWeekDay[i], 0, i + 1);
            }
            for (int i = 0; i < this.CheckBoxWeekDay.Length; i++)
            {
                // Labels come from the keys LblWkD0 onward, index 0 included.
                this.CheckBoxWeekDay[i].Text = GetLabel(string.Format("LblWkD{0}", i));
            }
            //Eventi
            for (int i = 0; i < this.CheckBoxWeekDay.Length; i++)
            {
                // The weekday and holiday checkboxes share CheckBoxProgrammi_CheckedChanged.
                this.CheckBoxWeekDay[i].CheckedChanged += new EventHandler(CheckBoxProgrammi_CheckedChanged);
                this.CheckBoxWeekDay[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            #endregion ProgWeekDay

            #region ProgFestivi
            // The number of holiday checkboxes comes from timer 0's Festivi array.
            this.CheckBoxFestivi = new CheckBox[dp.ProgrammatoreOrario[0].Festivi.Length];
            this.CheckBoxFestivi[0] = this.CheckBoxFestivi0;
            for (int i = 1; i < this.CheckBoxFestivi.Length; i++)
            {
                this.CheckBoxFestivi[i] = new CheckBox();
                this.CheckBoxFestivi[i].Anchor = this.CheckBoxFestivi0.Anchor;
                this.CheckBoxFestivi[i].AutoSize = this.CheckBoxFestivi0.AutoSize;
                this.CheckBoxFestivi[i].Location = this.CheckBoxFestivi0.Location;
                this.CheckBoxFestivi[i].Name = string.Format("CheckBoxFestivi{0}", i);
                this.CheckBoxFestivi[i].Padding = this.CheckBoxFestivi0.Padding;
                this.CheckBoxFestivi[i].Size = this.CheckBoxFestivi0.Size;
                this.CheckBoxFestivi[i].TabIndex = this.CheckBoxFestivi0.TabIndex + i;
                // Clone text is a fixed string with a 1-based number, not a GetLabel lookup; the
                // template keeps its designer text.
                this.CheckBoxFestivi[i].Text = String.Format("Festività  {0}", i + 1);
                this.CheckBoxFestivi[i].UseVisualStyleBackColor = this.CheckBoxFestivi0.UseVisualStyleBackColor;
                // Holidays split into two columns of eight. Index 1 goes to column 0, row 2, while
                // index 8 goes to column 1, row 1 and index 15 to column 1, row 8.
                if (i < 8)//Posiziona in colonna
                    this.TableLayoutFestivi.Controls.Add(this.CheckBoxFestivi[i], 0, i + 1);
                else//Posiziona Colonna 2
                    this.TableLayoutFestivi.Controls.Add(this.CheckBoxFestivi[i], 1, i + 1 - 8);
            }
            //Eventi
            for (int i = 0; i < this.CheckBoxFestivi.Length; i++)
            {
                this.CheckBoxFestivi[i].CheckedChanged += new EventHandler(CheckBoxProgrammi_CheckedChanged);
                this.CheckBoxFestivi[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            #endregion ProgFestivi
            #endregion Programmatori Orari

            #region Uscite
            this.PanelUscite.SuspendLayout();
            // Ten columns, one per output setting, each titled by a localized label.
            this.GridViewUscite.ColumnCount = 10;
            this.GridViewUscite.Columns[0].Name = GetLabel("LblAbOffState");
            this.GridViewUscite.Columns[1].Name = GetLabel("LblAbOutType");
            this.GridViewUscite.Columns[2].Name = GetLabel("LblAbOutPulse");
            this.GridViewUscite.Columns[3].Name = GetLabel("LblAbFeedback");
            this.GridViewUscite.Columns[4].Name = GetLabel("LblAbClip");
            this.GridViewUscite.Columns[5].Name = GetLabel("LblAbAllClip");
            this.GridViewUscite.Columns[6].Name = GetLabel("LblSmsOn");
            this.GridViewUscite.Columns[7].Name = GetLabel("LblSmsOff");
            this.GridViewUscite.Columns[8].Name = GetLabel("LblResponseOn");
            this.GridViewUscite.Columns[9].Name = GetLabel("LblResponseOff");
            for (int i = 0; i < this.GridViewUscite.ColumnCount; i++)
            {
                this.GridViewUscite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.GridViewUscite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            b_LockEventChanged = true;

            // One row per entry of m_Outputs, so the row count follows dp.Outputs.Length.
            for (int i = 0; i < this.m_Outputs.Length; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = String.Format("{0} {1}", GetLabel("LblOutput"), i + 1);
                this.GridViewUscite.Rows.Add(row);
            }
            b_LockEventChanged = true;
            this.PanelUscite.ResumeLayout();
            #endregion Uscite

            #region Codici
            this.PanelCodici.SuspendLayout();
            // Seven columns; index 6 holds the temporary-code setting.
            GridViewCodici.ColumnCount = 7;
            GridViewCodici.Columns[0].Name = GetLabel("LblLabelCode");
            GridViewCodici.Columns[1].Name = GetLabel("LblCode");
            GridViewCodici.Columns[2].Name = string.Format("{0} 1", GetLabel("LblTlc"));
            GridViewCodici.Columns[3].Name = string.Format("{0} 2", GetLabel("LblTlc"));
            GridViewCodici.Columns[4].Name = GetLabel("LblRemListen");
            GridViewCodici.Columns[5].Name = GetLabel("LblRemAudioB");
            //Nuovo codice temporaneo
            GridViewCodici.Columns[6].Name = GetLabel("LblTempCode");

            for (int i = 0; i < GridViewCodici.ColumnCount; i++)
            {
                GridViewCodici.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                GridViewCodici.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            b_LockEventChanged = true;
            // One row per user code, headed "<LblUserCode> n" with n starting at 1.
            for (int i = 0; i < m_UserCodes.Length; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = String.Format("{0} {1}", GetLabel("LblUserCode"), i + 1);
                GridViewCodici.Rows.Add(row);
            }
            b_LockEventChanged = true;
            this.PanelCodici.ResumeLayout();
            #endregion Codici

            #region Numeri
            this.PanelNumeri.SuspendLayout();
            // 18 columns are laid out as follows: 0 is the number, 1–4 are speech for inputs 1–4,
            // 5–8 are SMS for inputs 1–4, 9–12 are SMS for four further events, 13 is remote
            // access, 14–15 are the two clip flags, 16 is speech AJ and 17 is SMS AJ, so 1 + 4 + 4
            // + 4 + 1 + 2 + 2 = 18.
            this.GridViewNumeri.ColumnCount = 18;
            GridViewNumeri.Columns[0].Name = GetLabel("LblTNumber");
            GridViewNumeri.Columns[1].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn1"));
            GridViewNumeri.Columns[2].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn2"));
            GridViewNumeri.Columns[3].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn3"));
            GridViewNumeri.Columns[4].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn4"));
            GridViewNumeri.Columns[5].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn1"));
            GridViewNumeri.Columns[6].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn2"));
            GridViewNumeri.Columns[7].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn3"));
            GridViewNumeri.Columns[8].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn4"));
            GridViewNumeri.Columns[9].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLb"));
            GridViewNumeri.Columns[10].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLc"));
            GridViewNumeri.Columns[11].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbSe"));
            GridViewNumeri.Columns[12].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbTs"));
            GridViewNumeri.Columns[13].Name = GetLabel("LblAbRemAc");
            GridViewNumeri.Columns[14].Name = GetLabel("LblAbClip1");
            GridViewNumeri.Columns[15].Name = GetLabel("LblAbClip2");
                GridViewNumeri.Columns[16].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbInAJ"));
                GridViewNumeri.Columns[17].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbInAJ"));

            for (int i = 0; i < GridViewNumeri.ColumnCount; i++)
            {
                GridViewNumeri.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                GridViewNumeri.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            b_LockEventChanged = true;

            // Sixteen rows, one per m_Phone_numbers entry.
            for (int i = 0; i < m_Phone_numbers.Length; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = String.Format("{0} {1}", GetLabel("LblTMem"), i + 1);
                GridViewNumeri.Rows.Add(row);
            }

            #region Associazioni
            this.TableLayoutAssociazioni.SuspendLayout();
            // Five speech checkboxes cover inputs 1–4 plus AJ at index 4. Nine SMS checkboxes
            // cover inputs 1–4 at indexes 0–3, then the CHECK_SMS_ASSOCIATION entries. Four audio
            // combos cover inputs 1–4.
            this.CheckBoxFonia = new CheckBox[5];
            this.CheckBoxSms = new CheckBox[9];
            this.ComboBoxAudioIngressi = new ComboBox[4];
            
            this.CheckBoxFonia[0] = this.CheckBoxFonia0;
            this.CheckBoxFonia[0].Text = GetLabel("LblNinp1");
            this.CheckBoxSms[0] = this.CheckBoxSms0;
            this.CheckBoxSms[0].Text = GetLabel("LblNinp1");
            this.ComboBoxAudioIngressi[0] = this.ComboBoxAudioIngressi0;
            for (int i = 1; i < this.CheckBoxFonia.Length; i++)
            {
                this.CheckBoxFonia[i] = new CheckBox();
                this.CheckBoxFonia[i].Anchor = this.CheckBoxFonia0.Anchor;
                this.CheckBoxFonia[i].AutoSize = this.CheckBoxFonia0.AutoSize;
                this.CheckBoxFonia[i].Location = this.CheckBoxFonia0.Location;
                this.CheckBoxFonia0.Name = string.Format("CheckBoxFonia{0}", i);
                this.CheckBoxFonia[i].Padding = this.CheckBoxFonia0.Padding;
                this.CheckBoxFonia[i].Size = this.CheckBoxFonia0.Size;
                this.CheckBoxFonia[i].TabIndex = this.CheckBoxFonia0.TabIndex + i;
                this.CheckBoxFonia[i].UseVisualStyleBackColor = this.CheckBoxFonia0.UseVisualStyleBackColor;
                this.CheckBoxFonia[i].Text = GetLabel(string.Format("LblNinp{0}", i + 1));
                // Index 4 is the AJ entry, so its text replaces the "LblNinp5" lookup made just
                // before.
                if (i == 4)
                    this.CheckBoxFonia[i].Text = GetLabel("LblNinpAJ");
                this.CheckBoxFonia[i].CheckedChanged += new EventHandler(CheckBoxIngresso_CheckedChanged);
                this.CheckBoxFonia[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
                this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxFonia[i], 0, i + 1);

            }
            for (int i = 1; i < this.CheckBoxSms.Length; i++)
            {
                this.CheckBoxSms[i] = new CheckBox();
                this.CheckBoxSms[i].Anchor = this.CheckBoxSms0.Anchor;
                this.CheckBoxSms[i].AutoSize = this.CheckBoxSms0.AutoSize;
                this.CheckBoxSms[i].Location = this.CheckBoxSms0.Location;
                this.CheckBoxSms[i].Name = string.Format("CheckBoxSms{0}", i);
                this.CheckBoxSms[i].Padding = this.CheckBoxSms0.Padding;
                this.CheckBoxSms[i].Size = this.CheckBoxSms0.Size;
                this.CheckBoxSms[i].TabIndex = this.CheckBoxSms0.TabIndex + 1;
                this.CheckBoxSms[i].UseVisualStyleBackColor = this.CheckBoxSms0.UseVisualStyleBackColor;
                
                // Indexes 1–3 are inputs, and higher indexes are matched against the
                // CHECK_SMS_ASSOCIATION values. An index in 4–8 that matches none of them keeps an
                // empty Text.
                if(i < 4)
                    this.CheckBoxSms[i].Text = GetLabel(string.Format("LblNinp{0}", i + 1));
                else if(i == (int)CHECK_SMS_ASSOCIATION.LB)
                    this.CheckBoxSms[i].Text = GetLabel("LblNinpLb");
                else if(i == (int)CHECK_SMS_ASSOCIATION.LC)
                    this.CheckBoxSms[i].Text = GetLabel("LblNinpLc");
                else if (i == (int)CHECK_SMS_ASSOCIATION.SE)
                    this.CheckBoxSms[i].Text = GetLabel("LblNinpSe");
                else if(i == (int)CHECK_SMS_ASSOCIATION.TS)
                    this.CheckBoxSms[i].Text = GetLabel("LblNinpTs");
                else if (i == (int)CHECK_SMS_ASSOCIATION.AJ)
                    this.CheckBoxSms[i].Text = GetLabel("LblNinpAJ");
                this.CheckBoxSms[i].CheckedChanged += new EventHandler(CheckBoxIngresso_CheckedChanged);
                this.CheckBoxSms[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
                // SMS checkboxes go in column 2, speech checkboxes in column 0 and audio combos in
                // column 1, each at row i + 1.
                this.TableLayoutAssociazioni.Controls.Add(this.CheckBoxSms[i], 2, i + 1);
            }
            for (int i = 1; i < this.ComboBoxAudioIngressi.Length; i++)
            {
                this.ComboBoxAudioIngressi[i] = new ComboBox();
                this.ComboBoxAudioIngressi[i].Anchor = this.ComboBoxAudioIngressi0.Anchor;
                this.ComboBoxAudioIngressi[i].DropDownStyle = this.ComboBoxAudioIngressi0.DropDownStyle;
                this.ComboBoxAudioIngressi[i].FormattingEnabled = this.ComboBoxAudioIngressi0.FormattingEnabled;
                this.ComboBoxAudioIngressi[i].Location = this.ComboBoxAudioIngressi0.Location;
                this.ComboBoxAudioIngressi[i].Name = string.Format("ComboBoxAudioIngressi{0}", i);
                this.ComboBoxAudioIngressi[i].Size = this.ComboBoxAudioIngressi0.Size;
                this.ComboBoxAudioIngressi[i].TabIndex = this.ComboBoxAudioIngressi0.TabIndex + i;
                this.ComboBoxAudioIngressi[i].SelectedIndexChanged += new EventHandler(ComboBoxNumeri_SelectionChanged);
                this.ComboBoxAudioIngressi[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
                this.TableLayoutAssociazioni.Controls.Add(this.ComboBoxAudioIngressi[i], 1, i + 1);
            }
            // The template's designer items are cleared first, so all four combos, the template
            // included, end up with the same three localized options: 0 is none, 1 is listen and 2
            // is the audio option.
            this.ComboBoxAudioIngressi[0].Items.Clear();
            for (int i = 0; i < this.ComboBoxAudioIngressi.Length; i++)
                this.ComboBoxAudioIngressi[i].Items.AddRange(new object[] {
                GetLabel("LblNo"),
                GetLabel("LblListen"),
                GetLabel("LblAudioB")});
            this.TableLayoutAssociazioni.ResumeLayout();
            this.PanelNumeri.ResumeLayout();
            #endregion Associazioni
            #endregion Numeri

            #region Opzioni Generali
            this.PanelOpzioniGenerali.SuspendLayout();
            this.TableLayoutIngressi.SuspendLayout();
            // Four inputs, each with a label, a name text box and a type combo.
            this.LabelIngressi = new Label[4];
            this.ComboBoxIngressi = new ComboBox[4];
            this.TextBoxIngressi = new TextBox[4];

            this.LabelIngressi[0] = this.LabelIngresso0;
            this.LabelIngressi[0].Text = GetLabel("LblInp1");
            this.ComboBoxIngressi[0] = this.ComboBoxIngresso0;
            this.TextBoxIngressi[0] = this.TextBoxIngresso0;
            for (int i = 1; i < this.ComboBoxIngressi.Length; i++)
            {
                this.ComboBoxIngressi[i] = new ComboBox();
                this.ComboBoxIngressi[i].Anchor = this.ComboBoxIngresso0.Anchor;
                this.ComboBoxIngressi[i].DropDownStyle = this.ComboBoxIngresso0.DropDownStyle;
                this.ComboBoxIngressi[i].FormattingEnabled = this.ComboBoxIngresso0.FormattingEnabled;
                // Clones get a fixed three-entry list; the template combo keeps whatever items the
                // designer gave it.
                this.ComboBoxIngressi[i].Items.AddRange(new object[] {
            "N/U",
            "NC",
            "NA"});
                this.ComboBoxIngressi[i].Location = this.ComboBoxIngresso0.Location;
                this.ComboBoxIngressi[i].Margin = this.ComboBoxIngresso0.Margin;
                this.ComboBoxIngressi[i].Name = string.Format("ComboBoxIngresso{0}", i);
                this.ComboBoxIngressi[i].Size = this.ComboBoxIngresso0.Size;
                // The combo and text box of each input step their TabIndex by 2 per row, so they
                // alternate in tab order.
                this.ComboBoxIngressi[i].TabIndex = this.ComboBoxIngresso0.TabIndex + (2 * i);
                
                this.ComboBoxIngressi[i].SelectedIndexChanged += new EventHandler(ComboBoxControl_SelectionChanged);
                this.ComboBoxIngressi[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
                this.TableLayoutIngressi.Controls.Add(this.ComboBoxIngressi[i], 2, i + 1);
            }
            for (int i = 1; i < this.LabelIngressi.Length; i++)
            {
                this.LabelIngressi[i] = new Label();
                this.LabelIngressi[i].Anchor = this.LabelIngresso0.Anchor;
                this.LabelIngressi[i].AutoSize = this.LabelIngresso0.AutoSize;
                this.LabelIngressi[i].Location = this.LabelIngresso0.Location;
                this.LabelIngressi[i].Name = string.Format("LabelIngresso{0}", i);
                this.LabelIngressi[i].Size = this.LabelIngresso0.Size;
                // Input labels use the keys "LblInp{i+1}"; for example, i = 3 gives "LblInp4".
                this.LabelIngressi[i].Text = GetLabel(string.Format("LblInp{0}", i + 1));
                this.TableLayoutIngressi.Controls.Add(this.LabelIngressi[i], 0, i + 1);
                
            }
            for (int i = 1; i < this.TextBoxIngressi.Length; i++)
            {
                this.TextBoxIngressi[i] = new TextBox();
                this.TextBoxIngressi[i].Anchor = this.TextBoxIngresso0.Anchor;
                this.TextBoxIngressi[i].Location = this.TextBoxIngresso0.Location;
                this.TextBoxIngressi[i].Margin = this.TextBoxIngresso0.Margin;
                this.TextBoxIngressi[i].MaxLength = this.TextBoxIngresso0.MaxLength;
                this.TextBoxIngresso0.Name = string.Format("TextBoxIngresso{0}", i);
                this.TextBoxIngressi[i].Size = this.TextBoxIngresso0.Size;
                this.TextBoxIngressi[i].TabIndex = this.TextBoxIngresso0.TabIndex + (2 * i);
                // Input name boxes share the same key and text handlers as the SMS message boxes.
                this.TextBoxIngressi[i].KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
                this.TextBoxIngressi[i].TextChanged += new EventHandler(TextBox_TextChanged);
                this.TableLayoutIngressi.Controls.Add(this.TextBoxIngressi[i], 1, i + 1);
            }


            // Called only after every replicated control exists and the template texts are set.
            SetLanguageSettings();//Imposta Label
            this.TableLayoutIngressi.ResumeLayout();
            this.PanelOpzioniGenerali.ResumeLayout();
            #endregion Opzioni Generali

            #region Info

            // Info is shown as the selected page in both the toolbar and the menu, which matches
            // PanelInfo being the only panel added back below.
            TSButtonInfo.Checked = true;
            MnuInfo.Checked = true;
            this.PanelInfo.SuspendLayout();
            this.TextBoxTitolo.Focus();

            this.PanelInfo.ResumeLayout();
            #endregion Info

            this.StatusLabelDevice.Visible = false;

            // Ends the layout suspension started before the toolbar setup.
            this.ResumeLayout();

            // PanelInfo is added only after the form layout resumes, so it is the single visible
            // panel at startup.
            this.Controls.Add(this.PanelInfo);

            //CreateProgrammer
            programmer = new Programmer(this);
            // The Programmer receives this form, which implements IDeviceProgrammer. Its progress
            // and device-version events are routed to this form's handlers.
            programmer.OnProgramming += new ProgEventHandler(programmer_OnProgramming);
            programmer.IntDeviceVersionChange += new IntDeviceVersionHandler(programmer_IntDeviceVersionHandler);

            #region PannelloJammer
            this.PannelAJammer.SuspendLayout();
            LabelNumTelRem.Text = GetLabel("LabelNumTelRem");
            LabelTimeoutCtrl.Text = GetLabel("LabelTimeoutCtrl");
            LabelTipoDispositivo.Text = GetLabel("LabelTipoDispositivo");
            LabelTipoConferma.Text = GetLabel("LabelTipoConferma");
            LabelNumTentativi.Text = GetLabel("LabelNumTentativi");
            LabelMessSMS.Text = GetLabel("LabelMessSMS");
            lblMinuti.Text = GetLabel("lblMinuti");
            // Items are replaced by index, so each of these combos must already hold at least two
            // designer items. A trailing space is appended to each localized text.
            comboBoxTipoDispositivo.Items[0] = GetLabel("lblSlave") + ' ';
            comboBoxTipoDispositivo.Items[1] = GetLabel("lblMaster") + ' ';
            ComboBoxTipoConferma.Items[0] = GetLabel("lblSoloSquillo") + ' ';
            ComboBoxTipoConferma.Items[1] = GetLabel("lblConfRisp") + ' ';
            this.PannelAJammer.ResumeLayout();
            #endregion PannelloJammer

            // PerformNew runs last, once every model array, grid row, replicated control and the
            // programmer have been created.
            PerformNew();
        }
        #endregion Load
    }
}
