using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml;
using LanteLor;
using Multivox_Programmer.Classi;

namespace Multivox_Programmer
{
	/// <summary>
	/// Form principale dell'applicazione
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form, IDeviceProgrammer
	{
        #region Metodi/Campi privati(XML)

        #region Operazioni di caricamento da XML

        /// <summary>
		/// Carica file xml parziale temporizzazioni uscite
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadParamTime(XmlReader xmlr, DataProgramming dp, int index, int j)
		{
			// Reads to the end of the reader it is given, so the caller should pass a subtree
			// reader scoped to one schedule entry. Only elements named time, action, param-command
			// and param-codes are used; any other element is skipped without error.
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("prog-time") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						string attrb;
						if (xmlr.Name == "time")
						{
						attrb = xmlr.GetAttribute("val");
							if (attrb != null)
							{								
                                    dp.ProgrammatoreOrario[index].Programma[j].Orario = Globali.CStrDate(attrb);								
							}
						}
						else if (xmlr.Name == "action")
						{
							attrb = xmlr.GetAttribute("val");
							if (attrb != null)
							{
								
									// The integer is cast to the enum without a range check, so a
									// number with no named member is stored as it is. A
									// non-numeric value makes int.Parse throw FormatException,
									// which the XmlException handler does not catch.
									dp.ProgrammatoreOrario[index].Programma[j].AzioneProgramma = (AZIONE_PROGRAMMA)int.Parse(attrb);
								
							}
						}
						else if (xmlr.Name == "param-command")
						{
							attrb = xmlr.GetAttribute("val");
							if (attrb != null)
							{
								
									dp.ProgrammatoreOrario[index].Programma[j].Comando = int.Parse(attrb);
								
							}
						}
						else if (xmlr.Name == "param-codes")
						{
							attrb = xmlr.GetAttribute("val");
							if (attrb != null)
							{
								// The val attribute is a decimal bitmask with bit i mapped to
								// Codici[i]. For example, "5" (binary 101) sets Codici[0] and
								// Codici[2] and clears the others. Bits at or above Codici.Length
								// are ignored, and every flag is overwritten, so a mask of 0
								// clears them all.
								int valInteger = int.Parse(attrb);
								for (int i = 0; i < dp.ProgrammatoreOrario[index].Programma[j].Codici.Length; i++)
									
										dp.ProgrammatoreOrario[index].Programma[j].Codici[i] = ((valInteger & (1 << i)) > 0) ? true : false;
									
							}
						}

					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				// Only the message is rethrown, so the line and position details and the inner
				// stack trace of the original XmlException are lost. Exceptions of other types,
				// such as FormatException from int.Parse or IndexOutOfRangeException from an
				// out-of-range id, pass through unchanged.
				throw new XmlException(ex.Message);
			}
		}//Fine LoadParamTime			

