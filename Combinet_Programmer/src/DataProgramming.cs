/*
 * Holds a device's whole programming set (user info, nine phone numbers, four alarm SMS texts,
 * four outputs, access codes, call and line options, 32 clip numbers, jammer settings and TTS
 * data) and turns it into a fixed 1618-byte image and back. Serialize fills every byte with 0xFF,
 * then writes each section at a fixed offset. Deserialize reads the same offsets and treats 0xFF
 * as the end of a string. Deserialize writes into arrays and objects the constructor has already
 * created, so an instance must be built before it is loaded. Code, CallParameter, LineOption and
 * Output are structs, so property values are copies: they are changed on a local and then assigned
 * back. InfoUser, Lingua and TTS are not part of the image.
 */
using System;

namespace Combinet_Programmer
{
    /// <summary>
    /// Classe contenente i dati per memorizzare o scrivere il combinatore
    /// </summary>
    public class DataProgramming
    {
        #region Attributi
        /// <summary>
        /// Informazioni utente
        /// </summary>
        private InfoUser m_InfoUser;
        /// <summary>
        /// Messaggi sms di allarme
        /// </summary>
        private string[] m_MessaggiSms;
        /// <summary>
        /// Numeri telefonici
        /// </summary>
        private PhoneNumber[] m_NumeriTelefonici;
        /// <summary>
        /// Opzioni linee
        /// </summary>
        private LineOption m_LineOption;
        /// <summary>
        /// Caratteristiche delle uscite
        /// </summary>
        private Output[] m_Output;
        /// <summary>
        /// Codici
        /// </summary>
        private Code m_Code;
        /// <summary>
        /// Parametri delle chiamate
        /// </summary>
        private CallParameter m_CallParameter;
        /// <summary>
        /// Lingua
        /// </summary>
        private int m_Lingua;
        /// <summary>
        /// Array Numeri clip
        /// </summary>
        private ClipNumber[] m_ClipNumbers;
        /// <summary>
        /// Riferimento alla classe che contiene i dati del jammer
        /// </summary>
        private DatiJammer m_DatiJammer;
        /// <summary>
        /// Riferimento alla classe che contiene i dati della sintesi vocale
        /// </summary>
        private clsTTS m_TTS;
        #endregion
        #region Proprietà
        #region Informazioni utente
        /// <summary>
        /// Titolo
        /// </summary>
        public string Titolo
        {
            // Titolo through Note all read and write the one m_InfoUser field, so replacing it
            // through the InfoUser property changes what every one of them returns.
            get
            {
               return m_InfoUser.Titolo;
            }
            set
            {
                m_InfoUser.Titolo = value;
            }
        }
        /// <summary>
        /// Nome
        /// </summary>
        public string Nome
        {
            get
            {
                return m_InfoUser.Nome;
            }
            set
            {
                m_InfoUser.Nome = value;
            }
        }
        /// <summary>
        /// Citta
        /// </summary>
        public string Localita
        {
            get
            {
                return m_InfoUser.Citta;
            }
            set
            {
                m_InfoUser.Citta = value;
            }
        }
        /// <summary>
        /// Indirizzo
        /// </summary>
        public string Indirizzo
        {
            get
            {
                return m_InfoUser.Indirizzo;
            }
            set
            {
                m_InfoUser.Indirizzo = value;
            }
        }
        /// <summary>
        /// Cap
        /// </summary>
        public string Cap
        {
            get
            {
                return m_InfoUser.Cap ;
            }
            set
            {
                m_InfoUser.Cap = value;
            }
        }
        /// <summary>
        /// Numero telefonico
        /// </summary>
        public string NumeroTelefonico
        {
            get 
            {
                return m_InfoUser.NumeroTelefonico; 
            } 
            set 
            {
                m_InfoUser.NumeroTelefonico = value;
            } 
        }

