/*
 * Writes a device's programming data to an XML file and handles the editor form's keystroke, focus
 * and change events, which keep the on-screen fields consistent and flag unsaved edits.
 * SaveProgrammingFile walks a DataProgramming object section by section and writes a fixed element
 * tree, with booleans as "1"/"0" and most enumerations as their integer values. The event handlers
 * limit some text boxes to digits, turn Enter into a Tab, and store a control's current value in
 * its Tag when it gets focus or opens its list. When focus leaves, they pad codes and the ID. Many
 * change handlers do nothing while b_LockEventChanged is set; otherwise they call a
 * section-specific check or CheckDataProgrammingChange, which rebuilds the data from the controls
 * and adds or removes a trailing asterisk on the window title.
 */
#define RELEASE

using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using LanteLor;
using LanteLor.SubForms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;

namespace Multivox_Programmer
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : Form, IDeviceProgrammer
	{
		/// <summary>
		/// Gestione dei file di programmazione
		/// </summary>
		/// <param name="filename"></param>
		private void SaveProgrammingFile(string filename, DataProgramming dp, string version)
		{
            // Closing the XmlTextWriter at the end also closes this StreamWriter, so the writer
            // owns the file handle. An existing file at filename is overwritten, because this
            // StreamWriter constructor opens the file for writing from the start.
            StreamWriter sw = new StreamWriter(filename);
            XmlTextWriter writer = new XmlTextWriter(sw);
			// Indented formatting with zero indentation puts each element on its own line with no
			// leading spaces.
			writer.Formatting = Formatting.Indented;
			writer.Indentation = 0;

			// WriteStartDocument emits the XML declaration and must come before the root element.
			// The root carries dp.Nome as an attribute, and the same value is written again under
			// info-user/name.
			writer.WriteStartDocument();
			writer.WriteStartElement("programming-file");
			writer.WriteAttributeString("name", dp.Nome);

			// device
			writer.WriteStartElement("name");
			// The device name is a fixed literal and is not taken from dp.
			writer.WriteString("MULTIVOX GSM");
			writer.WriteEndElement();

			writer.WriteStartElement("version");
			// version is written as its formatted text. The numeric ver attribute on data comes
			// from this form's DeviceType cast to int, and the two values are independent of each
			// other.
			writer.WriteString(String.Format("{0}", version));
			writer.WriteEndElement();

			// data wraps the rest of the file: info-user, programming-data and txt-tts are its
			// children. Its end tag is the second-to-last WriteEndElement at the bottom.
			writer.WriteStartElement("data");
            writer.WriteAttributeString("ver", ((int)DeviceType).ToString());

			// info-user
			writer.WriteStartElement("info-user");
			// Each info-user field becomes a child element whose text is the matching
			// DataProgramming string property, written in this fixed order.
			writer.WriteStartElement("title");
			writer.WriteString(dp.Titolo);
			writer.WriteEndElement();
			writer.WriteStartElement("name");
			writer.WriteString(dp.Nome);
			writer.WriteEndElement();
			writer.WriteStartElement("address");
			writer.WriteString(dp.Indirizzo);
			writer.WriteEndElement();
			writer.WriteStartElement("city");
			writer.WriteString(dp.Localita);
			writer.WriteEndElement();
			writer.WriteStartElement("zip-code");
			writer.WriteString(dp.Cap);
			writer.WriteEndElement();
			writer.WriteStartElement("telephone");
			writer.WriteString(dp.NumeroTelefonico);
			writer.WriteEndElement();
			writer.WriteStartElement("dialler-number");
			writer.WriteString(dp.NumeroCombinatore);
			writer.WriteEndElement();
			writer.WriteStartElement("fax");
			writer.WriteString(dp.Fax);
			writer.WriteEndElement();
			writer.WriteStartElement("e-mail");
			writer.WriteString(dp.Email);
			writer.WriteEndElement();
			writer.WriteStartElement("note");
			writer.WriteString(dp.Note);
			writer.WriteEndElement();
			writer.WriteEndElement();

			// programming-data
			writer.WriteStartElement("programming-data");

			/// sms-messages
			writer.WriteStartElement("sms-messages");
			// Writes one sms-message per MessaggiSms entry, labelled by position: index 0 becomes
			// type="channel-1" and index 2 becomes "channel-3". An empty array yields an empty
			// sms-messages element.
			for (int i = 0; i < dp.MessaggiSms.Length; i++)
			{
				writer.WriteStartElement("sms-message");
				writer.WriteAttributeString("type", String.Format("channel-{0}", i + 1));
				writer.WriteString(dp.MessaggiSms[i]);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// phone-numbers
			writer.WriteStartElement("phone-numbers");
			// The loop count comes from NumeriTelefonici, while each entry's fields are read
			// through the dp[i] indexer. memory is the 1-based position, so index 0 is written as
			// memory="1".
			for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
			{
				writer.WriteStartElement("phone-number");
				writer.WriteAttributeString("memory", (i + 1).ToString());
				writer.WriteStartElement("number");
				writer.WriteString(dp[i].Numero);
				writer.WriteEndElement();

				//speech
				writer.WriteStartElement("speech");
				// speech gets one inp-N attribute per AssociazioneFonia flag, plus a-jammer, all
				// as "1" or "0". For example, a three-element array gives inp-1, inp-2 and inp-3.
				for (int j = 0; j < dp[i].AssociazioneFonia.Length; j++)
					writer.WriteAttributeString(string.Format("inp-{0}", j + 1), dp[i].AssociazioneFonia[j] ? "1" : "0");
				writer.WriteAttributeString("a-jammer", dp[i].AJammerFonia ? "1" : "0");
				writer.WriteEndElement();

				//audio
				writer.WriteStartElement("audio");
				// Each audio setting is an enumeration written as its integer value under inp-N,
				// so reading the file back depends on the same enum numbering.
				for (int j = 0; j < dp[i].AudioIngressi.Length; j++)
					writer.WriteAttributeString(string.Format("inp-{0}", j + 1), ((int)dp[i].AudioIngressi[j]).ToString());
				writer.WriteEndElement();

				//sms
				writer.WriteStartElement("sms");
				// AssociazioneSms is mapped by position: indexes 0 to 3 become inp-1 to inp-4, 4
				// becomes low-batt, 5 low-credit, 6 sim-expire and 7 sms-test. Any index from 8 up
				// writes nothing, and a shorter array leaves out the later attributes.
				for (int j = 0; j < dp[i].AssociazioneSms.Length; j++){
                    // inp 1-4
                    if (j < 4)
                        writer.WriteAttributeString(string.Format("inp-{0}", j + 1), dp[i].AssociazioneSms[j] ? "1" : "0");
                    // low-batt
                    else if (j == 4)
                        writer.WriteAttributeString("low-batt", dp[i].AssociazioneSms[j] ? "1" : "0");
                    else if (j == 5)
                         writer.WriteAttributeString("low-credit", dp[i].AssociazioneSms[j] ? "1" : "0");
                    else if (j == 6)
                        writer.WriteAttributeString("sim-expire", dp[i].AssociazioneSms[j] ? "1" : "0");
                    else if (j == 7)
                        writer.WriteAttributeString("sms-test", dp[i].AssociazioneSms[j] ? "1" : "0");
				}
				// a-jammer is written after the loop, so it is always the last attribute on sms
				// whatever the array length.
				writer.WriteAttributeString("a-jammer", dp[i].AJammerSms ? "1" : "0");
 				writer.WriteEndElement();

				//options
				writer.WriteStartElement("options");
				// options holds three separate flags for this phone-number memory.
				writer.WriteAttributeString("remote", dp[i].AccessoRemoto ? "1" : "0");
				writer.WriteAttributeString("clip1", dp[i].Clip_Telecomando1 ? "1" : "0");
				writer.WriteAttributeString("clip2", dp[i].Clip_Telecomando2 ? "1" : "0");
				writer.WriteEndElement();

				writer.WriteEndElement();
			}
			writer.WriteEndElement();

            /* in version 3.5 */

            // gsm-line
            writer.WriteStartElement("gsm-line");
            //    time-fault
            writer.WriteStartElement("time-fault");
            // gsm-line settings go into val attributes using each number's default ToString text.
            // sim-expire and test-time each also carry an enabled flag next to their value.
            writer.WriteAttributeString("val", dp.OpzioniLinee.RitardoAnomaliaGsm.ToString());
            writer.WriteEndElement();
            //    bip-fault
            writer.WriteStartElement("bip-fault");
            writer.WriteAttributeString("val", dp.OpzioniLinee.BipAnomalia ? "1" : "0");
            writer.WriteEndElement();
            //    credit-control
            writer.WriteStartElement("credit-control");
            writer.WriteAttributeString("val", dp.OpzioniLinee.ControlloCredito ? "1" : "0");
            writer.WriteEndElement();
            //    credit-threshold
            writer.WriteStartElement("credit-threshold");
            writer.WriteAttributeString("val", dp.OpzioniLinee.SogliaCredito.ToString());
            writer.WriteEndElement();
            //    sim-expire
            writer.WriteStartElement("sim-expire");
            writer.WriteAttributeString("enabled", dp.OpzioniLinee.ScadenzaSimAbilitata ? "1" : "0");
            writer.WriteAttributeString("val", dp.OpzioniLinee.ScadenzaSim.ToString());
            writer.WriteEndElement();
            //    auto-sim-expire
            writer.WriteStartElement("auto-sim-expire");
            writer.WriteAttributeString("val", dp.OpzioniLinee.ScadenzaSimAuto.ToString());
            writer.WriteEndElement();
            //    test-time
            writer.WriteStartElement("test-time");
            writer.WriteAttributeString("enabled", dp.OpzioniLinee.TestSmsAbilitato ? "1" : "0");
            writer.WriteAttributeString("val", dp.OpzioniLinee.TestSms.ToString());
            writer.WriteEndElement();
            //    multicontrol-num
            writer.WriteStartElement("multicontrol-num");
            // NumeroMulticontrol and PrefissoInternazionale are already strings and are written
            // unchanged.
            writer.WriteAttributeString("val", dp.OpzioniLinee.NumeroMulticontrol);
            writer.WriteEndElement();
            //    int prefix
            writer.WriteStartElement("int-prefix");
            writer.WriteAttributeString("val", dp.OpzioniLinee.PrefissoInternazionale);
            writer.WriteEndElement();
            writer.WriteEndElement();

			// outputs
			writer.WriteStartElement("outputs");
            // Every output writes event, off-state, type and pulse-length; the first three are
            // enumerations written as integers, and DurataImpulso uses ToString.
            for (int i = 0; i < dp.Outputs.Length; i++)
			{
				writer.WriteStartElement("output");
				writer.WriteAttributeString("number", (i + 1).ToString());
                //
                writer.WriteStartElement("event");
                    writer.WriteAttributeString("val", ((int)dp.Outputs[i].Evento).ToString());
                writer.WriteEndElement();
                //
                writer.WriteStartElement("off-state");
                    writer.WriteAttributeString("val", ((int)dp.Outputs[i].StatoRiposo).ToString());
                writer.WriteEndElement();
                //
                writer.WriteStartElement("type");
                    writer.WriteAttributeString("val", ((int)dp.Outputs[i].TipoUscita).ToString());
                writer.WriteEndElement();
                //
                writer.WriteStartElement("pulse-length");
                    writer.WriteAttributeString("val", dp.Outputs[i].DurataImpulso.ToString());
                writer.WriteEndElement();
                //
                if (i < 2)
                {
                    // Only the first two outputs (i = 0 and 1) get the reaction input, clip
                    // settings, SMS on/off codes and command descriptions. From the third output
                    // on, these elements are not written.
                    writer.WriteStartElement("input");
                        writer.WriteAttributeString("val", dp.Outputs[i].IngressoReazione.ToString());
                    writer.WriteEndElement();
                    //
                    writer.WriteStartElement("clip-function");
                        writer.WriteAttributeString("val", dp.Outputs[i].FunzioneClip ? "1" : "0");
                    writer.WriteEndElement();
                    //
                    writer.WriteStartElement("clip-all-enabled");
                        writer.WriteAttributeString("val", dp.Outputs[i].ClipSempre ? "1" : "0");
                    writer.WriteEndElement();
                    //
                    writer.WriteStartElement("sms-on");
                        writer.WriteString(dp.Outputs[i].CodiceSmsOn);
                    writer.WriteEndElement();
                    //
                    writer.WriteStartElement("sms-off");
                        writer.WriteString(dp.Outputs[i].CodiceSmsOff);
                    writer.WriteEndElement();
                    //
                    writer.WriteStartElement("command-on");
                        writer.WriteString(dp.Outputs[i].DescrizioneComandoOn);
                    writer.WriteEndElement();
                    //
                    writer.WriteStartElement("command-off");
                        writer.WriteString(dp.Outputs[i].DescrizioneComandoOff);
                    writer.WriteEndElement();
                }
               writer.WriteEndElement();
			}
			writer.WriteEndElement();
			
            // codes
			writer.WriteStartElement("codes");
            //
            writer.WriteStartElement("technician");
                // The technician and user codes are written as plain strings in val attributes.
                writer.WriteAttributeString("val", dp.Codici.CodiceTecnico);
            writer.WriteEndElement();
            //
            writer.WriteStartElement("user");
                writer.WriteAttributeString("val", dp.Codici.CodiceUtente);
            writer.WriteEndElement();
			writer.WriteEndElement();

			// call
			writer.WriteStartElement("call-parameters");
            //
    		writer.WriteStartElement("call-number");
                // The call parameters are numbers written with their default ToString text, each
                // in its own element.
                writer.WriteAttributeString("val", dp.ParametriChiamata.NumeroChiamate.ToString());
            writer.WriteEndElement();
            //
			writer.WriteStartElement("repetitions");
                writer.WriteAttributeString("val", dp.ParametriChiamata.NumeroRipetizioni.ToString());
            writer.WriteEndElement();
            //
			writer.WriteStartElement("sms-number");
                writer.WriteAttributeString("val", dp.ParametriChiamata.NumeroSms.ToString());
            writer.WriteEndElement();
            //
			writer.WriteStartElement("call-delay");
                writer.WriteAttributeString("val", dp.ParametriChiamata.RitardoChiamata.ToString());
			writer.WriteEndElement();
			writer.WriteEndElement();

			// inputs
			writer.WriteStartElement("inputs");
            for (int i = 0; i < dp.Ingressi.Length; i++)
			{
				writer.WriteStartElement("input");
                // type is the 1-based input number, val is the input-type enumeration as an
                // integer, and label is the input's custom text.
                writer.WriteAttributeString("type", (i + 1).ToString());
				writer.WriteAttributeString("val", ((int)dp.Ingressi[i].TipoIngresso).ToString());
                writer.WriteAttributeString("label", dp.Ingressi[i].LabelIngresso);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// general
			writer.WriteStartElement("general");
            //
            writer.WriteStartElement("panic-keys");
			// Antirapina, Soccorso and Lingua use ToString without the (int) cast applied to
			// CifreCodice below, so their text is whatever ToString gives for their types.
			writer.WriteAttributeString("val", dp.Antirapina.ToString());
            writer.WriteEndElement();
            //
            writer.WriteStartElement("medical-keys");
			writer.WriteAttributeString("val", dp.Soccorso.ToString());
            writer.WriteEndElement();
            //
            writer.WriteStartElement("block-input");
			writer.WriteAttributeString("val", dp.IngressoBlocco ? "1" : "0");
            writer.WriteEndElement();
            //
            writer.WriteStartElement("language");
			writer.WriteAttributeString("val", dp.Lingua.ToString());
            writer.WriteEndElement();
            //
            writer.WriteStartElement("call-in");
			writer.WriteAttributeString("val", dp.CallIn ? "1" : "0");
            writer.WriteEndElement();
            //
            writer.WriteStartElement("call-out");
			writer.WriteAttributeString("val", dp.CallOut ? "1" : "0");
            writer.WriteEndElement();
            //
            writer.WriteStartElement("day-time");
			// day-time and sol-time each pair an enabled flag with the OraLegale or OraSolare
			// value.
			writer.WriteAttributeString("enabled", dp.OraLegaleAbilitata ? "1" : "0");
			writer.WriteAttributeString("val", dp.OraLegale.ToString());
            writer.WriteEndElement();
            //
            writer.WriteStartElement("sol-time");
			writer.WriteAttributeString("enabled", dp.OraSolareAbilitata ? "1" : "0");
			writer.WriteAttributeString("val", dp.OraSolare.ToString());
            writer.WriteEndElement();
            //
            writer.WriteStartElement("code-len");
			// CifreCodice is cast to int, so code-len stores the enum's numeric value.
			writer.WriteAttributeString("val", ((int)dp.CifreCodice).ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();

			// user-codes
			writer.WriteStartElement("user-codes");
            // Writes one user-code per CodiciUtente entry, with id starting at 1. Each property is
            // its own child element holding a val attribute, and booleans are written as "1"/"0".
            for (int i = 0; i < dp.CodiciUtente.Length; i++)
			{
				writer.WriteStartElement("user-code");
				writer.WriteAttributeString("id", (i + 1).ToString());
                //
                writer.WriteStartElement("code-label");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].LabelCodice);
                writer.WriteEndElement();
                //
                writer.WriteStartElement("code-val");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].Codice);
                writer.WriteEndElement();
                //
                writer.WriteStartElement("code-temp");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].Temporaneo ? "1" : "0");
                writer.WriteEndElement();
                //
                writer.WriteStartElement("code-listen");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].AscoltoAmbientale ? "1" : "0");
                writer.WriteEndElement();
                //
                writer.WriteStartElement("code-audio");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].Vivavoce ? "1" : "0");
                writer.WriteEndElement();
                //
                writer.WriteStartElement("code-command1");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].Telecomando1 ? "1" : "0");
                writer.WriteEndElement();
                //
                writer.WriteStartElement("code-command2");
				writer.WriteAttributeString("val", dp.CodiciUtente[i].Telecomando2 ? "1" : "0");
                writer.WriteEndElement();
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// holidays
			writer.WriteStartElement("holidays");
			for (int i = 0; i < dp.Festivi.Length; i++)
			{
                writer.WriteStartElement("holiday");
				writer.WriteAttributeString("id", (i + 1).ToString());
				// name carries the holiday description. init-date and end-date each put their
				// enable flag in val and the ToString text of the date in the element content.
				writer.WriteAttributeString("name", dp.Festivi[i].Descrizione);
				//
				writer.WriteStartElement("init-date");
				writer.WriteAttributeString("val", dp.Festivi[i].AttivataDataInizio ? "1" : "0");
				writer.WriteString(dp.Festivi[i].dataInizio.ToString());
				writer.WriteEndElement();
				//
				writer.WriteStartElement("end-date");
				writer.WriteAttributeString("val", dp.Festivi[i].AttivataDataFine ? "1" : "0");
				writer.WriteString(dp.Festivi[i].dataFine.ToString());
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// timers
			writer.WriteStartElement("timers");
			// Each timer carries its name and enabled flag as attributes, then three nested lists:
			// prog-times, prog-weekdays and prog-holidays. Every item is numbered from 1 in its id
			// attribute.
			for (int i = 0; i < dp.ProgrammatoreOrario.Length; i++)
			{
				// timer
				writer.WriteStartElement("timer");
				writer.WriteAttributeString("id", (i + 1).ToString());
				writer.WriteAttributeString("name", dp.ProgrammatoreOrario[i].Descrizione);
				writer.WriteAttributeString("val", dp.ProgrammatoreOrario[i].Attivato ? "1" : "0");

				// prog-time
				writer.WriteStartElement("prog-times");
				for (int j = 0; j < dp.ProgrammatoreOrario[i].Programma.Length; j++)
				{
					writer.WriteStartElement("prog-time");
					writer.WriteAttributeString("id", (j + 1).ToString());
					writer.WriteAttributeString("val", dp.ProgrammatoreOrario[i].Programma[j].Attivato ? "1" : "0");

					// program time
					writer.WriteStartElement("time");
					// Orario and Comando are written with ToString, while AzioneProgramma is cast
					// to its integer value.
					writer.WriteAttributeString("val", dp.ProgrammatoreOrario[i].Programma[j].Orario.ToString());
					writer.WriteEndElement();

					writer.WriteStartElement("action");
					writer.WriteAttributeString("val", ((int)dp.ProgrammatoreOrario[i].Programma[j].AzioneProgramma).ToString());
					writer.WriteEndElement();
					
                    writer.WriteStartElement("param-command");
					writer.WriteAttributeString("val", dp.ProgrammatoreOrario[i].Programma[j].Comando.ToString());
					writer.WriteEndElement();

					writer.WriteStartElement("param-codes");
                    // param-codes packs the Codici flags into one integer bitmask, with bit k set
                    // when Codici[k] is true. For example, {true, false, true} gives 1 + 4 = 5,
                    // and all false gives 0. Math.Pow returns a double, which is cast back to int
                    // for each set bit.
                    int codici = 0;
                    for (int k = 0; k < dp.ProgrammatoreOrario[i].Programma[j].Codici.Length; k++)
                    {
                        if(dp.ProgrammatoreOrario[i].Programma[j].Codici[k]){
                            codici = codici + (int)Math.Pow(2, k);
                       }
                    }
					writer.WriteAttributeString("val", codici.ToString());
					writer.WriteEndElement();
					
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				//prog-weekdays
				writer.WriteStartElement("prog-weekdays");
				// Writes one prog-weekday flag per GiornoSettimanale entry, with id counting from
				// 1.
				for (int j = 0; j < dp.ProgrammatoreOrario[i].GiornoSettimanale.Length; j++)
				{
					writer.WriteStartElement("prog-weekday");
					writer.WriteAttributeString("id", (j + 1).ToString());
					writer.WriteAttributeString("val", dp.ProgrammatoreOrario[i].GiornoSettimanale[j] ? "1" : "0");
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				//prog-holidays
				writer.WriteStartElement("prog-holidays");
				// This loop reads the timer's own Festivi flag array, a different member from
				// dp.Festivi written in the holidays section.
				for (int j = 0; j < dp.ProgrammatoreOrario[i].Festivi.Length; j++)
				{
					writer.WriteStartElement("prog-holiday");
					writer.WriteAttributeString("id", (j + 1).ToString());
					writer.WriteAttributeString("val", dp.ProgrammatoreOrario[i].Festivi[j] ? "1" : "0");
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			writer.WriteStartElement("ajammer");
			// ajammer
			//
			writer.WriteStartElement("NumTelRem");
			// NumTelRem is written directly because it is a string. The remaining ajammer values
			// go through ToString.
			writer.WriteAttributeString("val", dp.datiJammer.NumTelRem);
			writer.WriteEndElement();
			//
			writer.WriteStartElement("TimeoutCtrl");
			writer.WriteAttributeString("val", dp.datiJammer.TimeoutCtrl.ToString());
			writer.WriteEndElement();
			//
			writer.WriteStartElement("TipoDispositivo");
			writer.WriteAttributeString("val", dp.datiJammer.TipoDispositivo.ToString());
			writer.WriteEndElement();
			//
			writer.WriteStartElement("TipoConferma");
			writer.WriteAttributeString("val", dp.datiJammer.TipoConferma.ToString());
			writer.WriteEndElement();
			//
			writer.WriteStartElement("NumTentativi");
			writer.WriteAttributeString("val", dp.datiJammer.NumTentativi.ToString());
			writer.WriteEndElement();
			//
			writer.WriteStartElement("messSMS");
			writer.WriteAttributeString("val", dp.datiJammer.messSMS.ToString());
			writer.WriteEndElement();

			writer.WriteEndElement();

			// fine programming-data
			writer.WriteEndElement();

			/* in version 5 */

            writer.WriteStartElement("txt-tts");
            // txt-tts sits under data, after programming-data. It reads fixed indexes: input[0] to
            // input[3], outputAtt[0] and [1], and outputDis[0] and [1]. Those collections need at
            // least four, two and two entries, or indexing fails partway through the file.
            writer.WriteStartElement("inp-1");
            writer.WriteString(dp.TTS.input[0]);
            writer.WriteEndElement();

            writer.WriteStartElement("inp-2");
            writer.WriteString(dp.TTS.input[1]);
            writer.WriteEndElement();

            writer.WriteStartElement("inp-3");
            writer.WriteString(dp.TTS.input[2]);
            writer.WriteEndElement();

            writer.WriteStartElement("inp-4");
            writer.WriteString(dp.TTS.input[3]);
            writer.WriteEndElement();

            writer.WriteStartElement("outAtt-1");
            writer.WriteString(dp.TTS.outputAtt[0]);
            writer.WriteEndElement();

            writer.WriteStartElement("outAtt-2");
            writer.WriteString(dp.TTS.outputAtt[1]);
            writer.WriteEndElement();

            writer.WriteStartElement("outDis-1");
            writer.WriteString(dp.TTS.outputDis[0]);
            writer.WriteEndElement();

            writer.WriteStartElement("outDis-2");
            writer.WriteString(dp.TTS.outputDis[1]);
            writer.WriteEndElement();

            writer.WriteStartElement("jammer");
            writer.WriteString(dp.TTS.jammer);
            writer.WriteEndElement();

            writer.WriteEndElement();




			/* *** */
			writer.WriteEndElement();
			// These last two WriteEndElement calls close data and then the programming-file root.
			// Every element opened above must already be closed by this point for the tree to end
			// correctly.
			writer.WriteEndElement();

			// Flush writes out any buffered text before Close releases the writer and the
			// underlying file.
			writer.Flush();
			writer.Close();
		}

        #region TextBox, Controls, Output, DataTime KeyPress e LostFocus
        /// <summary>
        /// Evento TextBoxNumero_KeyPress consente l'accesso ai soli caratteri numerici
        /// </summary>
        /// <param name="sender">Sorgente del Evento</param>
        /// <param name="e">Contiene le informaziuni per il keyPress del evento</param>
        private void TextBoxNumero_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is turned into a Tab keystroke through SendKeys, which moves focus
            // to the next control in tab order. Any other character outside '0' to '9' is
            // swallowed by setting Handled.
            if (e.KeyChar == (char)13) // new line
            {
                SendKeys.Send("\t");
                return;
            }
            else if (e.KeyChar == (char)8 || e.KeyChar == (char)12) // caratteri speciali
            {
                // Backspace (8) and char 12 return without setting Handled, so the text box still
                // receives them.
                return;
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// Evento TextBoxCodici_KeyPress consente l'accesso ai sei caratteri numerici solo cifre
        /// </summary>
        /// <param name="e"></param>
        private void TextBoxCodici_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Applies the same rules as TextBoxNumero_KeyPress: Enter becomes Tab, backspace and
            // char 12 pass through, and any other non-digit is rejected by setting Handled.
            if (e.KeyChar == (char)13) // new line
            {
                SendKeys.Send("\t");
                return;
            }
            else if (e.KeyChar == (char)8) // backspace
            {
                return;
            }
            else if (e.KeyChar == (char)12) // carattere speciale
            {
                return;
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// Forza l'uscita dal campo con invio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Only Enter is acted on; every other key, digit or not, reaches the control
            // unchanged.
            if (e.KeyChar == (char)13) // new line
            {
                SendKeys.Send("\t");
            }
        }

        /// <summary>
        /// Forza l'uscita dal campo di testo con invio
        /// </summary>
        private void TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Behaves the same as Control_KeyPress, for text boxes.
            if (e.KeyChar == (char)13) // new line
            {
                SendKeys.Send("\t");
            }
        }

        /// <summary>
        /// carica il vecchio valore o mi conservo il vecchio valore
        /// </summary>
        private void TextBox_GotFocus(Object sender, EventArgs e)
        {
            // Stores in Tag the value the control had when it gained focus: the text for a
            // TextBox, the selected index for a ComboBox, the checked state for a CheckBox.
            // Because the test compares exact types with GetType(), subclasses of these controls
            // and all other control types store nothing.
            Control c = (Control)sender;
            if (c.GetType() == typeof(TextBox))
            {
                TextBox textBox = (TextBox)sender;
                textBox.Tag = textBox.Text;
            }
            else if(c.GetType() == typeof(ComboBox))
			{
                ComboBox comboBox = (ComboBox)sender;
                comboBox.Tag = comboBox.SelectedIndex;
			}
            else if (c.GetType() == typeof(CheckBox))
            {
                CheckBox checkBox = (CheckBox)sender;
                checkBox.Tag = checkBox.Checked;
            }
        }

        /***************************************************************/
        /// <summary>
        /// Evento cambiando il testo della TextBoxNumero
        /// Chiamerà la funzione che controlla la validità dei dato inserito
        /// </summary>
        private void TextBoxNumeri_TextChanged(Object sender, EventArgs e)
        {
            // Both typing and leaving a phone-number box run PhoneNumber_CheckChange, and neither
            // handler consults b_LockEventChanged.
            PhoneNumber_CheckChange();
        }

        private void TextBoxNumeri_LostFocus(Object sender, EventArgs e)
        {
            PhoneNumber_CheckChange();
        }

        /// <summary>
        /// Testo cambiato che triggera funzioni da svolgere
        /// </summary>
        private void TextBoxUscite_LostFocus(Object sender, EventArgs e)
        {
            // Output fields are re-checked on focus loss and on every text change, again without
            // consulting b_LockEventChanged.
            Output_CheckChange();
        }

        /// <summary>
        /// Testo cambiato che triggera funzioni da svolgere
        /// </summary>
        private void TextBoxUscite_TextChanged(Object sender, EventArgs e)
        {
            Output_CheckChange();
        }

        /// <summary>
        /// Triggera funzioni da svolgere per i vari trigger differenziati dalle combobox
        /// </summary>
        private void ComboBoxUscite_SelectionChanged(Object sender, EventArgs e)
        {
            // Each output combo box triggers its own field updates before the shared
            // Output_CheckChange at the end. The type combo refreshes the pulse duration and SMS
            // command fields, the reaction input only the SMS fields, and the clip function the
            // clip-always field plus the SMS fields.
            ComboBox senderComboBox = (ComboBox)sender;
            if (senderComboBox.Equals(ComboBoxTipoUscita))
            {
                SetFieldDurataUscita();
                SetFieldsSmsCommand();
            }
            else if (senderComboBox.Equals(ComboBoxIngressoReazione))
            {
                SetFieldsSmsCommand();
            }
            else if (senderComboBox.Equals(ComboBoxFunzioneClip))
            {
                SetFieldClipSempre();
                SetFieldsSmsCommand();
            }
            else if (senderComboBox.Equals(ComboBoxEvento))
            {
                {
                    // TableLayoutComandi is shown only when the selected index equals
                    // EVENTO_USCITA.TELECOMANDO or INSERIMENTO cast to int. The combo's item order
                    // therefore has to match that enum's numbering.
                    if (senderComboBox.SelectedIndex == (int)EVENTO_USCITA.TELECOMANDO ||  //comando con utenti non attivi
                        senderComboBox.SelectedIndex == (int)EVENTO_USCITA.INSERIMENTO)  //comando con utenti non attivi
                        TableLayoutComandi.Visible = true;
                    else
                        TableLayoutComandi.Visible = false;
                }
                SetFieldsSmsCommand();
            }
            Output_CheckChange();
        }

        /// <summary>
        /// Cambiato il valore del' UpDownUscite triggero cambio parametri
        /// </summary>
        private void UpDownUscite_ValueChanged(Object sender, EventArgs e)
        {
            // Numeric changes on output fields also run Output_CheckChange.
            Output_CheckChange();
        }
        /***************************************************************/
        /// <summary>
        /// Chiamo per cambiamento del contenuto della TextBox dei programmi
        /// triggero faccio il check del cambiamento
        /// </summary>
        private void TextBoxProgrammi_TextChanged(Object sender, EventArgs e)
        {
            // b_LockEventChanged is shared state across these handlers. While it is true, the
            // program, holiday, code and general text change handlers skip their checks, so
            // changes made during that time are neither checked nor flagged.
            if (!this.b_LockEventChanged) {
                Program_CheckChange();
            }
        }

        /// <summary>
        /// Chiamo per cambiamento del contenuto della CheckBox dei programmi
        /// triggero faccio il check del cambiamento
        /// </summary>
        private void CheckBoxProgrammi_CheckedChanged(Object sender, EventArgs e)
        {
            if (!this.b_LockEventChanged)
                Program_CheckChange();
        }

        /// <summary>
        /// Chiamo per cambiamento del contenuto della DateTimePicker dei programmi
        /// triggero faccio il check del cambiamento
        /// </summary>
        private void DTProgrammi_ValueChanged(Object sender, EventArgs e)
        {
            if (!this.b_LockEventChanged) {
                // EnableComboBoxAzioni runs before Program_CheckChange here, and only when the
                // lock is off.
                this.EnableComboBoxAzioni();
                Program_CheckChange();
            }
        }

        /// <summary>
        /// Chiamo per cambiamento del contenuto della CheckBox dei programmi
        /// triggero faccio il check del cambiamento
        /// </summary>
        private void CheckBoxOrarioProg_CheckedChanged(Object sender, EventArgs e)
        {
            // Unlike DTProgrammi_ValueChanged, this handler refreshes the action combo even while
            // b_LockEventChanged is set; only the change check is suppressed.
            this.EnableComboBoxAzioni();
            if (!this.b_LockEventChanged)
                Program_CheckChange();
        }

        /// <summary>
        /// Metto il valore selezionato di start for salvarlo in caso di ridiscesa a no selezionato
        /// </summary>
        private void ComboBoxOrario_DropDown(Object sender, EventArgs e)
        {
            // Saving the index before the list opens gives ComboBoxOrario_SelectionChanged a value
            // to fall back to when a choice is refused.
            ComboBox comboBox = (ComboBox)sender;
            comboBox.Tag = comboBox.SelectedIndex;
        }

        /// <summary>
        /// Gestisco cosa chiedere all'utente alla selezione di un'azione
        /// </summary>
        private void ComboBoxOrario_SelectionChanged(Object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            if (!this.b_LockEventChanged) {
                // ComboBoxOrario and LinkLabelOrario are parallel arrays, so the sender's position
                // in the first picks the link label to show or hide.
                int index = Array.IndexOf(ComboBoxOrario, comboBox);
                // Indexes above 4 are code-related actions, and the link label appears for them.
                // If TempCodeList is empty, a message is shown (index 5 uses MsgNoCodAb, any
                // higher index MsgNoCodDisab). The selection is then reset to the Tag saved on
                // DropDown, for example from 6 back to 2.
                if (comboBox.SelectedIndex > 4) { // ho selezionato un codice abilitato
                    this.LinkLabelOrario[index].Visible = true;
                    if (this.TempCodeList.Count > 0) { //ci sono codici selezionabili
                        if (!this.b_LockEventChanged)
                            Program_CheckChange();
                    }
                    else {
                        if (comboBox.SelectedIndex == 5)//se selezionato codice abilitato
                        {
                            MessageBox.Show(GetLabel("MsgNoCodAb"));
                        }
                        else {//se selezionato codice disabilitato
                            MessageBox.Show(GetLabel("MsgNoCodDisab"));
                        }
                        comboBox.SelectedIndex = (int)comboBox.Tag;
                    }
                }
                else {
                    this.LinkLabelOrario[index].Visible = false;
                    if (!this.b_LockEventChanged)
                    {
                        Program_CheckChange();
                    }
                }
            }
        }

        /// <summary>
        /// Azioni da svolgere alla selezione di un elemento della comboBox
        /// </summary>
        private void ComboBoxProgrammi_SelectionChanged(Object sender, EventArgs e)
        {
            if (!this.b_LockEventChanged)
                Program_CheckChange();
        }
        /***************************************************************/
        /// <summary>
        /// Cambiamento del contenuto della TextBox dei festivi
        /// triggero faccio il check del cambiamento
        /// </summary>
        private void ControlsFestivi_Changed(Object sender, EventArgs e)
        {
            if (!this.b_LockEventChanged)
                Holiday_CheckChange();
        }
        /***************************************************************/
        /// <summary>
        /// Cambiamento del contenuto della TextBox dei codici
        /// triggero faccio il check del cambiamento
        /// </summary>
        private void ControlsCodici_Changed(Object sender, EventArgs e)
        {
            if (!this.b_LockEventChanged)
                Codici_CheckChange();
        }
        /***************************************************************/
        /// <summary>
        /// Azioni da svolgere quando selezionato check per abilitare programmi
        /// </summary>
        private void CheckBoxFestivi_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // Each of the begin and end check boxes enables only its own date picker. The holiday
            // change check follows unless the lock is set.
            if (checkBox == CheckBoxInizio)
                DTInizio.Enabled = CheckBoxInizio.Checked;
            else if (checkBox == CheckBoxFine)
                DTFine.Enabled = CheckBoxFine.Checked;

            if (!this.b_LockEventChanged)
                Holiday_CheckChange();
        }
        /***************************************************************/
        /// <summary>
        /// Azioni da svolgere quando selezionato check per abilitare programmi
        /// </summary>
        private void DTFestivi_Changed(Object sender, EventArgs e)
        {
            
            DateTimePicker dateTime = (DateTimePicker)sender;
            // The picker's own Checked state decides whether it stays enabled. Nothing else is
            // updated here.
            dateTime.Enabled = dateTime.Checked;

        }
        /***************************************************************/

        /// <summary>
        /// TextBox_LostFocus triggera confronto dei dati modificati
        /// </summary>
        private void TextBox_LostFocus(Object sender, EventArgs e)
        {
            // Leaving a text box wired to this handler compares the whole form against the loaded
            // programming data.
            CheckDataProgrammingChange();
        }

        /// <summary>
        /// Per i codici così come importati dal device tutti a sei cifre
        /// se il campo è vuoto do 0 altrimenti 
        /// se non finisce con q lo completo con tanti zeri in fondo
        /// </summary>
        private void TextBoxCodici_LostFocus(Object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // An empty TextBoxCodice is left empty, unlike the other code boxes, which are filled
            // with zeros below.
            if (textBox.Text.Length == 0 && textBox == TextBoxCodice)   // per il codice basta anche solo una q
                return;

            // Shorter text is padded on the right with '0' up to MaxLength. With MaxLength 6, "12"
            // becomes "120000", and an empty box other than TextBoxCodice becomes "000000". Text
            // already at MaxLength is left unchanged.
            if (textBox.Text.Length < textBox.MaxLength)
            {
                int numzeri = textBox.MaxLength - textBox.Text.Length;

                textBox.Text += Microsoft.VisualBasic.Strings.StrDup(numzeri, '0');
            }
        }

        /// <summary>
        /// Per il GSM_ID salvo il valore corrente
        /// </summary>
        private void TextBoxId_GotFocus(Object sender, EventArgs e)
        {
			// Keeps the text so an emptied ID field can be restored when focus leaves.
			TextBoxId.Tag = TextBoxId.Text;
        }

        /// <summary>
        /// Per il GSM_ID così come importato dal device tutti a sei cifre
        /// se il campo è vuoto ripristino il valore precedente
        /// se è più corto lo completo con zeri in testa
        /// </summary>
		private void TextBoxId_LostFocus(Object sender, EventArgs e)
		{
			// The restore from Tag happens first, so a restored value that is shorter than six
			// characters is also padded below.
			if (TextBoxId.Text.Length == 0)
				TextBoxId.Text = ((string)TextBoxId.Tag);

			if (TextBoxId.Text.Length < 6)
			{
				// Pads with leading zeros to six digits: "42" becomes "000042". Text that is not a
				// whole number is left as it is.
				int id;
				if (Int32.TryParse(TextBoxId.Text, out id))
					TextBoxId.Text = string.Format("{0:d6}", id);
			}
		}
        /***************************************************************/
        /// <summary>
        /// Cambiamento del contenuto della TextBox del eventuali label di cutom
        /// triggero controlla il cambiamento
        /// </summary>
        private void TextBox_TextChanged(Object sender, EventArgs e)
        {
            if (!this.b_LockEventChanged)
                CheckDataProgrammingChange();
        }

        /// <summary>
        /// Cambiamento del contenuto della TextBox del txt-tts
        /// triggero controlla il cambiamento
        /// </summary>
        private void MainForm_TextChangedTTS(object sender, TTSEventArgs e)
        {
            // TTS text edits arrive through TTSEventArgs and feed the same whole-form comparison
            // as ordinary text boxes.
            if (!this.b_LockEventChanged)
                CheckDataProgrammingChange();
        }
        /***************************************************************/
        /// <summary>
        /// Controlla se un file legato ad un dispositivo é gia stato modificato o meno
        /// (serve per visualizzare l'evidenza della richiesta di salvataggio modifiche)
        /// </summary>
        private void CheckDataProgrammingChange()
        {
			// GetDataProgramming builds a fresh DataProgramming from the controls and keeps it in
			// dp_backup. Equals against the loaded DataProgramming then decides whether the form
			// differs.
			dp_backup = GetDataProgramming();
			if (this.DataProgramming.Equals(dp_backup))
			{
				// bParamChanged records whether the title already ends with the asterisk, so the
				// asterisk is added once and removed once. For example, "Device" becomes "Device*"
				// on the first difference and goes back to "Device" when the values match again.
				// The removal takes off the last character, so it relies on the asterisk still
				// being at the end of the title.
				if (bParamChanged)
				{
					bParamChanged = false;
					this.Text = this.Text.Remove(this.Text.Length - 1);
				}
			}
			else if (!bParamChanged)
			{
				bParamChanged = true;
				this.Text += "*"; 
			}
		}
        #endregion

	}
}