		/// <summary>
		/// Carica file xml parziale settimanale
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadProgWeekdays(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("prog-weekdays") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						if (xmlr.Name == "prog-weekday")
						{
							string attrb = xmlr.GetAttribute("id");
							if (attrb != null)
							{
								// The id attribute is 1-based in the file and 0-based in the
								// array, so id="1" maps to GiornoSettimanale[0]. An id of 0 or
								// above the array length throws IndexOutOfRangeException.
								int i = int.Parse(attrb) - 1;
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{
									
										// Only the exact text "0" means false. Any other value,
										// including "", "false" or " 0", is stored as true.
										dp.ProgrammatoreOrario[index].GiornoSettimanale[i] = (attrb.Equals("0") ? false : true);
									
								}
							}
						}
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadProgWeekdays

		/// <summary>
		/// Carica file xml parziale festivi
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadProgHolidays(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("prog-holidays") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						if (xmlr.Name == "prog-holiday")
						{
							string attrb = xmlr.GetAttribute("id");
							if (attrb != null)
							{
								// Same 1-based to 0-based mapping as the weekdays: id="1" maps to
								// Festivi[0] of this schedule entry.
								int i = int.Parse(attrb) - 1;
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{
									
										dp.ProgrammatoreOrario[index].Festivi[i] = (attrb.Equals("0") ? false : true);
									
								}
							}
						}
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadProgHolidays

		/// <summary>
		/// Carica file xml parziale festivi
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadHolidays(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("holidays") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						// Empty holiday elements are skipped entirely, so they keep their current
						// description and dates. A non-empty one without an id makes int.Parse
						// throw ArgumentNullException.
						if (xmlr.Name.Equals("holiday") == true && !xmlr.IsEmptyElement)
						{
							string attrb = xmlr.GetAttribute("id");
							int index = int.Parse(attrb);
							dp.Festivi[index - 1].Descrizione = xmlr.GetAttribute("name");
							// ReadSubtree limits the nested loop to this holiday. Closing it moves
							// the outer reader to the end of the element, so the outer loop
							// resumes at the next sibling.
							XmlReader xsr = xmlr.ReadSubtree();
							LoadHoliday(xsr, dp, index - 1);
							xsr.Close();
						}//Fine elemento holiday
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadHolidays

		/// <summary>
		/// Carica file xml parziale festivo
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadHoliday(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("holiday") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						string attrb;
						switch (xmlr.Name)
						{
							case "init-date":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Festivi[index].AttivataDataInizio = (attrb.Equals("0") ? false : true);
									
								}
								// The val attribute only turns the date on or off. The date itself
								// is the element text. GetAttribute is read first because
								// ReadString moves the reader off the start tag.
								if (!xmlr.IsEmptyElement)
									dp.Festivi[index].dataInizio = Globali.CStrDate(xmlr.ReadString());
								break;
							case "end-date":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Festivi[index].AttivataDataFine = (attrb.Equals("0") ? false : true);
									
								}
								if (!xmlr.IsEmptyElement)
									dp.Festivi[index].dataFine = Globali.CStrDate(xmlr.ReadString());
								break;
						}//switch

					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadHoliday

		/// <summary>
		/// Carica file xml parziale relativo alle uscite
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadOutputs(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("outputs") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						// Unlike the weekday and holiday lists, any child element that is not
						// output makes the whole load fail with an XmlException.
						if (xmlr.Name.Equals("output") == false)
							throw new XmlException("Formato tag outputs non valido.");
						if (!xmlr.IsEmptyElement)
						{
							string attrb = xmlr.GetAttribute("number");
							// The number attribute is 1-based, so number="1" fills Outputs[0].
							int index = int.Parse(attrb);
							XmlReader xsr = xmlr.ReadSubtree();
							LoadOutput(xsr, dp, index - 1);
							xsr.Close();
						}//Fine elemento output
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadOutputs

		/// <summary>
		/// Carica file xml parziale relativo all'uscita x
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadOutput(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("output") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						string attrb;
						switch (xmlr.Name)
						{
							case "event":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Outputs[index].Evento = (EVENTO_USCITA)int.Parse(attrb);
									
								}
								break;
							case "off-state":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										// Only "0" maps to STATO_RIPOSO.OFF; every other value
										// maps to ON.
										dp.Outputs[index].StatoRiposo = (attrb.Equals("0") ? STATO_RIPOSO.OFF : STATO_RIPOSO.ON);
									
								}
								break;
							case "type":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										// Only "0" maps to BISTABILE; every other value maps to
										// IMPULSIVA.
										dp.Outputs[index].TipoUscita = (attrb.Equals("0") ? TIPO_USCITA.BISTABILE : TIPO_USCITA.IMPULSIVA);
									
								}
								break;
							case "pulse-length":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Outputs[index].DurataImpulso = int.Parse(attrb);
									
								}
								break;
							case "clip-function":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Outputs[index].FunzioneClip = (attrb.Equals("0") ? false : true);
									
								}
								break;
							case "clip-all-enabled":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Outputs[index].ClipSempre = (attrb.Equals("0") ? false : true);
									
								}
								break;
							case "input":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.Outputs[index].IngressoReazione = int.Parse(attrb);
									
								}
								break;
							case "sms-on":
								// Empty sms-on, sms-off, command-on and command-off elements leave
								// the stored text unchanged rather than clearing it.
								if (!xmlr.IsEmptyElement)
								{									
										dp.Outputs[index].CodiceSmsOn = xmlr.ReadString();
									
								}
								break;
							case "sms-off":
								if (!xmlr.IsEmptyElement)
								{
									
										dp.Outputs[index].CodiceSmsOff = xmlr.ReadString();
									
								}
								break;
							case "command-on":
								if (!xmlr.IsEmptyElement)
								{									
										dp.Outputs[index].DescrizioneComandoOn = xmlr.ReadString();
									
								}
								break;
							case "command-off":
								if (!xmlr.IsEmptyElement)
									dp.Outputs[index].DescrizioneComandoOff = xmlr.ReadString();
								break;
						}//switch

					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadOutput

		/// <summary>
		/// Carica file xml parziale relativo ai codici utente
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadUserCodes(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("user-codes") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						// Any child element that is not user-code makes the load fail, in the same
						// way as in LoadOutputs.
						if (xmlr.Name.Equals("user-code") == false)
							throw new XmlException("Formato tag user-codes non valido.");
						if (!xmlr.IsEmptyElement)
						{
							string attrb = xmlr.GetAttribute("id");
							// The id attribute is 1-based, so id="1" fills CodiciUtente[0].
							int index = int.Parse(attrb);
							XmlReader xsr = xmlr.ReadSubtree();
							LoadUserCode(xsr, dp, index - 1);
							xsr.Close();
						}//Fine elemento user-code
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadUserCodes

		/// <summary>
		/// Carica file xml parziale relativo al codice utente x
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadUserCode(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("user-code") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						string attrb;
						switch (xmlr.Name)
						{
							case "code-label":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{
									// The label and code are stored as read, with no trimming and
									// no length or character checks.
									dp.CodiciUtente[index].LabelCodice = attrb;
								}
								break;
							case "code-val":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.CodiciUtente[index].Codice = attrb;
									
								}
								break;
							case "code-temp":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.CodiciUtente[index].Temporaneo = (attrb.Equals("0") ? false : true);
									
								}
								break;
							case "code-listen":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.CodiciUtente[index].AscoltoAmbientale = (attrb.Equals("0") ? false : true);
									
								}
								break;
							case "code-audio":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.CodiciUtente[index].Vivavoce = (attrb.Equals("0") ? false : true);
									
								}
								break;
							case "code-command1":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.CodiciUtente[index].Telecomando1 = (attrb.Equals("0") ? false : true);
									
								}
								break;
							case "code-command2":
								attrb = xmlr.GetAttribute("val");
								if (attrb != null)
								{									
										dp.CodiciUtente[index].Telecomando2 = (attrb.Equals("0") ? false : true);
									
								}
								break;
						}//switch

					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadUserCode

		/// <summary>
		/// Carica file xml parziale relativo ai numeri telefonici
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadPhoneNumbers(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("phone-numbers") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						if (xmlr.Name.Equals("phone-number") == false)
							throw new XmlException("Formato tag phone-numbers non valido.");
						if (!xmlr.IsEmptyElement)
						{
							// The memory attribute is 1-based, so memory="1" fills dp[0] through
							// the DataProgramming indexer.
							string attrb = xmlr.GetAttribute("memory");
							int index = int.Parse(attrb);
							XmlReader xsr = xmlr.ReadSubtree();
							LoadPhoneNumber(xsr, dp, index - 1);
							xsr.Close();
						}//Fine elemento phone-number
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadPhoneNumbers

		/// <summary>
		/// Carica file xml parziale relativo al numero telefonico x
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadPhoneNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("phone-number") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						switch (xmlr.Name)
						{
							case "number":
								if (!xmlr.IsEmptyElement)
								{									
										dp[index].Numero = xmlr.ReadString();
									
								}
								break;
							// The speech, sms, audio and options elements carry their data only in
							// attributes, so these helpers read attributes and do not move the
							// reader.
							case "speech":
								LoadSpeechOptionNumber(xmlr, dp, index);
								break;
							case "sms":
								LoadSmsOptionNumber(xmlr, dp, index);
								break;
							case "audio":
								LoadAudioOptionNumber(xmlr, dp, index);
								break;
							case "options":
								LoadOptionNumber(xmlr, dp, index);
								break;
						}//switch
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadPhoneNumber

		/// <summary>
		/// Carica opzione fonia
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		/// <param name="index">Indice locazione utente</param>
		private void LoadSpeechOptionNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			// Missing attributes leave the existing flag as it is. inp-1 to inp-4 map to positions
			// 0 to 3.
			string attrb = xmlr.GetAttribute("inp-1");
			if (attrb != null)
			{
				
					dp[index].AssociazioneFonia[0] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("inp-2");
			if (attrb != null)
			{
				
					dp[index].AssociazioneFonia[1] = (attrb.Equals("0") ? false : true);

			}
			attrb = xmlr.GetAttribute("inp-3");
			if (attrb != null)
			{
				
					dp[index].AssociazioneFonia[2] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("inp-4");
			if (attrb != null)
			{
				
					dp[index].AssociazioneFonia[3] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("a-jammer");
			if (attrb != null)
			{
				
					dp[index].AJammerFonia = (attrb.Equals("0") ? false : true);
				
			}
		}//Fine LoadSpeechOptionNumber

		/// <summary>
		/// Carica opzione sms utente
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		/// <param name="index">Indice locazione utente</param>
		private void LoadSmsOptionNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			string attrb = xmlr.GetAttribute("inp-1");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[0] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("inp-2");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[1] = (attrb.Equals("0") ? false : true);

			}
			attrb = xmlr.GetAttribute("inp-3");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[2] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("inp-4");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[3] = (attrb.Equals("0") ? false : true);
				
			}
			// After the four inputs, the fixed positions are 4 low-batt, 5 low-credit, 6
			// sim-expire and 7 sms-test. Reordering these lines would not change that mapping, but
			// renumbering the indexes would.
			attrb = xmlr.GetAttribute("low-batt");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[4] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("low-credit");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[5] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("sim-expire");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[6] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("sms-test");
			if (attrb != null)
			{
				
					dp[index].AssociazioneSms[7] = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("a-jammer");
			if (attrb != null)
			{
				
					dp[index].AJammerSms = (attrb.Equals("0") ? false : true);
				
			}
		}//Fine LoadSmsOptionNumber

		/// <summary>
		/// Carica opzione audio utente
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		/// <param name="index">Indice locazione utente</param>
		private void LoadAudioOptionNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			string attrb = xmlr.GetAttribute("inp-1");
			if (attrb != null)
			{
				
					// The value is cast to AUDIO_INGRESSI without a range check. Non-numeric text
					// throws FormatException.
					dp[index].AudioIngressi[0] = (AUDIO_INGRESSI)int.Parse(attrb);
				
			}
			attrb = xmlr.GetAttribute("inp-2");
			if (attrb != null)
			{
				
					dp[index].AudioIngressi[1] = (AUDIO_INGRESSI)int.Parse(attrb);

			}
			attrb = xmlr.GetAttribute("inp-3");
			if (attrb != null)
			{
				
					dp[index].AudioIngressi[2] = (AUDIO_INGRESSI)int.Parse(attrb);
				
			}
			attrb = xmlr.GetAttribute("inp-4");
			if (attrb != null)
			{
				
					dp[index].AudioIngressi[3] = (AUDIO_INGRESSI)int.Parse(attrb);
				
			}
		}//Fine LoadAudioOptionNumber

		/// <summary>
		/// Carica opzioni utente
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		/// <param name="index">Indice locazione utente</param>
		private void LoadOptionNumber(XmlReader xmlr, DataProgramming dp, int index)
		{
			string attrb = xmlr.GetAttribute("remote");
			if (attrb != null)
			{
				
					dp[index].AccessoRemoto = (attrb.Equals("0") ? false : true);
				
			}			
			attrb = xmlr.GetAttribute("clip1");
			if (attrb != null)
			{
				
					dp[index].Clip_Telecomando1 = (attrb.Equals("0") ? false : true);
				
			}
			attrb = xmlr.GetAttribute("clip2");
			if (attrb != null)
			{
				
					dp[index].Clip_Telecomando2 = (attrb.Equals("0") ? false : true);
				
			}
		}//Fine LoadOptionNumber

		/// <summary>
		/// Carica file xml parziale relativo ai messaggi sms
		/// </summary>
		/// <param name="xmlr">Lettore xml</param>
		/// <param name="dp">DataProgramming da popolare</param>
		private void LoadSmsMessages(XmlReader xmlr, DataProgramming dp)
		{
			try
			{
				while (xmlr.Read())
				{
					if (xmlr.Name.Equals("sms-messages") == true)//Tag esterno
						continue;
					else if (xmlr.IsStartElement())
					{
						if (xmlr.Name.Equals("sms-message") == false)
							throw new XmlException("Formato tag sms-messages non valido.");
						if (!xmlr.IsEmptyElement)
						{
							// The type attribute is read before ReadString, because ReadString
							// moves the reader off the start tag and its attributes.
							string attrb = xmlr.GetAttribute("type");
							string text = xmlr.ReadString();
							// Types other than channel-1 to channel-4, or a missing type, are
							// ignored silently. If the same channel appears twice, the last one
							// wins.
							switch (attrb)
							{
								case "channel-1":
									dp.MessaggiSms[0] = text;
									break;
								case "channel-2":
									dp.MessaggiSms[1] = text;
									break;
								case "channel-3":
									dp.MessaggiSms[2] = text;
									break;
								case "channel-4":
									dp.MessaggiSms[3] = text;
									break;
							}//Switch
						}//Fine elemento sms-message
					}//If IsStartElement
				}//Fine while

			}
			catch (XmlException ex)
			{
				throw new XmlException(ex.Message);
			}
		}//Fine LoadSmsMessages
		#endregion Operazioni di caricamento da XML

		#endregion Metodi/Campi privati
    }//Fine classe MainForm
}//Fine namespace Multivox_Programmer
