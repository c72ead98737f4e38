/*
 * Fills a DataProgramming object from an XML programming file, with one loader per section: codes,
 * call parameters, GSM line options, outputs, CLIP numbers, phone numbers and SMS messages. Each
 * section and item loader calls Read until its reader is exhausted, skips nodes named after its
 * own element, and takes values from a val attribute or from the text of child elements, ignoring
 * child names it does not know. The outputs, clip-numbers and phone-numbers sections require every
 * child start element to carry one fixed tag. They turn its 1-based number or memory attribute
 * into a 0-based index and hand a ReadSubtree reader to a per-item loader, which calls
 * attribute-only helpers for nested option elements. XmlExceptions are rethrown as new
 * XmlExceptions built from the message alone, while errors from int.Parse leave as their own
 * exception types.
 */
#region Using directives
using LanteLor;
using System;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion

namespace Combinet_Programmer
{
	public partial class MainForm : Form, IDeviceProgrammer
	{
        /// <summary>
        /// Sets the technician and user codes from the val attribute of matching elements. The loop
        /// runs until the reader has no more nodes, so the reader passed in must be limited to the
        /// codes section; otherwise every later technician or user element in the input is also
        /// applied.
        /// </summary>
        private void LoadCodes(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            string attribute;
            // The local is assigned back to dp after each change, so the update reaches dp whether
            // Code is a value type or a reference type.
            Code codici = dp.Codici;
            try
            {
                while (xmlr.Read())
                {
                    // Name is tested before IsStartElement, so both the opening and the closing
                    // codes tags are skipped here.
                    if (xmlr.Name.Equals("codes"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        string str = xmlr.Name;
                        if (str != null)
                        {
                            if (str == "technician")
                            {
                                // A technician element without val leaves the stored technician
                                // code unchanged.
                                if ((attribute = xmlr.GetAttribute("val")) == null)
                                {
                                    continue;
                                }
                                codici.CodiceTecnico = attribute;
                                dp.Codici = codici;
                                continue;
                            }
                            else if (str != "user")
                            {
                                continue;
                            }
                            if ((attribute = xmlr.GetAttribute("val")) != null)
                            {
                                codici.CodiceUtente = attribute;
                                dp.Codici = codici;
                            }
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                // Only the message text is carried into the new exception, and no inner exception
                // is attached. FormatException and other non-XML errors are not caught here.
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Reads the call-number and repetitions values as integers into the call parameters and
        /// writes them back to dp after each change. A non-numeric val makes int.Parse throw
        /// FormatException, which the XmlException handler does not catch.
        /// </summary>
        private void LoadCallParameters(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            string attribute;
            CallParameter parametri = dp.ParametriChiamata;
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("call-parameters"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        string str = xmlr.Name;
                        if (str != null)
                        {
                            if (str == "call-number")
                            {
                                if ((attribute = xmlr.GetAttribute("val")) == null)
                                {
                                    continue;
                                }
                                // For example, val="3" gives NumeroChiamate 3, and a later
                                // call-number element overwrites it.
                                parametri.NumeroChiamate = int.Parse(attribute);
                                dp.ParametriChiamata = parametri;
                            }
                            else if (str != "repetitions")
                            {
                                continue;
                            }
                            else if ((attribute = xmlr.GetAttribute("val")) != null)
                            {
                                parametri.NumeroRipetizioni = int.Parse(attribute);
                                dp.ParametriChiamata = parametri;
                            }
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Reads the GSM line settings from the children of gsm-line into a local LineOption.
        /// Unlike the other loaders, it writes the settings back to dp only once, after the whole
        /// section has been read. Boolean settings treat "0" as false and any other value,
        /// including an empty string, as true.
        /// </summary>
        private void LoadGsmLineOptions(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            string attribute;
            LineOption opzioniLinee = dp.OpzioniLinee;
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("gsm-line"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        string str = xmlr.Name;
                        if (str != null)
                        {
                            // Each case ends with break, which only leaves the switch; the while
                            // loop then reads the next node. Unknown element names fall out of the
                            // switch without any effect.
                            switch (str)
                            {
                                case "time-fault":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // time-fault is parsed as an integer, so a value such as
                                        // "abc" throws FormatException out of this method.
                                        opzioniLinee.RitardoAnomaliaGsm = int.Parse(attribute);
                                        break;
                                    }
                                case "bip-fault":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // For example, val="0" gives false, while val="1" or
                                        // val="yes" both give true.
                                        opzioniLinee.BipAnomalia = (attribute.Equals("0") ? false : true);
                                        break;
                                    }
                                case "credit-control":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        opzioniLinee.ControlloCredito = (attribute.Equals("0") ? false : true);
                                        break;
                                    }
                                case "int-prefix":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The international prefix is stored as the raw attribute
                                        // text, so leading zeros and a leading plus sign are kept.
                                        opzioniLinee.PrefissoInternazionale = attribute;
                                        break;
                                    }
                                case "multicontrol-num":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The multicontrol number is also kept as text, not
                                        // parsed.
                                        opzioniLinee.NumeroMulticontrol = attribute;
                                        break;
                                    }
                                case "credit-threshold":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The credit threshold is parsed as an integer with the
                                        // same FormatException behaviour as the other numeric
                                        // fields.
                                        opzioniLinee.SogliaCredito = int.Parse(attribute);
                                        break;
                                    }
                                case "sim-expire":
                                    {
                                        // The enabled and val attributes are read independently,
                                        // so an element that has only enabled changes the flag and
                                        // leaves the stored expiry date as it was.
                                        if ((attribute = xmlr.GetAttribute("enabled")) != null)
                                        {
                                            opzioniLinee.ScadenzaSimAbilitata = (attribute.Equals("0") ? false : true);
                                        }
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The val text is converted to the expiry date by
                                        // Globali.CStrDate.
                                        opzioniLinee.ScadenzaSim = Classi.Globali.CStrDate(attribute);
                                        break;
                                    }
                                case "auto-sim-expire":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The value is capped at 12 after parsing: val="18" is
                                        // stored as 12, and val="6" stays 6. No lower bound is
                                        // applied, so zero or negative values pass through
                                        // unchanged.
                                        opzioniLinee.ScadenzaSimAuto = int.Parse(attribute);
                                        if (opzioniLinee.ScadenzaSimAuto <= 12)
                                        {
                                            break;
                                        }
                                        opzioniLinee.ScadenzaSimAuto = 12;
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
            // This single write-back runs only after the loop ends normally. If any exception
            // leaves the try block, this line is skipped.
            dp.OpzioniLinee = opzioniLinee;
        }
        /// <summary>
        /// Walks the outputs section, where every child must be an output element. Each non-empty
        /// output is handed to LoadOutput together with the 0-based index taken from its number
        /// attribute.
        /// </summary>
        private void LoadOutputs(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("outputs"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        // Any other start element inside outputs aborts the load; the XmlException
                        // thrown here is caught and rethrown by the handler below.
                        if (!xmlr.Name.Equals("output"))
                        {
                            throw new System.Xml.XmlException("Formato tag outputs non valido.");
                        }
                        // An empty <output/> is skipped entirely, so that output keeps its current
                        // settings and needs no number attribute.
                        if (!xmlr.IsEmptyElement)
                        {
                            string attribute = xmlr.GetAttribute("number");
                            // number is 1-based: number="1" fills Outputs[0] and number="4" fills
                            // Outputs[3]. A missing attribute passes null to int.Parse, which
                            // throws ArgumentNullException; this is not caught here.
                            int num = int.Parse(attribute);
                            // The subtree reader stops at this output's end tag, so LoadOutput's
                            // read loop cannot run past it. Closing the subtree reader leaves the
                            // outer reader on that end tag, so the next outer Read moves to the
                            // following sibling.
                            System.Xml.XmlReader xmlReader = xmlr.ReadSubtree();
                            this.LoadOutput(xmlReader, dp, num - 1);
                            xmlReader.Close();
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Writes the settings of one output into dp.Outputs[index] as it meets each child element.
        /// Numeric children are parsed from val, flag-like children compare val with "0", and the
        /// SMS and command children take the element text.
        /// </summary>
        private void LoadOutput(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            string attribute;
            try
            {
                while (xmlr.Read())
                {
                    // The subtree reader starts on the output element itself, and its end tag has
                    // the same name, so both are skipped.
                    if (xmlr.Name.Equals("output"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        string str = xmlr.Name;
                        if (str != null)
                        {
                            switch (str)
                            {
                                case "event":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The parsed integer is cast directly to EVENTO_USCITA.
                                        // For example, val="2" becomes (EVENTO_USCITA)2.
                                        dp.Outputs[index].Evento = (EVENTO_USCITA)int.Parse(attribute);
                                        break;
                                    }
                                case "off-state":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // val="0" gives STATO_RIPOSO.OFF; any other value gives
                                        // ON.
                                        dp.Outputs[index].StatoRiposo = attribute.Equals("0") ? STATO_RIPOSO.OFF : STATO_RIPOSO.ON;
                                        break;
                                    }
                                case "type":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // val="0" gives TIPO_USCITA.BISTABILE; any other value
                                        // gives IMPULSIVA.
                                        dp.Outputs[index].TipoUscita = attribute.Equals("0") ? TIPO_USCITA.BISTABILE : TIPO_USCITA.IMPULSIVA;
                                        break;
                                    }
                                case "pulse-length":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        dp.Outputs[index].DurataImpulso = int.Parse(attribute);
                                        break;
                                    }
                                case "clip-function":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // val="0" gives false and any other value gives true.
                                        dp.Outputs[index].FunzioneClip = (attribute.Equals("0") ? 0 : 1) != 0;
                                        break;
                                    }
                                case "input":
                                    {
                                        if ((attribute = xmlr.GetAttribute("val")) == null)
                                        {
                                            break;
                                        }
                                        // The input number is stored as parsed, with no conversion
                                        // to a 0-based index.
                                        dp.Outputs[index].IngressoReazione = int.Parse(attribute);
                                        break;
                                    }
                                case "sms-on":
                                    {
                                        // A self-closing <sms-on/> leaves the stored code
                                        // unchanged. By contrast, <sms-on></sms-on> is not an
                                        // empty element, so ReadString stores an empty string.
                                        if (xmlr.IsEmptyElement)
                                        {
                                            break;
                                        }
                                        // ReadString returns the element's text and leaves the
                                        // reader on its end tag, so the next Read in the loop
                                        // moves past it.
                                        dp.Outputs[index].CodiceSmsOn = xmlr.ReadString();
                                        break;
                                    }
                                case "sms-off":
                                    {
                                        if (xmlr.IsEmptyElement)
                                        {
                                            break;
                                        }
                                        dp.Outputs[index].CodiceSmsOff = xmlr.ReadString();
                                        break;
                                    }
                                case "command-on":
                                    {
                                        if (xmlr.IsEmptyElement)
                                        {
                                            break;
                                        }
                                        dp.Outputs[index].DescrizioneComandoOn = xmlr.ReadString();
                                        break;
                                    }
                                case "command-off":
                                    {
                                        if (xmlr.IsEmptyElement)
                                        {
                                            break;
                                        }
                                        dp.Outputs[index].DescrizioneComandoOff = xmlr.ReadString();
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Walks the clip-numbers section, where every child must be a clip-number element. Each
        /// non-empty clip-number is handed to LoadClipNumber with the 0-based index taken from its
        /// memory attribute.
        /// </summary>
        private void LoadClipNumbers(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("clip-numbers"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        if (!xmlr.Name.Equals("clip-number"))
                        {
                            throw new System.Xml.XmlException("Formato tag phone-numbers non valido.");
                        }
                        if (!xmlr.IsEmptyElement)
                        {
                            // memory is 1-based: memory="2" fills ClipNumbers[1]. A missing or
                            // non-numeric attribute makes int.Parse throw an exception that is not
                            // XmlException.
                            string attribute = xmlr.GetAttribute("memory");
                            int num = int.Parse(attribute);
                            // As with outputs, the subtree bounds LoadClipNumber to this one
                            // entry, and closing it returns the outer reader to the entry's end
                            // tag.
                            System.Xml.XmlReader xmlReader = xmlr.ReadSubtree();
                            this.LoadClipNumber(xmlReader, dp, num - 1);
                            xmlReader.Close();
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Fills ClipNumbers[index] from its number text and from the attributes of a commands
        /// element.
        /// </summary>
        private void LoadClipNumber(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("clip-number"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        string str = xmlr.Name;
                        if (str != null)
                        {
                            // The number text is read only from a non-empty number element; a
                            // self-closing <number/> keeps the previous value.
                            if (str == "number")
                            {
                                if (xmlr.IsEmptyElement)
                                {
                                    continue;
                                }
                                dp.ClipNumbers[index].Number = xmlr.ReadString();
                            }
                            else if (str != "commands")
                            {
                                continue;
                            }
                            else
                            {
                                // The command flags come from attributes of the commands element
                                // at the reader's current position. The reader is not advanced, so
                                // any children of commands are then visited by this same loop and
                                // ignored.
                                this.LoadCommandOptionNumber(xmlr, dp, index);
                            }
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Maps comm-1 to comm-4 onto ClipOutput[0] to ClipOutput[3], with "0" giving false and any
        /// other value giving true. It reads attributes only and never moves the reader. An absent
        /// attribute leaves its flag unchanged.
        /// </summary>
        private void LoadCommandOptionNumber(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            string attribute;
            if ((attribute = xmlr.GetAttribute("comm-1")) != null)
            {
                dp.ClipNumbers[index].ClipOutput[0] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("comm-2")) != null)
            {
                dp.ClipNumbers[index].ClipOutput[1] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("comm-3")) != null)
            {
                dp.ClipNumbers[index].ClipOutput[2] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("comm-4")) != null)
            {
                dp.ClipNumbers[index].ClipOutput[3] = (attribute.Equals("0") ? false : true);
            }
        }
        /// <summary>
        /// Walks the phone-numbers section, where every child must be a phone-number element. Each
        /// non-empty phone-number goes to LoadPhoneNumber with the 0-based index taken from memory:
        /// memory="1" fills dp[0].
        /// </summary>
        private void LoadPhoneNumbers(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("phone-numbers"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        if (!xmlr.Name.Equals("phone-number"))
                        {
                            throw new System.Xml.XmlException("Formato tag phone-numbers non valido.");
                        }
                        if (!xmlr.IsEmptyElement)
                        {
                            string attribute = xmlr.GetAttribute("memory");
                            int num = int.Parse(attribute);
                            // The subtree keeps LoadPhoneNumber inside this one phone-number
                            // element.
                            System.Xml.XmlReader xmlReader = xmlr.ReadSubtree();
                            this.LoadPhoneNumber(xmlReader, dp, num - 1);
                            xmlReader.Close();
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// Fills the phone entry dp[index] from its number text and from the attributes of its
        /// speech, sms and options elements. Inside the switch, continue goes straight to the next
        /// Read of the while loop.
        /// </summary>
        private void LoadPhoneNumber(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("phone-number"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        string str = xmlr.Name;
                        if (str != null)
                        {
                            switch (str)
                            {
                                case "number":
                                    {
                                        // A self-closing <number/> keeps the number already
                                        // stored.
                                        if (xmlr.IsEmptyElement)
                                        {
                                            continue;
                                        }
                                        dp[index].Numero = xmlr.ReadString();
                                        continue;
                                    }
                                case "speech":
                                    {
                                        // The three option helpers read attributes of the current
                                        // element without moving the reader, so the loop resumes
                                        // from this same node.
                                        this.LoadSpeechOptionNumber(xmlr, dp, index);
                                        continue;
                                    }
                                case "sms":
                                    {
                                        this.LoadSmsOptionNumber(xmlr, dp, index);
                                        continue;
                                    }
                                case "options":
                                    {
                                        this.LoadOptionNumber(xmlr, dp, index);
                                        continue;
                                    }
                            }
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
        /// <summary>
        /// inp-1 to inp-5 map to AssociazioneFonia[0..4]. a-jammer is kept in its own field. An
        /// absent attribute leaves its value unchanged.
        /// </summary>
        private void LoadSpeechOptionNumber(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            string attribute;
            if ((attribute = xmlr.GetAttribute("inp-1")) != null)
            {
                dp[index].AssociazioneFonia[0] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-2")) != null)
            {
                dp[index].AssociazioneFonia[1] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-3")) != null)
            {
                dp[index].AssociazioneFonia[2] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-4")) != null)
            {
                dp[index].AssociazioneFonia[3] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-5")) != null)
            {
                dp[index].AssociazioneFonia[4] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("a-jammer")) != null)
            {
                dp[index].AJammerFonia = (attribute.Equals("0") ? false : true);
            }
        }
        /// <summary>
        /// Maps inp-1 to inp-4 onto AssociazioneSms[0] to AssociazioneSms[3]. It then maps
        /// low-batt, low-credit, sim-expire and sms-test onto slots 4 to 7, and stores a-jammer in
        /// its own field. "0" gives false, any other value gives true, and absent attributes leave
        /// their values unchanged.
        /// </summary>
        private void LoadSmsOptionNumber(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            string attribute;
            if ((attribute = xmlr.GetAttribute("inp-1")) != null)
            {
                dp[index].AssociazioneSms[0] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-2")) != null)
            {
                dp[index].AssociazioneSms[1] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-3")) != null)
            {
                dp[index].AssociazioneSms[2] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("inp-4")) != null)
            {
                dp[index].AssociazioneSms[3] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("low-batt")) != null)
            {
                dp[index].AssociazioneSms[4] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("low-credit")) != null)
            {
                dp[index].AssociazioneSms[5] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("sim-expire")) != null)
            {
                dp[index].AssociazioneSms[6] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("sms-test")) != null)
            {
                dp[index].AssociazioneSms[7] = (attribute.Equals("0") ? false : true);
            }
            if ((attribute = xmlr.GetAttribute("a-jammer")) != null)
            {
                dp[index].AJammerSms = (attribute.Equals("0") ? false : true);
            }
        }
        /// <summary>
        /// Sets only AccessoRemoto, from the remote attribute. An options element without remote
        /// changes nothing.
        /// </summary>
        private void LoadOptionNumber(System.Xml.XmlReader xmlr, DataProgramming dp, int index)
        {
            string attribute;
            if ((attribute = xmlr.GetAttribute("remote")) != null)
            {
                dp[index].AccessoRemoto = (attribute.Equals("0") ? false : true);
            }
        }
        /// <summary>
        /// Walks the sms-messages section, where every child must be an sms-message element. The
        /// element text is stored in one of four message slots chosen by its type attribute.
        /// </summary>
        private void LoadSmsMessages(System.Xml.XmlReader xmlr, DataProgramming dp)
        {
            try
            {
                while (xmlr.Read())
                {
                    if (xmlr.Name.Equals("sms-messages"))
                    {
                        continue;
                    }
                    if (xmlr.IsStartElement())
                    {
                        if (!xmlr.Name.Equals("sms-message"))
                        {
                            throw new System.Xml.XmlException("Formato tag sms-messages non valido.");
                        }
                        if (!xmlr.IsEmptyElement)
                        {
                            // type must be read before ReadString, because ReadString leaves the
                            // reader on the end tag, where the element's attributes are no longer
                            // available.
                            string attribute = xmlr.GetAttribute("type");
                            // The text is consumed even when type is missing or unknown; that
                            // message is then dropped and the loop continues with the next
                            // element.
                            string testo = xmlr.ReadString();
                            if (attribute != null)
                            {
                                // channel-1 to channel-4 map to MessaggiSms[0] to MessaggiSms[3];
                                // for example, type="channel-3" fills MessaggiSms[2]. Each
                                // continue resumes the outer while loop.
                                switch (attribute)
                                {
                                    case "channel-1":
                                        {
                                            dp.MessaggiSms[0] = testo;
                                            continue;
                                        }
                                    case "channel-2":
                                        {
                                            dp.MessaggiSms[1] = testo;
                                            continue;
                                        }
                                    case "channel-3":
                                        {
                                            dp.MessaggiSms[2] = testo;
                                            continue;
                                        }
                                    case "channel-4":
                                        {
                                            dp.MessaggiSms[3] = testo;
                                            continue;
                                        }
                                }
                            }
                        }
                    }
                }
                return;
            }
            catch (System.Xml.XmlException xmlException)
            {
                // As in the other loaders, only the message text is carried into the rethrown
                // XmlException.
                throw new System.Xml.XmlException(xmlException.Message);
            }
        }
    }
}
