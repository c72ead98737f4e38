/*
 * Holds the configuration records that the programmer edits: inputs, user codes, access codes,
 * call and line options, a jammer block, outputs, time programs and holidays. Most are structs
 * whose constructor takes a bool it never reads and fills in defaults, so callers must use that
 * constructor rather than default(T) to get non-null strings and arrays. Each type has an Equals
 * overload that compares field by field and returns false at the first difference. Several
 * comparisons skip fields that a flag, an event or an action makes irrelevant, and codes may be
 * compared on their first four digits only, depending on CIFRE_CODICE. Output and DatiJammer also
 * offer copy methods for moving values into an existing instance.
 */
using System;

namespace Multivox_Programmer
{

    public struct Ingresso
    {
        public TIPO_INGRESSO TipoIngresso;
        public string LabelIngresso;
        /// <summary>
        /// The argument is ignored; this constructor exists so LabelIngresso starts as an empty
        /// string, because Equals calls LabelIngresso.Equals and would throw on a null label.
        /// </summary>
        public Ingresso (bool nuovo)
        {
            LabelIngresso =  "";
            TipoIngresso = TIPO_INGRESSO.NC;
        }

        public bool Equals(Ingresso ing)
        {
            // string.Equals is ordinal and case-sensitive, so "Porta" and "porta" count as
            // different labels.
            if (!LabelIngresso.Equals(ing.LabelIngresso))
                return false;

            if (TipoIngresso != ing.TipoIngresso)
                return false;

            return true;
        }
    }

    public struct UserCode
    {
        public string LabelCodice;
        public string Codice;
        public bool Telecomando1;
        public bool Telecomando2;
        public bool AscoltoAmbientale;
        public bool Vivavoce;
        public bool Temporaneo;

        /// <summary>
        /// Starts with an empty code and label and every permission flag off; the argument is not
        /// read.
        /// </summary>
        public UserCode(bool nuovo)
        {
            Codice = "";
            LabelCodice = "";
            Telecomando1 = false;
            Telecomando2 = false;
            Vivavoce = false;
            AscoltoAmbientale = false;
            Temporaneo = false;
        }

        /// <summary>
        /// The label and all five flags must match exactly, while the code is compared on all its
        /// digits or on its first four, depending on cc. With cc not SEI, "123456" and "123499"
        /// compare equal; with SEI they differ.
        /// </summary>
        public bool Equals(UserCode cd, CIFRE_CODICE cc)
        {
            if (!LabelCodice.Equals(cd.LabelCodice))
                return false;

            // The four-digit shortcut applies only when both codes are non-empty; "" against
            // "1234" falls to the full comparison and is unequal. When both are non-empty and cc
            // is not SEI, both must have at least four characters, or Substring throws.
            if ((Codice.Length > 0) && (cd.Codice.Length > 0))
            {
                if (cc == CIFRE_CODICE.SEI)   //se ho un solo controller con un codice a 6 cifre devo controllarle tutte
                {
                    if (!Codice.Equals(cd.Codice))
                        return false;
                }
                //altrimenti controllo solo le prime 4 cifre
                else if (!Codice.Substring(0, 4).Equals(cd.Codice.Substring(0, 4)))
                    return false;
            }
            //uno dei due codici è vuoto quindi li devo controllare per intero
            else if (!Codice.Equals(cd.Codice))
                return false;

            if (Telecomando1 != cd.Telecomando1)
                return false;

            if (Telecomando2 != cd.Telecomando2)
                return false;

            if (AscoltoAmbientale != cd.AscoltoAmbientale)
                return false;

            if (Vivavoce != cd.Vivavoce)
                return false;

            if (Temporaneo != cd.Temporaneo)
                return false;

            return true;
        }
    }

    public struct Code
    {
        public string CodiceTecnico;
        public string CodiceUtente;

        /// <summary>
        /// Default user code is "123456" and technician code "000000"; the argument is not read.
        /// </summary>
        public Code(bool nuovo)
        {
            CodiceUtente = "123456";
            CodiceTecnico = "000000";
        }

