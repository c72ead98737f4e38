using System;

namespace Combinet_Programmer
{
    /// <summary>
    /// Informazioni sul cliente
    /// </summary>
    public struct InfoUser
    {
        public string Titolo;
        public string Nome;
        public string Citta;
        public string Cap;
        public string Indirizzo;
        public string NumeroTelefonico;
        public string NumeroCombinatore;
        public string Fax;
        public string Email;
        public string Note;
        /// <summary>
        /// Init con il costruttore: tutti i campi vuoti
        /// </summary>
        /// <param name="nuovo">parametro non utilizzato</param>
        public InfoUser(bool nuovo)
        {
            Titolo = "";
            Nome = "";
            Citta = "";
            Cap = "";
            Indirizzo = "";
            NumeroTelefonico = "";
            NumeroCombinatore = "";
            Fax = "";
            Email = "";
            Note = "";
        }
        /// <summary>
        /// Confronto proprietà
        /// </summary>
        /// <returns>ritorna true se tutti i campi sono identici</returns>
        public bool Equals(InfoUser iu)
        {
            return Titolo.Equals(iu.Titolo) && Nome.Equals(iu.Nome) && Citta.Equals(iu.Citta) && Cap.Equals(iu.Cap)
                && Indirizzo.Equals(iu.Indirizzo) && NumeroTelefonico.Equals(iu.NumeroTelefonico)
                && NumeroCombinatore.Equals(iu.NumeroCombinatore) && Fax.Equals(iu.Fax) && Email.Equals(iu.Email) && Note.Equals(iu.Note);
        }
    }

    /// <summary>
    /// Evento che comanda un'uscita (indice della combo e valore nel file)
    /// </summary>
    public enum EVENTO_USCITA
    {
        NESSUNO = 0,
        TELECOMANDO = 1,
        ANOMALIA_GSM = 2
    }

    /// <summary>
    /// Stato di riposo di un'uscita
    /// </summary>
    public enum STATO_RIPOSO
    {
        OFF = 0,
        ON = 1
    }

    /// <summary>
    /// Tipo di uscita
    /// </summary>
    public enum TIPO_USCITA
    {
        BISTABILE = 0,
        IMPULSIVA = 1
    }

    /// <summary>
    /// Lingua dell'interfaccia (indice dei file Lang\GUI)
    /// </summary>
    public enum LANG
    {
        LANG_ITA = 0,
        LANG_ENG = 1,
        LANG_FRA = 2
    }

    public delegate void DelegateProgrammingParameter(DataProgramming dp);
}
