/*
 * Switches the main form between its setting pages and fills each page's grid, and handles the
 * File menu for programming files stored in UserDir as ".mvx" files named by a numeric id. Toolbar
 * clicks swap the one visible Panel and check the matching View menu item. Each FillGrid method
 * turns one model array (m_Outputs, m_Timers, m_UserCodes, m_Holidays) into grid rows of labels
 * from GetLabel, then loads row 0 into the detail fields. New, Open, Duplicate and Save share dp,
 * dp_backup, file_prog, id_user, bNewFile and bParamChanged. Saving compares id_user with the ID
 * text box to decide whether to ask for a new file name.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using LanteLor;

using Multivox_Programmer.Classi;

namespace Multivox_Programmer
{
	public partial class MainForm : System.Windows.Forms.Form, IDeviceProgrammer
	{
		/// <summary>
		/// Shows the page of the clicked toolbar button. While ProgrammingLock is set, or when the
		/// button is already checked, nothing changes. The switch on b.Name works only for the
		/// listed button names; any other name leaves the form with no page panel.
		/// </summary>
		private void ToolStripMainButton_Click(object sender, EventArgs e)
		{
			if (ProgrammingLock)
			{
				return;
			}
			
			// The sender must be a ToolStripButton or the cast throws; the loop below requires the
			// same of every toolbar item.
			ToolStripButton b = (ToolStripButton)sender;
			if (b.Checked)
			{
				return;
			}
			
			// Layout is suspended while panels are removed and added, and resumed with a layout
			// pass once at the end.
			this.SuspendLayout();
			
			foreach (ToolStripButton b1 in ToolStripMain.Items)
			{
				b1.Checked = false;
			}

			foreach (ToolStripMenuItem m1 in MnuView.DropDownItems)
			{
				m1.Checked = false;
			}
						
			// Every Panel placed directly on the form counts as a page, so the chosen one is the
			// only page left after Add below.
			foreach (Control c in this.Controls)
			{
				if (c.GetType() == typeof(Panel))
				{
					this.Controls.Remove(c);
				}
			}
			
			b.Checked = true;
			
			switch (b.Name)
			{
				case "TSButtonInfo":
					this.Controls.Add(this.PanelInfo);
					MnuInfo.Checked = true;
					TextBoxTitolo.Focus();
					TextBoxTitolo.SelectionLength = 0;
					break;
				case "TSButtonNumeri":
					this.Controls.Add(this.PanelNumeri);					
					this.MnuNumeri.Checked = true;
					this.PanelNumeri.Focus();
					
					// CheckDataProgrammingChange runs each time the phone numbers page is shown,
					// after its panel has been added.
					this.CheckDataProgrammingChange();
					
					this.GridViewNumeri.Rows[0].Selected = true;
					// Sets the current cell to whichever of the first two cells of row 0 is not
					// current, so the current cell always moves within row 0. The Outputs and
					// Timer pages use the same swap.
					if (this.GridViewNumeri.CurrentCell == this.GridViewNumeri.Rows[0].Cells[1])
					{
						this.GridViewNumeri.CurrentCell = this.GridViewNumeri.Rows[0].Cells[0];
					}
					else
					{
						this.GridViewNumeri.CurrentCell = this.GridViewNumeri.Rows[0].Cells[1];
					}
					break;
				case "TSButtonMessaggiSms":
					this.Controls.Add(this.PanelMessaggiSMS);
					this.MnuMessaggiSMS.Checked = true;
					TextBoxMessaggio[0].Focus();
					TextBoxMessaggio[0].SelectionLength = 0;
					break;
				case "TSButtonOpzioniLinee":
					this.Controls.Add(this.PanelOpzioniLinee);
					this.MnuOpzioniLinee.Checked = true;
					this.UpDownRitardoAnomaliaGsm.Focus();
					break;
				case "TSButtonOpzioniUscite":
					this.Controls.Add(this.PanelUscite);
					this.MnuOpzioniUscite.Checked = true;
					
					this.GridViewUscite.Rows[0].Selected = true;
					if (this.GridViewUscite.CurrentCell == this.GridViewUscite.Rows[0].Cells[1])
					{
						this.GridViewUscite.CurrentCell = this.GridViewUscite.Rows[0].Cells[0];
					}
					else
					{
						this.GridViewUscite.CurrentCell = this.GridViewUscite.Rows[0].Cells[1];
					}
					break;
				case "TSButtonOpzioniGenerali":
					this.Controls.Add(this.PanelOpzioniGenerali);
					this.MnuOpzioniGenerali.Checked = true;
					this.UpDownNumeroChiamate.Focus();
					break;
				case "TSButtonCodici":
					this.Controls.Add(this.PanelCodici);
					this.MnuCodici.Checked = true;
					TextBoxCodiceTecnico.Focus();
					TextBoxCodiceTecnico.SelectionLength = 0;
					break;
				case "TSButtonProgrammatore":
					// The temporary code list is rebuilt before the timer page is shown, so it
					// reflects the current user codes.
					LoadTempCodeList();
					this.Controls.Add(this.PanelProgrammatoreOrario);
					this.MnuProgrammatoreOrario.Checked = true;
					this.ButtonProgOrario.Checked = true;
					this.ActivatePanelProgrammatore();
					break;
				case "TSButtonAJammer":
					this.Controls.Add(this.PannelAJammer);
					this.MnuAJammer.Checked = true;
					break;
			}
			
			this.ResumeLayout(true);
		}

		#region LoadTempCodeList
		/// <summary>
		/// Rebuilds TempCodeList and ListBoxViewCode together. The list box entry at position k
		/// belongs to user code TempCodeList[k]. For example, if only codes 2 and 5 (zero-based)
		/// are non-empty and temporary, TempCodeList is [2, 5] and the box shows their labels, or
		/// "&lt;LblUserCode&gt; 3" and "&lt;LblUserCode&gt; 6" when a label is empty.
		/// </summary>
		private void LoadTempCodeList()
		{
			TempCodeList.Clear();
			
			for (int i = 0; i < this.m_UserCodes.Length; i++)
			{
				// A code counts only when its Codice is non-empty and Temporaneo is set; an empty
				// code is skipped even if marked temporary.
				if (this.m_UserCodes[i].Codice.Length > 0 && this.m_UserCodes[i].Temporaneo == true)
				{
					TempCodeList.Add(i);
				}
			}
			
			this.ListBoxViewCode.Items.Clear();

			if (TempCodeList.Count > 0)
			{
				for (int i = 0; i < TempCodeList.Count; i++)
				{
					int index = (int)TempCodeList[i];
	
					if (this.m_UserCodes[index].LabelCodice.Length > 0)
					{
						ListBoxViewCode.Items.Add(this.m_UserCodes[index].LabelCodice);
					}
					else
					{
						ListBoxViewCode.Items.Add(string.Format("{0} {1}",this.GetLabel("LblUserCode"),index + 1));
					}
				}
			}
		}
		#endregion

		#region ActivatePanelProgrammatore
		/// <summary>
		/// Puts the program list on the timer page in place of the holiday panel and labels the
		/// holiday checkboxes. The labels come from dp_backup, not dp, and dp_backup.Festivi must
		/// have at least as many entries as CheckBoxFestivi.
		/// </summary>
		private void ActivatePanelProgrammatore()
		{
			this.PanelProgrammatoreOrario.Controls.Remove(this.PanelFestivi);
			this.PanelProgrammatoreOrario.Controls.Add(this.PanelProgrammi);
			// PanelProgrammi sits at y = 80 inside PanelProgrammatoreOrario, below that panel's
			// upper area.
			this.PanelProgrammi.Location = new System.Drawing.Point(0,80);
			this.LabelFestivita.Visible = false;
			this.LabelProgrammatore.Visible = true;

			for (int i = 0; i < this.CheckBoxFestivi.Length; i++)
			{
				if (this.dp_backup.Festivi[i].Descrizione.Length > 0)
				{
					CheckBoxFestivi[i].Text = this.dp_backup.Festivi[i].Descrizione;
				}
				else
				{
					// An unnamed holiday is labelled by its one-based position, e.g. index 0
					// becomes "<LblHoliD> 1".
					this.CheckBoxFestivi[i].Text = string.Format("{0} {1}",this.GetLabel("LblHoliD"), i + 1);
				}
			}
			
			this.GridViewProgrammi.Rows[0].Selected = true;
			if (GridViewProgrammi.CurrentCell == GridViewProgrammi.Rows[0].Cells[1])
			{
				this.GridViewProgrammi.CurrentCell = GridViewProgrammi.Rows[0].Cells[0];
			}
			else
			{
				this.GridViewProgrammi.CurrentCell = GridViewProgrammi.Rows[0].Cells[1];
			}
		}
		#endregion
		
		#region FillGridUscite
		/// <summary>
		/// Rewrites every Outputs grid row from m_Outputs. Tag then records row 0 as the selected
		/// output, and the detail fields are filled from dp.Outputs[0]. Row i must exist for every
		/// i in m_Outputs.
		/// </summary>
		private void FillGridUscite(DataProgramming dp)
		{
			for (int i = 0; i < m_Outputs.Length; i++)
			{
				FillGridRow_Uscite(i);
			}

			this.GridViewUscite.CurrentCell = this.GridViewUscite.Rows[0].Cells[0];
			
			int index = 0;
			this.GridViewUscite.Tag = index;
			this.LabelUscita.Text = string.Format("{0} {1}",this.GetLabel("LblOutput"), index + 1);
			SetFields_Uscita(dp.Outputs[index]);			
		}

		private void FillGridRow_Uscite(int index)
		{
			DataGridViewRow row = this.GridViewUscite.Rows[index];
			string[] Cells = new string[this.GridViewUscite.ColumnCount];
			
			string s = "";
			// An event value with no case here leaves s empty, giving a header such as "Output 1 -
			// ()".
			switch(m_Outputs[index].Evento)
			{
				case EVENTO_USCITA.NESSUNO:
					s = this.GetLabel("LblUnused");
					break;
				case EVENTO_USCITA.TELECOMANDO:
					s = this.GetLabel("LblTlc");
					break;
				case EVENTO_USCITA.INSERIMENTO:
					s = this.GetLabel("LblArmDisarm");
					break;
				case EVENTO_USCITA.ANOMALIA_GSM:
					s = this.GetLabel("LblGsmFault");
					break;
				case EVENTO_USCITA.INGRESSO_1:
					s = this.GetLabel("LblInp1");
					break;
				case EVENTO_USCITA.INGRESSO_2:
					s = this.GetLabel("LblInp2");
					break;
				case EVENTO_USCITA.INGRESSO_3:
					s = this.GetLabel("LblInp3");
					break;
				case EVENTO_USCITA.INGRESSO_4:
					s = this.GetLabel("LblInp4");
					break;
			}
			
			row.HeaderCell.Value = string.Format("{0} {1} - ({2})",this.GetLabel("LblOutput"), index + 1, s);

			// Column 0 is the idle state, column 1 the output type, column 2 the pulse length.
			Cells[0] = m_Outputs[index].StatoRiposo == STATO_RIPOSO.OFF ? this.GetLabel("LblOutOff") : this.GetLabel("LblOutOn");
			Cells[1] = m_Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE ? this.GetLabel("LblBistable") : this.GetLabel("LblPulse");

			if (m_Outputs[index].TipoUscita == TIPO_USCITA.BISTABILE)
			{
				Cells[2] =	this.GetLabel("MsgNA");
			}
			else
			{
				// Pulse length is shown in seconds, e.g. DurataImpulso 5 gives "5 sec"; bistable
				// outputs show MsgNA.
				Cells[2] = string.Format("{0} sec", m_Outputs[index].DurataImpulso.ToString());
			}
			
			// Default
			Cells[3] =	GetLabel("MsgNA");
			// Columns 3 to 9 stay MsgNA unless the event is TELECOMANDO or INSERIMENTO.
			Cells[4] =	GetLabel("MsgNA");
			Cells[5] =	GetLabel("MsgNA");
			Cells[6] =	GetLabel("MsgNA");
			Cells[7] =	GetLabel("MsgNA");
			Cells[8] =	GetLabel("MsgNA");
			Cells[9] =	GetLabel("MsgNA");

			if (m_Outputs[index].Evento == EVENTO_USCITA.TELECOMANDO || m_Outputs[index].Evento == EVENTO_USCITA.INSERIMENTO) 
			{
				// IngressoReazione is used as an index into the reaction combo box items, so it
				// must lie within that list.
				Cells[3] = (string)this.ComboBoxIngressoReazione.Items[m_Outputs[index].IngressoReazione];
				Cells[4] = m_Outputs[index].FunzioneClip == false ? GetLabel("LblNo") : GetLabel("LblYes");
				
				if (m_Outputs[index].FunzioneClip == true)
				{ 
					//non si applica nella versione di Multivox senza GSM
					if (this.programmer.IntDeviceVersion == 0 || this.programmer.IntDeviceVersion > 12)
					{
						// With IntDeviceVersion 0, as set by New and Open, or 13 and above, the
						// "always clip" column is shown; for versions 1 to 12 it stays MsgNA.
						Cells[5] = m_Outputs[index].ClipSempre == false ? GetLabel("LblNo") : GetLabel("LblYes");
					}
				}

				Cells[6] = m_Outputs[index].CodiceSmsOn;
				Cells[7] = m_Outputs[index].CodiceSmsOff;
				Cells[8] = m_Outputs[index].DescrizioneComandoOn;
				Cells[9] = m_Outputs[index].DescrizioneComandoOff;
				
				//si applica al caso impulsivo per IDSTATUS
				if (m_Outputs[index].IngressoReazione == 0 && m_Outputs[index].TipoUscita == TIPO_USCITA.IMPULSIVA)
				{
					// Reaction input 0 with a pulse output shows only the ON SMS code and
					// description; the OFF columns 7 and 9 go back to MsgNA.
					Cells[7] =	GetLabel("MsgNA");
					Cells[9] =	GetLabel("MsgNA");
				}
			}

			row.SetValues((object[])Cells);
		}
		#endregion
		
		#region FillGridProgrammi
		/// <summary>
		/// Fills every timer row from m_Timers and loads timer 0 into the detail fields from
		/// dp.ProgrammatoreOrario[0]. The label text here is the fixed word "Programma", not a
		/// GetLabel value.
		/// </summary>
		private void FillGridProgrammi(DataProgramming dp)
		{
			for (int i = 0; i < m_Timers.Length; i++)
			{
				FillGridRow_Programmi(i);
			}

			this.GridViewProgrammi.CurrentCell = this.GridViewProgrammi.Rows[0].Cells[0];
			
			int index = 0;
			this.GridViewProgrammi.Tag = index;
			this.LabelProgramma.Text = string.Format("{0} {1}","Programma", index + 1);
			SetFields_Programma(dp.ProgrammatoreOrario[index]);			
		}

		private void FillGridRow_Programmi(int index)
		{
			DataGridViewRow row = this.GridViewProgrammi.Rows[index];
			row.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblTimerProg"), index+1 );

			// Column layout: 0 name, 1 active, from 2 one column per time slot, from 6 the weekday
			// flags, from 13 the holiday flags. These fixed offsets mean the time slots must fit
			// in columns 2 to 5 and the weekdays in 6 to 12.
			string[] Cells = new string[this.GridViewProgrammi.ColumnCount];

			//	Nome
			Cells[0] = m_Timers[index].Descrizione;
			
			// Attivo
			Cells[1] = m_Timers[index].Attivato == true ? GetLabel("LblYes"):GetLabel("LblNo");

			// Orari
			for (int id_time = 0; id_time < m_Timers[index].Programma.Length; id_time ++)
			{
				if (m_Timers[index].Programma[id_time].Attivato == false)
				{
					Cells[2+id_time] = GetLabel("MsgNA");
				}
				else
				{
					string cmdstring = "";
					
					switch (m_Timers[index].Programma[id_time].AzioneProgramma)
					{
						case AZIONE_PROGRAMMA.NESSUNA:
							cmdstring = (string)this.ComboBoxOrario0.Items[0];
							break;
						case AZIONE_PROGRAMMA.ATTIVA_COMANDO:
							// ComboBoxOrario0 holds the command texts. Command 1 takes items 1
							// (activate) and 2 (deactivate); any other command number takes items
							// 3 and 4.
							if (m_Timers[index].Programma[id_time].Comando == 1)
							{
								cmdstring = (string)ComboBoxOrario0.Items[1];
							}
							else
							{
								cmdstring = (string)ComboBoxOrario0.Items[3];
							}
							break;
						case AZIONE_PROGRAMMA.DISATTIVA_COMANDO:
							if (m_Timers[index].Programma[id_time].Comando == 1)
							{
								cmdstring = (string)ComboBoxOrario0.Items[2];
							}
							else
							{
								cmdstring = (string)ComboBoxOrario0.Items[4];
							}
							break;
						case AZIONE_PROGRAMMA.ABITITA_CODICE:
							cmdstring = (string)ComboBoxOrario0.Items[5];
							break;
						case AZIONE_PROGRAMMA.DISABILITA_CODICE:
							cmdstring = (string)ComboBoxOrario0.Items[6];
							break;		
					}
					// Hours and minutes are zero-padded, e.g. 7:05 with action "none" gives "07 :
					// 05 - [ <item 0> ]". An action with no case leaves the brackets empty.
					Cells[2+id_time] = string.Format("{0:d2} : {1:d2} - [ {2} ]",m_Timers[index].Programma[id_time].Orario.Hour, m_Timers[index].Programma[id_time].Orario.Minute, cmdstring);
				}
			}
			
			// Giorno Settimanale Normale
			for (int j = 0; j < m_Timers[index].GiornoSettimanale.Length; j++)
			{
				Cells[6+j] = m_Timers[index].GiornoSettimanale[j] == true ? GetLabel("LblYes"):GetLabel("LblNo");
			}
			
			// Festivi
			for (int j = 0; j < m_Timers[index].Festivi.Length; j++)
			{
				Cells[13+j] = m_Timers[index].Festivi[j] == true ? GetLabel("LblYes"):GetLabel("LblNo");
			}

			row.SetValues((object[])Cells);
		}
		#endregion
		
		#region FillGridCodici
		/// <summary>
		/// Fills every user code row from m_UserCodes. The detail fields take m_UserCodes[0] rather
		/// than a value from dp.
		/// </summary>
		private void FillGridCodici(DataProgramming dp)
		{
			for (int i = 0; i < this.m_UserCodes.Length; i++)
			{
				FillGridRow_Codici(i);
			}

			this.GridViewCodici.CurrentCell = GridViewCodici.Rows[0].Cells[0];
			
			int index = 0;
			this.GridViewCodici.Tag = index;
			this.LabelUserCode.Text = string.Format("{0} {1}", GetLabel("LblUserCode"), index + 1);
			SetFields_Codici(m_UserCodes[index]);			
		}

		private void FillGridRow_Codici(int index)
		{
			DataGridViewRow row = this.GridViewCodici.Rows[index];
			row.HeaderCell.Value = string.Format("{0} {1}",GetLabel("LblUserCode"), index + 1);

			string[] Cells = new string[this.GridViewCodici.ColumnCount];

			//	0) Label
			Cells[0] = m_UserCodes[index].LabelCodice;

			//	1) Codice
			Cells[1] = m_UserCodes[index].Codice;

			//	2) Telecomando 1
			Cells[2] = this.m_UserCodes[index].Telecomando1 == false ? GetLabel("LblNo") : GetLabel("LblYes");

			//	3) Telecomando 2
			Cells[3] = m_UserCodes[index].Telecomando2 == false ? GetLabel("LblNo") : GetLabel("LblYes");

			//	4) Ascolto Ambientale
			Cells[4] = this.m_UserCodes[index].AscoltoAmbientale == false ? GetLabel("LblNo") : GetLabel("LblYes");
			
			//	5) Vivavoce
			Cells[5] = this.m_UserCodes[index].Vivavoce == false ? GetLabel("LblNo") : GetLabel("LblYes");
			
			//	6) Temporaneo
			Cells[6] = this.m_UserCodes[index].Temporaneo == false ? GetLabel("LblNo") : GetLabel("LblYes");
			
			row.SetValues((object[])Cells);
		}
		#endregion
		
		#region FillGridFestivi
		/// <summary>
		/// Fills every holiday row from m_Holidays and loads holiday 0 from dp.Festivi[0].
		/// </summary>
		private void FillGridFestivi(DataProgramming dp)
		{
			for (int i = 0; i < m_Holidays.Length; i++)
			{
				FillGridRow_Festivi(i);
			}

			this.GridViewFestivi.CurrentCell = this.GridViewFestivi.Rows[0].Cells[0];
			
			int index = 0;
			this.GridViewFestivi.Tag = index;
			this.LabelFestivo.Text = string.Format("{0} {1}", GetLabel("LblHoliD"), index + 1);
			SetFields_Festivo(dp.Festivi[index]);			
		}

		private void FillGridRow_Festivi(int index)
		{
			DataGridViewRow row = this.GridViewFestivi.Rows[index];
			row.HeaderCell.Value = string.Format("{0} {1}", GetLabel("LblHoliD"), index + 1);

			string[] Cells = new string[this.GridViewFestivi.ColumnCount];

			//	Nome
			Cells[0] = m_Holidays[index].Descrizione;
			
			// Data Inizio 
			if (m_Holidays[index].AttivataDataInizio == false)
			{
				Cells[1] = GetLabel("MsgNA");
			}
			else
			{
				// Dates show day then month with no year, e.g. 25 December gives "25 / 12". A date
				// whose flag is off shows MsgNA.
				Cells[1] = string.Format("{0:d2} / {1:d2}", m_Holidays[index].dataInizio.Day, m_Holidays[index].dataInizio.Month);
			}
			// Data Fine 
			if (m_Holidays[index].AttivataDataFine == false)
			{
				Cells[2] = GetLabel("MsgNA");
			}
			else
			{
				Cells[2] = string.Format("{0:d2} / {1:d2}", m_Holidays[index].dataFine.Day, m_Holidays[index].dataFine.Month);
			}

			row.SetValues((object[])Cells);
		}
		#endregion
		
		#region FillGridNumeri
		/// <summary>
		/// Fills one row per phone memory and loads memory 0 from dp[0]. Focus goes to the phone
		/// number box last, after the detail fields are set.
		/// </summary>
		private void FillGridNumeri(DataProgramming dp)
		{
			for (int i = 0; i < this.m_Phone_numbers.Length; i++)
			{
				FillGridRow_Numeri(i);
			}
			
			this.GridViewNumeri.CurrentCell = this.GridViewNumeri.Rows[0].Cells[0];
			
			int index = 0;
			this.GridViewNumeri.Tag = index;
			this.LabelMemoriaTelefonica.Text = string.Format("{0} {1}", GetLabel("LblMem"), index + 1);
			SetFields_MemoriaTelefonica(dp[index]);
			this.TextBoxNumeroTelefonico.Focus();
		}
		#endregion
		
		
		/// <summary>
		/// Routes every File menu item by comparing the sender with each item. New and Open first
		/// call PerformProgrammingChange, and a Cancel result leaves everything as it was.
		/// </summary>
		private void MnuFile_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
			if (mnu == this.MnuNew)
			{
				if (PerformProgrammingChange() == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				// New always starts from the GSM device type, whatever type was selected before.
				DeviceType = DEVICE_TYPE.MULTIVOX_GSM;
				PerformNew();
				return;
			}
			
			if (mnu == this.MnuOpen)
			{
				if (PerformProgrammingChange() == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				OpenDialogForm f = new OpenDialogForm(this);
					
				f.ShowDialog();
				if (f.DialogResult == DialogResult.OK)
				{
					string filename = f.Filename;
					// The chosen name becomes the path UserDir\<name>.mvx; file_prog is set before
					// loading and keeps that value whether or not loading succeeds.
					file_prog = Path.Combine(UserDir, filename + ".mvx");
					f.Dispose();
	
	                this.programmer.IntDeviceVersion = 0;
					//lasciamo invisibile la label con le info sulla versione del device
					this.StatusLabelDevice.Visible = false;
	                
					DataProgramming user = this.LoadProgrammingFile(this.file_prog, prog_version);
					// When LoadProgrammingFile returns null, dp, the fields and the caption keep
					// their current contents.
					if (user != null)
					{
						this.dp = user;

						tts_Form = new clsTTS();
										
						this.TextBoxId.Text = filename;
						// id_user equals the ID box after opening, so a later Save takes the
						// branch that saves in place only when bParamChanged is set.
						this.id_user = filename;
						this.SetFields(this.dp);
						this.CheckDataProgrammingChange();
						this.SetCaptionWithFileName(file_prog);
						
						//Aggiunge nel titolo la versione con vivavoce se e' stato scelto il dispositivo con vv
                		this.SetDeviceCaption();
						
				       	// The Info page is shown last; if its button is already checked, the click
				       	// handler returns and the current panel stays.
				       	this.TSButtonInfo.PerformClick();
	                }
				}
				return;				
			}
			
			if (mnu == this.MnuSave)
			{
				this.PerformSave();
				return;
			}

			if (mnu == MnuSaveAs)
			{
				this.PerformDuplicate();
				return;
			}
			
			if (mnu == MnuPrintPreview)
			{
				CurrentPage = 1;
				PrintPreviewDialog f = new PrintPreviewDialog();
				f.WindowState = FormWindowState.Maximized;
				f.Document = this.PrintDocumentProgramming;
				f.ShowDialog();
				f.Dispose();
				return;
			}
			
			if (mnu == MnuPrint)
			{
				try
				{
					SetText(this.GetLabel("PrgPrint"));
					SetTextVisible(true);

					// Printing uses dp_backup, not the live form fields. A false result and an
					// exception both show MsgPrintErr.
					if (Multivox_Programmer.Classi.StampaProgrammazione.CreaDocumento(this.dp_backup, this.id_user, this.programmer) == true)
					{
						MessageBox.Show(this.GetLabel("MsgPrintOk"));
					}
					else
					{
						MessageBox.Show(this.GetLabel("MsgPrintErr"));
					}
				}
				catch
				{
					MessageBox.Show(this.GetLabel("MsgPrintErr"));
				}
				// The status text is hidden on every path, after the success or error message box
				// is closed.
				SetTextVisible(false);
				return;
			}  
			if (mnu == MnuExit)
			{
				this.Close();
				return;
			}
		}
		
		/// <summary>
		/// Lists the programming files as "id\t     -\t     name" lines sorted as strings, or
		/// returns null when there are none. Only files whose name without ".mvx" parses as an
		/// integer are listed; ids padded to six digits, as New and Duplicate make them, therefore
		/// sort in numeric order.
		/// </summary>
		public string[] GetUserFile()
		{
			//Estraggo i files
			string[] files = System.IO.Directory.GetFiles(this.UserDir, "*.mvx");
			if (files.Length == 0)
			{
				return null;
			}
			
			System.IO.FileInfo fi;
			string s;
			int id;
			
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			string label; 
			string riga;
			
			foreach (string file in files)
			{
				fi = new System.IO.FileInfo(file);
				// Drops the four characters of ".mvx" to get the id text, e.g. "000012.mvx" gives
				// "000012".
				s = fi.Name.Substring(0, fi.Name.Length - 4);
				
				if (int.TryParse(s, out id) == true)
				{
					label = "";
					
					// Only the root element is read. The customer name comes from its "name"
					// attribute, and stays empty when the file isn't XML, the root is not
					// "programming-file" or it has no name.
					System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(file);
					reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
					// With no resolver, the reader does not fetch any external resource the file
					// refers to.
					reader.XmlResolver = null;
					
					try
					{
						reader.MoveToContent();

						if (reader.Name.Equals("programming-file") == true)
						{	
							if ((label = reader.GetAttribute("name")) == null)
							{
								label = "";
							}
						}
					}
					catch (System.Xml.XmlException) { }
					
					// A file that failed to parse is still listed, with an empty name.
					riga = string.Format("{0}\t     -\t     {1}", s, label);
					al.Add(riga);
					reader.Close();	
				}
			}
			
			if (al.Count == 0)
			{
				return null;
			}

			string[] r = new string[al.Count];
			al.Sort();
			
			for (int i = 0; i < al.Count; i++)
			{
				r[i] = (string)al[i];
			}
			return r;
		}
		
		/// <summary>
		/// Returns the smallest positive id not used by a numeric file name in UserDir. For
		/// example, files 000001, 000002 and 000004 give 3, and no numeric files give 1. If every
		/// id from 1 to 999998 is taken, the result is 0.
		/// </summary>
		private int GetFirstFreeId()
		{
			//Estraggo i files
			string[] files = System.IO.Directory.GetFiles(this.UserDir, "*.mvx");
			if (files.Length == 0)
			{
				return 1;
			}
			
			System.IO.FileInfo fi;
			string s;
			int id;
			
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			
			foreach (string file in files)
			{
				fi = new System.IO.FileInfo(file);
				s = fi.Name.Substring(0, fi.Name.Length - 4);
				
				if (int.TryParse(s, out id) == true)
				{
					al.Add(id);	
				}
			}
			
			if (al.Count == 0)
			{
				return 1;
			}
			
			for (int i = 1; i < 999999; i++)
			{
				// ArrayList.Contains compares the boxed ints by value, so 3 matches a stored 3.
				if (al.Contains(i) == false)
				{
					return i;
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Copies the open file's settings under the first free id. A file that is still new is not
		/// duplicated. After a Yes, the form behaves like a new file: id_user is empty, so the next
		/// Save asks to write UserDir\&lt;newId&gt;.mvx.
		/// </summary>
		private void PerformDuplicate()
		{
			if (this.bNewFile == true)
			{
				return;
			}
			
			DialogResult r = MessageBox.Show(this.GetLabel("MsgDuplicate"), MnuSaveAs.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (r == DialogResult.Yes)
			{				
				this.Text = string.Format("{0} - [ {1} ]",this.GetLabel("LblCaption"), MnuNew.Text);
				
				int newId = this.GetFirstFreeId();
				// Ids are zero-padded to six digits, e.g. 3 becomes "000003", matching the file
				// names GetUserFile sorts.
				this.TextBoxId.Text = string.Format("{0:d6}", newId);
				
				// Only customer details are cleared. All device programming stays, so the copy
				// starts from the same setup, unsaved edits included.
				this.dp = this.GetDataProgramming();
				this.dp.Titolo = "";
				this.dp.Nome = "";
				this.dp.Indirizzo = "";
				this.dp.Cap = "";
				this.dp.Localita = "";
				this.dp.NumeroTelefonico = "";
				this.dp.NumeroCombinatore = "";				
				this.dp.Fax = "";
				this.dp.Email = "";
				this.dp.Note = "";

				this.SetFields(dp);				
				this.bNewFile = true;
				this.id_user = "";				
				// bParamChanged is cleared after SetFields, so filling the fields does not count
				// as an edit.
				this.bParamChanged = false;
				
				//Aggiunge nel titolo la versione con vivavoce se e' stato scelto il dispositivo con vv
                this.SetDeviceCaption();
                
				this.TSButtonInfo.PerformClick();
			}

		}
		
		/// <summary>
		/// Starts a blank programming: dp and dp_backup are created fresh and receive the same
		/// default SMS and output command texts, so both hold matching values.
		/// </summary>
		private void PerformNew()
		{
			//azzero la versione della device e nascondo la scritta
			this.programmer.IntDeviceVersion = 0;
			this.StatusLabelDevice.Visible = false;

			
			this.Text = string.Format("{0} - [ {1} ]",this.GetLabel("LblCaption"), MnuNew.Text);

			this.dp = new DataProgramming();
			this.dp_backup = new DataProgramming();
			tts_Form = new clsTTS();
			
			this.dp.MessaggiSms[0] = this.GetLabel("MsgSms1");
			this.dp.MessaggiSms[1] = this.GetLabel("MsgSms2");
			this.dp.MessaggiSms[2] = this.GetLabel("MsgSms3");
			this.dp.MessaggiSms[3] = this.GetLabel("MsgSms4");
			
			for (int j = 0; j < this.dp.MessaggiSms.Length; j++)
			{
				dp_backup.MessaggiSms[j] = dp.MessaggiSms[j];
			}

			this.dp.Outputs[0].DescrizioneComandoOn = this.GetLabel("MsgSms1On");
			this.dp.Outputs[0].DescrizioneComandoOff = this.GetLabel("MsgSms1Off");
			
			this.dp.Outputs[1].DescrizioneComandoOn = this.GetLabel("MsgSms2On");
			this.dp.Outputs[1].DescrizioneComandoOff = this.GetLabel("MsgSms2Off");

			dp_backup.Outputs[0].DescrizioneComandoOn = dp.Outputs[0].DescrizioneComandoOn;
			dp_backup.Outputs[0].DescrizioneComandoOff = dp.Outputs[0].DescrizioneComandoOff;
			dp_backup.Outputs[1].DescrizioneComandoOn = dp.Outputs[1].DescrizioneComandoOn;
			dp_backup.Outputs[1].DescrizioneComandoOff = dp.Outputs[1].DescrizioneComandoOff;

			// Language values above 1 are stored one higher, e.g. 2 becomes Lingua 3; 0 and 1 are
			// stored as they are.
			dp.Lingua = Language;
			dp_backup.Lingua = Language;
			if (Language > 1)
			{
				dp.Lingua += 1;
				dp_backup.Lingua += 1;
			}
			
			this.SetFields(dp);				
			// The first free id is placed in the ID box after SetFields, so it is the value shown.
			// With id_user empty, the first Save treats the file as new.
			int newId = this.GetFirstFreeId();
			this.TextBoxId.Text = string.Format("{0:d6}", newId);
			this.bNewFile = true;
			this.id_user = "";				
			this.bParamChanged = false;
						
			
			//Aggiunge nel titolo la versione con vivavoce se e' stato scelto il dispositivo con vv
            this.SetDeviceCaption();
			
			this.TSButtonInfo.PerformClick();
		}

		/// <summary>
		/// Writes the form data to disk. If the ID box differs from id_user (a new or duplicated
		/// file, or an edited id), the user confirms, and an existing UserDir\&lt;ID&gt;.mvx needs
		/// a second confirmation before it is overwritten. Otherwise the file is saved in place,
		/// and only when bParamChanged is set.
		/// </summary>
		private void PerformSave()
		{
			if (id_user != TextBoxId.Text)
			{
				System.Windows.Forms.DialogResult r = MessageBox.Show(this.GetLabel("MsgSave"), MnuSave.Text, MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (r == DialogResult.Yes)
				{
					this.file_prog = Path.Combine(this.UserDir, this.TextBoxId.Text + ".mvx");
					if (System.IO.File.Exists(file_prog))
					{
						r = MessageBox.Show(this.GetLabel("MsgWarnDuplicate"),this.GetLabel("MsgWarning"),MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
						if (r == DialogResult.Yes)
						{
							this.dp = this.GetDataProgramming();
							this.SaveProgrammingFile(this.file_prog, dp, prog_version);						
							this.SetCaptionWithFileName(this.file_prog);
							// Once saved, id_user matches the ID box, so later saves take the
							// in-place branch.
							this.id_user = TextBoxId.Text;
						}
					}
					else
					{
						this.dp = this.GetDataProgramming();
						this.SaveProgrammingFile(this.file_prog, dp, prog_version);						
						this.SetCaptionWithFileName(this.file_prog);
						this.id_user = TextBoxId.Text;
					}
				}
			}
			else
			{
				if (this.bParamChanged == false)
				{
					return;
				}
				DialogResult r = MessageBox.Show(this.GetLabel("MsgSave"), MnuSave.Text, MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (r == DialogResult.Yes)
				{
					this.dp = this.GetDataProgramming();
					this.SaveProgrammingFile(this.file_prog, dp, prog_version);						
					this.SetCaptionWithFileName(this.file_prog);	
				}
			}
		}

		/// <summary>
		/// Saves to a path chosen in a SaveFileDialog. When the dialog returns an empty name or the
		/// preset name from TextBoxNome unchanged, nothing is written.
		/// </summary>
		private void PerformSaveAs()
		{
			SaveFileDialog f = new SaveFileDialog();
			f.Title = GetLabel("MsgSaveAs");
			f.Filter = string.Format("{0}|*.mvx", GetLabel("MsgFilter"));
			f.FileName = this.TextBoxNome.Text;
			f.InitialDirectory = this.UserDir;
			f.ShowDialog();
			if ((f.FileName != "") && f.FileName != TextBoxNome.Text)
			{
				this.file_prog = f.FileName;
				this.dp = this.GetDataProgramming();
				this.SaveProgrammingFile(this.file_prog, dp, prog_version);						
				this.SetCaptionWithFileName(this.file_prog);
			}
			f.Dispose();
		}

		#region SetDeviceCaption
		/// <summary>
        /// Aggiunge nel titolo la versione con vivavoce se e' stato scelto il dispositivo con vv
        /// </summary>
        private void SetDeviceCaption()
        {
			// The suffix is appended, so calling this twice without first resetting this.Text adds
			// it twice; New and Duplicate set the caption just before calling it.
			if (this.DeviceType == DEVICE_TYPE.MULTIVOX_VV)
			{
				this.Text += " ver. con vivavoce";
			}
        }
		#endregion
	}
}