        /// <summary>
        /// Unlike UserCode.Equals there is no empty-string branch, so with cc not SEI both codes in
        /// both instances must be at least four characters long or Substring throws. Technician
        /// code is checked before user code.
        /// </summary>
        public bool Equals(Code cd, CIFRE_CODICE cc)
        {
            if (cc == CIFRE_CODICE.SEI)
            {
                //se ho un controllo a 6 cifre devo confrontare tutto il codice
                if (!CodiceTecnico.Equals(cd.CodiceTecnico))
                    return false;

                if (!CodiceUtente.Equals(cd.CodiceUtente))
                    return false;

            }
            //altrimenti mi bastano le prime 4 cifre
            else
            {
                // Only the first four characters are compared, so "000000" and "000099" count as
                // the same technician code here.
                if (!CodiceTecnico.Substring(0, 4).Equals(cd.CodiceTecnico.Substring(0, 4)))
                    return false;

                if (!CodiceUtente.Substring(0, 4).Equals(cd.CodiceUtente.Substring(0, 4)))
                    return false;

            }

            return true;
        }
    }

    public struct CallParameter
    {
        public int NumeroChiamate;
        public int NumeroRipetizioni;
        public int NumeroSms;
        public int RitardoChiamata;

        /// <summary>
        /// Defaults: two calls, three repetitions, one SMS and no call delay; the argument is not
        /// read.
        /// </summary>
        public CallParameter(bool nuovo)
        {
            NumeroChiamate = 2;
            NumeroRipetizioni = 3;
            NumeroSms = 1;
            RitardoChiamata = 0;
        }

        /// <summary>
        /// All four counters must match exactly; no range is enforced on any of them.
        /// </summary>
        public bool Equals(CallParameter cp)
        {
            if (NumeroChiamate != cp.NumeroChiamate)
                return false;

            if (NumeroRipetizioni != cp.NumeroRipetizioni)
                return false;

            if (NumeroSms != cp.NumeroSms)
                return false;

            if (RitardoChiamata != cp.RitardoChiamata)
                return false;

            return true;
        }
    }

    public struct LineOption
    {
        //controlli batteria e anomalia gsm
        public int RitardoAnomaliaGsm;
        public bool BipAnomalia;

        //controlli credito
        public bool ControlloCredito;
        public int SogliaCredito;
        public bool ScadenzaSimAbilitata;
        public int ScadenzaSimAuto;

        public DateTime ScadenzaSim;

        public DateTime TestSms;
        public bool TestSmsAbilitato;
        //prefisso di 2 cifre internazionale. In caso non esistà è ""
        public string PrefissoInternazionale;

        public string NumeroMulticontrol;

        /// <summary>
        /// Defaults: GSM fault delay 10, credit check off with threshold 3, SIM expiry off, fault
        /// beep on, international prefix "39". TestSms is taken from DateTime.Now, so two instances
        /// built at different moments differ there; Equals ignores it while TestSmsAbilitato is
        /// false.
        /// </summary>
        public LineOption (bool nuovo)
        {
            RitardoAnomaliaGsm = 10;
            ControlloCredito = false;
            SogliaCredito = 3;
            ScadenzaSimAbilitata = false;
            ScadenzaSim = new DateTime(2000, 1, 1);
            TestSms = DateTime.Now;
            TestSmsAbilitato = false;
            PrefissoInternazionale = "39";
            //di default la funzione è attivata
            BipAnomalia = true;
            NumeroMulticontrol = "";
            ScadenzaSimAuto = 0;
        }

        /// <summary>
        /// Compares the always-relevant fields and only checks dated fields when their enabling
        /// flag is set on both sides.
        /// </summary>
        public bool Equals (LineOption line_op)
        {

            if (RitardoAnomaliaGsm != line_op.RitardoAnomaliaGsm)
                return false;

            if (BipAnomalia != line_op.BipAnomalia)
                return false;

            if (ControlloCredito != line_op.ControlloCredito)
                return false;

            if (SogliaCredito != line_op.SogliaCredito)
                return false;

            if (ScadenzaSimAbilitata != line_op.ScadenzaSimAbilitata)
                return false;

            // The enable flags already matched above, so checking this instance's flag is enough.
            // Example: both with ScadenzaSimAbilitata false, ScadenzaSim 2000-01-01 against
            // 2030-06-30 still compare equal.
            if (ScadenzaSimAbilitata)
            {
                if (!ScadenzaSim.Equals(line_op.ScadenzaSim))
                    return false;

                if (ScadenzaSimAuto != line_op.ScadenzaSimAuto)
                    return false;
            }

            if (TestSmsAbilitato != line_op.TestSmsAbilitato)
                return false;

            if (TestSmsAbilitato)
            {
                // DateTime.Equals compares ticks, so test dates that differ only in seconds make
                // the options unequal.
                if (!TestSms.Equals(line_op.TestSms))
                    return false;
            }

            // Compared exactly, so an empty prefix and "39" are different settings.
            if (!PrefissoInternazionale.Equals(line_op.PrefissoInternazionale))
                return false;

            if (!NumeroMulticontrol.Equals(line_op.NumeroMulticontrol))
                return false;

            return true;
        }

    }

