/*
 * Saves the current programming data to an XML file, filters keystrokes in the entry fields, and
 * keeps the form's controls in step with the programming data. SetFields copies a DataProgramming
 * into the controls and the per-row arrays m_Phone_numbers, m_Outputs and m_Clip_Numbers, with
 * b_LockEventChanged set so change handlers return early. GetDataProgramming goes the other way,
 * building a new object from the controls and those arrays. Edits to phone, output and clip-number
 * details go through the *_CheckChange methods: each writes the edited row back into its array,
 * compares the rebuilt data with the DataProgramming property, and redraws that grid row. The
 * comparison adds or removes a trailing asterisk on the window title, and each grid's Tag holds
 * the row index that these methods read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using LanteLor;
using System.Management;

using System.Xml;


using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

using MigraDoc;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;

using SpeechLib;

using NAudio.Wave;

namespace Combinet_Programmer
{
    public partial class MainForm : Form, IDeviceProgrammer
    {
        #region "Funzioni di gestione dei files XML"

        /// <summary>
        /// Writes dp as XML under the root "programming-file": a header with product name and
        /// version, then a "data" element that holds info-user, programming-data and txt-tts. Each
        /// WriteStartElement is closed by a matching WriteEndElement in order, so adding a section
        /// means keeping that pairing or the nesting shifts. Attributes are always written right
        /// after their element starts and before any text, as XmlTextWriter requires.
        /// </summary>
        private void SaveProgrammingFile(string filename, DataProgramming dp, string version)
        {
            #region "Scrittura file"

            // StreamWriter on a path creates the file, or overwrites it if it exists, and writes
            // UTF-8 by default.
            XmlTextWriter writer = new XmlTextWriter(new StreamWriter(filename));

            // Indented formatting with Indentation 0 puts each element on its own line but adds no
            // leading spaces.
            writer.Formatting = Formatting.Indented;

            writer.Indentation = 0;

            writer.WriteStartDocument();

            writer.WriteStartElement("programming-file");
            // The customer name is written twice, once as this root attribute and once as
            // info-user/name.
            writer.WriteAttributeString("name", dp.Nome);

            // -> Intestazione del file

            writer.WriteStartElement("name");
            // The product name is a fixed literal; only the version text comes from the caller.
            writer.WriteString("COMBINET 5");
            writer.WriteEndElement();
            writer.WriteStartElement("version");
            writer.WriteString(version);
            writer.WriteEndElement();


            // -> Dati programmazione

            writer.WriteStartElement("data");
            // The data-format attribute is always written as "0".
            writer.WriteAttributeString("ver", 0.ToString());

            // Informazioni cliente

            writer.WriteStartElement("info-user");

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

            // Memorie di programmazione

            writer.WriteStartElement("programming-data");

            // Sms message

            writer.WriteStartElement("sms-messages");

            // One sms-message per array entry, with a 1-based type attribute: index 0 becomes
            // "channel-1", index 2 becomes "channel-3".
            for (int i = 0; i < dp.MessaggiSms.Length; i++)
            {
                writer.WriteStartElement("sms-message");
                writer.WriteAttributeString("type", string.Format("channel-{0}", i + 1));
                writer.WriteString(dp.MessaggiSms[i]);
                writer.WriteEndElement();
            }


            writer.WriteEndElement();

            // Numeri

            writer.WriteStartElement("phone-numbers");

            // The loop length comes from NumeriTelefonici, but each memory's fields are read
            // through the dp[i] indexer; the memory attribute is 1-based.
            for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
            {
                writer.WriteStartElement("phone-number");
                writer.WriteAttributeString("memory", (i + 1).ToString());

                writer.WriteStartElement("number");
                writer.WriteString(dp[i].Numero);
                writer.WriteEndElement();

                writer.WriteStartElement("speech");
                // Each speech association flag becomes an attribute inp-N set to "1" or "0"; for
                // example, three flags true, false, true give inp-1="1" inp-2="0" inp-3="1".
                for (int j = 0; j < dp[i].AssociazioneFonia.Length; j++)
                {
                    writer.WriteAttributeString(string.Format("inp-{0}", j + 1), dp[i].AssociazioneFonia[j] ? "1" : "0");
                }
                writer.WriteAttributeString("a-jammer", (dp[i].AJammerFonia) ? "1" : "0");
                writer.WriteEndElement();

                writer.WriteStartElement("sms");
                // SMS flag positions map to attribute names: indexes 0 to 3 give inp-1 to inp-4, 4
                // gives low-batt, 5 low-credit, 6 sim-expire and 7 sms-test. Any index above 7
                // writes nothing, so a longer array loses its extra flags in the file.
                for (int j = 0; j < dp[i].AssociazioneSms.Length; j++)
                {
                    if (j < 4)
                    {
                        writer.WriteAttributeString(string.Format("inp-{0}", j + 1), dp[i].AssociazioneSms[j] ? "1" : "0");
                    }
                    else
                        if (j == 4)
                        {
                            writer.WriteAttributeString("low-batt", dp[i].AssociazioneSms[j] ? "1" : "0");
                        }
                        else
                            if (j == 5)
                            {
                                writer.WriteAttributeString("low-credit", dp[i].AssociazioneSms[j] ? "1" : "0");
                            }
                            else
                                if (j == 6)
                                {
                                    writer.WriteAttributeString("sim-expire", dp[i].AssociazioneSms[j] ? "1" : "0");
                                }
                                else
                                    if (j == 7)
                                    {
                                        writer.WriteAttributeString("sms-test", dp[i].AssociazioneSms[j] ? "1" : "0");
                                    }
                }
                // The a-jammer flag always follows the per-position attributes on the sms element.
                writer.WriteAttributeString("a-jammer", (dp[i].AJammerSms) ? "1" : "0");
                writer.WriteEndElement();

                writer.WriteStartElement("options");
                // Remote access is the only option written for a memory.
                writer.WriteAttributeString("remote", (dp[i].AccessoRemoto) ? "1" : "0");
                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            // Gsm Line

            writer.WriteStartElement("gsm-line");

            writer.WriteStartElement("time-fault");
            // The GSM fault delay and credit threshold are written as their ToString text; flags
            // use "1" and "0" as elsewhere.
            writer.WriteAttributeString("val", dp.OpzioniLinee.RitardoAnomaliaGsm.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("bip-fault");
            writer.WriteAttributeString("val", (dp.OpzioniLinee.BipAnomalia) ? "1" : "0");
            writer.WriteEndElement();

            writer.WriteStartElement("credit-control");
            writer.WriteAttributeString("val", (dp.OpzioniLinee.ControlloCredito) ? "1" : "0");
            writer.WriteEndElement();

            writer.WriteStartElement("credit-threshold");
            writer.WriteAttributeString("val", dp.OpzioniLinee.SogliaCredito.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("sim-expire");
            writer.WriteAttributeString("enabled", (dp.OpzioniLinee.ScadenzaSimAbilitata) ? "1" : "0");
            // The expiry date is written with its default ToString, so for a date the text follows
            // the current culture's format.
            writer.WriteAttributeString("val", dp.OpzioniLinee.ScadenzaSim.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("auto-sim-expire");
            writer.WriteAttributeString("val", dp.OpzioniLinee.ScadenzaSimAuto.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("multicontrol-num");
            // Multicontrol number and international prefix are strings and go into the attribute
            // as they are.
            writer.WriteAttributeString("val", dp.OpzioniLinee.NumeroMulticontrol);
            writer.WriteEndElement();

            writer.WriteStartElement("int-prefix");
            writer.WriteAttributeString("val", dp.OpzioniLinee.PrefissoInternazionale);
            writer.WriteEndElement();


            writer.WriteEndElement();

            // Uscite

            writer.WriteStartElement("outputs");
            // One output element per entry, with a 1-based number attribute.
            for (int i = 0; i < dp.Outputs.Length; i++)
            {
                writer.WriteStartElement("output");
                writer.WriteAttributeString("number", (i + 1).ToString());

                writer.WriteStartElement("event");
                // Enum values are cast to int, so the file stores numbers; an enum member whose
                // value is 2 is written as "2".
                writer.WriteAttributeString("val", ((int)dp.Outputs[i].Evento).ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("off-state");
                writer.WriteAttributeString("val", ((int)dp.Outputs[i].StatoRiposo).ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("type");
                writer.WriteAttributeString("val", ((int)dp.Outputs[i].TipoUscita).ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("pulse-length");
                // Pulse length and reaction input are written with ToString.
                writer.WriteAttributeString("val", dp.Outputs[i].DurataImpulso.ToString());
                writer.WriteEndElement();

                {
                    writer.WriteStartElement("input");
                    writer.WriteAttributeString("val", dp.Outputs[i].IngressoReazione.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("clip-function");
                    writer.WriteAttributeString("val", (dp.Outputs[i].FunzioneClip ? "1" : "0"));
                    writer.WriteEndElement();

                    writer.WriteStartElement("sms-on");
                    // SMS codes and command descriptions are element text, not attributes, so
                    // XmlTextWriter escapes them as text content.
                    writer.WriteString(dp.Outputs[i].CodiceSmsOn);
                    writer.WriteEndElement();

                    writer.WriteStartElement("sms-off");
                    writer.WriteString(dp.Outputs[i].CodiceSmsOff);
                    writer.WriteEndElement();

                    writer.WriteStartElement("command-on");
                    writer.WriteString(dp.Outputs[i].DescrizioneComandoOn);
                    writer.WriteEndElement();

                    writer.WriteStartElement("command-off");
                    writer.WriteString(dp.Outputs[i].DescrizioneComandoOff);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            // Codici

            writer.WriteStartElement("codes");

            writer.WriteStartElement("technician");
            // Codes are written exactly as held in dp.Codici; the zero padding to six characters
            // happens in GetDataProgramming, not here.
            writer.WriteAttributeString("val", dp.Codici.CodiceTecnico);
            writer.WriteEndElement();

            writer.WriteStartElement("user");
            writer.WriteAttributeString("val", dp.Codici.CodiceUtente);
            writer.WriteEndElement();

            writer.WriteEndElement();

            // Parametri di chiamata

            writer.WriteStartElement("call-parameters");

            writer.WriteStartElement("call-number");
            // Number of calls and repetitions are written as integer text.
            writer.WriteAttributeString("val", dp.ParametriChiamata.NumeroChiamate.ToString());
            writer.WriteEndElement();


            writer.WriteStartElement("repetitions");
            writer.WriteAttributeString("val", dp.ParametriChiamata.NumeroRipetizioni.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();


            // Numeri Clip 

            writer.WriteStartElement("clip-numbers");

            // One clip-number element per entry, with a 1-based memory attribute, the number as
            // text, and a commands element.
            for (int i = 0; i < dp.ClipNumbers.Length; i++)
            {
                writer.WriteStartElement("clip-number");
                writer.WriteAttributeString("memory", (i + 1).ToString());

                writer.WriteStartElement("number");
                writer.WriteString(dp.ClipNumbers[i].Number);
                writer.WriteEndElement();

                writer.WriteStartElement("commands");
                for (int j = 0; j < dp.ClipNumbers[i].ClipOutput.Length; j++)
                {
                    // Each output flag of a clip number becomes comm-N set to "1" or "0", numbered
                    // from 1.
                    writer.WriteAttributeString(string.Format("comm-{0}", j + 1), dp.ClipNumbers[i].ClipOutput[j] ? "1" : "0");
                }
                writer.WriteEndElement();

                writer.WriteEndElement();

            }

            writer.WriteEndElement();

            // General

            writer.WriteStartElement("general");

            writer.WriteStartElement("language");
            // Language is written with ToString; SetFields uses the same value as a combo index.
            writer.WriteAttributeString("val", dp.Lingua.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();

            // Jammer

            writer.WriteStartElement("ajammer");

            // The jammer elements keep mixed-case names; XML names are case-sensitive, so anything
            // reading the file must match them exactly.
            writer.WriteStartElement("NumTelRem");
            writer.WriteAttributeString("val", dp.datiJammer.NumTelRem);
            writer.WriteEndElement();

            writer.WriteStartElement("TimeoutCtrl");
            writer.WriteAttributeString("val", dp.datiJammer.TimeoutCtrl.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TipoDispositivo");
            writer.WriteAttributeString("val", dp.datiJammer.TipoDispositivo.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TipoConferma");
            writer.WriteAttributeString("val", dp.datiJammer.TipoConferma.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("NumTentativi");
            writer.WriteAttributeString("val", dp.datiJammer.NumTentativi.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("messSMS");
            writer.WriteAttributeString("val", dp.datiJammer.messSMS.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();

            // This closes programming-data, so txt-tts below is written directly under data, next
            // to programming-data.
            writer.WriteEndElement();

            //  TTS

            writer.WriteStartElement("txt-tts");

            // Exactly four entries are read from each TTS text array (indexes 0 to 3), so each
            // array must hold at least four strings or an IndexOutOfRangeException is thrown
            // partway through the file.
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

            writer.WriteStartElement("outDes-1");
            writer.WriteString(dp.TTS.outputDes[0]);
            writer.WriteEndElement();
            writer.WriteStartElement("outDes-2");
            writer.WriteString(dp.TTS.outputDes[1]);
            writer.WriteEndElement();
            writer.WriteStartElement("outDes-3");
            writer.WriteString(dp.TTS.outputDes[2]);
            writer.WriteEndElement();
            writer.WriteStartElement("outDes-4");
            writer.WriteString(dp.TTS.outputDes[3]);
            writer.WriteEndElement();

            writer.WriteStartElement("outAtt-1");
            writer.WriteString(dp.TTS.outputAtt[0]);
            writer.WriteEndElement();
            writer.WriteStartElement("outAtt-2");
            writer.WriteString(dp.TTS.outputAtt[1]);
            writer.WriteEndElement();
            writer.WriteStartElement("outAtt-3");
            writer.WriteString(dp.TTS.outputAtt[2]);
            writer.WriteEndElement();
            writer.WriteStartElement("outAtt-4");
            writer.WriteString(dp.TTS.outputAtt[3]);
            writer.WriteEndElement();

            writer.WriteStartElement("outDis-1");
            writer.WriteString(dp.TTS.outputDis[0]);
            writer.WriteEndElement();
            writer.WriteStartElement("outDis-2");
            writer.WriteString(dp.TTS.outputDis[1]);
            writer.WriteEndElement();
            writer.WriteStartElement("outDis-3");
            writer.WriteString(dp.TTS.outputDis[2]);
            writer.WriteEndElement();
            writer.WriteStartElement("outDis-4");
            writer.WriteString(dp.TTS.outputDis[3]);
            writer.WriteEndElement();

            // The jammer speech text is a single string, not an array.
            writer.WriteStartElement("jammer");
            writer.WriteString(dp.TTS.jammer);
            writer.WriteEndElement();

            writer.WriteEndElement();


            // These two calls close data and then the root element.
            writer.WriteEndElement();
            writer.WriteEndElement();

            // Flush pushes buffered text to the stream; Close then closes the writer and its
            // underlying StreamWriter, releasing the file.
            writer.Flush();

            writer.Close();

            #endregion
        }
        #endregion
        #region "Eventi modifiche campi contenenti i dati"

        /// <summary>
        /// Evento di tocco di un tasto particolare sulla textbox contenente i numeri di telefono: 
        /// tasto invio
        /// tasto backspace
        /// numeri da 0 a 9
        /// tasto canc
        /// </summary>
        private void TextBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tasto invio
            if (e.KeyChar == (char)13)
            {
                // Enter is turned into a simulated Tab keypress, so focus moves to the next
                // control in tab order.
                SendKeys.Send("\t");
                return;
            }

            // Backspace
            if (e.KeyChar == (char)8)
            {
                // Returning without setting Handled lets the TextBox process the character
                // normally.
                return;
            }

            // Numeri
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }

            // Canc
            if (e.KeyChar == (char)12)
            {
                // Character code 12 is also let through.
                return;
            }


            // Any character not accepted above is marked handled and never reaches the text;
            // typing 'a' or '+' leaves the number unchanged.
            e.Handled = true;
        }
        /// <summary>
        /// Evento di tocco di un tasto particolare sulla textbox contenente i codici : 
        /// tasto invio
        /// tasto backspace
        /// numeri da 0 a 9
        /// tasto canc
        /// </summary>
        private void TextBoxCodici_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tasto invio
            if (e.KeyChar == (char)13)
            {
                // Same filter as the phone-number box; the checks are independent, so their order
                // does not change which keys pass.
                SendKeys.Send("\t");
                return;
            }

            // Backspace
            if (e.KeyChar == (char)8)
            {
                return;
            }
            // Canc
            if (e.KeyChar == (char)12)
            {
                return;
            }


            // Numeri
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }


            // Rejected characters are swallowed here, so the code fields take only digits plus the
            // editing keys above.
            e.Handled = true;
        }
        /// <summary>
        /// Evento di tocco di un tasto particolare sui campi di controllo: tasto invio
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tasto invio
            if (e.KeyChar == (char)13)
            {
                // Only Enter is acted on; every other key reaches the control unchanged.
                SendKeys.Send("\t");
                return;
            }
        }
        /// <summary>
        /// Evento di tocco di un tasto particolare sulle caselle di testo: tasto invio
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tasto invio
            if (e.KeyChar == (char)13)
            {
                // Enter moves focus forward; other keys are left to the TextBox.
                SendKeys.Send("\t");
                return;
            }
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Saves the control's current value in its Tag when it gains focus: text for a
            // TextBox, selected index for a ComboBox, checked state for a CheckBox.
            Control control = (Control)sender;

            // The test is an exact type match, so a control of a type derived from TextBox,
            // ComboBox or CheckBox stores nothing.
            if (control.GetType() == typeof(TextBox))
            {
                TextBox tb = (TextBox)sender;
                tb.Tag = tb.Text;
            }
            else
                if (control.GetType() == typeof(ComboBox))
                {
                    ComboBox cb = (ComboBox)sender;
                    cb.Tag = cb.SelectedIndex;
                }
                else
                    if (control.GetType() == typeof(CheckBox))
                    {
                        CheckBox ckb = (CheckBox)sender;
                        ckb.Tag = ckb.Checked;
                    }
        }

        private void TextBoxNumeriClip_TextChanged(object sender, EventArgs e)
        {
            // Clip, phone-number and output field events all funnel into the matching
            // *_CheckChange method, which does its own lock check.
            ClipNumber_CheckChange();
        }
        private void TextBoxNumeri_TextChanged(object sender, EventArgs e)
        {
            PhoneNumber_CheckChange();
        }
        private void TextBoxNumeri_LostFocus(object sender, EventArgs e)
        {
            PhoneNumber_CheckChange();
        }
        private void TextBoxUscite_LostFocus(object sender, EventArgs e)
        {
            Output_CheckChange();
        }
        private void TextBoxUscite_TextChanged(object sender, EventArgs e)
        {
            Output_CheckChange();
        }
        private void ComboBoxUscite_SelectionChanged(object sender, EventArgs e)
        {
            // Finds which output combo changed by reference, refreshes the fields that depend on
            // it, and then always runs Output_CheckChange below.
            ComboBox cb = (ComboBox)sender;

            if (cb.Equals(ComboBoxTipoUscita))
            {
                // Output type affects both the pulse-length field and the SMS command fields, so
                // both are refreshed.
                SetFieldDurataUscita();
                SetFieldsSmsCommand();
            }
            else
                if (cb.Equals(ComboBoxIngressoReazione))
                {

                    SetFieldsSmsCommand();
                }
                else
                    if (cb.Equals(ComboBoxFunzioneClip))
                    {

                        SetFieldsSmsCommand();
                    }
                    else
                        if (cb.Equals(ComboBoxEvento))
                        {
                            // Event index 1 enables the rest-state, output-type and duration
                            // controls and shows the command table; any other index hides the
                            // table and disables them.
                            if (cb.SelectedIndex == 1)
                            {
                                TableLayoutComandi.Visible = true;

                                ComboBoxStatoRiposo.Enabled = true;
                                LabelStatoRiposo.Enabled = true;

                                ComboBoxTipoUscita.Enabled = true;
                                LabelTipoUscita.Enabled = true;

                                UpDownDurataUscita.Enabled = true;
                                LabelDurataUscita.Enabled = true;

                                // When the controls are re-enabled, duration and SMS fields are
                                // refreshed so they match the current type and input.
                                SetFieldDurataUscita();
                                SetFieldsSmsCommand();
                            }
                            else
                            {
                                TableLayoutComandi.Visible = false;

                                ComboBoxStatoRiposo.Enabled = false;
                                LabelStatoRiposo.Enabled = false;

                                ComboBoxTipoUscita.Enabled = false;
                                LabelTipoUscita.Enabled = false;

                                UpDownDurataUscita.Enabled = false;
                                LabelDurataUscita.Enabled = false;
                            }
                        }

            // Runs for every combo, after the visibility changes, so the stored output reflects
            // the final state of all fields.
            Output_CheckChange();
        }
        private void UpDownUscite_ValueChanged(object sender, EventArgs e)
        {
            Output_CheckChange();
        }
        private void DTFestivi_Changed(object sender, EventArgs e)
        {
            DateTimePicker dtp = (DateTimePicker)sender;
            // The picker's enabled state follows its own check box.
            dtp.Enabled = dtp.Checked;
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // Leaving a text box re-runs the change comparison even when b_LockEventChanged is
            // set, unlike TextBox_TextChanged.
            CheckDataProgrammingChange();
        }
        private void TextBoxCodici_LostFocus(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Pads a short code on the right with '0' up to MaxLength; with MaxLength 6, "12"
            // becomes "120000".
            if (tb.Text.Length < tb.MaxLength)
            {
                int i = tb.MaxLength - tb.Text.Length;
                tb.Text += Microsoft.VisualBasic.Strings.StrDup(i, '0');
            }
        }
        private void TextBoxId_GotFocus(object sender, EventArgs e)
        {
            // Keeps the text from before editing, so an emptied ID can be put back when focus
            // leaves.
            TextBoxId.Tag = TextBoxId.Text;
        }
        private void TextBoxId_LostFocus(object sender, EventArgs e)
        {
            // An empty ID is replaced with the value saved at GotFocus.
            if (TextBoxId.Text.Length == 0)
            {
                TextBoxId.Text = (string)TextBoxId.Tag;
            }

            // A numeric ID shorter than six characters is left-padded with zeros, so "42" becomes
            // "000042"; text that does not parse as an int is left as it is.
            if (TextBoxId.Text.Length < 6)
            {
                int i;
                if (int.TryParse(TextBoxId.Text, out i))
                    TextBoxId.Text = string.Format("{0:d6}", i);
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Skipped while SetFields is filling the controls, so loading data does not mark it as
            // modified.
            if (!b_LockEventChanged)
            {
                CheckDataProgrammingChange();
            }
        }

        private void MainForm_TextChangedTTS(object sender, TTSEventArgs e)
        {
            if (!b_LockEventChanged)
            {
                // TTS text changes follow the same lock and comparison as the form's text boxes.
                CheckDataProgrammingChange();
            }

        }

        private void CheckDataProgrammingChange()
        {
            // Rebuilds a full DataProgramming from the controls on every call and keeps it in
            // dp_backup.
            dp_backup = GetDataProgramming();

            // Compares with DataProgramming.Equals; bParamChanged makes sure the asterisk is added
            // or removed only once, so "Setup" becomes "Setup*" on the first change and "Setup"
            // again when the data matches.
            if (!this.DataProgramming.Equals(dp_backup))
            {
                if (!bParamChanged)
                {
                    bParamChanged = true;
                    this.Text += "*";
                }
            }
            else
            {
                if (bParamChanged)
                {
                    bParamChanged = false;
                    // Drops the last title character, which is the asterisk added above while
                    // bParamChanged was true.
                    this.Text = this.Text.Remove(this.Text.Length - 1);
                }
            }
        }

        private void SetFields(DataProgramming dp)
        {
            // While this flag is set, the TextChanged and *_CheckChange handlers return early; the
            // control events still fire, but they don't rebuild or compare data.
            b_LockEventChanged = true;

            // Device-specific controls are set up before any values are written into them.
            ViewSelectedDeviceControls();

            TextBoxTitolo.Text = dp.Titolo;
            TextBoxNome.Text = dp.Nome;
            TextBoxIndirizzo.Text = dp.Indirizzo;
            TextBoxCitta.Text = dp.Localita;
            TextBoxCap.Text = dp.Cap;
            TextBoxNumeroUtente.Text = dp.NumeroTelefonico;
            TextBoxNumeroCombinatore.Text = dp.NumeroCombinatore;
            TextBoxFax.Text = dp.Fax;
            TextBoxEmail.Text = dp.Email;
            TextBoxNote.Text = dp.Note;

            string[] msgs = dp.MessaggiSms;
            for (int i = 0; i < msgs.Length; i++)
            {
                // One message text box per SMS entry, so TextBoxMessaggio must have at least as
                // many boxes as the data has messages.
                TextBoxMessaggio[i].Text = msgs[i];
            }

            for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
            {
                // Phone memories are copied into the existing m_Phone_numbers entries with CopyTo;
                // outputs and clip numbers below are assigned element by element.
                dp[i].CopyTo(m_Phone_numbers[i]);
            }
            FillGridNumeri(dp);

            for (int i = 0; i < dp.Outputs.Length; i++)
            {
                m_Outputs[i] = dp.Outputs[i];
            }
            FillGridUscite(dp);

            // This loop runs over m_Clip_Numbers.Length, while the two loops above use the lengths
            // from dp.
            for (int i = 0; i < m_Clip_Numbers.Length; i++)
            {
                m_Clip_Numbers[i] = dp.ClipNumbers[i];
            }
            FillGridNumeriClip();

            SetFieldsCodici(dp);

            // Boolean options map to combo index 0 for false and 1 for true; GetDataProgramming
            // reads them back the same way.
            ComboBoxBip.SelectedIndex = ((dp.OpzioniLinee.BipAnomalia == false) ? 0 : 1);
            UpDownSogliaCredito.Value = dp.OpzioniLinee.SogliaCredito;
            ComboBoxAbilitazioneCredito.SelectedIndex = ((dp.OpzioniLinee.ControlloCredito == false) ? 0 : 1);
            TextBoxMulticontrol.Text = dp.OpzioniLinee.NumeroMulticontrol;
            TextBoxPrefix.Text = dp.OpzioniLinee.PrefissoInternazionale;

            UpDownNumeroChiamate.Value = dp.ParametriChiamata.NumeroChiamate;
            UpDownRipetizioni.Value = dp.ParametriChiamata.NumeroRipetizioni;

            // The date value is set before the Checked state.
            DTPickerScadenzaSim.Value = dp.OpzioniLinee.ScadenzaSim;
            DTPickerScadenzaSim.Checked = dp.OpzioniLinee.ScadenzaSimAbilitata;
            UpDownScadenzaAuto.Value = dp.OpzioniLinee.ScadenzaSimAuto;

            TextBoxNumTelRem.Text = dp.datiJammer.NumTelRem;
            nUdTimeoutCtrl.Value = dp.datiJammer.TimeoutCtrl;
            comboBoxTipoDispositivo.SelectedIndex = dp.datiJammer.TipoDispositivo;
            ComboBoxTipoConferma.SelectedIndex = dp.datiJammer.TipoConferma;
            nUdNumTentativi.Value = dp.datiJammer.NumTentativi;
            TextBoxMessSMS.Text = dp.datiJammer.messSMS;

            // The anti-jammer and TTS controls are refreshed after the jammer values are in place.
            SetFieldAJammer();

            SetFieldTTS();

            SetFieldsControlloCredito();

            // Language is applied last, just before the lock is released.
            ComboBoxLingua.SelectedIndex = dp.Lingua;

            // Releasing the lock here lets later user edits trigger change tracking again.
            b_LockEventChanged = false;
        }
        private DataProgramming GetDataProgramming()
        {
            // Starts from a new DataProgramming, so any part not set below keeps that object's
            // defaults.
            DataProgramming dp = new DataProgramming();

            dp.Titolo = TextBoxTitolo.Text;
            dp.Nome = TextBoxNome.Text;
            dp.Indirizzo = TextBoxIndirizzo.Text;
            dp.Localita = TextBoxCitta.Text;
            dp.Cap = TextBoxCap.Text;
            dp.NumeroTelefonico = TextBoxNumeroUtente.Text;
            dp.NumeroCombinatore = TextBoxNumeroCombinatore.Text;
            dp.Fax = TextBoxFax.Text;
            dp.Email = TextBoxEmail.Text;
            dp.Note = TextBoxNote.Text;

            // The message array is sized from the new object's default message count, and each
            // entry is read from the matching text box.
            string[] tmp_msgs = new string[dp.MessaggiSms.Length];
            for (int i = 0; i < tmp_msgs.Length; i++)
            {
                tmp_msgs[i] = TextBoxMessaggio[i].Text;
            }
            dp.MessaggiSms = tmp_msgs;

            for (int i = 0; i < dp.NumeriTelefonici.Length; i++)
            {
                // Phone memories are copied out of m_Phone_numbers into dp's own entries, so later
                // edits to the form arrays don't change dp's memories.
                m_Phone_numbers[i].CopyTo(dp[i]);
            }

            for (int i = 0; i < dp.Outputs.Length; i++)
            {
                dp.Outputs[i] = m_Outputs[i];
            }

            // The line options are read into a local, changed, then assigned back, so the changes
            // reach dp whether the property returns a copy or the stored object.
            LineOption lo = dp.OpzioniLinee;
            lo.BipAnomalia = ((ComboBoxBip.SelectedIndex == 0) ? false : true);
            lo.SogliaCredito = (int)UpDownSogliaCredito.Value;
            lo.ControlloCredito = ((ComboBoxAbilitazioneCredito.SelectedIndex == 0) ? false : true);
            lo.ScadenzaSimAbilitata = DTPickerScadenzaSim.Checked;
            lo.ScadenzaSim = DTPickerScadenzaSim.Value;
            lo.PrefissoInternazionale = TextBoxPrefix.Text;
            lo.NumeroMulticontrol = TextBoxMulticontrol.Text;
            lo.ScadenzaSimAuto = (int)UpDownScadenzaAuto.Value;
            dp.OpzioniLinee = lo;

            CallParameter cp = new CallParameter();
            cp.NumeroChiamate = (int)UpDownNumeroChiamate.Value;
            cp.NumeroRipetizioni = (int)UpDownRipetizioni.Value;
            dp.ParametriChiamata = cp;

            dp.Lingua = ComboBoxLingua.SelectedIndex;

            dp.datiJammer.NumTelRem = TextBoxNumTelRem.Text;
            dp.datiJammer.TimeoutCtrl = (byte)nUdTimeoutCtrl.Value;
            dp.datiJammer.TipoDispositivo = (byte)comboBoxTipoDispositivo.SelectedIndex;            
            dp.datiJammer.TipoConferma = (byte)ComboBoxTipoConferma.SelectedIndex;
            dp.datiJammer.NumTentativi = (byte)nUdNumTentativi.Value;
            dp.datiJammer.messSMS = TextBoxMessSMS.Text;

            // Without an open TTS form, dp.TTS keeps whatever the new DataProgramming starts with.
            if (tts_Form != null) tts_Form.CopyTo(dp.TTS);

            string pad = "000000";
            Code c = new Code();
            c.CodiceTecnico = TextBoxCodiceTecnico.Text;
            // Codes shorter than six characters are padded on the right with zeros: "123" takes
            // pad.Substring(0, 3) and becomes "123000". Longer codes are kept as they are.
            if (c.CodiceTecnico.Length < 6)
            {
                c.CodiceTecnico = c.CodiceTecnico.Insert(c.CodiceTecnico.Length, pad.Substring(0, 6 - c.CodiceTecnico.Length));
            }
            c.CodiceUtente = TextBoxCodiceUtente.Text;
            if (c.CodiceUtente.Length < 6)
            {
                c.CodiceUtente = c.CodiceUtente.Insert(c.CodiceUtente.Length, pad.Substring(0, 6 - c.CodiceUtente.Length));
            }
            dp.Codici = c;

            // Clip numbers are taken from m_Clip_Numbers by assigning each element.
            for (int i = 0; i < dp.ClipNumbers.Length; i++)
            {
                dp.ClipNumbers[i] = m_Clip_Numbers[i];
            }

            return dp;
        }

        #endregion

        public DataProgramming DataProgramming
        {
            // Returns the dp field; CheckDataProgrammingChange compares the rebuilt data against
            // it to decide whether the title shows an asterisk.
            get { return dp; }
        }

        private void ToolBarStripMain_Click(object sender, EventArgs e)
        {
            // Toolbar clicks are ignored while ProgrammingLock is set.
            if (ProgrammingLock)
                return;

            // Each toolbar button forwards to the matching menu item's click with PerformClick, so
            // the menu handler holds the logic. The cast assumes the sender is a ToolStripButton.
            ToolStripButton ts = (ToolStripButton)sender;
            if (ts == TSButtonNew)
            {
                MnuNew.PerformClick();
            }
            else
                if (ts == TSButtonOpen)
                {
                    MnuOpen.PerformClick();
                }
                else
                    if (ts == TSButtonSave)
                    {
                        MnuSave.PerformClick();
                    }
                    else
                        if (ts == TSButtonSaveAs)
                        {
                            MnuSaveAs.PerformClick();
                        }
                        else
                            if (ts == TSButtonLoad)
                            {
                                MnuLoad.PerformClick();
                            }
                            else
                                if (ts == TSButtonProgram)
                                {
                                    MnuProgram.PerformClick();
                                }
                                else
                                    if (ts == TSButtonRemoteProg)
                                    {
                                        MnuRemoteProg.PerformClick();
                                    }
                                    else
                                        if (ts == TSButtonProgramSpeech)
                                        {
                                            MnuProgramSpeech.PerformClick();
                                        }
                                        else
                                            if (ts == TSButtonPrintPreview)
                                            {
                                                MnuPrintPreview.PerformClick();
                                            }
                                            else
                                                if (ts == TSButtonPrint)
                                                {
                                                    MnuPrint.PerformClick();
                                                }
                                                else
                                                    if (ts == TSButtonExit)
                                                    {
                                                        MnuExit.PerformClick();
                                                    }
        }
        private void ComboBoxNumeri_SelectionChanged(object sender, EventArgs e)
        {
            PhoneNumber_CheckChange();
        }
        private void CheckBoxIngresso_CheckedChanged(object sender, EventArgs e)
        {
            PhoneNumber_CheckChange();
        }

        private void CheckBoxClip_CheckedChanged(object sender, EventArgs e)
        {
            ClipNumber_CheckChange();
        }
        private void DTPicker_ValueChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                DateTimePicker dtp = (DateTimePicker)sender;
                // A change to the SIM expiry picker also refreshes the credit-control fields
                // before the comparison.
                if (dtp.Equals(DTPickerScadenzaSim))
                {
                    SetFieldsControlloCredito();
                }
                CheckDataProgrammingChange();
            }
        }
        private void ClipNumber_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                // The selected row index comes from the grid's Tag, set in CurrentCellChanged; the
                // Tag must already hold an int or the unboxing cast throws.
                int i = (int)GridViewClip.Tag;
                // The row is stored before the comparison because GetDataProgramming reads
                // m_Clip_Numbers; in the other order the latest edit would be missed.
                m_Clip_Numbers[i] = GetFields_MemoriaClip();
                CheckDataProgrammingChange();
                // Only the edited row is redrawn, not the whole grid.
                FillGridRow_NumeriClip(i);
            }
        }
        private void PhoneNumber_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                int i = (int)GridViewNumeri.Tag;
                // Same order as for clip numbers: store the edited memory, compare the whole data
                // set, then redraw that one row.
                m_Phone_numbers[i] = GetFields_MemoriaTelefonica();
                CheckDataProgrammingChange();
                FillGridRow_Numeri(i);
            }
        }
        private void Output_CheckChange()
        {
            if (!b_LockEventChanged)
            {
                int i = (int)GridViewUscite.Tag;
                // Output details are rebuilt from the fields and stored at the row index kept in
                // GridViewUscite.Tag.
                m_Outputs[i] = GetFields_Uscita();
                CheckDataProgrammingChange();
                FillGridRow_Uscite(i);
            }
        }
        #region "Eventi di cambio di selezione nelle griglie"
        private void GridViewNumeri_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!b_LockEventChanged)
            {
                DataGridViewRow gr = GridViewNumeri.CurrentRow;
                int idx = GridViewNumeri.Rows.IndexOf(gr);
                // The row index is stored in Tag before the detail fields are filled, so any
                // change handler that runs while they're filled reads the new index, not the
                // previous row's.
                GridViewNumeri.Tag = idx;
                // The label shows the memory number from 1: row index 0 is shown as memory 1.
                LabelMemoriaTelefonica.Text = string.Format("{0} {1}", GetLabel("LblMem"), idx + 1);

                SetFields_MemoriaTelefonica(m_Phone_numbers[idx]);

                // Focus goes to the number box with nothing selected.
                TextBoxNumeroTelefonico.Focus();
                TextBoxNumeroTelefonico.SelectionLength = 0;
            }
        }
        #endregion

    }
}
