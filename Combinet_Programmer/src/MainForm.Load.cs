/*
 * Runs the form's Load step. It prepares the per-user working folder and reads settings from the
 * current user's registry, creating any that are missing. It then sizes the data arrays and builds
 * the message, output, clip and number panels with copies of designer controls. Last, it creates
 * the programmer, wires its events and starts a new document. The language is settled and
 * LoadProfileSetting has run before the first GetLabel call, so every caption below is looked up
 * in the chosen profile.
 */
#region Using directives

using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using Microsoft.Win32;
using LanteLor;
using Combinet_Programmer.Classi;
using Combinet_Programmer.Properties;
#endregion

namespace Combinet_Programmer
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form, IDeviceProgrammer
	{
		/// <summary>
		/// Runs once when the form loads. Registry reads come first, then the data arrays, then the
		/// controls, because grid rows and message rows are counted from those arrays. PerformNew
		/// runs only after every array, grid and checkbox exists.
		/// </summary>
		void MainForm_Load(object sender, EventArgs e)
		{
			// Starts in the new-document state; the data arrays are filled later by PerformNew.
			bNewFile = true;
			TempCodeList = new ArrayList();
			// 
			// Crea o recupera la cartella User
			// 
		    UserDir = Path.Combine(Globali.Programmazione_Path, "User");
			
			// The User folder lives under Globali.Programmazione_Path, not beside the executable.
			DirectoryInfo newDir=new DirectoryInfo(UserDir);
			// Seeding happens only when the folder does not exist yet. A folder that is already
			// there is never refilled or overwritten.
			if(!newDir.Exists)
			{
				newDir.Create();
                // Copio i file che ci sono sotto la cartella accanto all'eseguibile
                DirectoryInfo LocalUserDir = new DirectoryInfo(Path.Combine(ApplicationStartup, "User"));
                // Without a User folder next to the executable, the new folder stays empty.
                if (LocalUserDir.Exists)
                {
                    FileInfo[] files = LocalUserDir.GetFiles("*.*");

                    // Each file is copied on its own, so one failed copy does not stop the rest.
                    foreach (System.IO.FileInfo tskFile in files)
                    {
                        try
                        {
                            // With overwrite set to false, CopyTo throws if a file of that name
                            // already exists. That exception, like any other copy error, is caught
                            // and the file is skipped.
                            tskFile.CopyTo(Path.Combine(newDir.FullName, tskFile.Name), false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
			}

			#region --- Recupera i parametri(Porta seriale) dal registro di sistema ---
			// Crea o recupera la chiave di registro
			RegistryKey objRK = Registry.CurrentUser.OpenSubKey(strRegistryKey, true);
			// OpenSubKey returns null when the key is missing; it is then created, so objRK is
			// never null below.
			if(objRK == null)
			{
				objRK = Registry.CurrentUser.CreateSubKey(strRegistryKey);
			}
			
			// Recupera la lingua, altrimenti la richiede
			Globali.LabelCollection = new Hashtable();
			string strSubKey = "Language";
			// The value is stored as a string, so it is read back with a string cast.
			string strValue = (string)objRK.GetValue(strSubKey);
			Language = 0;
			// First run: no language is stored, so the user picks one in a modal dialog. The
			// choice is saved as text so later starts skip the dialog.
			if(strValue == null)
			{
				LanguageForm LanguageDlg = new LanguageForm(this); 
				LanguageDlg.ShowDialog();
				Language = LanguageDlg.Language;
				objRK.SetValue(strSubKey, Language.ToString());
				// The profile loads before the dialog is disposed; only its Language value is
				// still needed.
				LoadProfileSetting(Language);
				LanguageDlg.Dispose();
			}
			else
			{
				// A stored value such as "1" becomes language 1 and loads that profile directly.
				Language = int.Parse(strValue);
				LoadProfileSetting(Language);				
			}
			
			// Recupera l numero della porta seriale, altrimenti la richiede
			strSubKey = "Serial Port";
			strValue = (string)objRK.GetValue(strSubKey);
			// A missing port value is written back as "1", so the registry always holds a port
			// after the first run.
			if(strValue == null)
			{
				strValue = "1";
				objRK.SetValue(strSubKey, strValue);
			}
			// Non-numeric text falls back to port 1. The stored text is left as it is.
			try
			{
				m_PortaSeriale = int.Parse(strValue);
			}
			catch(Exception) 
			{ 
				m_PortaSeriale = 1; 
			}
			// The number becomes a Windows port name: a stored "3" gives "COM3".
			CommPort.PortName = string.Format("COM{0}", m_PortaSeriale.ToString());
            StatusLabelPort.Text = string.Format(" {0} {1}", GetLabel("LblPort"), CommPort.PortName);
			// The main key is closed before the Combinet5 subkey is opened into the same variable.
			objRK.Close();

			// Crea o recupera la chiave di registro
			string strKey = string.Format(@"{0}\Combinet5" , strRegistryKey);
			// Buffer sizes and the SMS wait live in a Combinet5 subkey under the main key, created
			// if missing.
			objRK = Registry.CurrentUser.OpenSubKey(strKey, true);
			if(objRK == null)
			{
				objRK = Registry.CurrentUser.CreateSubKey(strKey);
			}	

			// Recupero la dimensione del buffer di lettura dal registro
			strSubKey = "Rx Buffer";
			// A missing receive-buffer value is stored as "32". Unparsable text gives 32 in memory
			// but stays unchanged in the registry.
			strValue = (string)objRK.GetValue(strSubKey);
			if(strValue == null)
			{
				strValue = "32";
				objRK.SetValue(strSubKey, strValue);
			}
			try
			{
				iBufferRx = int.Parse(strValue);
            }
			catch(Exception) 
			{ 
				iBufferRx = 32; 
			}

            // Recupero la dimensione del buffer di scrittura dal registro
            strSubKey = "Tx Buffer";
            // Same pattern for the transmit buffer, with a default of 64.
            strValue = (string)objRK.GetValue(strSubKey);
            if (strValue == null)
            {
                strValue = "64";
                objRK.SetValue(strSubKey, strValue);
            }

            try
            {
                iBufferTx = int.Parse(strValue);
            }
            catch (Exception)
            {
                iBufferTx = 64;
            }
            
            // Recupero il tempo di attesa invio sms
			strSubKey = "Wait Sms Delay";
			// Same pattern for the SMS wait delay, with a default of 120. The code does not state
			// its unit.
			strValue = (string)objRK.GetValue(strSubKey);
			if(strValue == null)
			{
				strValue = "120";
				objRK.SetValue(strSubKey, strValue);
			}
			try
			{
				iWaitSmsDelay = int.Parse(strValue);
			}
			catch(Exception) { iWaitSmsDelay = 120; }
			
			objRK.Close();
			#endregion
			
			// dp must exist before the arrays below, because m_Outputs and the message controls
			// are sized from its arrays.
			dp = new DataProgramming();
    		tts_Form = new clsTTS();
			
			// Nine phone-number slots; the numbers grid gets one row for each.
			m_Phone_numbers = new PhoneNumber[9];
			for(int i = 0; i < m_Phone_numbers.Length; i++)
				m_Phone_numbers[i] = new PhoneNumber();

			// m_Outputs matches dp.Outputs in length, but only entries 0 and 1 are built here.
			// dp.Outputs must have at least two entries or the next lines throw; any later entries
			// stay null.
			m_Outputs = new Output[dp.Outputs.Length];
			m_Outputs[0] = new Output(EVENTO_USCITA.TELECOMANDO);
			m_Outputs[1] = new Output(EVENTO_USCITA.TELECOMANDO);
			// Thirty-two clip slots; the clip grid gets one row for each.
			m_Clip_Numbers = new ClipNumber[32];
			for(int i = 0; i < m_Clip_Numbers.Length; i++)
				m_Clip_Numbers[i] = new ClipNumber();
			
			// ----------------- INIZIO INIT VARIE ----------------
			// Setta il colore dei menù a forzato
			SuspendLayout();

			// Setta la toolbar per non stare nergossa...
			ToolStripMain.Renderer = new System.Windows.Forms.ToolStripProfessionalRenderer(new System.Windows.Forms.ProfessionalColorTable() { UseSystemColors = true });
			// The side toolstrip starts just below the main menu and the top toolbar.
			ToolStripMain.Top = MnuMain.Height + ToolBarStripMain.Height;
			ToolStripMain.Height = this.ClientSize.Height;
			ToolBarStripMain.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable() {UseSystemColors = true});
            MnuMain.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable() { UseSystemColors = true });
            // Each button takes a fixed image index, so the image list order must match these
            // indexes.
            TSButtonNew.Image = ToolBarImageList.Images[0];
			TSButtonOpen.Image = ToolBarImageList.Images[1];
			TSButtonSave.Image = ToolBarImageList.Images[2];
			TSButtonSaveAs.Image = ToolBarImageList.Images[3];
			TSButtonLoad.Image = ToolBarImageList.Images[4];
			TSButtonProgram.Image =  ToolBarImageList.Images[5];
			TSButtonPrintPreview.Image = ToolBarImageList.Images[9];
			TSButtonExit.Image = ToolBarImageList.Images[7];
			TSButtonProgramSpeech.Image = ToolBarImageList.Images[8];
			TSButtonPrint.Image = ToolBarImageList.Images[6];
			TSButtonRemoteProg.Image = ToolBarImageList.Images[10];

			StatusLabelDescrizione.Visible = false;
			StatusProgressBar.Visible = false;
			
			//Seleziona i PannelLayout
			ArrayList lstPanels = new ArrayList();
			// Only controls whose exact type is Panel match. Panel subclasses such as
			// TableLayoutPanel are left in place.
			foreach(Control objControl in Controls)
			{
				if(objControl.GetType() == typeof(System.Windows.Forms.Panel))
				{
					lstPanels.Add(objControl);
					// Each matched panel is moved to the right of the side toolstrip and below the
					// bars, and sized to the client area.
					objControl.Top = MnuMain.Height + ToolBarStripMain.Height;
					objControl.Left = ToolStripMain.Width;
					objControl.Size = this.ClientSize;
				}
			}
			// Removal runs in a second pass so the Controls collection is not changed while the
			// first loop walks it. The panels stay referenced by their fields and are added back
			// one at a time to be shown.
			foreach(Control objControl in lstPanels)
			{
				Controls.Remove(objControl);
			}
			lstPanels = null;
			
			// Ridisegna i Tab dei messaggi
			PanelMessaggiSMS.SuspendLayout();
			TableLayoutMessage.SuspendLayout();
			// This array is sized from the table's RowCount, but the loop fills indexes up to
			// dp.MessaggiSms.Length - 1. RowCount must therefore be at least the number of
			// messages.
			TableLayoutMessaggio = new TableLayoutPanel[TableLayoutMessage.RowCount];
			LabelMessaggio = new Label[dp.MessaggiSms.Length];
			TextBoxMessaggio = new TextBox[dp.MessaggiSms.Length];
			// Index 0 reuses the designer's controls; every later index is a copy that takes its
			// look from them.
			LabelMessaggio[0] = LabelMessaggio0;
            LabelMessaggio[0].Text = GetLabel("LblSms1");
			TextBoxMessaggio[0] = TextBoxMessaggio0;
			TableLayoutMessaggio[0] = TableLayoutMessaggio0;
			for(int i = 1; i < dp.MessaggiSms.Length; i++)
			{
				LabelMessaggio[i] = new Label();
				LabelMessaggio[i].Anchor = LabelMessaggio0.Anchor;
				LabelMessaggio[i].AutoSize = LabelMessaggio0.AutoSize;
				LabelMessaggio[i].Location = LabelMessaggio0.Location;
				LabelMessaggio[i].Name = string.Format("LabelMessaggio{0}",i);
				LabelMessaggio[i].Size = LabelMessaggio0.Size;
				// Captions are 1-based: index 1 reads key "LblSms2".
				string strLabelKey = string.Format("LblSms{0}",i+1);
                LabelMessaggio[i].Text = GetLabel(strLabelKey);
				
				TextBoxMessaggio[i] = new TextBox();
				TextBoxMessaggio[i].Anchor = TextBoxMessaggio0.Anchor;
				TextBoxMessaggio[i].Location = TextBoxMessaggio0.Location;
				TextBoxMessaggio[i].MaxLength = TextBoxMessaggio0.MaxLength;
				TextBoxMessaggio[i].Name = string.Format("TextBoxMessaggio{0}",i);
				TextBoxMessaggio[i].Size = TextBoxMessaggio0.Size;
				// Tab order follows the message index: the second text box gets 2.
				TextBoxMessaggio[i].TabIndex = i + 1;

				TableLayoutMessaggio[i] = new TableLayoutPanel();
				TableLayoutMessaggio[i].ColumnCount = TableLayoutMessaggio0.ColumnCount;
				// Column and row styles are copied one by one as new objects, so each row has its
				// own style collections.
				foreach(ColumnStyle objColonna in TableLayoutMessaggio0.ColumnStyles)
				{
					TableLayoutMessaggio[i].ColumnStyles.Add(new ColumnStyle(objColonna.SizeType,objColonna.Width));
				}
				TableLayoutMessaggio0.Location = new System.Drawing.Point(5, 5);
				TableLayoutMessaggio[i].Name = string.Format("TableLayoutMessaggio{0}",i);
				TableLayoutMessaggio[i].RowCount = TableLayoutMessaggio0.RowCount;
				foreach(RowStyle objRiga in TableLayoutMessaggio0.RowStyles)
				{
					TableLayoutMessaggio[i].RowStyles.Add(new RowStyle(objRiga.SizeType,objRiga.Height));
				}
				TableLayoutMessaggio[i].Size = TableLayoutMessaggio0.Size;
				// The row's textbox and label are added at column 0 of the copied layout.
				TableLayoutMessaggio[i].Controls.Add(TextBoxMessaggio[i], 0, 1);
				TableLayoutMessaggio[i].Controls.Add(LabelMessaggio[i], 0, 0);
				
				// Copy i goes into row i of the outer table, below the designer's row 0.
				TableLayoutMessage.Controls.Add(TableLayoutMessaggio[i], 0, i);
			}
			// This loop also covers index 0, so every message box, designer or copied, gets the
			// same key and text handlers.
			for(int i = 0; i < TextBoxMessaggio.Length; i++)
			{
				TextBoxMessaggio[i].KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
				TextBoxMessaggio[i].TextChanged += new EventHandler(TextBox_TextChanged);
			}
			// Each message row gets 60 pixels plus a 10-pixel margin: four messages give 250.
			TableLayoutMessage.Height = 60 * TextBoxMessaggio.Length + 10;
			TableLayoutMessage.ResumeLayout(true);
			PanelMessaggiSMS.ResumeLayout(true);
			b_LockEventChanged = true;

			// Ridisegna il tab delle uscite
			PanelUscite.SuspendLayout();
			// Nine output columns, captioned from the profile, in the order set below.
			GridViewUscite.ColumnCount = 9;
			GridViewUscite.Columns[0].Name = GetLabel("LblAbOffState");
			GridViewUscite.Columns[1].Name = GetLabel("LblAbOutType");
			GridViewUscite.Columns[2].Name = GetLabel("LblAbOutPulse");
			GridViewUscite.Columns[3].Name = GetLabel("LblAbFeedback");
            GridViewUscite.Columns[4].Name = GetLabel("LblAbClip");
            GridViewUscite.Columns[5].Name = GetLabel("LblSmsOn");
            GridViewUscite.Columns[6].Name = GetLabel("LblSmsOff");
            GridViewUscite.Columns[7].Name = GetLabel("LblResponseOn");
            GridViewUscite.Columns[8].Name = GetLabel("LblResponseOff");
			// AllCells fits each column to its content. NotSortable keeps rows fixed, so each row
			// matches its m_Outputs index.
			for(int i = 0; i < GridViewUscite.ColumnCount; i++)
			{
				GridViewUscite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				GridViewUscite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			b_LockEventChanged = true;
			// One header-only row per output, labelled from 1: output index 0 shows "<LblOutput>
			// 1".
			for(int i = 0; i < m_Outputs.Length; i ++)
			{
				DataGridViewRow objWorkRow = new DataGridViewRow();
				objWorkRow.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblOutput"), i+1);
				GridViewUscite.Rows.Add(objWorkRow);
			}
			b_LockEventChanged = true;
			PanelUscite.ResumeLayout(true);

			// Ridisegna il tab delle uscite clip telecomando
			PanelClip.SuspendLayout();
			// One phone-number column plus four command columns. These captions are fixed text and
			// are not looked up through GetLabel.
			GridViewClip.ColumnCount = 5;
			GridViewClip.Columns[0].Name = "Numero telefonico";
			for(int i = 1; i < GridViewClip.ColumnCount; i++)
			{
				// Columns 1 to 4 become "Comando Clip 1" to "Comando Clip 4".
				GridViewClip.Columns[i].Name = string.Format(@"{0} {1}", "Comando Clip", i.ToString());
			}
			for(int i = 0; i < GridViewClip.ColumnCount; i++)
			{
				GridViewClip.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				GridViewClip.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			// One row per clip slot, labelled from 1 to 32.
			for(int i = 0; i < m_Clip_Numbers.Length; i ++)
			{
				DataGridViewRow objWorkRow = new DataGridViewRow();
				objWorkRow.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblClipMem"), i+1);
				GridViewClip.Rows.Add(objWorkRow);
			}
			TableLayoutComandiClip.SuspendLayout();
			// Four remote-control checkboxes; index 0 is the designer control captioned "<LblTlc>
			// 1".
			CheckBoxClip = new CheckBox[4];
			CheckBoxClip[0] = CheckBoxTelecomandoClip0;
            CheckBoxClip[0].Text = string.Format("{0} 1", GetLabel("LblTlc"));

			for(int i = 1; i < CheckBoxClip.Length; i++)
			{
				CheckBoxClip[i] = new CheckBox();
				CheckBoxClip[i].Anchor = CheckBoxTelecomandoClip0.Anchor;
				CheckBoxClip[i].AutoSize = CheckBoxTelecomandoClip0.AutoSize;
				CheckBoxClip[i].Location = CheckBoxTelecomandoClip0.Location;
				CheckBoxClip[i].Name = string.Format("CheckBoxTelecomandoClip{0}",i);
				CheckBoxClip[i].Padding = CheckBoxTelecomandoClip0.Padding;
				CheckBoxClip[i].Size = CheckBoxTelecomandoClip0.Size;
				CheckBoxClip[i].TabIndex = CheckBoxTelecomandoClip0.TabIndex + 1;
				CheckBoxClip[i].UseVisualStyleBackColor = CheckBoxTelecomandoClip0.UseVisualStyleBackColor;
                CheckBoxClip[i].Text = string.Format("{0} {1}", GetLabel("LblTlc"), (i + 1));

				// Handlers are attached here only to the copies made in this loop.
				CheckBoxClip[i].CheckedChanged += new EventHandler(CheckBoxClip_CheckedChanged);
				CheckBoxClip[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
				
				// Copy i goes into row i+1 of column 0: index 3 lands in row 4.
				TableLayoutComandiClip.Controls.Add(CheckBoxClip[i],0,i+1);
			}
			TableLayoutComandiClip.ResumeLayout(true);
			b_LockEventChanged = true;
			PanelClip.ResumeLayout(true);
	
	    
			PanelNumeri.SuspendLayout();
			// Sixteen columns: the number, five voice inputs, seven SMS inputs, remote access,
			// then the voice and SMS columns keyed LblAbInAJ.
			GridViewNumeri.ColumnCount = 16;
			GridViewNumeri.Columns[0].Name = GetLabel("LblTNumber");
			GridViewNumeri.Columns[1].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn1"));
			GridViewNumeri.Columns[2].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn2"));
			GridViewNumeri.Columns[3].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn3"));
			GridViewNumeri.Columns[4].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbIn4"));
			GridViewNumeri.Columns[5].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbLb"));
			GridViewNumeri.Columns[6].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn1"));
			GridViewNumeri.Columns[7].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn2"));
			GridViewNumeri.Columns[8].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn3"));
			GridViewNumeri.Columns[9].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbIn4"));
			GridViewNumeri.Columns[10].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLb"));
			GridViewNumeri.Columns[11].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbLc"));
			GridViewNumeri.Columns[12].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbSe"));
			GridViewNumeri.Columns[13].Name = GetLabel("LblAbRemAc");
            GridViewNumeri.Columns[14].Name = string.Format("{0} {1}", GetLabel("Lblspeech"), GetLabel("LblAbInAJ"));
            GridViewNumeri.Columns[15].Name = string.Format("{0} {1}", GetLabel("Lblsms"), GetLabel("LblAbInAJ"));
			for(int i = 0; i < GridViewNumeri.ColumnCount; i++)
			{
				GridViewNumeri.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				GridViewNumeri.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			b_LockEventChanged = true;
			// One row per phone slot, labelled from 1 to 9.
			for(int i = 0; i < m_Phone_numbers.Length; i ++)
			{
				DataGridViewRow objWorkRow = new DataGridViewRow();
                objWorkRow.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblTMem"), i + 1);
				GridViewNumeri.Rows.Add(objWorkRow);
			}
			//AGGIUNGO LA DESCRIZIONE DELLE ROW
			TableLayoutAssociazioni.SuspendLayout();
			// Six voice and eight SMS association checkboxes. Index 0 of each is the designer
			// control captioned LblNinp1.
			CheckBoxFonia = new CheckBox[6];
			CheckBoxSms = new CheckBox[8];
			CheckBoxFonia[0] = CheckBoxFonia0;
			CheckBoxFonia[0].Text = GetLabel("LblNinp1");
			CheckBoxSms[0] = CheckBoxSms0;
			CheckBoxSms[0].Text = GetLabel("LblNinp1");
			
			for(int i = 1; i < CheckBoxFonia.Length; i++)
			{
				CheckBoxFonia[i] = new CheckBox();
				CheckBoxFonia[i].Anchor = CheckBoxFonia0.Anchor;
				CheckBoxFonia[i].AutoSize = CheckBoxFonia0.AutoSize;
				CheckBoxFonia[i].Location = CheckBoxFonia0.Location;
				CheckBoxFonia[i].Name = string.Format("CheckBoxFonia{0}",i);
				CheckBoxFonia[i].Padding = CheckBoxFonia0.Padding;
				CheckBoxFonia[i].Size = CheckBoxFonia0.Size;
				CheckBoxFonia[i].TabIndex = CheckBoxFonia0.TabIndex + i;
				CheckBoxFonia[i].UseVisualStyleBackColor = CheckBoxFonia0.UseVisualStyleBackColor;
			
				// Voice captions by index: 1 to 3 are LblNinp2 to LblNinp4, 4 is LblNinpLb and 5
				// is LblNinpAJ.
				if(i<4) { CheckBoxFonia[i].Text = GetLabel(string.Format("LblNinp{0}",i+1)); }
				else if(i==4) {CheckBoxFonia[i].Text = GetLabel("LblNinpLb");}
                else if (i == 5) { CheckBoxFonia[i].Text = GetLabel("LblNinpAJ"); }

				CheckBoxFonia[i].CheckedChanged += new EventHandler(CheckBoxIngresso_CheckedChanged);
				CheckBoxFonia[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
				
				// Voice checkboxes go in column 0 and SMS checkboxes in column 1, under their
				// headings in row 0. Row i+1 follows the designer's first checkbox in row 1.
				TableLayoutAssociazioni.Controls.Add(CheckBoxFonia[i],0,i+1);
			}
			
			// The SMS copies follow the voice pattern with eight entries.
			for(int i = 1; i < CheckBoxSms.Length; i++)
			{
				CheckBoxSms[i] = new CheckBox();
				CheckBoxSms[i].Anchor = CheckBoxSms0.Anchor;
				CheckBoxSms[i].AutoSize = CheckBoxSms0.AutoSize;
				CheckBoxSms[i].Location = CheckBoxSms0.Location;
				CheckBoxSms[i].Name = string.Format("CheckBoxSms{0}",i);
				CheckBoxSms[i].Padding = CheckBoxSms0.Padding;
				CheckBoxSms[i].Size = CheckBoxSms0.Size;
				CheckBoxSms[i].TabIndex = CheckBoxSms0.TabIndex + 1;
				CheckBoxSms[i].UseVisualStyleBackColor = CheckBoxSms0.UseVisualStyleBackColor;

				// SMS captions follow the voice ones up to index 4. Then index 5 is LblNinpLc, 6
				// is LblNinpSe and 7 is LblNinpAJ.
				if(i<4) { CheckBoxSms[i].Text = GetLabel(string.Format("LblNinp{0}",i+1)); }
                else if (i == 4) { CheckBoxSms[i].Text = GetLabel("LblNinpLb"); }
                else if (i == 5) { CheckBoxSms[i].Text = GetLabel("LblNinpLc"); }
                else if (i == 6) { CheckBoxSms[i].Text = GetLabel("LblNinpSe"); }
                else if (i == 7) { CheckBoxSms[i].Text = GetLabel("LblNinpAJ"); }
                
                CheckBoxSms[i].CheckedChanged += new EventHandler(CheckBoxIngresso_CheckedChanged);
                CheckBoxSms[i].KeyPress += new KeyPressEventHandler(Control_KeyPress);
                
				TableLayoutAssociazioni.Controls.Add(CheckBoxSms[i],1,i+1);
			}
			TableLayoutAssociazioni.ResumeLayout(true);
			PanelNumeri.ResumeLayout(true);

			// Ridisegna Pannello generale
			PanelOpzioniGenerali.SuspendLayout();
			
            // The general-options panel's captions are set while its layout is suspended.
            SetLanguageSettings();
			
			PanelOpzioniGenerali.ResumeLayout(true);
			
			// Info is marked as the active view in both the toolbar and the menu. It matches
			// PanelInfo, the panel added back to the form below.
			TSButtonInfo.Checked = true;
            MnuInfo.Checked = true;
			PanelInfo.SuspendLayout();
			TextBoxTitolo.Focus();
			PanelInfo.ResumeLayout(true);

			// The device label stays hidden until the programmer reports something to show.
			StatusLabelDevice.Visible = false;
			
			// RIPRISTINA IL COMPORTAMENTO STANDARD
			ResumeLayout(true);
			
			// Mostra la finestra di info all'avvio
			Controls.Add(PanelInfo);
			
            // ------- Inizializza programmer
            programmer = new Programmer(this);

            // *********** ATTACH DEI GESTORI DI EVENTI ***********
            programmer.OnProgramming += new ProgEventHandler(programmer_OnProgramming);
            programmer.IntDeviceVersionChange += new IntDeviceVersionHandler(programmer_IntDeviceVersionHandler);

            PannelAJammer.SuspendLayout();
            // These captions come from the profile keys of the same name.
            LabelNumTelRem.Text = GetLabel("LabelNumTelRem");
            LabelTimeoutCtrl.Text = GetLabel("LabelTimeoutCtrl");
            LabelTipoDispositivo.Text = GetLabel("LabelTipoDispositivo");
            LabelTipoConferma.Text = GetLabel("LabelTipoConferma");
            LabelNumTentativi.Text = GetLabel("LabelNumTentativi");
            LabelMessSMS.Text = GetLabel("LabelMessSMS");
            lblMinuti.Text = GetLabel("lblMinuti");

            // Designer items are replaced by index, so each combo box must already hold at least
            // two items. Adding the char ' ' appends a trailing space to each caption.
            comboBoxTipoDispositivo.Items[0] = GetLabel("lblSlave") + ' ';
            comboBoxTipoDispositivo.Items[1] = GetLabel("lblMaster") + ' ';
            ComboBoxTipoConferma.Items[0] = GetLabel("lblSoloSquillo") + ' ';
            ComboBoxTipoConferma.Items[1] = GetLabel("lblConfRisp") + ' ';
            PannelAJammer.ResumeLayout(true);

			// Runs last, once every array, grid row and checkbox above exists.
			PerformNew();
			
		}
	}
}