    /// <summary>
    /// Unlike the structs here this is a class, so assignment shares one instance; CopyTo is the
    /// way to give another instance the same values.
    /// </summary>
    public class DatiJammer
    {
        private string _NumTelRem; //max carattere 16
        public byte TimeoutCtrl;
        public byte TipoDispositivo;    //param sotto impiantistica
        public byte TipoConferma;   //conferma sotto impiantistica
        public byte NumTentativi;   //num tentativi sotto impiantistica
        public string _messSMS;   //max carattere 100 

        /// <summary>
        /// Defaults: empty phone number and message, controller timeout 15, three attempts, device
        /// type and confirmation type 0.
        /// </summary>
        public DatiJammer()
        {
            _NumTelRem = "";
            TimeoutCtrl = 15;
            TipoDispositivo = 0;
            TipoConferma = 0;
            NumTentativi = 3;
            _messSMS = "";
        }

        /// <summary>
        /// Writes the backing fields directly, so the 16- and 100-character limits of the
        /// properties are not re-checked on the destination.
        /// </summary>
        public void CopyTo(DatiJammer dj_dest)
        {
            dj_dest._NumTelRem = this._NumTelRem;
            dj_dest.TimeoutCtrl = this.TimeoutCtrl;
            dj_dest.TipoDispositivo = this.TipoDispositivo;
            dj_dest.TipoConferma = this.TipoConferma;
            dj_dest.NumTentativi = this.NumTentativi;
            dj_dest._messSMS = this._messSMS;
        }

        /// <summary>
        /// String fields use ==, which compares contents, so two separately built equal strings
        /// match.
        /// </summary>
        public bool Equals(DatiJammer dj)
        {
            if (_NumTelRem != dj._NumTelRem)
            {
                return false;
            }
            if (TimeoutCtrl != dj.TimeoutCtrl)
            {
                return false;
            }
            if (TipoDispositivo != dj.TipoDispositivo)
            {
                return false;
            }
            if (TipoConferma != dj.TipoConferma)
            {
                return false;
            }
            if (NumTentativi != dj.NumTentativi)
            {
                return false;
            }
            if (_messSMS != dj._messSMS)
            {
                return false;
            }
            return true;
        }

        public string NumTelRem
        {
            get
            {
                return _NumTelRem;
            }
            // A value longer than 16 characters is not truncated but replaces the number with "";
            // for example a 17-digit number leaves NumTelRem empty. A null value throws on
            // value.Length.
            set
            {
                if (value.Length <= 16)
                {
                    _NumTelRem = value;
                }
                else
                {
                    _NumTelRem = "";
                }
            }
        }
        public string messSMS
        {
            get
            {
                return _messSMS;
            }
            // Same rule with a limit of 100: a 101-character message clears messSMS rather than
            // keeping the first 100 characters.
            set
            {
                if (value.Length <= 100)
                {
                    _messSMS = value;
                }
                else
                {
                    _messSMS = "";
                }
            }
        }

    }

    public struct Output
    {
        public STATO_RIPOSO StatoRiposo;
        public TIPO_USCITA TipoUscita;
        public int DurataImpulso;
        public EVENTO_USCITA Evento;

        //reazione può essere SMSX o KQN
        public int IngressoReazione;
        public bool FunzioneClip;
        public bool ClipSempre;

        public string CodiceSmsOn;   //Per i SKY è il codice univoco di controllo su 12 decadici
        public string CodiceSmsOff;  //Per i SKY è il codice univoco di controllo su 12 decadici
        public string DescrizioneComandoOn;  //da 0 a 30 caratteri
        public string DescrizioneComandoOff;  //da 0 a 30 caratteri


