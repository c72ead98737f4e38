using System;

namespace Multivox_Programmer
{
    /// <summary>
    /// Informazioni sul cliente
    /// </summary>
    public struct InfoUser
    {
        public string Titolo;
        public string Nome;
        public string Citta;
        public string Indirizzo;
        public string Cap;
        public string NumeroTelefonico;
        public string NumeroCombinatore;
        public string Fax;
        public string Email;
        public string Note;

        /// <summary>
        /// The parameter is ignored: every field starts empty.
        /// </summary>
        public InfoUser(bool nuovo)
        {
            Titolo = "";
            Nome = "";
            Citta = "";
            Indirizzo = "";
            Cap = "";
            NumeroTelefonico = "";
            NumeroCombinatore = "";
            Fax = "";
            Email = "";
            Note = "";
        }

        public bool Equals(InfoUser iu)
        {
            return Titolo.Equals(iu.Titolo) && Nome.Equals(iu.Nome) && Citta.Equals(iu.Citta) && Indirizzo.Equals(iu.Indirizzo)
                && Cap.Equals(iu.Cap) && NumeroTelefonico.Equals(iu.NumeroTelefonico)
                && NumeroCombinatore.Equals(iu.NumeroCombinatore) && Fax.Equals(iu.Fax) && Email.Equals(iu.Email) && Note.Equals(iu.Note);
        }
    }

    /// <summary>
    /// Cifre dei codici (indice della combo, bit 0x01 del byte 1017)
    /// </summary>
    public enum CIFRE_CODICE
    {
        QUATTRO = 0,
        SEI = 1
    }

    /// <summary>
    /// Tipo di ingresso (indice della combo): non usato, normalmente chiuso, normalmente aperto
    /// </summary>
    public enum TIPO_INGRESSO
    {
        NU = 0,
        NC = 1,
        NA = 2
    }

    public enum STATO_RIPOSO
    {
        OFF = 0,
        ON = 1
    }

    public enum TIPO_USCITA
    {
        BISTABILE = 0,
        IMPULSIVA = 1
    }

    /// <summary>
    /// Evento che comanda un'uscita, nell'ordine della combo
    /// </summary>
    public enum EVENTO_USCITA
    {
        NESSUNO = 0,
        TELECOMANDO = 1,
        INSERIMENTO = 2,
        ANOMALIA_GSM = 3,
        INGRESSO_1 = 4,
        INGRESSO_2 = 5,
        INGRESSO_3 = 6,
        INGRESSO_4 = 7
    }

    /// <summary>
    /// Azione di una fascia oraria: comandi 1-4 (con il numero del comando), codici da 5
    /// </summary>
    public enum AZIONE_PROGRAMMA
    {
        NESSUNA = 0,
        ATTIVA_COMANDO = 1,
        DISATTIVA_COMANDO = 2,
        ABITITA_CODICE = 5,
        DISABILITA_CODICE = 6
    }

    /// <summary>
    /// Audio di un ingresso per un numero (2 bit): nessuno, ascolto ambientale, vivavoce
    /// </summary>
    public enum AUDIO_INGRESSI
    {
        NESSUNO = 0,
        ASCOLTO_AMBIENTALE = 1,
        VIVAVOCE = 2
    }

    /// <summary>
    /// Lingua dell'interfaccia e dei messaggi vocali
    /// </summary>
    public enum LANGUAGES
    {
        LANGUAGE_ITA = 0,
        LANGUAGE_ENG = 1,
        LANGUAGE_FRA = 2,
        LANGUAGE_ESP = 3,
        LANGUAGE_DEU = 4,
        LANGUAGE_NA = 5
    }

    /// <summary>
    /// Immagini della barra degli strumenti in ToolBarImageList
    /// </summary>
    public enum TOOLBARIMAGEINDEX
    {
        NEW = 0,
        OPEN = 1,
        SAVE = 2,
        SAVEAS = 3,
        LOAD = 4,
        PROGRAM = 5,
        PRINT = 6,
        EXIT = 7,
        PROGRAM_SPEECH = 8,
        PRINTPREVIEW = 9,
        REMOTEPROG = 10
    }

    /// <summary>
    /// Caselle SMS dopo i quattro ingressi
    /// </summary>
    public enum CHECK_SMS_ASSOCIATION
    {
        LB = 4,
        LC = 5,
        SE = 6,
        TS = 7,
        AJ = 8
    }

    public delegate void DelegateProgrammingParameter(DataProgramming dp);
}