        /// <summary>
        /// Numero combinatore
        /// </summary>
        public string NumeroCombinatore
        {
            get
            {
                return m_InfoUser.NumeroCombinatore;
            }
            set
            {
                m_InfoUser.NumeroCombinatore = value;
            }
        }
        /// <summary>
        /// Numero fax
        /// </summary>
        public string Fax
        {
            get
            {
                return m_InfoUser.Fax;
            }
            set
            {
                m_InfoUser.Fax = value;
            }
        }
        /// <summary>
        /// Indirizzo Email
        /// </summary>
        public string Email
        {
            get
            {
                return m_InfoUser.Email;
            }
            set
            {
                m_InfoUser.Email = value;
            }
        }
        /// <summary>
        /// Note
        /// </summary>
        public string Note
        {
            get
            {
                return m_InfoUser.Note;
            }
            set
            {
                m_InfoUser.Note = value;
            }
        }
        /// <summary>
        /// Informazioni utente
        /// </summary>
        public InfoUser InfoUser
        {
            get
            {
                return (m_InfoUser);
            }
            set
            {
                m_InfoUser = value;
            }
        }
        /// <summary>
        /// TTS info
        /// </summary>
        public clsTTS TTS
        {
            // TTS is compared by Equals but is never written by Serialize or read by Deserialize.
            get { return m_TTS; }
            set { m_TTS = value; }
        }
        #endregion
        /// <summary>
        /// Messaggi allarme
        /// </summary>
        public string[] MessaggiSms
        {
            get
            {
                return m_MessaggiSms;
            }
            set
            {
                // An array whose length is not 4 is ignored without error and the old messages
                // stay. The image has exactly four 135-byte message slots.
                if (value.Length == 4)
                    m_MessaggiSms = value;
            }
        }
        /// <summary>
        /// Numeri telefonici
        /// </summary>
        public PhoneNumber[] NumeriTelefonici
        {
            get
            {
                return (m_NumeriTelefonici);
            }
            set
            {
                // Only a 9-element array is accepted. That matches the nine 19-byte records at the
                // start of the image and the 8 + 1 bits of the two jammer mask bytes.
                if(value.Length == 9)
                    m_NumeriTelefonici = value;
            }
        }
        /// <summary>
        /// Proprietà indicizzata contenente il numero telefonico
        /// </summary>
        /// <param name="i">Indice</param>
        /// <returns>Numero telefonico</returns>
        public PhoneNumber this[int i]
        {
            get
            {
                // An index at or past the end returns null instead of throwing. Equals and
                // Serialize only use indexes 0 to 8.
                if (i < NumeriTelefonici.Length)
                    return NumeriTelefonici[i];
                else
                    return null;
            }
            set
            {
                // The setter does no bounds check of its own, so an out-of-range index throws from
                // the array access.
                NumeriTelefonici[i] = value;
            }
        }
        /// <summary>
        /// Caratteristiche linea
        /// </summary>
        public LineOption OpzioniLinee
        {
            get
            {
                return m_LineOption;
            }
            set
            {
                m_LineOption = value;
            }
        }
        /// <summary>
        /// Funzionalita delle uscite
        /// </summary>
        public Output[] Outputs
        {
            get
            {
                return m_Output;
            }
            set
            {
                m_Output = value;
            }
        }
        /// <summary>
        /// Funzionalita chiamata
        /// </summary>
        public CallParameter ParametriChiamata
        {
            get
            {
                return m_CallParameter;
            }
            set
            {
                m_CallParameter = value;
            }
        }
        /// <summary>
        /// Codici di sicurezza
        /// </summary>
        public Code Codici
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }
        /// <summary>
        /// Lingua
        /// </summary>
        public int Lingua
        {
            get
            {
                return m_Lingua;
            }
            set
            {
                m_Lingua = value;
            }
        }
        /// <summary>
        /// Numeri clip
        /// </summary>
        public ClipNumber[] ClipNumbers
        {
            get
            {
                return m_ClipNumbers;
            }
            set
            {
                m_ClipNumbers = value;
            }
        }
        /// <summary>
        /// Can be set to null. Serialize then leaves the jammer bytes at 0xFF, and Deserialize
        /// skips them.
        /// </summary>
        public DatiJammer datiJammer
        {
            get
            {
                return m_DatiJammer;
            }
            set
            {
                 m_DatiJammer =value;
            }
        }
        #endregion
        /// <summary>
        /// Inizializza la struttura
        /// </summary>
        public DataProgramming()
        {
            // Every array element is created here, because Deserialize assigns into existing
            // PhoneNumber, Output and ClipNumber elements rather than allocating them.
            // NumeriTelefonici and MessaggiSms go through their setters, so the lengths 9 and 4
            // must match the setters' checks or the arrays stay null.
            m_InfoUser = new InfoUser(true);
            m_LineOption = new LineOption(true);
            NumeriTelefonici = new PhoneNumber[9];
            for(int i = 0;i<NumeriTelefonici.Length;i++)
                NumeriTelefonici[i] = new PhoneNumber();
            MessaggiSms = new string[] {"Allarme furto" ,"Allarme rapina","Allarme incendio","Soccorso medico"};
            // Default outputs: outputs 1 and 2 are remote commands, output 3 follows GSM
            // anomalies, and output 4 has no event. Each gets SMS codes ONn/OFFn and short
            // descriptions that fit the 6- and 14-byte fields.
            Output[] o = new Output[4];
            o[0] = new Output(EVENTO_USCITA.TELECOMANDO); 
            o[1] = new Output(EVENTO_USCITA.TELECOMANDO);
            o[2] = new Output(EVENTO_USCITA.ANOMALIA_GSM);
            o[3] = new Output(EVENTO_USCITA.NESSUNO);
            o[0].CodiceSmsOn = "ON1";     o[0].CodiceSmsOff = "OFF1";
            o[0].DescrizioneComandoOn = "1 ATTIVATO"; o[0].DescrizioneComandoOff = "1 DISATTIVATO";
            o[1].CodiceSmsOn = "ON2";     o[1].CodiceSmsOff = "OFF2";
            o[1].DescrizioneComandoOn = "2 ATTIVATO"; o[1].DescrizioneComandoOff = "2 DISATTIVATO";
            o[2].CodiceSmsOn = "ON3";     o[2].CodiceSmsOff = "OFF3";
            o[2].DescrizioneComandoOn = "3 ATTIVATO"; o[2].DescrizioneComandoOff = "3 DISATTIVATO";
            o[3].CodiceSmsOn = "ON4";     o[3].CodiceSmsOff = "OFF4";
            o[3].DescrizioneComandoOn = "4 ATTIVATO"; o[3].DescrizioneComandoOff = "4 DISATTIVATO";            
            Outputs = o;
            m_CallParameter = new CallParameter(true);
            m_Code = new Code(true);
            // Lingua is kept only in memory. Serialize does not store it.
            Lingua = 0;
            // 32 clip entries fill the 32 records of 17 bytes each, which run from offset 915 to
            // 1458.
            ClipNumbers = new ClipNumber[32];
            for (int i = 0; i < ClipNumbers.Length; i++)
                ClipNumbers[i] = new ClipNumber();
            m_DatiJammer = new DatiJammer();
            m_TTS = new clsTTS();  
        }
        /// <summary>
        /// Effettua un test di uguaglianza fra due istanze
        /// </summary>
        /// <param name="dp">Istanza con cui effettuare il test</param>
        /// <returns>true se le due istanze sono uguali</returns>
        public bool Equals(DataProgramming dp)
        {
            // Sections are compared in a fixed order, and the method returns false at the first
            // difference. Loop bounds come from this instance, so dp's arrays must be at least as
            // long.
            if (!InfoUser.Equals(dp.InfoUser))
                return false;
            if (!OpzioniLinee.Equals(dp.OpzioniLinee))
                return false;
            for (int i = 0; i < MessaggiSms.Length; i++)
                if (!MessaggiSms[i].Equals(dp.MessaggiSms[i]))
                    return false;
            for (int i = 0; i < NumeriTelefonici.Length; i++)
                if (!this[i].Equals(dp[i]))
                    return false;
            for (int i = 0; i < Outputs.Length; i++)
                if (!Outputs[i].Equals(dp.Outputs[i]))
                    return false;
            if (!ParametriChiamata.Equals(dp.ParametriChiamata))
                return false;
            if (!Codici.Equals(dp.Codici))
                return false;
            if (Lingua != dp.Lingua)
                return false;
            for (int i = 0; i < ClipNumbers.Length; i++)
                if (!ClipNumbers[i].Equals(dp.ClipNumbers[i]))
                    return false;
            if (!datiJammer.Equals(dp.datiJammer))
                return false;
            // TTS takes part in equality even though it is not in the byte image, so two instances
            // can serialize identically yet compare unequal.
            if (!TTS.Equals(dp.TTS)) 
                return false;
            return (true);
        }
        /// <summary>
        /// Serializza i dati
        /// </summary>
        /// <returns>array di byte contenente i dati</returns>
        public byte[] Serialize()
        {
            // 1459 bytes hold the base data, then 16 for the jammer number, 8 for bytes 1475 to
            // 1482, and 135 for the jammer message, 1618 in all. The 0xFF fill makes unused string
            // tails stop Deserialize's reads, and it leaves the jammer area at 0xFF when
            // datiJammer is null.
            byte[] e2p = new byte[1459 + 135 + 8 + 16];
            for (int i = 0; i < e2p.Length; i++)
                e2p[i] = 0xff;
            // Record j starts at j*19. Bytes 0 to 15 hold the number, byte 16 the voice mask, byte
            // 17 the SMS mask and byte 18 the remote-access flag. For example, record 2 starts at
            // 38 and has its masks at 54 and 55.
            for (int j = 0; j < NumeriTelefonici.Length; j++)
            {
                for (int k = 0; k < this[j].Numero.Length; k++)
                    e2p[j * 19 + k] = (byte)this[j].Numero[k];
                e2p[j * 19 + 16] = 0x00;
                // k == 0 ? 1 : 2 << (k - 1) equals 1 << k. For k = 3 this gives 2 << 2 = 8. Adding
                // works like OR because the byte was just zeroed and each bit is added at most
                // once.
                for (int k = 0; k < this[j].AssociazioneFonia.Length; k++)
                    if (this[j].AssociazioneFonia[k])
                        e2p[j * 19 + 16] += (byte)(k == 0 ? 1 : (2 << (k - 1)));
                e2p[j * 19 + 17] = 0x00;
                for (int k = 0; k < this[j].AssociazioneSms.Length; k++)
                    if (this[j].AssociazioneSms[k])
                        e2p[j * 19 + 17] += (byte)(k == 0 ? 1 : (2 << (k - 1)));
                e2p[j * 19 + 18] = 0x00;
                // Only bit 0 of byte 18 is used. Deserialize tests just that bit.
                if (this[j].AccessoRemoto)
                    e2p[j * 19 + 18]++;
            }
            // Codes are stored as digit values, not characters: '7' (48 + 7) is written as 7.
            // CodiceTecnico uses bytes 171 to 176 and CodiceUtente uses 177 to 182, six each.
            for (int i = 0; i < Codici.CodiceTecnico.Length; i++)
                e2p[171 + i] = (byte)(Codici.CodiceTecnico[i] - 48);
            for (int i = 0; i < Codici.CodiceUtente.Length; i++)
                e2p[177 + i] = (byte)(Codici.CodiceUtente[i] - 48);
            // Each output has a 42-byte block at 183 + 42*i. Byte 0 is the configuration, byte 1
            // the pulse duration, 2 to 15 the ON description, 16 to 29 the OFF description, 30 to
            // 35 the ON SMS code and 36 to 41 the OFF SMS code. The four blocks end at 350.
            for (int i = 0; i < Outputs.Length; i++)
            {
                // The pulse byte starts at 0, so bistable outputs and outputs with no event or a
                // GSM-anomaly event store 0. Deserialize reads 0 as bistable.
                e2p[183 + 42 * i + 1] = 0x00;
                // The low nibble of the configuration byte is 0 for no event and 5 for GSM
                // anomaly. Remote-command outputs get 1 (rest OFF) or 2 (rest ON), plus 2 if the
                // clip function is on, so their values fall in the range 1 to 4.
                if (Outputs[i].Evento == EVENTO_USCITA.NESSUNO)
                    e2p[183 + 42 * i] = 0;
                else if (Outputs[i].Evento == EVENTO_USCITA.ANOMALIA_GSM)
                    e2p[183 + 42 * i] = 5;
                else
                {
                    if (Outputs[i].StatoRiposo == STATO_RIPOSO.OFF)
                        e2p[183 + 42 * i] = 1;
                    else
                        e2p[183 + 42 * i] = 2;
                    if (Outputs[i].FunzioneClip)
                        e2p[183 + 42 * i] += 2;
                    // The duration is cast straight to a byte, so only durations from 1 to 255
                    // come back as impulsive in Deserialize.
                    if (Outputs[i].TipoUscita == TIPO_USCITA.IMPULSIVA)
                        e2p[183 + 42 * i + 1] = (byte)Outputs[i].DurataImpulso;
                }
                // The reaction input goes in the high nibble. For example, rest ON with clip (2 +
                // 2 = 4) and reaction input 3 gives 4 + 48 = 52, which is 0x34.
                e2p[183 + 42 * i] += (byte)(16 * (byte)Outputs[i].IngressoReazione);
                // Characters are stored as their low byte, one byte each, with no terminator. A
                // shorter string leaves the 0xFF fill after it, and the field widths are 14, 14, 6
                // and 6.
                for (int k = 0; k < Outputs[i].DescrizioneComandoOn.Length; k++)
                    e2p[183 + 42 * i + 2 + k] = (byte)Outputs[i].DescrizioneComandoOn[k];
                for (int k = 0; k < Outputs[i].DescrizioneComandoOff.Length; k++)
                    e2p[183 + 42 * i + 16 + k] = (byte)Outputs[i].DescrizioneComandoOff[k];
                for (int k = 0; k < Outputs[i].CodiceSmsOn.Length; k++)
                    e2p[183 + 42 * i + 30 + k] = (byte)Outputs[i].CodiceSmsOn[k];
                for (int k = 0; k < Outputs[i].CodiceSmsOff.Length; k++)
                    e2p[183 + 42 * i + 36 + k] = (byte)Outputs[i].CodiceSmsOff[k];
            }
            // Byte 351 packs the number of calls in the low nibble and the repetitions in the high
            // nibble. With the defaults, 2 calls and 3 repetitions give 0x32.
            e2p[351] = (byte)ParametriChiamata.NumeroChiamate;
            e2p[351] |= (byte)((ParametriChiamata.NumeroRipetizioni << 4) & 0xf0);
            e2p[352] = 0x00;
            // In byte 352, bit 0 is the credit check, bit 1 is the anomaly beep, and bits 2 to 7
            // hold the credit threshold. With the defaults (no credit check, beep on, threshold 3)
            // this gives 2 + 12 = 14.
            if (OpzioniLinee.ControlloCredito)
                e2p[352]++;
            if (OpzioniLinee.BipAnomalia)
                e2p[352] += 2;
            e2p[352] += (byte)(((OpzioniLinee.SogliaCredito << 2)) & 0xfc);
            // The multicontrol number takes 16 bytes at 353 to 368, and the international prefix
            // takes 3 bytes at 369 to 371.
            for (int i = 0; i < OpzioniLinee.NumeroMulticontrol.Length; i++)
                e2p[353 + i] = (byte)OpzioniLinee.NumeroMulticontrol[i];
            for (int i = 0; i < OpzioniLinee.PrefissoInternazionale.Length; i++)
                e2p[369 + i] = (byte)OpzioniLinee.PrefissoInternazionale[i];
            // Only the day (372) and month (373) are stored, not the year. Deserialize treats a
            // 255 in either byte as "expiry disabled".
            if (OpzioniLinee.ScadenzaSimAbilitata)
            {
                e2p[372] = (byte)OpzioniLinee.ScadenzaSim.Day;
                e2p[373] = (byte)OpzioniLinee.ScadenzaSim.Month;
            }
            else
            {
                e2p[372] = 255;
                e2p[373] = 255;
            }
            // The automatic-expiry month count is written raw. Deserialize caps it at 12.
            e2p[374] = (byte)OpzioniLinee.ScadenzaSimAuto;
            // Message i fills a 135-byte slot at 375 + 135*i, so the fourth message starts at 780
            // and the slots end at 914.
            for (int i = 0; i < MessaggiSms.Length; i++)
                for (int k = 0; k < MessaggiSms[i].Length; k++)
                    e2p[375 + 135 * i + k] = (byte)MessaggiSms[i][k];
            // Each clip record is 17 bytes at 915 + 17*i: 16 for the number and one mask byte with
            // a bit for each of the 4 outputs, built the same way as the phone masks.
            for (int i = 0; i < ClipNumbers.Length; i++)
            {
                for (int k = 0; k < ClipNumbers[i].Number.Length; k++)
                    e2p[915 + i * 17 + k] = (byte)ClipNumbers[i].Number[k];
                e2p[915 + i * 17 + 16] = 0x00;
                for (int k = 0; k < ClipNumbers[i].ClipOutput.Length; k++)
                    if (ClipNumbers[i].ClipOutput[k])
                        e2p[915 + i * 17 + 16] += (byte)(k == 0 ? 1 : (2 << (k - 1)));
            }
            // Jammer layout: the number at 1459 to 1474, four single-byte settings at 1475 to
            // 1478, two voice-mask bytes, two SMS-mask bytes, and the message at 1483 to 1617.
            if (datiJammer != null)
            {
                for (int i = 0; i < datiJammer.NumTelRem.Length; i++)
                    e2p[1459 + i] = (byte)datiJammer.NumTelRem[i];
                e2p[1475] = datiJammer.TimeoutCtrl;
                e2p[1476] = datiJammer.TipoDispositivo;
                e2p[1477] = datiJammer.TipoConferma;
                e2p[1478] = datiJammer.NumTentativi;
                e2p[1479] = 0;//Inizializzo byte AJammerFonia
                e2p[1480] = 0;
                e2p[1481] = 0;//Inizializzo byte AJammerSms
                e2p[1482] = 0;
                // Nine numbers need nine bits across two bytes. Numbers 0 to 7 use bits 0 to 7 of
                // the first byte, and number 8 uses bit 0 of the second. For i = 8, bit becomes 0,
                // which differs from i, so the offset is 1 and byte 1480 gets 1. For i = 5 the
                // offset is 0, and byte 1479 gets 32.
                for (int i = 0; i < NumeriTelefonici.Length; i++)
                {
                    int bit = i;
                    if (i >= 8)
                        bit -= 8;

                    if (this[i].AJammerFonia)
                        e2p[1479 + (bit == i ? 0 : 1)] += (byte)(bit == 0 ? 1 : (2 << (bit - 1)));
                    if (this[i].AJammerSms)
                        e2p[1481 + (bit == i ? 0 : 1)] += (byte)(bit == 0 ? 1 : (2 << (bit - 1)));
                }
                for (int i = 0; i < datiJammer.messSMS.Length; i++)
                    e2p[1483 + i] = (byte)datiJammer.messSMS[i];
            }
            return e2p;
        }
        /// <summary>
        /// Deserializza i dati
        /// </summary>
        /// <param name="buffer">Buffer contenente i dati</param>
        public void Deserialize(byte[] buffer)
        {
            // A buffer shorter than 1459 bytes is ignored and all current values stay. A buffer
            // from 1459 to 1617 bytes loads the base data but leaves the jammer settings
            // untouched.
            if (buffer.Length < 1459)
                return;
            // Each string is rebuilt into a fixed-width char array that stops at the first 0xFF.
            // Slots it never reaches stay '\0', and Trim strips them. For example, bytes
            // '0','1','2' followed by 0xFF give "012".
            char[] di = new char[16];
            for (int i = 0; i < NumeriTelefonici.Length; i++)
            {
                di = new char[16];
                for (int j = 0; j < di.Length; j++)
                {
                    byte chr = buffer[i * 19 + j];
                    if (chr == 255)
                        break;
                    di[j] = (char)chr;
                }
                this[i].Numero = new string(di).Trim(new char[] { '\0' });
                for (int j = 0; j < this[i].AssociazioneFonia.Length; j++)
                {
                    // This is the same 1 << j mask Serialize uses, so each stored bit maps back to
                    // the same association flag.
                    byte b = (byte)(j == 0 ? 1 : (2 << (j - 1)));
                    this[i].AssociazioneFonia[j] = (buffer[i * 19 + 16] & b) > 0 ? true : false;
                }
                for (int j = 0; j < this[i].AssociazioneSms.Length; j++)
                {
                    byte b = (byte)(j == 0 ? 1 : (2 << (j - 1)));
                    this[i].AssociazioneSms[j] = (buffer[i * 19 + 17] & b) > 0 ? true : false;
                }
                this[i].AccessoRemoto = (buffer[i * 19 + 18] & 1) > 0 ? true : false;
            }
            // Each digit byte is turned back into a character by adding 48, the reverse of
            // Serialize. For example, bytes 1,2,3,4,5,6 become "123456". The code ends at the first
            // 0xFF.
            Code code = new Code();
            di = new char[6];
            for (int i = 0; i < di.Length && buffer[171 + i] != 255; i++)
                di[i] = (char)(buffer[171 + i] + 48);
            code.CodiceTecnico = new string(di).Trim(new char[] { '\0' });
            di = new char[6];
            for (int i = 0; i < di.Length && buffer[177 + i] != 255; i++)
                di[i] = (char)(buffer[177 + i] + 48);
            code.CodiceUtente = new string(di).Trim(new char[] { '\0' });
            // Codici is replaced with a newly built Code rather than edited, because the property
            // returns a copy of the struct.
            Codici = code;
            // Outputs[i] is an array element, so assigning its fields changes the stored struct
            // directly. The fields are reset first, so no-event and GSM-anomaly outputs always
            // load with rest OFF, no clip, bistable and a duration of 3.
            for (int i = 0; i < Outputs.Length; i++)
            {
                // Only the low nibble selects the event. For example, 0x34 gives j = 4, which
                // means clip on; after subtracting 2, j = 2 means rest ON. The high nibble then
                // gives reaction input 3.
                int j = buffer[183 + 42 * i] & 0x0f;
                Outputs[i].StatoRiposo = STATO_RIPOSO.OFF;
                Outputs[i].FunzioneClip = false;
                Outputs[i].TipoUscita = TIPO_USCITA.BISTABILE;
                Outputs[i].DurataImpulso = 3;
                if (j == 0)
                    Outputs[i].Evento = EVENTO_USCITA.NESSUNO;
                else if (j == 5)
                    Outputs[i].Evento = EVENTO_USCITA.ANOMALIA_GSM;
                else
                {
                    Outputs[i].Evento = EVENTO_USCITA.TELECOMANDO;
                    Outputs[i].FunzioneClip = false;
                    // Any low nibble from 3 to 15 except 5 is read as clip on. After subtracting
                    // 2, only a result of 1 means rest OFF.
                    if (j > 2)
                    {
                        Outputs[i].FunzioneClip = true;
                        j -= 2;
                    }
                    Outputs[i].StatoRiposo = (j == 1) ? STATO_RIPOSO.OFF : STATO_RIPOSO.ON;
                    // A nonzero pulse byte makes the output impulsive with that many seconds. A
                    // zero keeps the bistable default and a duration of 3.
                    if (buffer[183 + 42 * i + 1] > 0)
                    {
                        Outputs[i].TipoUscita = TIPO_USCITA.IMPULSIVA;
                        Outputs[i].DurataImpulso = buffer[183 + 42 * i + 1];
                    }
                }
                Outputs[i].IngressoReazione = (buffer[183 + 42 * i] >> 4) & 0x0f;
                di = new char[14];
                for (int k = 0; k < di.Length; k++)
                {
                    byte chr = buffer[183 + 42 * i + 2 + k];
                    if (chr == 255)
                        break;
                    di[k] = (char)chr;
                }
                Outputs[i].DescrizioneComandoOn = new string(di).Trim(new char[] { '\0' });
                di = new char[14];
                for (int k = 0; k < di.Length; k++)
                {
                    byte chr = buffer[183 + 42 * i + 16 + k];
                    if (chr == 255)
                        break;
                    di[k] = (char)chr;
                }
                Outputs[i].DescrizioneComandoOff = new string(di).Trim(new char[] { '\0' });
                di = new char[6];
                for (int k = 0; k < di.Length; k++)
                {
                    byte chr = buffer[183 + 42 * i + 30 + k];
                    if (chr == 255)
                        break;
                    di[k] = (char)chr;
                }
                Outputs[i].CodiceSmsOn = new string(di).Trim(new char[] { '\0' });
                di = new char[6];
                for (int k = 0; k < di.Length; k++)
                {
                    byte chr = buffer[183 + 42 * i + 36 + k];
                    if (chr == 255)
                        break;
                    di[k] = (char)chr;
                }
                Outputs[i].CodiceSmsOff = new string(di).Trim(new char[] { '\0' });
            }
            CallParameter cp = ParametriChiamata; 
            cp.NumeroChiamate = buffer[351] & 0x0f;
            cp.NumeroRipetizioni = (buffer[351] >> 4) & 0x0f;
            ParametriChiamata = cp;
            LineOption lo = OpzioniLinee;
            lo.ControlloCredito = (buffer[352] & 1) > 0 ? true : false;
            lo.BipAnomalia = (buffer[352] & 2) > 0 ? true : false;
            // The threshold takes the upper six bits, so it ranges from 0 to 63.
            lo.SogliaCredito = (buffer[352] >> 2) & 0x3f ;
            di = new char[16];
            for (int i = 0; i < di.Length; i++)
            {
                byte chr = buffer[353 + i];
                if (chr == 255)
                    break;
                di[i] = (char)chr;
            }
            lo.NumeroMulticontrol = new string(di).Trim(new char[] { '\0' });
            di = new char[3];
            for (int i = 0; i < di.Length; i++)
            {
                byte chr = buffer[369 + i];
                if (chr == 255)
                    break;
                di[i] = (char)chr;
            }
            lo.PrefissoInternazionale = new string(di).Trim(new char[] { '\0' });
            // If either date byte is 255, expiry is disabled and the date is set to a fixed
            // placeholder. Otherwise the year is always 2000, which is a leap year, so 29 February
            // is accepted. A day or month outside the calendar makes the DateTime constructor
            // throw ArgumentOutOfRangeException.
            if (buffer[372] == 255 || buffer[373] == 255)
            {
                lo.ScadenzaSimAbilitata = false;
                lo.ScadenzaSim = new DateTime(2000,1,1);
            }
            else
            {
                lo.ScadenzaSimAbilitata = true;
                lo.ScadenzaSim = new DateTime(2000,(int)buffer[373],(int)buffer[372]);
            }
            // Values above 12 are capped by writing 12 back into the caller's buffer before the
            // value is read.
            if (buffer[374] > 12)
                buffer[374] = 12;
            lo.ScadenzaSimAuto = buffer[374];
            OpzioniLinee = lo;
            // The texts are written into the existing MessaggiSms array, which the constructor
            // gave four slots.
            for (int i = 0; i < MessaggiSms.Length; i++)
            {
                di = new char[135];
                for (int j = 0; j < di.Length; j++)
                {
                    byte chr = buffer[375 + 135 * i + j];
                    if (chr == 255)
                        break;
                    di[j] = (char)chr;
                }
                MessaggiSms[i] = new string(di).Trim(new char[] { '\0' });
            }
            for (int i = 0; i < ClipNumbers.Length; i++)
            {
                di = new char[16];
                for (int j = 0; j < di.Length; j++)
                {
                    byte chr = buffer[915 + i * 17 + j];
                    if (chr == 255)
                        break;
                    di[j] = (char)chr;
                }
                ClipNumbers[i].Number = new string(di).Trim(new char[] { '\0' });
                for (int j = 0; j < ClipNumbers[i].ClipOutput.Length; j++)
                {
                    byte b = (byte)(j == 0 ? 1 : (2 << (j - 1)));
                    ClipNumbers[i].ClipOutput[j] = (buffer[915 + i * 17 + 16] & b) > 0 ? true : false;
                }
            }
            // Jammer data is read only when datiJammer exists and the buffer holds all 1618 bytes.
            if (datiJammer != null && buffer.Length >= 1459 + 135 + 8 + 16)
            {
                // These two strings grow one character at a time until 0xFF, with no Trim, so any
                // 0 byte before the end stays in the string as '\0'.
                string aus = "";
                for (int i = 0; i < 16; i++)
                {
                    byte chr = buffer[1459 + i];
                    if (chr == 255)
                        break;
                    aus += ((char)chr).ToString();
                }
                // At most 16 characters are read, so the NumTelRem setter always accepts the value
                // instead of clearing it.
                datiJammer.NumTelRem = aus;
                datiJammer.TimeoutCtrl = buffer[1475];
                datiJammer.TipoDispositivo = buffer[1476];
                datiJammer.TipoConferma = buffer[1477];
                datiJammer.NumTentativi = buffer[1478];
                // This reverses Serialize's split. Numbers 0 to 7 test bits of byte 1479 or 1481,
                // and number 8 tests bit 0 of byte 1480 or 1482.
                for (int i = 0; i < NumeriTelefonici.Length; i++)
                {
                    int bit = i;
                    if (i >= 8)
                        bit -= 8;
                    this[i].AJammerFonia = ((buffer[1479 + (bit == i ? 0 : 1)] & ((byte)(bit == 0 ? 1 : (2 << (bit - 1))))) > 0);
                    this[i].AJammerSms = ((buffer[1481 + (bit == i ? 0 : 1)] & ((byte)(bit == 0 ? 1 : (2 << (bit - 1))))) > 0) ? true : false;
                }
                aus = "";
                for (int i = 0; i < 135; i++)
                {
                    byte chr = buffer[1483 + i];
                    if (chr == 255)
                        break;
                    aus += ((char)chr).ToString();
                }
                datiJammer.messSMS = aus;

            }
        }
    }
    
    /// <summary>
    /// Parametri codice
    /// </summary>
    public struct Code
    {
        /// <summary>
        /// Codice tecnico
        /// </summary>
        public string CodiceTecnico;
        /// <summary>
        /// Codice utente
        /// </summary>
        public string CodiceUtente;
        /// <summary>
        /// Init con il costruttore con i valori di default
        /// </summary>
        /// <param name="nuovo">parametro non utilizzato</param>
        public Code(bool nuovo)
        {
            // With these defaults, Serialize writes the digit values 1 to 6 at 177 to 182 and six
            // zeros at 171 to 176.
            CodiceUtente = "123456";
            CodiceTecnico = "000000";
        }
        /// <summary>
        /// Confronto proprietà codici
        /// </summary>
        /// <param name="cd"></param>
        /// <returns>ritorna true se i codici sono identici</returns>
        public bool Equals(Code cd)
        {
			// The strings are compared by value. A Code created without this constructor has null
			// fields until they are assigned.
			if(!CodiceTecnico.Equals(cd.CodiceTecnico))
				return(false);
			if(!CodiceUtente.Equals(cd.CodiceUtente))
				return(false);
			return(true);
        }
    }
    /// <summary>
    /// Parametri delle chiamate
    /// </summary>
    public struct CallParameter
    {
        /// <summary>
        /// Numero chiamate
        /// </summary>
        public int NumeroChiamate;
        /// <summary>
        /// Numero ripetizioni
        /// </summary>
        public int NumeroRipetizioni;        
        /// <summary>
        /// Init con il costruttore con i valori di default
        /// </summary>
        /// <param name="nuovo">parametro non utilizzato</param>
        public CallParameter(bool nuovo)
        {
            // These defaults serialize to byte 0x32, with 2 calls in the low nibble and 3
            // repetitions in the high nibble.
            NumeroChiamate = 2;
            NumeroRipetizioni = 3;
        }
        /// <summary>
        /// Confronto proprietà
        /// </summary>
        /// <param name="cp"></param>
        /// <returns>ritorna true se i parametri delle chiamate sono identici</returns>
        public bool Equals(CallParameter cp)
        {
			if(NumeroChiamate != cp.NumeroChiamate)
				return(false);
			if(NumeroRipetizioni != cp.NumeroRipetizioni)
				return(false);
			return(true);
        }
    }
    /// <summary>
    /// Contiene le caratteristiche della linea
    /// </summary>
    public struct LineOption
    {
        /// <summary>
        /// Anomalie gsm
        /// </summary>
        public int RitardoAnomaliaGsm;
        /// <summary>
        /// Controllo soglia credito
        /// </summary>
        public bool ControlloCredito;
        /// <summary>
        /// Soglia del credito in euro
        /// </summary>
        public int SogliaCredito;
        /// <summary>
        /// Scadenza sim auto
        /// </summary>
        public int ScadenzaSimAuto;
        /// <summary>
        /// Data scadenza sim
        /// </summary>
        public DateTime ScadenzaSim;
        /// <summary>
        /// Indica se la data della sim è abilitata
        /// </summary>
        public bool ScadenzaSimAbilitata;
        /// <summary>
        /// Prefisso internazionale
        /// </summary>
        public string PrefissoInternazionale;
        /// <summary>
        /// effettua il bip in caso di anomalia
        /// </summary>
        public bool BipAnomalia;
        /// <summary>
        /// Numero multicontrol
        /// </summary>
        public string NumeroMulticontrol;
        /// <summary>
        /// Init con il costruttore con i valori di default
        /// </summary>
        /// <param name="nuovo">parametro non utilizzato</param>
        public LineOption(bool nuovo)
        {
            // RitardoAnomaliaGsm gets a default here but is neither serialized nor compared in
            // Equals.
            RitardoAnomaliaGsm = 10;
            ControlloCredito = false;
            SogliaCredito = 3;
            ScadenzaSimAbilitata = false;
            ScadenzaSim = new DateTime(2000, 1, 1);
            PrefissoInternazionale = "39";
            BipAnomalia = true;
            NumeroMulticontrol = "";
            ScadenzaSimAuto = 0; //0 Disattiva, >0 Numero mesi trascorsi dall'ultima ricarica
        }
        /// <summary>
        /// Confronto proprietà
        /// </summary>
        /// <param name="line_op"></param>
        /// <returns>ritorna true se i parametri delle linee sono identici</returns>
        public bool Equals(LineOption line_op)
        {
			if(BipAnomalia != line_op.BipAnomalia)
				return(false);
			if(ControlloCredito != line_op.ControlloCredito)
				return(false);
			if(SogliaCredito != line_op.SogliaCredito)
				return(false);
			if(ScadenzaSimAbilitata != line_op.ScadenzaSimAbilitata)
				return(false);
			// The expiry date and the automatic-expiry months are compared only when expiry is
			// enabled, so two disabled option sets that differ only in those fields count as
			// equal.
			if(ScadenzaSimAbilitata)
			{
				if(!ScadenzaSim.Equals(line_op.ScadenzaSim))
					return(false);
                if (ScadenzaSimAuto != line_op.ScadenzaSimAuto)
                    return (false);
			}
			if(!PrefissoInternazionale.Equals(line_op.PrefissoInternazionale))
				return(false);
			if(!NumeroMulticontrol.Equals(line_op.NumeroMulticontrol))
				return(false);
			return(true);
        }
    }
    /// <summary>
    /// Holds the jammer settings stored at bytes 1459 to 1617. The two string properties reject
    /// values longer than their 16- and 135-byte fields.
    /// </summary>
    public class DatiJammer
    {
        private string _NumTelRem;
        public byte TimeoutCtrl;
        public byte TipoDispositivo;
        public byte TipoConferma;
        public byte NumTentativi;
		/// <summary>
		/// Because this field is public, writing to it directly skips the 135-character limit that
		/// messSMS enforces.
		/// </summary>
		public string _messSMS;
		public DatiJammer()
        {
			_NumTelRem = "";
			// Defaults: a 15 timeout setting, device and confirmation types 0, 3 attempts, and
			// empty strings.
			TimeoutCtrl = 15;
			TipoDispositivo = 0;
			TipoConferma = 0;
			NumTentativi = 3;
			_messSMS = "";
		}
        /// <summary>
        /// Copies each field into an existing instance. The strings end up shared, which is
        /// harmless because strings are immutable.
        /// </summary>
        public void CopyTo(DatiJammer dj_dest)
        {
            dj_dest._NumTelRem = _NumTelRem;
            dj_dest.TimeoutCtrl = TimeoutCtrl;
            dj_dest.TipoDispositivo = TipoDispositivo;
            dj_dest.TipoConferma = TipoConferma;
            dj_dest.NumTentativi = NumTentativi;
            dj_dest._messSMS = _messSMS;
        }
        /// <summary>
        /// String != compares by value, so two instances with equal text but separate string
        /// objects are equal.
        /// </summary>
        public bool Equals(DatiJammer dj)
        {
            if (_NumTelRem != dj._NumTelRem)
                return false;
            if (TimeoutCtrl != dj.TimeoutCtrl)
                return false;
            if (TipoDispositivo != dj.TipoDispositivo)
                return false;
            if (TipoConferma != dj.TipoConferma)
                return false;
            if (NumTentativi != dj.NumTentativi)
                return false;
            if (_messSMS != dj._messSMS)
                return false;
            return true;
        }
        public string NumTelRem
        {
            get
            {
                return _NumTelRem;
            }
            set
            {
                // An over-long value is not cut down; it clears the number. A 17-character value
                // becomes "".
                if (value.Length <= 16)
                    _NumTelRem = value;
                else
                    _NumTelRem = "";
            }
        }
        public string messSMS
        {
            get
            {
                return _messSMS;
            }
            set
            {
                // Same rule as NumTelRem: text over 135 characters is replaced by an empty string.
                if (value.Length <= 135)
                    _messSMS = value;
                else
                    _messSMS = "";
            }
        }
    }
	/// <summary>
	/// Funzionalita delle uscite
	/// </summary>
	public struct Output
	{
		/// <summary>
		/// Stato riposo dell'uscita
		/// </summary>
		public STATO_RIPOSO StatoRiposo;
		/// <summary>
		/// Tipo uscita
		/// </summary>
		public TIPO_USCITA TipoUscita;
		/// <summary>
		/// Durata dell'impulso in secondi
		/// </summary>
		public int DurataImpulso;
		/// <summary>
		/// Evento associato all'uscita
		/// </summary>
		public EVENTO_USCITA Evento;
		/// <summary>
		/// Ingresso di reazione associato all'uscita
		/// </summary>
		public int IngressoReazione;
		/// <summary>
		/// Indica se l'uscita risponde ai numeri clip abbinati
		/// </summary>
		public bool FunzioneClip;
		/// <summary>
		/// Codice da impostare su sms per attivare l'uscita
		/// </summary>
		public string CodiceSmsOn;
		/// <summary>
		/// Codice da impostare su sms per disattivare l'uscita
		/// </summary>
		public string CodiceSmsOff;
		/// <summary>
		/// Descrizione del comando da effettuare tramite dtmf per l'attivazione
		/// </summary>
		public string DescrizioneComandoOn;
		/// <summary>
		/// Descrizione del comando da effettuare tramite dtmf per la disattivazione
		/// </summary>
		public string DescrizioneComandoOff;
		/// <summary>
		/// Init con il costruttore
		/// </summary>
		/// <param name="evento">evento associato all'uscita</param>
		public Output(EVENTO_USCITA evento)
		{
			// Every field is set, as a struct constructor requires. Strings start empty so that
			// Serialize's length loops never see null.
			Evento = evento;
			StatoRiposo = STATO_RIPOSO.OFF;
			TipoUscita = TIPO_USCITA.BISTABILE;
			DurataImpulso = 3;
			IngressoReazione = 0;
			FunzioneClip = false;
			CodiceSmsOff = "";
			CodiceSmsOn = "";
			DescrizioneComandoOn = "";
			DescrizioneComandoOff = "";
		}
		/// <summary>
		/// Confronto proprietà uscite
		/// </summary>
		/// <param name="output"></param>
		/// <returns>ritorna true se le due uscite sono idendiche</returns>
		public bool Equals(Output output)
		{
			if(StatoRiposo != output.StatoRiposo)
				return(false);
			if(TipoUscita != output.TipoUscita)
				return(false);
			if(DurataImpulso != output.DurataImpulso)
				return(false);
			if(Evento != output.Evento)
				return(false);
			// The reaction input, clip flag and all four strings count only for remote-command
			// outputs. The rest state, output type, duration and event are compared for every
			// output.
			if(Evento == EVENTO_USCITA.TELECOMANDO)
			{
				if(IngressoReazione != output.IngressoReazione)
					return(false);
				if(FunzioneClip != output.FunzioneClip)
					return(false);
				if(CodiceSmsOn != output.CodiceSmsOn)
					return(false);
				if(CodiceSmsOff != output.CodiceSmsOff)
					return(false);
				if(DescrizioneComandoOn != output.DescrizioneComandoOn)
					return(false);
				if(DescrizioneComandoOff != output.DescrizioneComandoOff)
					return(false);
			}
			return(true);
		}
        /// <summary>
        /// out_dest is passed by ref, so the caller's variable or array element itself receives the
        /// values.
        /// </summary>
        public void CopyTo(ref Output out_dest)
        {
            out_dest.Evento = Evento;
            out_dest.StatoRiposo = StatoRiposo;
            out_dest.TipoUscita = TipoUscita;
            out_dest.DurataImpulso = DurataImpulso;
            out_dest.IngressoReazione = IngressoReazione;
            out_dest.FunzioneClip = FunzioneClip;
            out_dest.CodiceSmsOff = CodiceSmsOff;
            out_dest.CodiceSmsOn = CodiceSmsOn;
            out_dest.DescrizioneComandoOff = DescrizioneComandoOff;
            out_dest.DescrizioneComandoOn = DescrizioneComandoOn;
        }
        /// <summary>
        /// This overwrites the instance it is called on. Called on a copy returned by a property,
        /// it changes only that copy.
        /// </summary>
        public void CopyFrom(Output source)
        {
            Evento = source.Evento;
            StatoRiposo = source.StatoRiposo;
            TipoUscita = source.TipoUscita;
            DurataImpulso = source.DurataImpulso;
            IngressoReazione = source.IngressoReazione;
            FunzioneClip = source.FunzioneClip;
            CodiceSmsOff = source.CodiceSmsOff;
            CodiceSmsOn = source.CodiceSmsOn;
            DescrizioneComandoOff = source.DescrizioneComandoOff;
            DescrizioneComandoOn = source.DescrizioneComandoOn;
        }
    }
    /// <summary>
    /// Rappresenta un numero clip
    /// </summary>
    public class ClipNumber
    {
        /// <summary>
        /// Numero telefonico
        /// </summary>
        public string Number;
        /// <summary>
        /// Indica le uscite associate
        /// </summary>
        public bool[] ClipOutput;
        /// <summary>
        /// Four flags match the four outputs and the four low bits of the clip mask byte in the
        /// image.
        /// </summary>
        public ClipNumber()
        {
            ClipOutput = new bool[4];
            Number = "";
        }
        /// <summary>
        /// Compares the number, then each of this instance's four flags, so cn must have at least
        /// as many.
        /// </summary>
        public bool Equals(ClipNumber cn)
        {
			if(!Number.Equals(cn.Number))
				return(false);
			for(int i = 0;i < ClipOutput.Length;i++)
				if(ClipOutput[i] != cn.ClipOutput[i])
					return(false);
			return(true);
        }
    }
}