        /// <summary>
        /// The event is the only caller-chosen value; every output starts off at rest, bistable,
        /// with a pulse length of 3 and empty SMS codes and descriptions.
        /// </summary>
        public Output(EVENTO_USCITA evento)
        {
            Evento = evento;
            StatoRiposo = STATO_RIPOSO.OFF;
            TipoUscita = TIPO_USCITA.BISTABILE;
            DurataImpulso = 3;

            IngressoReazione = 0;
            FunzioneClip = false;
            ClipSempre = false;

            CodiceSmsOff = "";
            CodiceSmsOn = "";

            DescrizioneComandoOn = "";
            DescrizioneComandoOff = "";
        }

        /// <summary>
        /// Rest state, output type, pulse length and event are always compared; the reaction input,
        /// clip flags, SMS codes and descriptions matter only for remote-control outputs.
        /// </summary>
        public bool Equals(Output output)
        {
            if (StatoRiposo != output.StatoRiposo)
                return false;

            if (TipoUscita != output.TipoUscita)
                return false;

            if (DurataImpulso != output.DurataImpulso)
                return false;

            if (Evento != output.Evento)
                return false;

            //controllo solo se sono di tipo telecomando
            if (Evento == EVENTO_USCITA.TELECOMANDO)
            {
                // Example: two ALLARME-style outputs, that is any event other than TELECOMANDO,
                // with different CodiceSmsOn still compare equal, because this block is skipped.
                if (IngressoReazione != output.IngressoReazione)
                    return false;

                if (FunzioneClip != output.FunzioneClip)
                    return false;

                if (ClipSempre != output.ClipSempre)
                    return false;

                if (CodiceSmsOn != output.CodiceSmsOn)
                    return false;

                if (CodiceSmsOff != output.CodiceSmsOff)
                    return false;

                if (DescrizioneComandoOn != output.DescrizioneComandoOn)
                    return false;

                if (DescrizioneComandoOff != output.DescrizioneComandoOff)
                    return false;
            }

            return true;
        }

        //copio tutti gli elementi di questa classe a "out_dest"
        public void CopyTo(ref Output out_dest)
        {
            // The ref parameter is needed because Output is a struct: without it every assignment
            // would land on a copy and the caller's variable would stay unchanged.
            out_dest.Evento = this.Evento;
            out_dest.StatoRiposo = this.StatoRiposo;
            out_dest.TipoUscita = this.TipoUscita;
            out_dest.DurataImpulso = this.DurataImpulso;

            out_dest.IngressoReazione = this.IngressoReazione;
            out_dest.FunzioneClip = this.FunzioneClip;
            out_dest.ClipSempre = this.ClipSempre;

            out_dest.CodiceSmsOff = this.CodiceSmsOff;
            out_dest.CodiceSmsOn = this.CodiceSmsOn;

            out_dest.DescrizioneComandoOff = this.DescrizioneComandoOff;
            out_dest.DescrizioneComandoOn = this.DescrizioneComandoOn;
        }

        /// <summary>
        /// Overwrites the instance it is called on; called on an array element it updates that
        /// element in place, but called on a struct obtained by value it only changes that copy.
        /// </summary>
        public void CopyFrom(Output source)
        {
            this.Evento = source.Evento;
            this.StatoRiposo = source.StatoRiposo;
            this.TipoUscita = source.TipoUscita;
            this.DurataImpulso = source.DurataImpulso;

            this.IngressoReazione = source.IngressoReazione;
            this.FunzioneClip = source.FunzioneClip;
            this.ClipSempre = source.ClipSempre;

            this.CodiceSmsOff = source.CodiceSmsOff;
            this.CodiceSmsOn = source.CodiceSmsOn;

            this.DescrizioneComandoOff = source.DescrizioneComandoOff;
            this.DescrizioneComandoOn = source.DescrizioneComandoOn;
        }

    }

    /// <summary>
    /// A time scheduler with four programs, seven weekday flags and sixteen holiday flags. Copying
    /// this struct copies the array references, so both copies then share and modify the same
    /// arrays.
    /// </summary>
    public struct ProgrammatoreOrario
    {
        public bool Attivato;
        public string Descrizione;
        public ProgrammaOrario[] Programma;
        public bool[] GiornoSettimanale;
        public bool[] Festivi;

        public ProgrammatoreOrario(bool nuovo)
        {
            Attivato = false;
            Descrizione = "";
           
            // The array length fixes how many programs Equals walks; each slot gets the default
            // program so Equals never meets a null Codici array.
            Programma = new ProgrammaOrario[4];

            for(int i =0; i < Programma.Length; i++)
			{
                Programma[i] = new ProgrammaOrario(true);
			}
            
            GiornoSettimanale = new bool[7];
            Festivi = new bool[16];
        }

        /// <summary>
        /// Loops run over this instance's array lengths, so po must have been built by the same
        /// constructor; shorter or null arrays in po throw. Description is checked first, then the
        /// active flag, programs, weekdays and holidays.
        /// </summary>
        public bool Equals (ProgrammatoreOrario po)
        {
            if (Descrizione != po.Descrizione)
                return false;

            if (Attivato != po.Attivato)
                return false;

            for (int i = 0; i < Programma.Length; i++)
            {
                if (!Programma[i].Equals(po.Programma[i]))
                    return false;
            }

            for (int i = 0; i < GiornoSettimanale.Length; i++)
            {
                if (GiornoSettimanale[i] != po.GiornoSettimanale[i])
                    return false;
            }

            for (int i = 0; i < Festivi.Length; i++)
            {
                if (Festivi[i] != po.Festivi[i])
                    return false;
            }

            return true;
        }
    }

    public struct ProgrammaOrario
    {
        public DateTime Orario;
        public AZIONE_PROGRAMMA AzioneProgramma;
        public bool Attivato;
        public int Comando;
        public bool[] Codici;

        /// <summary>
        /// Starts inactive with no action, command 0 and 32 code flags all false; the date part of
        /// Orario is a fixed placeholder.
        /// </summary>
        public ProgrammaOrario(bool nuovo)
        {
            AzioneProgramma = AZIONE_PROGRAMMA.NESSUNA;
            Orario = new DateTime(2000, 1, 1); //1 gennaio 2000
            Attivato = false;
            Comando = 0;
            Codici = new bool[32];

            for (int i = 0; i < Codici.Length; i++)
            {
                Codici[i] = false;
            }
        }

        /// <summary>
        /// Two inactive programs are always equal whatever their time, action, command or codes.
        /// When active, Comando matters only for the two command actions and the 32 code flags only
        /// for the two code actions; for example two active ATTIVA_COMANDO programs with identical
        /// time and command but different Codici compare equal.
        /// </summary>
        public bool Equals (ProgrammaOrario po)
        {

            if (Attivato != po.Attivato)
                return false;

            if (Attivato)
            {
                if (Orario != po.Orario)
                    return false;

                if (AzioneProgramma != po.AzioneProgramma)
                    return false;

                if ((AzioneProgramma == AZIONE_PROGRAMMA.ATTIVA_COMANDO) || (AzioneProgramma == AZIONE_PROGRAMMA.DISATTIVA_COMANDO))
                {
                    if (Comando != po.Comando)
                        return false;
                }

                if ((AzioneProgramma == AZIONE_PROGRAMMA.ABITITA_CODICE) || (AzioneProgramma == AZIONE_PROGRAMMA.DISABILITA_CODICE))
                {
                    // Walks this instance's 32 flags, so po.Codici must be at least as long.
                    for (int i = 0; i < Codici.Length; i++)
                    {
                        if (Codici[i] != po.Codici[i])
                            return false;
                    }
                }
            }

            return true;
        }

    }

    public struct Festivo
    {
        public string Descrizione;
        public bool AttivataDataInizio;
        public bool AttivataDataFine;
        public DateTime dataInizio;
        public DateTime dataFine;

        /// <summary>
        /// Both dates start at a placeholder and both enable flags off, so the dates are inactive
        /// until a flag is set.
        /// </summary>
        public Festivo(bool nuovo)
        {
            Descrizione = "";
            dataFine = new DateTime(2000, 1, 1);
            dataInizio = new DateTime(2000, 1, 1);
            AttivataDataFine = false;
            AttivataDataInizio = false;
        }

        /// <summary>
        /// Each date is compared only when its enable flag is set, end date first. Example: two
        /// holidays with the same description, start date enabled and equal, end date disabled but
        /// different, compare equal.
        /// </summary>
        public bool Equals (Festivo hol)
        {
            if (!Descrizione.Equals(hol.Descrizione))
                return false;

            if (AttivataDataFine != hol.AttivataDataFine)
                return false;

            if (AttivataDataFine)
            {
                if (dataFine != hol.dataFine)
                    return false;
            }

            if (AttivataDataInizio != hol.AttivataDataInizio)
                return false;

            if (AttivataDataInizio)
            {
                if (dataInizio != hol.dataInizio)
                    return false;
            }

            return true;
        }
    }
                
}
